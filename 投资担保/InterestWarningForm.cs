/*
 * Shows loans needing a repayment or interest warning in a read-only grid and appends one totals
 * row. The constructor's jd and hd choose the query and the columns to sum. getgrid loads the data
 * into tab, and addhj then adds the sums as a last row. Print, preview and Excel export each
 * rebuild printtable and the header and width lists from the grid's visible columns, while the
 * edit button and a double-click open LoanEditForm for the selected loan after a permission check.
 * createForm keeps one shared window alive until it is disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using userXx;
using userCo;
using System.Threading;

namespace 投资担保
{
    /// <summary>
    /// The private constructor fixes the default borrowed-loan interest view, and the protected one
    /// lets a subclass choose the direction, query kind and titles.
    /// </summary>
    public class InterestWarningForm : BaseForm
    {
        private IContainer components = null;

        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripLabel toolStripLabel12;
        private CustomDataGrid grid1;

        private DataSet ds;
        /// <summary>
        /// Bound to grid1; after a load it holds the query rows followed by the one totals row from
        /// addhj.
        /// </summary>
        private DataTable tab;

        /// <summary>
        /// getgrid's finally closes this connection, and nothing in this class opens it.
        /// </summary>
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        private Getxx getxx = new Getxx();
        private int? gsid = null;
        private int? czyid = null;
        private int yhs = prant_hs.yhs;

        private Gridchangepage page = new Gridchangepage();
      
        private string czymc;

        private Printstu stu;
        private bb_print print;

        /// <summary>
        /// Rebuilt on each print or export: printtable is tab trimmed to visible columns, and
        /// lastbt and clumwithlist hold headers and widths in the same visible order.
        /// </summary>
        private DataTable printtable;
        private ArrayList lastbt;
        private ArrayList clumwithlist;

        private ExcelExporter dbtexcel;
        /// <summary>
        /// Signature of getExce, so that method can be posted to the UI thread with BeginInvoke.
        /// </summary>
        private delegate void toExcel(); 
        private qx_form getqx;
        // The direction (getdk/setdk), repayments (gethdbj) or interest (gethxbj), and the columns summed.
        private string jd;
        private bool hd;
        private string[] hjl;
        /// <summary>
        /// Report title given to the print settings and the Excel export, apart from the window
        /// text.
        /// </summary>
        private string bt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and a fill-docked, read-only grid with no new-row line. The Name
        /// stays getdk_hxbj whatever jd is.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.toolStripLabel12 = new ToolStripLabel();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new Size(32, 32);
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton4,
                this.toolStripSeparator7,
                this.toolStripButton5,
                this.toolStripSeparator8,
                this.toolStripButton6,
                this.toolStripSeparator9,
                this.toolStripButton1,
                this.toolStripSeparator1,
                this.toolStripButton11,
                this.toolStripSeparator17,
                this.toolStripLabel12});
            this.myToolStrip1.Location = new Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(924, 25);
            this.myToolStrip1.TabIndex = 5;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = 投资担保.Properties.Resources.print16;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(49, 22);
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = 投资担保.Properties.Resources.printview;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(65, 22);
            this.toolStripButton5.Text = "预览";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = 投资担保.Properties.Resources.TableHS;
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(23, 22);
            this.toolStripButton6.Text = "Excel";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = 投资担保.Properties.Resources.PauseRecorderHS;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(73, 22);
            this.toolStripButton1.Text = "单号明细";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = 投资担保.Properties.Resources.NavForward;
            this.toolStripButton11.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new Size(49, 22);
            this.toolStripButton11.Text = "退出";
            this.toolStripButton11.Click += new EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(6, 25);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.toolStripLabel12.ForeColor = Color.Red;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new Size(83, 22);
            this.toolStripLabel12.Text = "融资还息预警";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingCellStyle.BackColor = Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Location = new Point(0, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new Size(924, 461);
            this.grid1.TabIndex = 7;
            // 
            // InterestWarningForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(924, 486);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getdk_hxbj";
            this.ShowInTaskbar = false;
            this.Text = "融资还息预警";
            this.Load += new EventHandler(this.InterestWarningForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Private, so instances come only through createForm.
        /// </summary>
        private InterestWarningForm() : this("getdk", false, "融资还息预警", "融  资 还 息 预  警  信  息")
        {
        }
        /// <summary>
        /// The title is set after InitializeComponent so it replaces the designer text in both the
        /// window and the toolbar label. Each hjl name must be a column of the query result,
        /// because addhj indexes rows by it; with hd false, three columns are summed.
        /// </summary>
        protected InterestWarningForm(string jd, bool hd, string text, string bt)
        {
            InitializeComponent();
            this.jd = jd;
            this.hd = hd;
            this.bt = bt;
            this.Text = text;
            this.toolStripLabel12.Text = text;
            hjl = hd ? new string[] { "贷款金额", "累计还贷", "应付利息", "累计还息" } : new string[] { "贷款金额", "本月应付利息", "本月还息" };
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }
        /// <summary>
        /// Acts on CurrentRow rather than on the row in e. The loan is found by its 票号 cell, and
        /// the grid is not reloaded when the dialog closes.
        /// </summary>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The 借入资金修改 permission is checked before any loan can be opened.
            getqx = new qx_form(jd == "getdk" ? "借入资金修改" : "借出资金修改", CurrentOperator.qx);
            if (getqx.che())
            {
                // CurrentRow is null when the grid has no rows, and then nothing opens.
                if (grid1.CurrentRow != null)
                {
                    // The totals row is recognised only by "合计" in 客户名称 and is never opened for
                    // editing.
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        LoanEditForm getdkxg = new LoanEditForm(jd, grid1.CurrentRow.Cells["票号"].Value.ToString());
                        getdkxg.ShowDialog();
                    }
                }
            }
        }
       
        #region 创建唯一实例

        /// <summary>
        /// Shared instance. createForm replaces it once the window is disposed, e.g. by the exit
        /// button.
        /// </summary>
        static InterestWarningForm frm;
        /// <summary>
        /// Reuses the single open window unless it is missing or disposed.
        /// </summary>
        public static InterestWarningForm createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new InterestWarningForm();
                }
            }
            catch
            {

            }
           
            // BringToFront only changes the window order; the caller has to show the returned
            // form.
            frm.BringToFront();
            return frm;

        }
        #endregion

        /// <summary>
        /// The operator ids are read at load rather than at construction. Load fires once per
        /// window, so the data loads once per instance.
        /// </summary>
        private void InterestWarningForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            getgrid();
        }
        /// <summary>
        /// Errors from the query and from addhj's parsing all end in one generic message.
        /// </summary>
        private void getgrid()
        {
            try
            {
                selectDksql dksql = new selectGetDksql(jd);
                ds = hd ? dksql.gethdbj() : dksql.gethxbj();
                if (ds != null)
                {
                    // If no DataSet comes back, tab keeps whatever it held before.
                    tab = ds.Tables[0];
                }
                // If the first load returns no DataSet, tab is null, so addhj throws and the error
                // message appears.
                grid1.DataSource = tab;
                addhj();
            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Writes the sums into the hjl columns and 合计 into 客户名称; the edit handlers use that value
        /// to skip this row.
        /// </summary>
        private void addhj()
        {
            // String columns get "" and the rest DBNull, so the totals row shows blanks except
            // where the sums are written below.
            DataRow dr = tab.NewRow();

            for (int i = 0; i < tab.Columns.Count; i++)
            {
                if (tab.Columns[i].DataType == typeof(string))
                {
                    dr[i] = "";
                }
                else
                {
                    dr[i] = DBNull.Value;
                }
            }
            // The row count is read before the totals row is added, so a reload never sums an
            // earlier total. A blank or DBNull cell counts as zero, e.g. 1000, blank and 500 give
            // 1500. Text that isn't a number makes decimal.Parse throw, and getgrid's catch ends
            // the load.
            int rows = tab.Rows.Count;
            foreach (string c in hjl)
            {
                decimal hj = 0;
                for (int i = 0; i < rows; i++)
                {
                    hj = hj + (tab.Rows[i][c].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i][c].ToString()));
                }
                dr[c] = hj;
            }

            dr["客户名称"] = "合计";

            // Rows added to the bound table show in the grid at once.
            tab.Rows.Add(dr);
           
            
        }
        /// <summary>
        /// Leaves print null when tab has no rows, so the button handlers' call on print throws and
        /// shows their printer message.
        /// </summary>
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {

                // The copy includes the totals row, so it prints as the last line.
                printtable = tab.Copy();
                int count = grid1.ColumnCount - 1;
                // Same top-down removal as the export, so the print table keeps only the visible
                // columns.
                for (int i = count; i >=0; i--)
                {
                    if (!grid1.Columns[i].Visible)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }
                // The row height plus 3 becomes the printed row height.
                float FRowsHeight = grid1.Rows[0].Height + 3;
                Getstu();

                print = new bb_print(printtable, clumwithlist, lastbt, FRowsHeight, stu);
            }
        }
        /// <summary>
        /// Reads the columns from grid1, not from printtable, so the lists match printtable only
        /// because both keep visible columns in grid order.
        /// </summary>
        private void Getstu()
        {
            stu.bt = bt;
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int count = grid1.Columns.Count;
            for (int i = 0; i < count; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // Each printed column is 20 wider than its on-screen width. The widths and
                    // headers follow visible-column order.
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }

        private void getExcelTable()
        {
            // Export is started on a worker thread, so InvokeRequired is true there and
            // BeginInvoke hands getExce back to the UI thread that owns the grid. Called from the
            // UI thread itself, this does nothing.
            if (this.InvokeRequired)
            {
                toExcel f=new toExcel(getExce);
                this.BeginInvoke(f);
            }
        }
        /// <summary>
        /// Runs on the UI thread. It builds printtable from the grid rows and gives ExcelExporter
        /// the same header and width lists that printing uses.
        /// </summary>
        private void getExce()
        {
            try
            {
                // With no rows the export does nothing and shows no message.
                if (tab.Rows.Count > 0)
                {
                    printtable = tab.Clone();
                    int rows = grid1.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        // Rows are taken in the grid's display order, so a user sort carries into
                        // the export, and the totals row goes wherever the sort put it.
                        printtable.ImportRow((DataRow)((DataRowView)grid1.Rows[i].DataBoundItem).Row);
                    }
                    // Hidden columns are removed from the highest index down so earlier indices
                    // don't shift. This relies on grid columns matching table columns one-to-one
                    // and in order.
                    int count = grid1.ColumnCount - 1;
                    for (int i = count; i >= 0; i--)
                    {
                        if (!grid1.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    string title = bt;
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, title, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                // Failures inside ExcelExporter also land here, under this one message.
                MessageBox.Show("导出Excel错误");
            }
        }

        /// <summary>
        /// Preview. getprint rebuilds the table on every click, so the output follows the current
        /// columns and widths.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");

            }
        }

        /// <summary>
        /// Sends to the printer directly, with the same rebuild and error message as the preview.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");

            }

        }

        /// <summary>
        /// The worker thread only posts getExce back to the UI thread and then ends, so the export
        /// itself does not run in the background.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(getExcelTable));
            th.Start();
        }

        /// <summary>
        /// Same permission check and LoanEditForm call as grid1_CellDoubleClick, for a row chosen
        /// first and then opened with the button.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getqx = new qx_form(jd == "getdk" ? "借入资金修改" : "借出资金修改", CurrentOperator.qx);
            if (getqx.che())
            {
                if (grid1.CurrentRow != null)
                {
                    // Same totals-row rule as the double-click handler.
                    if (grid1.CurrentRow.Cells["客户名称"].Value.ToString() != "合计")
                    {
                        LoanEditForm getdkxg = new LoanEditForm(jd, grid1.CurrentRow.Cells["票号"].Value.ToString());
                        getdkxg.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Dispose releases the window while frm still points to it; createForm's IsDisposed check
        /// then builds a fresh instance next time.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // The check keeps a second click from disposing the form again.
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }
        }


    }
}
