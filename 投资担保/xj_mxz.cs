/*
 * Shows one year's cash or bank-account ledger in pages. Load fills the year list and, for the
 * bank ledger, the account list, then getgrid loads gld_select_zjmxz into tab. getgrid also blanks
 * the dates of total rows, computes the page count and shows page 1. The paging buttons move
 * through tab by the page number held in labym against the total in labzym. Grid and Title supply
 * the base form's print, preview and Excel output. Changing the year or the account reloads the
 * data.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using userXx;
using userCo;

namespace 投资担保
{
    /// <summary>
    /// 现金明细账 (Tag xj_mxz), written as OtherIncomeLedgerForm and printed by GridPrintForm: one year's
    /// movements of cash (gld_select_zjmxz with @zhid 0), the balance carried in first, a running balance,
    /// and per month a 本月合计 and a 本年累计 row. yhck_mxz is the same ledger for the bank account chosen
    /// in cmbzh.
    /// </summary>
    public class xj_mxz : GridPrintForm
    {
        /// <summary>
        /// Raised by 退出, with no arguments, before the form disposes itself.
        /// </summary>
        public event SupplierChangedHandler deletePage;
        /// <summary>
        /// One connection serves every query of the form, and each query path closes it in finally.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        /// <summary>
        /// Null until Load copies CurrentOperator.gsid.
        /// </summary>
        int? gsid = null;
        /// <summary>
        /// Rows per page, read from prant_hs.yhs when the form is created.
        /// </summary>
        int yhs = prant_hs.yhs;
        Gridchangepage page = new Gridchangepage();
        // false: cash; true: a bank account
        private bool yh;
        private System.ComponentModel.IContainer components = null;

        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel labzym;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel labym;
        private ToolStripLabel toolStripLabel7;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton11;
        private ToolStripLabel toolStripLabel12;
        private myToolStrip myToolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cmbld;
        private ToolStripLabel labzh;
        private ToolStripComboBox cmbzh;
        private ToolStripButton toolStripButton1;
        private CustomDataGrid grid1;

        /// <summary>
        /// The public constructor gives the cash ledger; a derived form passes true to the
        /// protected one for a bank account.
        /// </summary>
        public xj_mxz() : this(false)
        {
        }
        protected xj_mxz(bool yh)
        {
            InitializeComponent();
            this.yh = yh;
            // The account picker shows only for the bank ledger; the cash ledger always queries
            // with @zhid 0.
            labzh.Visible = yh;
            cmbzh.Visible = yh;
            if (yh)
            {
                this.Text = toolStripLabel12.Text = "银行存款明细账";
            }
        }

        protected override DataGridView Grid { get { return grid1; } }
        /// <summary>
        /// The year text comes first; for example, the cash ledger's title is the year followed by
        /// " 年 现 金 明 细 账".
        /// </summary>
        protected override string Title { get { return cmbld.Text + (yh ? " 年 银 行 存 款 明 细 账 " + cmbzh.Text : " 年 现 金 明 细 账"); } }

        private void xj_mxz_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            gsid = CurrentOperator.gsid;
            int w = DateTime.Now.Year;
            // Offers this year and the four before it, newest first, so index 0 is the current
            // year.
            for (int i = 0; i < 5; i++)
            {
                cmbld.Items.Add((w - i).ToString());
            }
            cmbld.SelectedIndex = 0;
            // Attached after SelectedIndex is set, so the initial selection does not trigger a
            // load; getgrid at the end of Load does the first one.
            cmbld.SelectedIndexChanged += new EventHandler(cmbld_SelectedIndexChanged);
            if (yh)
            {
                try
                {
                    // Tables[1] of gld_select_khhallxx holds the accounts (id, pranid, mc).
                    SqlParameter[] sp = { new SqlParameter("@gsid", SqlDbType.Int) };
                    sp[0].Value = gsid;
                    cmbzh.ComboBox.DataSource = getxx.getxxcs("gld_select_khhallxx", sp, con).Tables[1];
                    cmbzh.ComboBox.DisplayMember = "mc";
                    cmbzh.ComboBox.ValueMember = "id";
                }
                catch { }
                finally { con.Close(); }
                // Shares the year handler, so picking another account also reloads.
                cmbzh.SelectedIndexChanged += new EventHandler(cmbld_SelectedIndexChanged);
            }
            getgrid();
        }

        void cmbld_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        private void getgrid()
        {
            try
            {
                SqlParameter[] sp = new SqlParameter[]{
                    new SqlParameter("@gsid",SqlDbType.Int),
                    new SqlParameter("@zhid",SqlDbType.Int),
                    new SqlParameter("@ld",SqlDbType.Char,10)
                };
                sp[0].Value = gsid;
                // SelectedValue is the account id taken from the id column.
                sp[1].Value = yh ? int.Parse(cmbzh.ComboBox.SelectedValue.ToString()) : 0;
                sp[2].Value = cmbld.Text;
                tab = getxx.getxxcs("gld_select_zjmxz", sp, con).Tables[0];
                // The month-total (日 35) and year-to-date (日 36) rows show no date.
                foreach (DataRow r in tab.Rows)
                {
                    if (r["日"].ToString() == "35" || r["日"].ToString() == "36")
                    {
                        r["月"] = DBNull.Value;
                        r["日"] = DBNull.Value;
                    }
                }
                int h = tab.Rows.Count;
                // Ceiling division: 45 rows at 20 per page is 2 remainder 5, so 3 pages, while 40
                // rows give exactly 2; an empty table gives 0.
                labzym.Text = (h % yhs == 0 ? h / yhs : h / yhs + 1).ToString();
                // Every reload starts again at page 1.
                ShowGrid(1);
            }
            catch
            {
                grid1.DataSource = null;
                MessageBox.Show("运行错误或条件有误");
            }
            finally { con.Close(); }
        }

        private void ShowGrid(int ym)
        {
            labym.Text = ym.ToString();
            grid1.DataSource = null;
            // page.getchange cuts page ym out of tab; the column settings below are reapplied
            // after each bind.
            grid1.DataSource = page.getchange(tab, ym);
            grid1.Columns["px"].Visible = false;
            for (int i = 0; i < grid1.ColumnCount; i++)
            {
                grid1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // Sorting is turned off so a header click cannot move the running balance and the
                // total rows out of order.
                grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid1.Columns["月"].Width = 40;
            grid1.Columns["日"].Width = 40;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            getgrid();
        }
        private void toolStripButton7_Click(object sender, EventArgs e)  //首页
        {
            // Page state lives in the label texts and is compared as strings.
            if (labym.Text == "1") { MessageBox.Show("已是首页"); return; }
            ShowGrid(1);
        }
        private void toolStripButton8_Click(object sender, EventArgs e)  //上一页
        {
            if (labym.Text == "1") { MessageBox.Show("已是首页"); return; }
            ShowGrid(int.Parse(labym.Text) - 1);
        }
        private void toolStripButton9_Click(object sender, EventArgs e)  //下一页
        {
            if (labym.Text == labzym.Text) { MessageBox.Show("已是末页"); return; }
            // The new page number is read back from labym, so labym must always hold the page on
            // display.
            ShowGrid(int.Parse(labym.Text) + 1);
        }
        private void toolStripButton10_Click(object sender, EventArgs e)  //末页
        {
            if (labym.Text == labzym.Text) { MessageBox.Show("已是末页"); return; }
            ShowGrid(int.Parse(labzym.Text));
        }

        private void toolStripButton11_Click(object sender, EventArgs e)  //退出
        {
            // Listeners are told before the form disposes.
            if (deletePage != null) deletePage();
            // The IsDisposed check keeps a second call from disposing again.
            if (!this.IsDisposed)
            {
                Dispose();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two toolbars, one for output and paging and one for year, account and search,
        /// above a read-only grid that fills the rest. The constructor sets the account items'
        /// visibility after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.labzym = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.labym = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbld = new System.Windows.Forms.ToolStripComboBox();
            this.labzh = new System.Windows.Forms.ToolStripLabel();
            this.cmbzh = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            this.myToolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator1,
            this.toolStripLabel4,
            this.labzym,
            this.toolStripLabel5,
            this.labym,
            this.toolStripLabel7,
            this.toolStripButton7,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator2,
            this.toolStripButton11,
            this.toolStripLabel12});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(900, 25);
            this.myToolStrip1.TabIndex = 0;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.Click += new System.EventHandler(this.print_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "预览";
            this.toolStripButton5.Click += new System.EventHandler(this.preview_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::投资担保.Properties.Resources.TableHS;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Excel";
            this.toolStripButton6.Click += new System.EventHandler(this.excel_Click);
            // 
            // page labels and buttons
            // 
            this.toolStripLabel4.Text = "共";
            this.labzym.Text = "1";
            this.toolStripLabel5.Text = "页  当前第";
            this.labym.Text = "1";
            this.toolStripLabel7.Text = "页";
            this.toolStripButton7.Text = "首页";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            this.toolStripButton8.Text = "上一页";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            this.toolStripButton9.Text = "下一页";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            this.toolStripButton10.Text = "末页";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::投资担保.Properties.Resources.NavForward;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "退出";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel12.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Text = "现金明细账";
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cmbld,
            this.labzh,
            this.cmbzh,
            this.toolStripButton1});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 25);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(900, 25);
            this.myToolStrip2.TabIndex = 1;
            this.toolStripLabel1.Text = "年度：";
            this.cmbld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new System.Drawing.Size(80, 25);
            this.labzh.Text = "账号：";
            this.cmbzh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(150, 25);
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "搜索";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 50);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(900, 450);
            this.grid1.TabIndex = 2;
            // 
            // xj_mxz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip2);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "xj_mxz";
            this.Text = "现金明细账";
            this.Load += new System.EventHandler(this.xj_mxz_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
