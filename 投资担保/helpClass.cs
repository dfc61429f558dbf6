/*
 * Builds loan repayment schedules as DataTables, fills and prints an Excel template from a
 * Printstu record, opens Word documents chosen through a string-keyed factory, and supplies a
 * read-only, non-sorting DataGridView and a gradient menu renderer. CreateHdTable picks a schedule
 * builder from the repayment-mode string and then appends a row holding the full amount. sksjExcel
 * and each open_word subclass start their own Office instance and read files from folders under
 * the application startup path. Callers of factOpenWord must set Ph on the returned object before
 * openWord for the variants that build a path from it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Reflection;

using userXx;
using userLx;
using userCo;

using Microsoft.Office.Interop.Excel;

using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using Rectangle = System.Drawing.Rectangle;


namespace 投资担保
{
    #region 
    /// <summary>
    /// 主要是创建贷款还款计划
    /// </summary>
    public class CreateHdTable
    {
        private DateTime ksrq;
        /// <summary>
        /// Last repayment date; chqTable moves it forward by the parsed day count and the change
        /// stays on the instance, so a second createTable call on the same object shifts it again.
        /// </summary>
        private DateTime jsrq;
        /// <summary>
        /// Amount split across the schedule rows and repeated in the closing row.
        /// </summary>
        private decimal dkje;
        /// <summary>
        /// Matched by exact text in createTable; any other value, including null, falls to the
        /// default single-row schedule.
        /// </summary>
        private string hkhs;
        private int qs;
        /// <summary>
        /// Recreated by each createTable call; cjhTable and chqTable add rows to it, so they only
        /// work after createTable has set it.
        /// </summary>
        private DataTable tab;

        /// <summary>
        /// Only stores the values; nothing is checked or computed until createTable runs.
        /// </summary>
        public CreateHdTable(DateTime ksrq, DateTime jsrq, decimal dkje, string hkhs)
        {
            this.ksrq = ksrq;
            this.jsrq = jsrq;
            this.dkje = dkje;
            this.hkhs = hkhs;
        }
        /// <summary>
        /// 创建放款计划表
        /// </summary>
        public DataTable createTable()
        {
            tab = new DataTable();
            // Columns added by name alone are string columns, so amounts and the built date text
            // are stored as strings.
            tab.Columns.Add("金额");
            tab.Columns.Add("还贷日期");

            DataRow dr;

            switch (hkhs)
            {
                case "每月还息到期还本": cjhTable(); break;
                case "等额本息": chqTable(); break;


                default: cjhTable(); break;
            }

            // Closing row added after whichever schedule was built: the full dkje with an empty
            // date string.
            dr = tab.NewRow();
            dr[0] = dkje;
            dr[1] = "";
            tab.Rows.Add(dr);


            return tab;
        }

        private void cjhTable()
        {
            DataRow dr = tab.NewRow();
            dr[0] = dkje;
            // Date text is year-month-day without zero padding, so month 3, day 5 ends in "-3-5".
            dr[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
            tab.Rows.Add(dr);
        }

        private void chqTable()//创建等额本息还款表
        {
            // int.Parse throws FormatException on non-numeric text, and the exception leaves
            // createTable with the table half built.
            int lxts = int.Parse(get_lxxx.get_getdklxxx);

            // With lxts = 5, a jsrq on the 10th becomes the 15th; installment dates below move
            // back by the same 5 days.
            jsrq = jsrq.AddDays((double)lxts);
            // Month difference ignoring days: start in month 11, shifted end in month 2 of the
            // next year gives 12 + (2 - 11) = 3.
            int cj = (jsrq.Year - ksrq.Year) * 12 + (jsrq.Month - ksrq.Month);
            
            // dayOfKsrq takes the day of the shifted jsrq and dayOfJsrq the day of ksrq; they are
            // only compared below.
            int dayOfKsrq = int.Parse((jsrq.Day).ToString());
            int dayOfJsrq = int.Parse(ksrq.Day.ToString());

            // A month count of 1, 0 or less (end not after start) gives one row dated at the
            // shifted jsrq.
            if (cj<=1)
            {
                cjhTable();
                return;
            }
            DataRow dr;

            // Running total of the rounded instalments, so the last row can take the exact
            // remainder.
            decimal dkhj = 0;

            // Both branches build the same rows, so this comparison does not change the result.
            if (dayOfKsrq <= dayOfJsrq)
            {
                for (int i = 0; i < cj; i++)
                {
                    if (i < cj - 1)
                    {
                        dr = tab.NewRow();
                        // "F0" rounds to a whole number: dkje 100000 and cj 3 give "33333" for
                        // each of the first two rows.
                        dr[0] = (dkje / cj).ToString("F0");
                        
                        // AddMonths clamps to the end of a shorter month (a start on the 31st
                        // gives the 30th in a 30-day month); the date then moves back lxts days.
                        DateTime hkrq = ksrq.AddMonths(i+1);
                        hkrq = hkrq.AddDays(-lxts);
                        dr[1] = hkrq.Year.ToString() + "-" + hkrq.Month.ToString() + "-" + hkrq.Day.ToString();
                        // Parses the formatted text back so dkhj adds exactly what was written in
                        // the row.
                        dkhj += decimal.Parse((dkje / cj).ToString("F0"));
                    }
                    else
                    {
                        dr = tab.NewRow();
                        // Remainder row: 100000 - 66666 = 33334, so for a whole dkje the
                        // instalments add up to it.
                        dr[0] = (dkje - dkhj).ToString("F0");
                        dr[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                    }
                    tab.Rows.Add(dr);
                }
            }
            else
            {
                // Builds the same rows as the branch above.
                for (int i = 0; i < cj; i++)
                {
                    if (i < cj - 1)
                    {
                        dr = tab.NewRow();
                        dr[0] = (dkje / cj).ToString("F0");
                        DateTime hkrq = ksrq.AddMonths(i+1);
                        hkrq = hkrq.AddDays(-lxts);
                        dr[1] = hkrq.Year.ToString() + "-" + hkrq.Month.ToString() + "-" + hkrq.Day.ToString();
                        dkhj += decimal.Parse((dkje / cj).ToString("F0"));
                    }
                    else
                    {
                        dr = tab.NewRow();
                        dr[0] = (dkje-dkhj).ToString("F0");
                        dr[1] = jsrq.Year.ToString() + "-" + jsrq.Month.ToString() + "-" + jsrq.Day.ToString();
                    }
                    tab.Rows.Add(dr);
                }


            }
        }
    }
    #endregion


    #region 生成Excel
    /// <summary>
    /// Writes Printstu values into named cells of an Excel template and then prints it or shows it;
    /// stu must be non-null, and each call starts a new Excel process.
    /// </summary>
    public class sksjExcel
    {
        private Printstu stu;

        public sksjExcel(Printstu stu)
        {
            this.stu = stu;
        }

        /// <summary>
        /// Set only by GetExcel, so PrintExcel and ShowExcel call it first.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application myexcel;
        private Microsoft.Office.Interop.Excel.Workbook wBook;
        private Microsoft.Office.Interop.Excel.Worksheet mysheet;

        private void GetExcel()
        {
            myexcel = new ApplicationClass();
            String filePath = Application.StartupPath + "/htmb/skpt.xlt";
            wBook = myexcel.Workbooks.Open(filePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            // mysheet is used only for PrintOut; the cell writes below go through names looked up
            // on the application.
            mysheet = (Worksheet)wBook.Worksheets["Sheet1"];

            // get_Range on the application resolves names in the active workbook; each name must
            // exist in the template or the COM call throws, and with no try here Excel stays
            // running.
            Range myRang1 = myexcel.get_Range("bt", Missing.Value);
            myRang1.Value2 = stu.bt;
            Range myRang = myexcel.get_Range("rq", Missing.Value);
            myRang.Value2 = stu.rq;
            Range myRang2 = myexcel.get_Range("ph", Missing.Value);
            myRang2.Value2 = stu.ph;
            Range myRang3 = myexcel.get_Range("khmc", Missing.Value);
            myRang3.Value2 = stu.khmc;
            Range myRang4 = myexcel.get_Range("phone", Missing.Value);
            myRang4.Value2 = stu.phone;
            Range myRang5 = myexcel.get_Range("shzh", Missing.Value);
            myRang5.Value2 = stu.shz;
            Range myRang6 = myexcel.get_Range("jkhs", Missing.Value);
            myRang6.Value2 = stu.jkhs;
            Range myRang7 = myexcel.get_Range("ksrq", Missing.Value);
            myRang7.Value2 = stu.ksrq;
            Range myRang8 = myexcel.get_Range("jsrq", Missing.Value);
            myRang8.Value2 = stu.jsrq;
            Range myRang9 = myexcel.get_Range("je", Missing.Value);
            myRang9.Value2 = stu.hjjeXx;
            Range myRang10 = myexcel.get_Range("ll", Missing.Value);
            myRang10.Value2 = stu.ll;
            Range myRang11 = myexcel.get_Range("yqll", Missing.Value);
            myRang11.Value2 = stu.yqll;
            Range myRang12 = myexcel.get_Range("jedx", Missing.Value);
            myRang12.Value2 = stu.hjjeDx;
            Range myRang13 = myexcel.get_Range("bz", Missing.Value);
            myRang13.Value2 = stu.zy;
            Range myRang14 = myexcel.get_Range("czyy", Missing.Value);
            // The operator name comes from the static 投资担保.czy.czymc, not from stu.
            myRang14.Value2 = 投资担保.czy.czymc;

        }

        public void PrintExcel()
        {
            GetExcel();
            // Made visible before printing, so the filled sheet is shown while it prints.
            myexcel.Visible = true;
            object missing = Missing.Value;

            // All arguments missing: the whole sheet, default printer and copy count.
            mysheet.PrintOut(missing, missing, missing, missing, missing, missing, missing, missing);
            wBook.Saved = false;
            // Close with SaveChanges false discards the filled values; the template on disk stays
            // unchanged.
            wBook.Close(false, null, true);

            myexcel.Visible = false;
            // Quit ends the Excel process; the COM references in the fields are not released here.
            myexcel.Quit();
        }


        public void ShowExcel()
        {
            GetExcel();
            // Excel is left open for the user, with no Quit, so the instance lives until closed by
            // hand.
            myexcel.Visible = true;
        }


    }
    #endregion

    #region 投资担保表格
    /// <summary>
    /// Maps a category string to an open_word subclass; neither Ph nor Lb is set here, and any
    /// other value, including null, gives open_setdkht.
    /// </summary>
    public class factOpenWord
    {
        public static open_word create_openWord(string lb)
        {
            open_word openw = null;
            switch (lb)
            {
                case "getdkht": openw = new open_getdkht(); break;
                case "setdkht": openw = new open_setdkht(); break;
                case "getdkjh": openw = new open_getdkjh(); break;
                case "setdkjh": openw = new open_setdkjh(); break;
                case "getdkhtmb": openw = new open_getdkhtmb(); break;
                case "setdkhtmb": openw = new open_setdkhtmb(); break;

                default: openw = new open_setdkht(); break;

            }
            return openw;
        }
    }

    /// <summary>
    /// Ph is the document number that four subclasses turn into a file name under a folder of the
    /// startup path.
    /// </summary>
    public abstract class open_word
    {
        private string ph;
        private string lb;

        public string Ph
        {
            get { return ph; }
            set { ph = value; }
        }

        public string Lb
        {
            get { return lb; }
            set { lb = value; }
        }

        /// <summary>
        /// Each override starts a Word instance and shows a message box on failure instead of
        /// throwing.
        /// </summary>
        public abstract void openWord();


    }

    public class open_getdkht : open_word
    {
        public override void openWord()
        {
            // Word is created outside the try, so a failure to start it reaches the caller rather
            // than the message box.
            Microsoft.Office.Interop.Word._Application wApp = new Microsoft.Office.Interop.Word.ApplicationClass();//创建一个与Word的连接 这技术类型 Word.ApplicationClass 
            object missing = Missing.Value;//因为wApp.Documents.Open触发的容许null时添加此 
            try
            {
                // Shown before the file check, so a missing file leaves an empty Word window.
                wApp.Visible = true;
                string filePath = "";

                // Ph " A01 " becomes StartupPath/getdkht/A01.doc; a null Ph throws inside the try
                // and ends in the message box.
                filePath = Application.StartupPath + "/getdkht/" + Ph.Trim() + ".doc";

                // When the file is absent nothing is opened and no message is shown.
                if (File.Exists(filePath))
                {
                    object read_only = false;
                    object isVisible = true;
                    object objFilePath = filePath;
                    // read_only false opens the file for editing; isVisible is the twelfth
                    // argument, Visible.
                    wApp.Documents.Open(ref objFilePath,
                    ref missing, ref read_only, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref isVisible, ref missing,
                    ref missing, ref missing, ref missing);
                }
            }
            catch
            {
                MessageBox.Show("打开合同错误");

            }

            finally
            {
                // Only clears the local reference; Word is not quit, so the document stays with
                // the user.
                wApp = null;
            }

        }
    }

    public class open_setdkht : open_word
    {
        public override void openWord()
        {
            Microsoft.Office.Interop.Word._Application wApp = new Microsoft.Office.Interop.Word.ApplicationClass();//创建一个与Word的连接 这技术类型 Word.ApplicationClass 
            object missing = Missing.Value;//因为wApp.Documents.Open触发的容许null时添加此 
            try
            {
                wApp.Visible = true;
                string filePath = "";

                // Same flow as open_getdkht, reading from the setdkht folder.
                filePath = Application.StartupPath + "/setdkht/" + Ph.Trim() + ".doc";

                if (File.Exists(filePath))
                {
                    object read_only = false;
                    object isVisible = true;
                    object objFilePath = filePath;
                    wApp.Documents.Open(ref objFilePath,
                    ref missing, ref read_only, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref isVisible, ref missing,
                    ref missing, ref missing, ref missing);
                }
            }
            catch
            {
                MessageBox.Show("打开合同错误");
            }
            finally
            {
                wApp = null;
            }
        }
    }

    public class open_getdkjh : open_word
    {
        public override void openWord()
        {
            Microsoft.Office.Interop.Word._Application wApp = new Microsoft.Office.Interop.Word.ApplicationClass();//创建一个与Word的连接 这技术类型 Word.ApplicationClass 
            object missing = Missing.Value;//因为wApp.Documents.Open触发的容许null时添加此 
            try
            {
                wApp.Visible = true;
                string filePath = "";

                // Same flow, reading from the getdkjh folder.
                filePath = Application.StartupPath + "/getdkjh/" + Ph.Trim() + ".doc";

                if (File.Exists(filePath))
                {
                    object read_only = false;
                    object isVisible = true;
                    object objFilePath = filePath;
                    wApp.Documents.Open(ref objFilePath,
                    ref missing, ref read_only, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref isVisible, ref missing,
                    ref missing, ref missing, ref missing);
                }
            }
            catch
            {
                MessageBox.Show("打开计划书错误");

            }

            finally
            {
                wApp = null;
            }

        }
    }

    public class open_setdkjh : open_word
    {
        public override void openWord()
        {
            Microsoft.Office.Interop.Word._Application wApp = new Microsoft.Office.Interop.Word.ApplicationClass();//创建一个与Word的连接 这技术类型 Word.ApplicationClass 
            object missing = Missing.Value;//因为wApp.Documents.Open触发的容许null时添加此 
            try
            {
                wApp.Visible = true;
                string filePath = "";

                // Same flow, reading from the setdkjh folder.
                filePath = Application.StartupPath + "/setdkjh/" + Ph.Trim() + ".doc";

                if (File.Exists(filePath))
                {
                    object read_only = false;
                    object isVisible = true;
                    object objFilePath = filePath;
                    wApp.Documents.Open(ref objFilePath,
                    ref missing, ref read_only, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref isVisible, ref missing,
                    ref missing, ref missing, ref missing);
                }
            }
            catch
            {
                MessageBox.Show("打开错误");
            }
            finally
            {
                wApp = null;
            }
        }
    }


    public class open_getdkhtmb : open_word
    {
        public override void openWord()
        {
            Microsoft.Office.Interop.Word._Application wApp = new Microsoft.Office.Interop.Word.ApplicationClass();//创建一个与Word的连接 这技术类型 Word.ApplicationClass 
            object missing = Missing.Value;//因为wApp.Documents.Open触发的容许null时添加此 
            try
            {
                string filePath = "";

                // Fixed template path; Ph is not used.
                filePath = Application.StartupPath + "/htmb/融资合同书.doc";

                if (File.Exists(filePath))
                {
                    object read_only = false;
                    object isVisible = true;
                    object objFilePath = filePath;
                    wApp.Documents.Open(ref objFilePath,
                    ref missing, ref read_only, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref isVisible, ref missing,
                    ref missing, ref missing, ref missing);
                }
                // Visible is set after the open attempt, also when the file is absent.
                wApp.Visible = true;
            }
            catch
            {
                MessageBox.Show("打开错误");
            }
            finally
            {
                wApp = null;
            }
        }
    }

    public class open_setdkhtmb : open_word
    {
        public override void openWord()
        {
            Microsoft.Office.Interop.Word._Application wApp = new Microsoft.Office.Interop.Word.ApplicationClass();//创建一个与Word的连接 这技术类型 Word.ApplicationClass 
            object missing = Missing.Value;//因为wApp.Documents.Open触发的容许null时添加此 
            try
            {
                string filePath = "";

                // Fixed template path under htmb; Ph is not used.
                filePath = Application.StartupPath + "/htmb/借款合同书.doc";

                if (File.Exists(filePath))
                {
                    object read_only = false;
                    object isVisible = true;
                    object objFilePath = filePath;
                    wApp.Documents.Open(ref objFilePath,
                    ref missing, ref read_only, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref isVisible, ref missing,
                    ref missing, ref missing, ref missing);
                }
                wApp.Visible = true;
            }
            catch
            {
                MessageBox.Show("打开错误");
            }
            finally
            {
                wApp = null;
            }
        }
    }

    #endregion 
    #region 改名info为xx 避免datagridview 在往下滚动时引入滚动条(微软未修复BUG)
    /// <summary>
    /// Read-only grid with unsortable columns, white header and row-header cells drawn by hand, and
    /// Enter turned into Escape.
    /// </summary>
    public class mynosortgrid : DataGridView
    {
        private System.ComponentModel.IContainer components = null;

        public mynosortgrid()
        {
            InitializeComponent();
        }
        /// <summary>
        /// DataGridView implements ISupportInitialize explicitly; these give callers direct methods
        /// for it.
        /// </summary>
        public void BeginInit() { ((System.ComponentModel.ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((System.ComponentModel.ISupportInitialize)this).EndInit(); }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Set only when it differs: Mono's setter repaints even an unchanged mode, which would paint without end.
            if (this.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.None) this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // These settings are applied on every paint, so they override values set elsewhere.
            this.AllowUserToAddRows = false;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.Fixed3D;
            int iCount = ColumnCount;
            // Columns added after creation become unsortable at the next paint.
            for (int i = 0; i < iCount; i++)
            {
                this.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            base.OnPaint(pe);
        }
        protected override void OnCreateControl()
        {
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Set once when the handle is created.
            this.ReadOnly = true;
            base.OnCreateControl();

        }
        /// <summary>
        /// base.OnCellPainting is not called, so CellPainting event handlers on this grid are not
        /// raised; data cells paint by default.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Row -1 covers the column headers and the top-left corner cell.
            if (e.RowIndex == -1)
            {
                drawColumnAndRow(e);
                e.Handled = true;
            }
            else if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // Row headers: negative column index with a real row.
                drawColumnAndRow(e);
                e.Handled = true;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaints the whole grid so the hand-drawn header cells match the new size.
            Invalidate();
        }
        /// <summary>
        /// 画颜色
        /// </summary>
        private void drawColumnAndRow(DataGridViewCellPaintingEventArgs e)
        {

            // Both gradient colours are white, so the fill is plain white.
            using (LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds,
                                                Color.White, Color.White, LinearGradientMode.Vertical))
            {
                Rectangle nc = e.CellBounds;
                // One pixel narrower so the neighbour's border is not painted over.
                nc.Width = nc.Width - 1;
                e.Graphics.FillRectangle(brush, nc);
                // Draws the text and glyphs without a background over the white fill.
                e.PaintContent(e.CellBounds);
                ControlPaint.DrawBorder3D(e.Graphics, e.CellBounds,
                    Border3DStyle.Etched);
            }

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Marks '(' and Enter as handled after the base has seen them, so later handlers skip
            // them.
            if (e.KeyChar == '(' | e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys KeyData)
        {
            if (KeyData == Keys.Return)
            {
                // Enter is consumed and an Escape keystroke sent instead, so the grid does not
                // move to the next row.
                SendKeys.Send("{ESC}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, KeyData);
        }

        /// <summary>
        /// Disposes the designer container, then the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the row template height of 23 pixels inside an init/layout suspension.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // mynosortgrid
            // 
            this.RowTemplate.Height = 23;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
    #endregion


    #region 菜单
    /// <summary>
    /// Colours of MyMenuRender: menu text and the main menu's gradient.
    /// </summary>
    public class ColorConfig
    {
        /// <summary>
        /// Text colour applied to every strip the renderer draws.
        /// </summary>
        public Color FontColor = Color.Black;
        public Color MainMenuStartColor = Color.White;
        /// <summary>
        /// End colour of the main-menu gradient, reached most strongly mid-height.
        /// </summary>
        public Color MainMenuEndColor = Color.LightSteelBlue;
    }

    /// <summary>
    /// ToolStrip renderer that paints MenuStrip backgrounds with a vertical white–steel-blue
    /// gradient and leaves other strips to the professional renderer.
    /// </summary>
    public class MyMenuRender : ToolStripProfessionalRenderer
    {

        private ColorConfig colorconfig = new ColorConfig();

        /// <summary>
        /// 从起始颜色到结束颜色绘制渐变画笔
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="rect">RectangleF</param>
        /// <param name="startcolor">起始颜色</param>
        /// <param name="endcolor">结束颜色</param>
        /// <param name="angle">画刷的方向</param>
        /// <param name="blend">blend</param>
        private void FillLineGradient(Graphics g, Rectangle rect,
            Color startcolor, Color endcolor, float angle, Blend blend)
        {
            // The angle sets the gradient direction; a Blend replaces the plain two-colour ramp.
            LinearGradientBrush brush = new LinearGradientBrush(rect,
               startcolor, endcolor, angle);
            if (blend != null)
            {
                brush.Blend = blend;
            }
            GraphicsPath GP = new GraphicsPath();
            GP.AddRectangle(rect);
            // AntiAlias stays set on the Graphics after this call returns.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPath(brush, GP);
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {


            // Set on every strip this renderer draws, not just menus.
            e.ToolStrip.ForeColor = colorconfig.FontColor;
            if (e.ToolStrip is MenuStrip)
            {
                Blend blend = new Blend();
                //这个数组包含 x 坐标，该坐标包含在两个颜色之间进行插值法计算的矩形中的渐变。
                float[] se3 = new float[5] { 0.0F, 0.3F, 0.5F, 0.8F, 1.0F };
                //这个数组包含在两个颜色之间应用的 alpha 值的插值法计算。
                float[] se5 = new float[5] { 0.0F, 0.5F, 0.9f, 0.5f, 0.0f };

                //se3 se5是一一对应的，指 Position = se3对应的插值，Factors=se5对应的插值；
                blend.Positions = se3;
                // Positions must start at 0, end at 1 and match Factors in length, or GDI+ rejects
                // the blend; a factor of 0.9 at 0.5 gives 90% of the end colour at mid-height and
                // pure start colour at top and bottom.
                blend.Factors = se5;

                // 90 degrees runs the gradient from top to bottom.
                FillLineGradient
                    (
                    e.Graphics,
                    e.AffectedBounds, //需要渐变的范围
                    colorconfig.MainMenuStartColor,
                    colorconfig.MainMenuEndColor,
                    90f, //渐变的角度
                    blend
                    );
            }
            else
            {
                // ToolStrip, ContextMenuStrip and StatusStrip backgrounds keep the professional
                // look.
                base.OnRenderToolStripBackground(e);
            }
        }

    }
    #endregion
}
