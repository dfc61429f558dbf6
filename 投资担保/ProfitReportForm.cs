/*
 * Shows one chosen year's profit figures as a month-by-month table under grouped headers, and
 * prints, previews or exports that table to Excel. Picking a year or pressing refresh runs
 * getgrid, which queries the year and stores the result in tab, then getcolumn formats the grid.
 * Print, preview and export all build printtable from tab and the grid's visible columns, and use
 * Getstu for the title, widths and headers. The detail buttons and the context menu pass a query
 * name to gethzxx, which fills hy_stau and raises DetailRequested for a single reused
 * MonthlyIncomeForm. One shared column width is read from storage when the form loads and written
 * back when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using userXx;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;
using System.Collections;

namespace 投资担保
{
    /// <summary>
    /// Yearly profit report. One year is chosen from the last five, and its monthly figures are
    /// shown under grouped headers. It can be printed, previewed or exported to Excel, and it opens
    /// a detail form for the selected month.
    /// </summary>
    public class ProfitReportForm : BaseForm
    {
        /// <summary>
        /// Raised by OndeletePage when the exit button is pressed, before the form disposes itself.
        /// </summary>
        public event SupplierChangedHandler deletePage;
        /// <summary>
        /// Matches getExce, so the worker thread can post the export back to the UI thread through
        /// BeginInvoke.
        /// </summary>
        private delegate void toExcel();
        /// <summary>
        /// Handlers run when Notify is called. gethzxx subscribes only the current detail form's
        /// LoadMonthlyData.
        /// </summary>
        public event EventHantlerGetxx DetailRequested;
        /// <summary>
        /// Owns the context menu, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //连接字符串
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        Getxx getxx = new Getxx();
        //公司ID
        private int? gsid = null;
        //操作员ID
        private int? czyid = null;
        private int yhs = prant_hs.yhs;
        //datagridview的分页
        Gridchangepage page = new Gridchangepage();
        /// <summary>
        /// One width shared by every data column. It starts at 80, is replaced by the stored value
        /// on load, and is read back from the 还息 column on close.
        /// </summary>
        int clumnWidth = 80;
        /// <summary>
        /// The last query result, shared by the grid, print and Excel export. It stays null until a
        /// year has been loaded.
        /// </summary>
        private DataTable tab;

        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator7;
        private myToolStrip myToolStrip2;
        private ToolStripButton buthx;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton buthy;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton butsx;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton butsdbh;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton butqtsy;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cmbld;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton1;
        private SpanHeaderGrid grid1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 月还息还贷明细ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem 月收息收贷明细ToolStripMenuItem;
        private ToolStripMenuItem 月费用ToolStripMenuItem;
        private ToolStripMenuItem 月ToolStripMenuItem;
        private ToolStripMenuItem 月收担保费明细ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripLabel toolStripLabel2;

        /// <summary>
        /// The grid's click handlers are attached here, after the designer code has run. A single
        /// click toggles the detail buttons and a double click opens the detail menu.
        /// </summary>
        public ProfitReportForm()
        {
            InitializeComponent();
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        /// <summary>
        /// Only the components container is released here. The controls are released by the base
        /// class.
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
        /// Builds two tool strips, the read-only grid and its context menu. The five detail buttons
        /// start disabled and stay so until a row with a month is clicked. The grid's
        /// ContextMenuStrip is contextMenuStrip1, so a right-click opens the same menu that a
        /// double click shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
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
            this.buthx = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.buthy = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butsx = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.butsdbh = new ToolStripButton();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.butqtsy = new ToolStripButton();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cmbld = new ToolStripComboBox();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.grid1 = new SpanHeaderGrid();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.月还息还贷明细ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.月费用ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.月收息收贷明细ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.月收担保费明细ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.月ToolStripMenuItem = new ToolStripMenuItem();
            this.myToolStrip1.SuspendLayout();
            this.myToolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new Size(32, 32);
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
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Properties.Resources.print16;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(49, 22);
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Properties.Resources.printview;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(60, 22);
            this.toolStripButton3.Text = "预览";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = Properties.Resources.TableHS;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "Excel";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Properties.Resources.NavForward;
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(49, 22);
            this.toolStripButton5.Text = "退出";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new Font("宋体", 9F, FontStyle.Bold);
            this.toolStripLabel2.ForeColor = Color.Red;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(111, 22);
            this.toolStripLabel2.Text = "    年度利润报表";
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new Size(32, 32);
            this.myToolStrip2.Items.AddRange(new ToolStripItem[] {
            this.buthx,
            this.toolStripSeparator5,
            this.buthy,
            this.toolStripSeparator1,
            this.butsx,
            this.toolStripSeparator10,
            this.butsdbh,
            this.toolStripSeparator11,
            this.butqtsy,
            this.toolStripSeparator12,
            this.toolStripLabel1,
            this.cmbld,
            this.toolStripSeparator8,
            this.toolStripButton1});
            this.myToolStrip2.Location = new Point(0, 25);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new Size(1002, 25);
            this.myToolStrip2.TabIndex = 2;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // buthx
            // 
            this.buthx.Enabled = false;
            this.buthx.Image = Properties.Resources.REFBARH;
            this.buthx.ImageScaling = ToolStripItemImageScaling.None;
            this.buthx.ImageTransparentColor = Color.Magenta;
            this.buthx.Name = "buthx";
            this.buthx.Size = new Size(93, 22);
            this.buthx.Text = "月还息明细";
            this.buthx.Click += new EventHandler(this.buthx_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(6, 25);
            // 
            // buthy
            // 
            this.buthy.Enabled = false;
            this.buthy.Image = Properties.Resources.graphhs;
            this.buthy.ImageScaling = ToolStripItemImageScaling.None;
            this.buthy.ImageTransparentColor = Color.Magenta;
            this.buthy.Name = "buthy";
            this.buthy.Size = new Size(61, 22);
            this.buthy.Text = "月费用";
            this.buthy.Click += new EventHandler(this.buthy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // butsx
            // 
            this.butsx.Enabled = false;
            this.butsx.Image = Properties.Resources._14_10_;
            this.butsx.ImageScaling = ToolStripItemImageScaling.None;
            this.butsx.ImageTransparentColor = Color.Magenta;
            this.butsx.Name = "butsx";
            this.butsx.Size = new Size(85, 22);
            this.butsx.Text = "月收息明细";
            this.butsx.Click += new EventHandler(this.butsx_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 25);
            // 
            // butsdbh
            // 
            this.butsdbh.Enabled = false;
            this.butsdbh.Image = Properties.Resources.ArrangeWindowsHS;
            this.butsdbh.ImageScaling = ToolStripItemImageScaling.None;
            this.butsdbh.ImageTransparentColor = Color.Magenta;
            this.butsdbh.Name = "butsdbh";
            this.butsdbh.Size = new Size(109, 22);
            this.butsdbh.Text = "月收担保费明细";
            this.butsdbh.Click += new EventHandler(this.butsdbh_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 25);
            // 
            // butqtsy
            // 
            this.butqtsy.Enabled = false;
            this.butqtsy.Image = Properties.Resources.BringForwardHS;
            this.butqtsy.ImageScaling = ToolStripItemImageScaling.None;
            this.butqtsy.ImageTransparentColor = Color.Magenta;
            this.butqtsy.Name = "butqtsy";
            this.butqtsy.Size = new Size(85, 22);
            this.butqtsy.Text = "月其他收入";
            this.butqtsy.Click += new EventHandler(this.butqtsy_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(41, 22);
            this.toolStripLabel1.Text = "年度：";
            // 
            // cmbld
            // 
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new Size(80, 25);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Properties.Resources.SearchWebHS1;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(49, 22);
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
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeight = 38;
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Location = new Point(0, 50);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new Size(1002, 487);
            this.grid1.TabIndex = 3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.月还息还贷明细ToolStripMenuItem,
            this.toolStripSeparator9,
            this.月费用ToolStripMenuItem,
            this.toolStripSeparator13,
            this.月收息收贷明细ToolStripMenuItem,
            this.toolStripSeparator14,
            this.月收担保费明细ToolStripMenuItem,
            this.toolStripSeparator15,
            this.月ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(155, 160);
            // 
            // 月还息还贷明细ToolStripMenuItem
            // 
            this.月还息还贷明细ToolStripMenuItem.Image = Properties.Resources._1419;
            this.月还息还贷明细ToolStripMenuItem.Name = "月还息还贷明细ToolStripMenuItem";
            this.月还息还贷明细ToolStripMenuItem.Size = new Size(154, 22);
            this.月还息还贷明细ToolStripMenuItem.Text = "月还息明细";
            this.月还息还贷明细ToolStripMenuItem.Click += new EventHandler(this.月还息还贷明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(151, 6);
            // 
            // 月费用ToolStripMenuItem
            // 
            this.月费用ToolStripMenuItem.Image = Properties.Resources._11_25_;
            this.月费用ToolStripMenuItem.Name = "月费用ToolStripMenuItem";
            this.月费用ToolStripMenuItem.Size = new Size(154, 22);
            this.月费用ToolStripMenuItem.Text = "月费用";
            this.月费用ToolStripMenuItem.Click += new EventHandler(this.月费用ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(151, 6);
            // 
            // 月收息收贷明细ToolStripMenuItem
            // 
            this.月收息收贷明细ToolStripMenuItem.Image = Properties.Resources._2326;
            this.月收息收贷明细ToolStripMenuItem.Name = "月收息收贷明细ToolStripMenuItem";
            this.月收息收贷明细ToolStripMenuItem.Size = new Size(154, 22);
            this.月收息收贷明细ToolStripMenuItem.Text = "月收息明细";
            this.月收息收贷明细ToolStripMenuItem.Click += new EventHandler(this.月收息收贷明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(151, 6);
            // 
            // 月收担保费明细ToolStripMenuItem
            // 
            this.月收担保费明细ToolStripMenuItem.Image = Properties.Resources._14_10_1;
            this.月收担保费明细ToolStripMenuItem.Name = "月收担保费明细ToolStripMenuItem";
            this.月收担保费明细ToolStripMenuItem.Size = new Size(154, 22);
            this.月收担保费明细ToolStripMenuItem.Text = "月付手续费提成";
            this.月收担保费明细ToolStripMenuItem.Click += new EventHandler(this.月收担保费明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(151, 6);
            // 
            // 月ToolStripMenuItem
            // 
            this.月ToolStripMenuItem.Image = Properties.Resources._15_10_;
            this.月ToolStripMenuItem.Name = "月ToolStripMenuItem";
            this.月ToolStripMenuItem.Size = new Size(154, 22);
            this.月ToolStripMenuItem.Text = "月其他收入";
            this.月ToolStripMenuItem.Click += new EventHandler(this.月ToolStripMenuItem_Click);
            // 
            // ProfitReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1002, 537);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip2);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "ProfitReportForm";
            this.Text = "年度利润报表";
            this.FormClosing += new FormClosingEventHandler(this.ProfitReportForm_FormClosing);
            this.Load += new EventHandler(this.ProfitReportForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        //双击单元格弹出明细菜单栏
        void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row, which is ignored.
            if (e.RowIndex > -1)
            {
                // Rows with an empty 月份, such as total rows, open no menu.
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    // The rectangle is relative to the grid. Passing false gives the full cell
                    // size even when the cell is partly scrolled out of view.
                    Rectangle rect = grid1.GetCellDisplayRectangle(grid1.CurrentCell.ColumnIndex, grid1.CurrentCell.RowIndex, false);
                    // The grid's client origin in screen coordinates, added to the cell offset to
                    // get the menu's screen position.
                    Point gridPoint = grid1.PointToScreen(new Point(0, 0));
                    // The menu is shown first and then moved to the screen point just below and
                    // right of the cell. For example, a cell at X 100, width 80, on a grid at
                    // screen X 10 gives Left 190.
                    contextMenuStrip1.Show();
                    contextMenuStrip1.Left = rect.X + rect.Width + gridPoint.X;
                    contextMenuStrip1.Top = rect.Y + rect.Height + gridPoint.Y;

                }
            }
        }
        //行单击事件
        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // The detail buttons are usable only while the clicked row carries a month. Header
                // clicks (row -1) leave them unchanged.
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    buthx.Enabled = true;
                    buthy.Enabled = true;
                    butsx.Enabled = true;
                    butsdbh.Enabled = true;
                    butqtsy.Enabled = true;
                }
                else
                {
                    // Clicking a row without a month disables the buttons again, so the toolbar
                    // can't reach gethzxx with an empty month.
                    buthx.Enabled = false;
                    buthy.Enabled = false;
                    butsx.Enabled = false;
                    butsdbh.Enabled = false;
                    butqtsy.Enabled = false;
                }
            }
        }

        //窗体载入
        private void ProfitReportForm_Load(object sender, EventArgs e)
        {
            // Values from CurrentOperator are copied into fields here. czymc is declared in the
            // print region.
            this.WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            int year = System.DateTime.Now.Year;
            // Years run from the current one backwards, for example 2024, 2023, 2022, 2021, 2020.
            // Index 0 is always the current year.
            int n = 5;
            for (int i = 0; i < n; i++)
            {
                cmbld.Items.Add((year - i).ToString());
            }
            // Index 0 puts the current year into cmbld.Text, which getgrid reads.
            cmbld.SelectedIndex = 0;
            // This is subscribed after SelectedIndex is set, so loading the form runs no query.
            // The grid fills only on refresh or when the year changes.
            cmbld.SelectedIndexChanged += new EventHandler(cmbld_SelectedIndexChanged);

            // The spans cover columns 0-2, 3-5, 6-7 and 8, so they assume at least nine columns in
            // the order lybb returns them. Changing the query's column order misaligns the
            // headers.
            grid1.AddSpanHeader(0, 3, "摘要");
            grid1.AddSpanHeader(3, 3, "支出");
            grid1.AddSpanHeader(6, 2, "收入");
            grid1.AddSpanHeader(8, 1, "利润");

            // The stored width is loaded before any data, so the first getcolumn already uses it.
            getcolumnWidth();

        }

        private void cmbld_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of year runs the full query again.
            getgrid();
        }
        //得到Grid
        private void getgrid()
        {
            // Any failure here, including a bad year or a missing px column, is reported to the
            // user. The grid keeps whatever it showed before.
            try
            {
                // The year text becomes the first and last day of that year. For example, "2023"
                // gives 2023-1-1 through 2023-12-31.
                string strdatef = cmbld.Text + "-1-1";
                // An unparsable year throws here and ends in the catch below.
                DateTime datef = DateTime.Parse(strdatef);
                string strdatet = cmbld.Text + "-12-31";
                DateTime datet = DateTime.Parse(strdatet);

                // lybb receives the first and last day of the year. Its table replaces tab, and
                // print and export then read from it.
                selectDksql sql = new selectGetDksql("getdk");
                tab = sql.lybb(datef, datet);

                // Binding a new table regenerates the columns, so getcolumn must run after each
                // bind to hide px and set the widths again.
                grid1.DataSource = tab;
                getcolumn();

            }
            catch
            {
                MessageBox.Show("运行错误或条件有误");
            }
            finally
            {
                // The connection is closed whether or not the query succeeded.
                con.Close();
            }

        }
        //处理Grid列表
        private void getcolumn()
        {
            // Columns["px"] must exist. If it doesn't, the null reference falls into getgrid's
            // catch and the remaining formatting is skipped.
            grid1.Columns["px"].Visible = false;
            // The hidden px column also receives the shared width.
            int clumncount = grid1.ColumnCount;
            for (int i = 0; i < clumncount; i++)
            {
                grid1.Columns[i].Width = clumnWidth;
                grid1.Columns[i].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
                // Turning off sorting keeps the rows in the order the query returned them. Export
                // and getprint both rely on the grid order matching the table.
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // This is set after the loop, because the loop gives every column the shared width and
            // would overwrite it.
            grid1.Columns[0].Width = 40;
            // Each row is checked for the 累计 label in the 摘要 column.
            int rowCnt = grid1.Rows.Count;
            for (int i = 0; i < rowCnt; i++)
            {
                // Total rows get column 0 cleared and a salmon label. DBNull.ToString() is "", so
                // any row whose 月份 is empty is treated as having no month.
                if (grid1.Rows[i].Cells["摘要"].Value.ToString() == "累计")
                {
                    grid1.Rows[i].Cells[0].Value = DBNull.Value;
                    grid1.Rows[i].Cells["摘要"].Style.ForeColor = Color.Salmon;
                }
            }
        }

        /// <summary>
        /// The width is stored under the form's Text. If anything fails, clumnWidth keeps its
        /// default of 80.
        /// </summary>
        private void getcolumnWidth()
        {
            try
            {
                getGridColumnWidth getwidth = new getGridColumnWidth(this.Text);
                clumnWidth = getwidth.getWidth();
            }
            catch
            {
            }
        }

        private void setColumnWidth()
        {
            try
            {
                // With no columns, nothing is saved. This happens when the form closes before any
                // year was loaded.
                if (grid1.ColumnCount >0)
                {
                    // The 还息 column's width is saved as the single width for every column, because
                    // getcolumn applies one width to all. Without that column the stored value
                    // falls back to 80.
                    if (grid1.Columns["还息"] != null)
                    {
                        clumnWidth = grid1.Columns["还息"].Width;
                    }
                    else
                    {
                        clumnWidth = 80;
                    }
                    // The same key as getcolumnWidth, so the width saved here is read on the next
                    // load.
                    getGridColumnWidth getwidth = new getGridColumnWidth(this.Text);
                    getwidth.CmWidth = clumnWidth;
                    // Any failure while saving is ignored, so closing continues.
                    getwidth.setWidth();

                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Refresh runs the query again for the year text shown now.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
                // The width is saved while the grid still exists, before this form is disposed.
                setColumnWidth();
                // Subscribers are notified while this form still exists.
                OndeletePage();
                // The open detail form is closed together with this one.
                if (mxfrm != null)
                {
                    mxfrm.Dispose();
                    mxfrm.Close();
                }
                if (!this.IsDisposed)
                {
                    this.Dispose();
                    this.Close();
                }
        }

        /// <summary>
        /// getprint sets print to null first, so an empty table shows no preview.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                if (print != null) print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        /// <summary>
        /// Same path as the preview, but it prints straight away.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                if (print != null) print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The worker thread only posts getExce back to the UI thread, so the grid and Excel
            // are touched on the thread that owns them.
            Thread filethread = new Thread(getExcelTable);
            filethread.Start();
        }

        /// <summary>
        /// Runs on the worker thread, where InvokeRequired is true. BeginInvoke returns without
        /// waiting, so the thread ends at once while getExce runs on the UI thread.
        /// </summary>
        private void getExcelTable()
        {
            if (this.InvokeRequired)
            {
                toExcel ex = new toExcel(getExce);
                this.BeginInvoke(ex);
            }
    
        }



        private void getExce()
        {
            try
            {
                // tab is null until a year has been loaded. That exception is caught below and
                // reported as an export error.
                if (tab.Rows.Count > 0)
                {
                    // Clone copies the columns without rows. Rows are then imported in the order
                    // the grid shows them.
                    printtable = tab.Clone();
                    int rowcnt = grid1.Rows.Count;
                    for (int i = 0; i < rowcnt; i++)
                    {
                        // Each grid row is bound to a DataRowView of tab, and its underlying row
                        // is copied.
                        printtable.ImportRow((grid1.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    //删除后列不显示的列
                    int n = grid1.ColumnCount - 1;
                    // Columns are removed from the highest index down so that earlier indices do
                    // not shift. This relies on grid column i matching table column i.
                    for (int i = n; i >= 0; i--)
                    {
                        if (!grid1.Columns[i].Visible)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }

                    // For example, year 2023 gives "2023 年  年 度 利 润 表".
                    string bt = cmbld.Text + " 年  年 度 利 润 表";
                    // Getstu must run before the exporter is built, because it fills lastbt and
                    // clumwithlist.
                    Getstu();
                    dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();

                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        /// <summary>
        /// Builds the title and the lists of visible column widths and header texts. Print and
        /// Excel export both use them.
        /// </summary>
        private void Getstu()
        {
            stu.bt = cmbld.Text + " 年  年 度 利 润 表";
            // New lists on each call, so a second export doesn't add entries to the first export's
            // lists.
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            int cotl = grid1.ColumnCount;
            for (int i = 0; i < cotl; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // Only visible columns are listed, with 20 added to each width. This keeps the
                    // widths and titles in step with printtable after hidden columns are removed.
                    clumwithlist.Add(grid1.Columns[i].Width + 20f);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }

        #region 打印
        //得到打印
        string czymc;
        Printstu stu;
        bb_print print;
        DataTable printtable;
        ArrayList lastbt;
        ArrayList clumwithlist;
        /// <summary>
        /// Unlike export, Copy takes the rows in table order. Because sorting is disabled, this
        /// matches the grid.
        /// </summary>
        private void getprint()
        {
            print = null;
            if (tab.Rows.Count > 0)
            {
                printtable = tab.Copy();
                //删除后列不显示的列
                int n = grid1.ColumnCount - 1;
                for (int i = n; i >= 0; i--)
                {
                    if (!grid1.Columns[i].Visible)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }

                // The Count check above guarantees a row 0 here. Each printed row is its grid
                // height plus 3.
                float rowheight = grid1.Rows[0].Height + 3f;
                Getstu();
                // bb_print gets the trimmed table, widths, headers, row height and stu.
                print = new bb_print(printtable, clumwithlist, lastbt, rowheight, stu);
            }
        }
        #endregion

        //Excel
        ExcelExporter dbtexcel;

        #region 
        /// <summary>
        /// With no subscriber, nothing happens.
        /// </summary>
        private void onDetailRequested()
        {
            if (DetailRequested != null)
            {
                DetailRequested();
            }
        }

        /// <summary>
        /// Public, so code holding this form can make the detail form reload.
        /// </summary>
        public void Notify()
        {
            onDetailRequested();
        }
        /// <summary>
        /// The single detail form this report opens and later reuses or closes.
        /// </summary>
        MonthlyIncomeForm mxfrm;

        /// <summary>
        /// Each detail button passes only a query name. gethzxx adds the year and the month of the
        /// current row.
        /// </summary>
        private void buthx_Click(object sender, EventArgs e)
        {
            string str = "gld_select_yh_hx";
            gethzxx(str);
        }
        /// <summary>
        /// Reads CurrentRow's 月份 directly. The toolbar buttons are enabled only after a month row
        /// is clicked, and the menu handlers check the row first.
        /// </summary>
        private void gethzxx(string  str)
        {


            // An open detail form is reused; a new one is created only if none exists or it was
            // closed.
            if (mxfrm == null || mxfrm.IsDisposed)
            {
                if (mxfrm != null)
                {
                    // Removes the closed form's handler, so Notify no longer reaches a disposed
                    // form. Removal matches by target and method, so a new delegate instance
                    // works.
                    DetailRequested -= new EventHantlerGetxx(mxfrm.LoadMonthlyData);
                }
                mxfrm = new MonthlyIncomeForm();
                // hy_stau is filled before Notify, so the values are in place when the subscribed
                // handlers run.
                hy_stau.Mc = str;
                hy_stau.Ld = cmbld.Text;
                hy_stau.Yh = grid1.CurrentRow.Cells["月份"].Value.ToString();
                DetailRequested += new EventHantlerGetxx(mxfrm.LoadMonthlyData);
                // The offsets come from the size difference between the forms. For example, a
                // 700-high form and a 400-high detail give H = 300, and widths of 1000 and 600
                // give W = 390.
                hy_stau.H = this.Height - mxfrm.Height;
                hy_stau.W = this.Width - mxfrm.Width - 10;
                // Notify runs before Show, so the detail data loads before the form appears.
                this.Notify();
                mxfrm.Show();
            }
            else
            {
                // A form that is already open keeps the H and W offsets it received when it was
                // created. Only the query name, year and month change.
                hy_stau.Mc = str;
                hy_stau.Ld = cmbld.Text;
                hy_stau.Yh = grid1.CurrentRow.Cells["月份"].Value.ToString();
                this.Notify();
            }
        }
        

        /// <summary>
        /// Same path as buthx with a different query name. The four buttons below work the same
        /// way.
        /// </summary>
        private void buthy_Click(object sender, EventArgs e)
        {
            string str = "gld_select_yh_hy";
            gethzxx(str);
        }

        private void butsx_Click(object sender, EventArgs e)
        {
            string str = "gld_select_yh_sx";
            gethzxx(str);
        }

        private void butsdbh_Click(object sender, EventArgs e)
        {
            string str = "gld_select_yh_sdbh";
            gethzxx(str);
        }

        private void butqtsy_Click(object sender, EventArgs e)
        {
            string str = "gld_select_yh_qtsy";
            gethzxx(str);
        }

        private void 月还息还贷明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A right-click can open this menu with no current row, so the row is checked before
            // reading 月份.
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    string str = "gld_select_yh_hx";
                    gethzxx(str);
                }
            }
        }



        /// <summary>
        /// Same guards as the first menu item, with the 月费用 query name.
        /// </summary>
        private void 月费用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    string str = "gld_select_yh_hy";
                    gethzxx(str);
                }
            }
        }

        private void 月收息收贷明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    string str = "gld_select_yh_sx";
                    gethzxx(str);
                }
            }
        }

        private void 月收担保费明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    // This item is labelled 月付手续费提成 and sends gld_select_yh_tcssh, which is a
                    // different name from the one butsdbh sends.
                    string str = "gld_select_yh_tcssh";
                    gethzxx(str);
                }
            }
        }

        /// <summary>
        /// Sends the same name as butqtsy.
        /// </summary>
        private void 月ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                if (grid1.CurrentRow.Cells["月份"].Value.ToString() != "")
                {
                    string str = "gld_select_yh_qtsy";
                    gethzxx(str);
                }
            }
        }

        #endregion

        private void ProfitReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The column width is stored on every close path, not only through the exit button.
            setColumnWidth();

            // Closing this form also closes the detail form it opened.
            if (mxfrm != null)
            {
                mxfrm.Dispose();
                mxfrm.Close();
            }
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Fires deletePage only when someone has subscribed.
        /// </summary>
        private void OndeletePage()
        {
            if (deletePage != null) deletePage();
   
        }


    }
}
