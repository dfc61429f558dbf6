/*
 * On Load, the form fills the year list, lays span headers over fixed column positions, reads any
 * saved column width and calls getgrid. getgrid queries the chosen year's January 1 to December
 * 31, binds the result to grid1 through the inherited tab, formats every column, and blanks the
 * month cell on 累计 rows. That blank month is what the click handlers test to decide whether month
 * detail can open. On exit, the width of 实收利息 is saved as the width for all columns, the host is
 * notified through deletePage, and the form is disposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 投资担保
{
    /// <summary>
    /// 年度利息平衡表 (Tag ld_ysyh): the year's borrowed and lent repayments and interest, due and paid,
    /// month by month (selectGetDksql.ld_ysyh), written as ProfitReportForm and printed by GridPrintForm.
    /// 收息收贷月明细 or a double click on a month opens CollectInterestDialog for that month.
    /// </summary>
    public class ld_ysyh : GridPrintForm
    {
        /// <summary>
        /// Raised on exit before the form is disposed, so the subscriber can drop the form's page.
        /// </summary>
        public event SupplierChangedHandler deletePage;
        private System.ComponentModel.IContainer components = null;
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        /// <summary>
        /// Applied to every column except the first, which is fixed at 40. The default of 80 holds
        /// when no saved width can be read.
        /// </summary>
        int clumnWidth = 80;

        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripLabel toolStripLabel2;
        private myToolStrip myToolStrip2;
        private ToolStripButton butsx;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cmbld;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton1;
        private SpanHeaderGrid grid1;

        public ld_ysyh()
        {
            InitializeComponent();
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        /// <summary>
        /// These overrides give GridPrintForm grid1, and a title built from the year currently
        /// shown in cmbld.
        /// </summary>
        protected override DataGridView Grid { get { return grid1; } }
        protected override string Title { get { return cmbld.Text + " 年  年 度 利 息 平 衡 表"; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header, so a header double click is ignored; butsx_Click does
            // its own month check.
            if (e.RowIndex > -1)
            {
                butsx_Click(sender, e);
            }
        }

        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Keeps the month detail button in step with the selected row.
            if (e.RowIndex > -1)
            {
                // The 累计 rows have no month.
                butsx.Enabled = grid1.CurrentRow.Cells["月份"].Value.ToString() != "";
            }
        }

        private void ld_ysyh_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            int year = System.DateTime.Now.Year;
            // Offers the current year and the four years before it, newest first.
            for (int i = 0; i < 5; i++)
            {
                cmbld.Items.Add((year - i).ToString());
            }
            cmbld.SelectedIndex = 0;
            // Subscribed only after SelectedIndex is set, so the initial selection does not
            // trigger an extra getgrid before the one at the end of Load.
            cmbld.SelectedIndexChanged += new EventHandler(cmbld_SelectedIndexChanged);
            // 月份, px (hidden), 摘要; 月应还借款, 实还借款, 月应还利息, 实还利息; 月应收借款, 实收借款, 月应收利息, 实收利息; 利息差额
            grid1.AddSpanHeader(0, 3, "摘要");
            // Each span takes a start column and a count, so these assume the query returns its
            // columns in the order listed above.
            grid1.AddSpanHeader(3, 4, "借入资金");
            grid1.AddSpanHeader(7, 4, "借出资金");
            grid1.AddSpanHeader(11, 1, "利息差额");
            try
            {
                // If the saved width cannot be read, the exception is swallowed and clumnWidth
                // stays as it was.
                clumnWidth = new getGridColumnWidth(this.Text).getWidth();
            }
            catch
            {
            }
            getgrid();
        }

        private void cmbld_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        private void getgrid()
        {
            try
            {
                selectDksql sql = new selectGetDksql("getdk");
                // A year text that DateTime.Parse rejects throws here; the catch then leaves the
                // grid as it was.
                tab = sql.ld_ysyh(DateTime.Parse(cmbld.Text + "-1-1"), DateTime.Parse(cmbld.Text + "-12-31"));
                grid1.DataSource = tab;
                // The query must return a px column, or this lookup throws and the formatting
                // below is skipped.
                grid1.Columns["px"].Visible = false;
                for (int i = 0; i < grid1.ColumnCount; i++)
                {
                    grid1.Columns[i].Width = clumnWidth;
                    grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Set after the loop so that it overrides clumnWidth for the first column.
                grid1.Columns[0].Width = 40;
                for (int i = 0; i < grid1.Rows.Count; i++)
                {
                    if (grid1.Rows[i].Cells["摘要"].Value.ToString() == "累计")
                    {
                        // Clearing the first column leaves an empty month, since
                        // DBNull.Value.ToString() is "". That keeps 累计 rows from enabling butsx or
                        // opening month detail.
                        grid1.Rows[i].Cells[0].Value = DBNull.Value;
                        grid1.Rows[i].Cells["摘要"].Style.ForeColor = Color.Salmon;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        private void butsx_Click(object sender, EventArgs e)
        {
            // CurrentRow can be null when the grid is empty.
            if (grid1.CurrentRow != null && grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
            {
                // The dialog receives the year and month as they appear on screen.
                CollectInterestDialog f = new CollectInterestDialog(cmbld.Text, grid1.CurrentRow.Cells["月份"].Value.ToString());
                f.ShowDialog();
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // A single column's width is saved and is used for all columns on the next Load.
                if (grid1.Columns["实收利息"] != null)
                {
                    getGridColumnWidth getwidth = new getGridColumnWidth(this.Text);
                    getwidth.CmWidth = grid1.Columns["实收利息"].Width;
                    getwidth.setWidth();
                }
            }
            catch
            {
            }
            // The host is notified before the form is disposed.
            if (deletePage != null) deletePage();
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// butsx starts disabled and is enabled only after a click on a row that has a month; the
        /// grid is read-only and offers no new-row line.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.myToolStrip2 = new myToolStrip();
            this.butsx = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cmbld = new ToolStripComboBox();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.grid1 = new SpanHeaderGrid();
            this.myToolStrip1.SuspendLayout();
            this.myToolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.toolStripButton5,
            this.toolStripSeparator7,
            this.toolStripLabel2});
            this.myToolStrip1.Location = new Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(1002, 25);
            this.myToolStrip1.TabIndex = 1;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Properties.Resources.print16;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += new EventHandler(this.print_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Properties.Resources.printview;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "预览";
            this.toolStripButton3.Click += new EventHandler(this.preview_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = Properties.Resources.TableHS;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Excel";
            this.toolStripButton4.Click += new EventHandler(this.excel_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Properties.Resources.NavForward;
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "退出";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.toolStripLabel2.ForeColor = Color.Red;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "    年度利息平衡表";
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.Items.AddRange(new ToolStripItem[] {
            this.butsx,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.cmbld,
            this.toolStripSeparator8,
            this.toolStripButton1});
            this.myToolStrip2.Location = new Point(0, 25);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new Size(1002, 25);
            this.myToolStrip2.TabIndex = 2;
            // 
            // butsx
            // 
            this.butsx.Enabled = false;
            this.butsx.Image = Properties.Resources._14_10_;
            this.butsx.ImageScaling = ToolStripItemImageScaling.None;
            this.butsx.ImageTransparentColor = Color.Magenta;
            this.butsx.Name = "butsx";
            this.butsx.Text = "收息收贷月明细";
            this.butsx.Click += new EventHandler(this.butsx_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "年度：";
            // 
            // cmbld
            // 
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new Size(80, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Properties.Resources.SearchWebHS1;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            this.grid1.ColumnHeadersHeight = 38;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Location = new Point(0, 50);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new Size(1002, 487);
            this.grid1.TabIndex = 3;
            // 
            // ld_ysyh
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1002, 537);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip2);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "ld_ysyh";
            this.Text = "年度利息平衡表";
            this.Load += new EventHandler(this.ld_ysyh_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
