/*
 * Shows a read-only summary of other income for the date range and ids held in the static hy_stau
 * and CurrentOperator state, with a grand-total row appended. LoadData runs a stored procedure,
 * appends the total to tab and binds tab to grid1, so the grid, print and export all read that
 * same table. Print and preview copy tab without hidden columns and hand it to bb_print. Excel
 * export starts on a worker thread and moves back to the UI thread before reading the grid. Getstu
 * rebuilds the shared header list, width list and title just before each print or export object is
 * built.
 */
namespace 投资担保
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using 投资担保.Properties;
    using userXx;

    public class OtherIncomeSummaryForm : BaseForm
    {
        /// <summary>
        /// One connection is kept for the form's lifetime, and LoadData closes it after each query.
        /// </summary>
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        /// <summary>
        /// Holds the last query result plus its 合计 row. It stays null until LoadData succeeds.
        /// </summary>
        private DataTable tab;
        private Getxx getxx = new Getxx();
        private CustomDataGrid grid1;
        private ExcelExporter dbtexcel;
        private System.ComponentModel.IContainer components = null;
        private ArrayList lastbt;
        private ArrayList clumwithlist;
        private bb_print print;
        /// <summary>
        /// Rebuilt on every print or export. Its columns are those of tab minus the ones hidden in
        /// grid1.
        /// </summary>
        private DataTable printtable;
        private Printstu stu;
        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;

        public OtherIncomeSummaryForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends a grand-total row labelled 合计 to tab, which is the table bound to the grid, so
        /// the grid, print and export all include it. String columns get "" and other columns get
        /// DBNull so typed columns accept the row. Blank or null amounts count as zero: 100.5, null
        /// and 20 give 120.5.
        /// </summary>
        private void addhj()
        {
            DataRow row = this.tab.NewRow();
            int count = this.tab.Columns.Count;
            for (int j = 0; j < count; j++)
            {
                if (this.tab.Columns[j].DataType == typeof(string))
                {
                    row[j] = "";
                }
                else
                {
                    row[j] = DBNull.Value;
                }
            }
            int rowCount = this.tab.Rows.Count;
            decimal total = 0M;
            for (int i = 0; i < rowCount; i++)
            {
                // A non-numeric amount makes decimal.Parse throw, and LoadData's empty catch then
                // leaves the grid unbound.
                total += (this.tab.Rows[i]["金额"].ToString() == "") ? 0 : decimal.Parse(this.tab.Rows[i]["金额"].ToString());
            }
            row["科目名称"] = "合计";
            row["金额"] = total;
            this.tab.Rows.Add(row);
        }

        /// <summary>
        /// Runs on the UI thread. If tab is still null, the row check throws, and the catch reports
        /// an export error.
        /// </summary>
        private void getExce()
        {
            try
            {
                if (this.tab.Rows.Count > 0)
                {
                    this.printtable = this.tab.Clone();
                    int count = this.grid1.Rows.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // Rows are copied in grid display order, so the export follows the user's
                        // sort. Print uses table order instead.
                        this.printtable.ImportRow((this.grid1.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    // Runs from the last column down so that removing one does not shift the
                    // indexes still to be checked. This relies on grid columns matching table
                    // columns by index.
                    for (int j = this.grid1.ColumnCount - 1; j >= 0; j--)
                    {
                        if (!this.grid1.Columns[j].Visible)
                        {
                            this.printtable.Columns.RemoveAt(j);
                        }
                    }
                    string str = hy_stau.Ksrq + "至" + hy_stau.Jsrq + "其他收入汇总";
                    // Must run before the exporter is built, because it refreshes lastbt,
                    // clumwithlist and stu.bt, which are passed in on the next line.
                    this.Getstu();
                    this.dbtexcel = new ExcelExporter(this.printtable, str, this.lastbt, this.clumwithlist, this.stu);
                    this.dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        private void getExcelTable()
        {
            // This runs on the worker thread started by the Excel button. BeginInvoke moves
            // getExce onto the UI thread, which owns the grid. Called on the UI thread, it does
            // nothing.
            if (base.InvokeRequired)
            {
                toExcel method = new toExcel(this.getExce);
                base.BeginInvoke(method);
            }
        }

        /// <summary>
        /// Public, so the owner of the form reloads it by calling this. Each call replaces tab and
        /// rebinds the grid.
        /// </summary>
        public void LoadData()
        {
            try
            {
                SqlParameter[] parameterArray = new SqlParameter[] { new SqlParameter("@gsid", SqlDbType.Int), new SqlParameter("@hyid", SqlDbType.Int), new SqlParameter("@ygid", SqlDbType.Int), new SqlParameter("@ksrq", SqlDbType.DateTime), new SqlParameter("@jsrq", SqlDbType.DateTime) };
                // The values come from shared static state rather than from controls on this form.
                parameterArray[0].Value = CurrentOperator.gsid;
                parameterArray[1].Value = hy_stau.Hyid;
                parameterArray[2].Value = hy_stau.Ygid;
                // An unparsable date string throws here. The empty catch then swallows it and
                // leaves the previous binding in place.
                parameterArray[3].Value = DateTime.Parse(hy_stau.Ksrq);
                parameterArray[4].Value = DateTime.Parse(hy_stau.Jsrq);
                // Only the first result set is used. It must contain 科目名称 and 金额 columns, which
                // addhj writes.
                this.tab = this.getxx.getxxcs("gld_select_qtsy_hz ", parameterArray, this.con).Tables[0];
                // Totals must be added before binding so the grid shows the 合计 row.
                this.addhj();
                this.grid1.DataSource = this.tab;
            }
            catch
            {
            }
            finally
            {
                // Closes the connection even when the query or the total fails.
                this.con.Close();
            }
        }

        /// <summary>
        /// Builds the print object for the print and preview buttons.
        /// </summary>
        private void getprint()
        {
            // Reset first so that an empty table leaves print null. The caller's Tjprint call then
            // throws and lands in its catch.
            this.print = null;
            if (this.tab.Rows.Count > 0)
            {
                // Copy keeps table order, so printed rows ignore any sort the user applied in the
                // grid.
                this.printtable = this.tab.Copy();
                for (int i = this.grid1.ColumnCount - 1; i >= 0; i--)
                {
                    if (!this.grid1.Columns[i].Visible)
                    {
                        this.printtable.Columns.RemoveAt(i);
                    }
                }
                // Needs at least one grid row. After a successful load the 合计 row guarantees one.
                float rowHeight = this.grid1.Rows[0].Height + 3f;
                this.Getstu();
                this.print = new bb_print(this.printtable, this.clumwithlist, this.lastbt, rowHeight, this.stu);
            }
        }

        /// <summary>
        /// Column widths (300 each) and header texts are built in visible-column order, matching
        /// printtable's remaining columns.
        /// </summary>
        private void Getstu()
        {
            // Same title text as the Excel export uses.
            this.stu.bt = hy_stau.Ksrq + "至" + hy_stau.Jsrq + "其他收入汇总";
            this.clumwithlist = new ArrayList();
            this.lastbt = new ArrayList();
            int count = this.grid1.Columns.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.grid1.Columns[i].Visible)
                {
                    this.clumwithlist.Add(300);
                    this.lastbt.Add(this.grid1.Columns[i].HeaderText);
                }
            }
        }

        /// <summary>
        /// Lays out the toolbar and grid. It wires the three buttons to print, preview and Excel
        /// export, and wires Load to positioning.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            ((ISupportInitialize)this.grid1).BeginInit();
            base.SuspendLayout();
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripSeparator2, this.toolStripButton3, this.toolStripSeparator3 });
            this.myToolStrip1.Location = new Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(0x13f, 0x19);
            this.myToolStrip1.TabIndex = 1;
            this.myToolStrip1.Text = "myToolStrip1";
            this.toolStripButton1.Image = Resources.print16;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x31, 0x16);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.toolStripButton2.Image = Resources.printview;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(60, 0x16);
            this.toolStripButton2.Text = "预览";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x19);
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Resources.TableHS;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x17, 0x16);
            this.toolStripButton3.Text = "Execl";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x19);
            this.grid1.AllowUserToAddRows = false;
            style.BackColor = Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = style;
            this.grid1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = style2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style3.Alignment = DataGridViewContentAlignment.MiddleRight;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = style3;
            this.grid1.Location = new Point(5, 0x1b);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 0x17;
            this.grid1.Size = new Size(0x134, 0x17f);
            this.grid1.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x13f, 0x19c);
            base.Controls.Add(this.grid1);
            base.Controls.Add(this.myToolStrip1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "qtsy_cx_hz";
            base.ShowInTaskbar = false;
            this.Text = "其他收入汇总查询";
            base.TopMost = true;
            base.Load += new EventHandler(this.OtherIncomeSummaryForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((ISupportInitialize)this.grid1).EndInit();
            base.ResumeLayout(false);
        }

        private void OtherIncomeSummaryForm_Load(object sender, EventArgs e)
        {
            // The screen position is read from coordinates held in hy_stau.
            this.Location = new Point(hy_stau.W, hy_stau.H);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                this.getprint();
                // Any failure here shows the printer message, including a null tab or an empty
                // result.
                this.print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                this.getprint();
                // Same preparation as printing, but it opens a preview instead of printing.
                this.print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // A new thread is started on each click. It only posts getExce to the UI thread and
            // then ends.
            Thread thread = new Thread(new ThreadStart(this.getExcelTable));
            thread.Start();
        }

        /// <summary>
        /// Has the same parameterless signature as getExce, so BeginInvoke can call it.
        /// </summary>
        private delegate void toExcel();
    }
}
