/*
 * Fills an Excel template with the values of a Printstu record and shows the result. The
 * constructor only stores the record. ShowExcel calls GetExcel, which starts a new Excel instance
 * through COM interop, opens hypt.xlt from the htmb folder under the program's startup path and
 * writes one value into each named range. ShowExcel then makes that Excel window visible and
 * leaves the workbook open in it.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 投资担保
{
    public class hysjExcel
    {
        private Printstu stu;
        private Microsoft.Office.Interop.Excel.Application myexcel;
        private Microsoft.Office.Interop.Excel.Workbook wBook;
        private Microsoft.Office.Interop.Excel.Worksheet mysheet;

        public hysjExcel(Printstu stu)
        {
            this.stu = stu;
        }
        private void GetExcel()
        {
            myexcel = new Microsoft.Office.Interop.Excel.Application();
            // The template sits beside the executable, so the program has to be started from a
            // folder that contains htmb/hypt.xlt.
            string path = System.Windows.Forms.Application.StartupPath + @"/htmb/hypt.xlt";
            wBook = myexcel.Workbooks.Open(path,
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                Missing.Value, Missing.Value);
            //定位sheet1表格
            mysheet = (Worksheet)wBook.Worksheets["Sheet1"];

            // Each string is a name defined in the template, and get_Range on the Application
            // resolves it in the active workbook. A template that lacks any of these names makes
            // the call fail, and every write after it is skipped.
            Microsoft.Office.Interop.Excel.Range range = myexcel.get_Range("bt");
            range.Value2 = stu.bt;
            Microsoft.Office.Interop.Excel.Range range1 = myexcel.get_Range("rq");
            range1.Value2 = stu.rq;
            Microsoft.Office.Interop.Excel.Range range2 = myexcel.get_Range("ph");
            range2.Value2 = stu.ph;
            Microsoft.Office.Interop.Excel.Range range3 = myexcel.get_Range("khmc");
            range3.Value2 = stu.khmc;
            Microsoft.Office.Interop.Excel.Range range4 = myexcel.get_Range("phone");
            range4.Value2 = stu.phone;
            // Range names and record fields do not always match. shzh takes shz, je takes hjjeXx,
            // jedx takes hjjeDx and bz takes zy.
            Microsoft.Office.Interop.Excel.Range range5 = myexcel.get_Range("shzh");
            range5.Value2 = stu.shz;
            Microsoft.Office.Interop.Excel.Range range6 = myexcel.get_Range("hymc");
            range6.Value2 = stu.hymc;
            Microsoft.Office.Interop.Excel.Range range7 = myexcel.get_Range("hkhs");
            range7.Value2 = stu.hkhs;
            Microsoft.Office.Interop.Excel.Range range8 = myexcel.get_Range("khh");
            range8.Value2 = stu.khh;
            Microsoft.Office.Interop.Excel.Range range9 = myexcel.get_Range("zh");
            range9.Value2 = stu.zh;
            Microsoft.Office.Interop.Excel.Range range10 = myexcel.get_Range("je");
            range10.Value2 = stu.hjjeXx;
            Microsoft.Office.Interop.Excel.Range range11 = myexcel.get_Range("llmc");
            range11.Value2 = stu.llmc;
            Microsoft.Office.Interop.Excel.Range range12 = myexcel.get_Range("ll");
            range12.Value2 = stu.ll;
            Microsoft.Office.Interop.Excel.Range range13 = myexcel.get_Range("jedx");
            range13.Value2 = stu.hjjeDx;
            Microsoft.Office.Interop.Excel.Range range14 = myexcel.get_Range("bz");
            range14.Value2 = stu.zy;
            Microsoft.Office.Interop.Excel.Range range15 = myexcel.get_Range("czy");
            range15.Value2 = czy.czymc;
        }
        /// <summary>
        /// 将对象实体中的数据显示到excel表格中
        /// </summary>
        public void ShowExcel()
        {
            // Every call starts another Excel instance, so calling ShowExcel twice opens two
            // windows.
            GetExcel();
            myexcel.Visible = true;
        }
    }
}
