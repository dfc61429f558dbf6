/*
 * Writes a DataTable into the first sheet of a workbook opened from the Book1.xlt template in the
 * application's startup folder, then leaves Excel visible to the user. GetExcel first pads the
 * table with blank rows through addtableRow, so every later row count includes the padding. The
 * sheet layout is a merged, centred title in row 1, the Printstu fields in rows 2 and 3, column
 * headers from fistbt in row 4, data from row 5, and signature labels on the row just below the
 * data.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.Collections;
using Microsoft.Office.Interop.Excel;
using 投资担保;
namespace 投资担保
{
    public class ExcelExporter
    {
        /// <summary>
        /// The caller's table object; addtableRow appends blank rows to it in place.
        /// </summary>
        private System.Data.DataTable table;
        private string bt;
        /// <summary>
        /// Read by column index: fistbt gives header text and clumwithlist gives widths, so each
        /// needs an entry for every table column, and each width must parse as a float.
        /// </summary>
        private ArrayList fistbt,clumwithlist;
        /// <summary>
        /// Set only by the five-argument constructor.
        /// </summary>
        private Printstu stu;
        private getBbPrintxx getdj;
        public ExcelExporter(System.Data.DataTable table, string bt, ArrayList fistbt,ArrayList clumwithlist)
        {
            this.table = table;
            this.bt = bt;
            this.fistbt = fistbt;
            this.clumwithlist = clumwithlist;
        }
        public ExcelExporter(System.Data.DataTable table, string bt, ArrayList fistbt, ArrayList clumwithlist, Printstu stu)
        {
            this.table = table;
            this.bt = bt;
            this.fistbt = fistbt;
            this.clumwithlist = clumwithlist;
            this.stu = stu;
        }
        public void GetExcel()
        {           
            // Padding has to happen first, because the row count, the border range and the footer
            // position below all come from the padded table.
            addtableRow();
            Microsoft.Office.Interop.Excel.Application myexcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            Microsoft.Office.Interop.Excel.Workbook mybook = myexcel.Workbooks.Open(System.Windows.Forms.Application.StartupPath + @"\Book1.xlt", Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            Microsoft.Office.Interop.Excel.Worksheet mysheet = (Microsoft.Office.Interop.Excel.Worksheet)mybook.Worksheets["Sheet1"];
            int cols = table.Columns.Count;
            int rows = table.Rows.Count;

            // Covers the header row 4 and the data rows 5 to rows+4; with 10 rows and 6 columns
            // this is A4:F14.
            Microsoft.Office.Interop.Excel.Range rang = myexcel.get_Range(myexcel.Cells[4, 1],myexcel.Cells[rows+4, cols]);
            rang.Select();
            Microsoft.Office.Interop.Excel.Borders mybd = rang.Borders;
            // The four outer edges and both inside directions are all set to thin continuous
            // lines, so every cell of the grid gets a border.
            mybd[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            mybd[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlThin;
            mybd[XlBordersIndex.xlEdgeLeft].ColorIndex = XlColorIndex.xlColorIndexAutomatic;

            mybd[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            mybd[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlThin;
            mybd[XlBordersIndex.xlEdgeRight].ColorIndex = XlColorIndex.xlColorIndexAutomatic;


            mybd[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            mybd[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlThin;
            mybd[XlBordersIndex.xlEdgeTop].ColorIndex = XlColorIndex.xlColorIndexAutomatic;

            mybd[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            mybd[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;
            mybd[XlBordersIndex.xlEdgeBottom].ColorIndex = XlColorIndex.xlColorIndexAutomatic;

         
            mybd[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            mybd[XlBordersIndex.xlInsideHorizontal].Weight = XlBorderWeight.xlThin;
            mybd[XlBordersIndex.xlInsideHorizontal].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
            mybd[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            mybd[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            mybd[XlBordersIndex.xlInsideVertical].ColorIndex = XlColorIndex.xlColorIndexAutomatic;
            
            myexcel.Caption = bt;
            // The title cell is merged across as many columns as the table has.
            mysheet.get_Range(mysheet.Cells[1, 1], mysheet.Cells[1, cols]).MergeCells = true;
            mysheet.Cells[1, 1] = bt;
            Microsoft.Office.Interop.Excel.Range rang1 = mysheet.get_Range(mysheet.Cells[1, 1], mysheet.Cells[1, cols]);
            rang1.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            rang1.Font.Size = 12;

            // Printstu is a struct, so the four-argument constructor leaves only its fields null,
            // and these cells stay empty.
            mysheet.Cells[2, 1] = stu.mdmc;            
            mysheet.Cells[3, 1] = stu.spmc;
            // Puts the date near the middle column: 6 columns gives column 3, 7 columns gives
            // column 4.
            if (cols % 2 == 0)
            {
                mysheet.Cells[3, cols / 2] = stu.rq;                
            }
            else
            {
                mysheet.Cells[3, (cols + 1) / 2] = stu.rq;
            }

            /**** table fistbt */
            for (int i = 0; i < cols; i++)
            {
                mysheet.Cells[4, i + 1] = fistbt[i].ToString();

                Microsoft.Office.Interop.Excel.Range rang2 = mysheet.get_Range(mysheet.Cells[4, i + 1], mysheet.Cells[4, i + 1]);
                // Excel widths are the list value divided by 10, so 120 becomes a width of 12.
                rang2.ColumnWidth = float.Parse(clumwithlist[i].ToString()) / 10; 
                rang2.WrapText = true;
                rang2.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            }
            for (int row = 0; row < rows; row++)
            {
                for (int col = 0; col < cols; col++)
                {
                    // Every value is written as text; DBNull padding cells become empty strings.
                    mysheet.Cells[row + 5, col + 1] = table.Rows[row][col].ToString();
                }
            }
            // The footer sits on the row directly after the last data row; "制表：" goes in the
            // second-to-last column, for example column 5 of 6.
            mysheet.Cells[rows + 5, 1] = "主管：";
            if (cols % 2 == 0)
            {
                mysheet.Cells[rows + 5, cols / 2] = "财务：";
            }
            else
            {
                mysheet.Cells[rows + 5, (cols + 1) / 2] = "财务：";

            }
            mysheet.Cells[rows + 5, cols - 1] = "制表：";
            
            // The workbook is neither saved nor closed here; it stays open for the user.
            myexcel.Visible = true;

        }

        #region 打印时自动生成行
        /// <summary>
        /// 打印时调用此函数的原因是：如果数据小于一定的行数，则生成几行。
        /// </summary>
        private void addtableRow()
        {
            // getWidth is called on the new instance before PrintHs is read.
            getdj = new getBbPrintxx();
            getdj.getWidth();

            // Padding happens only below PrintHs rows, and the number of rows added is
            // prant_hs.yhs minus the current count, so a result of zero or less adds nothing.
            if (table.Rows.Count < getdj.PrintHs)
            {
                int HH = prant_hs.yhs - table.Rows.Count;
                // Each loop pass replaces dr with a fresh row, so this first row is never added to
                // the table.
                DataRow dr = table.NewRow();
                for (int j = 0; j < HH; j++)
                {
                    dr = table.NewRow();
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        // String columns get empty text and other column types get DBNull, so
                        // typed columns accept the blank value.
                        if (table.Columns[i].DataType == typeof(string))
                        {
                            dr[i] = "";
                        }
                        else
                        {
                            dr[i] = System.DBNull.Value;
                        }
                    }
                    table.Rows.Add(dr);
                }
            }
        }
        #endregion
    }
}
