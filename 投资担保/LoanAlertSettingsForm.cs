/*
 * Keeps one alarm setting per category for the current company, as a whole number of days, across
 * four tabs: borrowed-funds loan repayment, borrowed-funds interest, lent-funds loan collection
 * and lent-funds interest collection. On Load it copies the company and operator from
 * CurrentOperator, runs one stored procedure and binds its four result tables to the four grids.
 * Clicking a grid row enables that tab's edit and delete buttons and copies the stored value into
 * the tab's text box. Add, edit and delete each call a category-specific stored procedure through
 * Getxx and then reload every grid. All database calls share one SqlConnection, which is closed in
 * a finally block after each operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    /// <summary>
    /// Single-instance settings window, obtained through createForm because the constructor is
    /// private.
    /// </summary>
    public class LoanAlertSettingsForm : BaseForm 
    {
        /// <summary>
        /// Shared by every query in the form; insertbj and deletebj open it, and each database
        /// method closes it in finally, so no call leaves it open.
        /// </summary>
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        Getxx getxx = new Getxx();
        int? gsid = null;
        int? czyid = null;
        string czymc;
        /// <summary>
        /// Grid CellClick handlers are attached here rather than in InitializeComponent, which
        /// wires only button, toolbar and Load events.
        /// </summary>
        private LoanAlertSettingsForm()
        {
            InitializeComponent();
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid2.CellClick += new DataGridViewCellEventHandler(grid2_CellClick);
            grid3.CellClick += new DataGridViewCellEventHandler(grid3_CellClick);
            grid4.CellClick += new DataGridViewCellEventHandler(grid4_CellClick);
        }

        private void grid4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a column-header click, so sorting by header neither enables
            // editing nor reads a row.
            if (e.RowIndex > -1)
            {
                rad4.Enabled = true;
                det4.Enabled = true;
                // Loads the current 报警日期 value into the text box, so 修改 starts from the stored
                // value and sends whatever the user changes it to.
                cmb4.Text = grid4.CurrentRow.Cells["报警日期"].Value.ToString();
            }
        }

        private void grid3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                rad3.Enabled = true;
                det3.Enabled = true;
                cmb3.Text = grid3.CurrentRow.Cells["报警日期"].Value.ToString();
            }
        }

        private void grid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                rad2.Enabled = true;
                det2.Enabled = true;
                cmb2.Text = grid2.CurrentRow.Cells["报警日期"].Value.ToString();
            }
        }

        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                rad1.Enabled = true;
                det1.Enabled = true;
                cmb1.Text = grid1.CurrentRow.Cells["报警日期"].Value.ToString();
            }
        }
        /// <summary>
        /// Holds the one live instance; a disposed form is replaced on the next createForm call.
        /// </summary>
        static LoanAlertSettingsForm frm;
        public static LoanAlertSettingsForm createForm()
        {
            try
            {
                // A closed form is disposed, so IsDisposed forces a fresh instance instead of
                // returning a dead one.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new LoanAlertSettingsForm();
                }
            }
            catch
            {
            }

            frm.BringToFront();
            return frm;
        }

        private void LoanAlertSettingsForm_Load(object sender, EventArgs e)
        {
            // Captured once at Load; later changes to CurrentOperator do not reach this form until
            // it is recreated.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            getallxx();
        }
        DataSet ds;
        private void getallxx()
        {
            try
            {
                // One procedure returns all four categories; addall relies on the tables arriving
                // in tab order (0 loan repayment, 1 interest, 2 loan collection, 3 interest
                // collection).
                ds = getxx.getxxcs("gld_select_bjxx", new SqlParameter[] { new SqlParameter("@gsid", SqlDbType.Int) { Value = gsid } }, con);
                addall();
            }
            catch
            {
                // On failure the grids keep their previous data and no message is shown.
                return;
            }
            finally
            {
                con.Close();
            }
        }
        private void addall()
        {
            // The first column of each table is bound but hidden from the user.
            grid1.DataSource = ds.Tables[0];
            grid1.Columns[0].Visible = false;
            grid2.DataSource = ds.Tables[1];
            grid2.Columns[0].Visible = false;
            grid3.DataSource = ds.Tables[2];
            grid3.Columns[0].Visible = false;
            grid4.DataSource = ds.Tables[3];
            grid4.Columns[0].Visible = false;
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Each category holds at most one setting: Add is refused once its grid has a row, and
            // changes go through the 修改 button instead.
            if (grid1.RowCount > 0)
            {
                MessageBox.Show("报警日期已存在");
                return;
            }
            if (cmb1.Text == "")
            {
                MessageBox.Show("日期不能空");
                return;
            }
            // The text is parsed as an integer day count by insertbj, e.g. "30" becomes 30;
            // non-numeric text ends in the 输入信息有误 message.
            insertbj("gld_insert_getdkbj", cmb1.Text);
            getallxx();
        }
        /// <summary>
        /// Used for both insert and update procedures, which take the same four parameters:
        /// company, day count, operator id and operator name.
        /// </summary>
        private void insertbj(string str,string rq)
        {
            try
            {
                // int.Parse runs while building the array, so "", "3.5" or "abc" throw before the
                // connection opens and land in the catch.
                SqlParameter[] par = new SqlParameter[] {
                    new SqlParameter("@gsid", SqlDbType.Int) { Value = gsid },
                     new SqlParameter("@rq", SqlDbType.Int) { Value = int.Parse(rq)},
                    new SqlParameter("@czyid", SqlDbType.Int) { Value = czyid },
                    new SqlParameter("@czymc", SqlDbType.Char, 30) { Value = czymc },
                };
                con.Open();
                // Success is reported only when a row was affected; a zero result shows no
                // message, and the caller still reloads.
                if (getxx.insertxxcs(str, par, con) > 0)
                {
                    MessageBox.Show("成功");
                }
            }
            catch
            {
                MessageBox.Show("输入信息有误");
                return;
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Tab 4 pairs grid4 and cmb4 with the setlxbj procedures, as tab 1 uses getdkbj, tab 2
        /// getlxbj and tab 3 setdkbj.
        /// </summary>
        private void myButton4_Click(object sender, EventArgs e)
        {
            if (grid4.RowCount > 0)
            {
                MessageBox.Show("报警日期已存在");
                return;
            }
            if (cmb4.Text == "")
            {
                MessageBox.Show("日期不能空");
                return;
            }
            insertbj("gld_insert_setlxbj", cmb4.Text);
            getallxx();
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (grid2.RowCount > 0)
            {
                MessageBox.Show("报警日期已存在");
                return;
            }
            if (cmb2.Text == "")
            {
                MessageBox.Show("日期不能空");
                return;
            }
            insertbj("gld_insert_getlxbj", cmb2.Text);
            getallxx();
        }

        private void myButton3_Click(object sender, EventArgs e)
        {
            if (grid3.RowCount > 0)
            {
                MessageBox.Show("报警日期已存在");
                return;
            }
            if (cmb3.Text == "")
            {
                MessageBox.Show("日期不能空");
                return;
            }
            insertbj("gld_insert_setdkbj", cmb3.Text);
            getallxx();
        }

        /// <summary>
        /// Edit sends the text box value to the update procedure after confirmation; it does
        /// nothing when the grid is empty.
        /// </summary>
        private void rad1_Click(object sender, EventArgs e)
        {
            if (grid1.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定修改", "确定修改 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    insertbj("gld_update_getdkbj", cmb1.Text);
                    getallxx();
                }
            }
        }

        private void rad4_Click(object sender, EventArgs e)
        {
            if (grid4.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定修改", "确定修改 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    insertbj("gld_update_setlxbj", cmb4.Text);
                    getallxx();
                }
            }
        }

        private void rad3_Click(object sender, EventArgs e)
        {
            if (grid3.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定修改", "确定修改 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    insertbj("gld_update_setdkbj", cmb3.Text);
                    getallxx();
                }
            }
        }

        private void deletebj(string str)
        {
            try
            {
                SqlParameter[] par = new SqlParameter[] {
                    new SqlParameter("@gsid", SqlDbType.Int) { Value = gsid }
                   
                };
                con.Open();
                // Delete goes through updatexx, and a positive affected-row count triggers the
                // success message.
                if (getxx.updatexx(str, par, con) > 0)
                {
                    MessageBox.Show("成功");
                }
            }
            catch
            {
                MessageBox.Show("输入信息有误");
                return;
            }
            finally
            {
                con.Close();
            }
        }
        private void det1_Click(object sender, EventArgs e)
        {
            if (grid1.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定删除", "确定删除 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    deletebj("gld_delete_getdkbj");
                    getallxx();
                    // Clears the box after deletion so the next Add starts empty rather than
                    // re-sending the deleted value.
                    cmb1.Text = "";
                }
            }
        }

        private void det3_Click(object sender, EventArgs e)
        {
            if (grid3.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定删除", "确定删除 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    deletebj("gld_delete_setdkbj");
                    getallxx();
                    cmb3.Text = "";
                }
            }
        }

        private void det4_Click(object sender, EventArgs e)
        {
            if (grid4.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定删除", "确定删除 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    deletebj("gld_delete_setlxbj");
                    getallxx();
                    cmb4.Text = "";
                }
            }
        }

        /// <summary>
        /// Edit handler for tab 2, wired in InitializeComponent under this name.
        /// </summary>
        private void rad2_Click_1(object sender, EventArgs e)
        {
            if (grid2.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定修改", "确定修改 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    insertbj("gld_update_getlxbj", cmb2.Text);
                    getallxx();
                }
            }
        }

        private void det2_Click(object sender, EventArgs e)
        {
            if (grid2.RowCount > 0)
            {
                DialogResult result = MessageBox.Show("确定删除", "确定删除 ",
MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.OK)
                {
                    deletebj("gld_delete_getlxbj");
                    getallxx();
                    cmb2.Text = "";
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then lets the base form release its controls.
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
        /// Builds four tab pages, each with a toolbar of 修改/删除 buttons, a group box with a
        /// day-count text box and 添加 button, and a read-only grid without a new-row line. The 修改/删除
        /// buttons start disabled and become enabled only through the grid CellClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myGroupbox1 = new myGroupbox();
            this.mylabel5 = new mylabel();
            this.cmb1 = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.mylabel1 = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.rad1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.det1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.grid1 = new CustomDataGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.rad2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.det2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.myToolStrip3 = new myToolStrip();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.rad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.det = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.grid2 = new CustomDataGrid();
            this.myGroupbox2 = new myGroupbox();
            this.mylabel6 = new mylabel();
            this.cmb2 = new CustomAmountTextBox();
            this.myButton2 = new myButton();
            this.mylabel2 = new mylabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grid3 = new CustomDataGrid();
            this.myGroupbox3 = new myGroupbox();
            this.mylabel7 = new mylabel();
            this.cmb3 = new CustomAmountTextBox();
            this.myButton3 = new myButton();
            this.mylabel3 = new mylabel();
            this.rad8 = new myToolStrip();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.rad3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.det3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grid4 = new CustomDataGrid();
            this.myGroupbox4 = new myGroupbox();
            this.mylabel8 = new mylabel();
            this.cmb4 = new CustomAmountTextBox();
            this.myButton4 = new myButton();
            this.mylabel4 = new mylabel();
            this.rad5 = new myToolStrip();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.rad4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.det4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.myToolStrip2.SuspendLayout();
            this.myToolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.myGroupbox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).BeginInit();
            this.myGroupbox3.SuspendLayout();
            this.rad8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).BeginInit();
            this.myGroupbox4.SuspendLayout();
            this.rad5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(108, 20);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(499, 255);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myGroupbox1);
            this.tabPage1.Controls.Add(this.myToolStrip1);
            this.tabPage1.Controls.Add(this.grid1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(491, 227);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "借入资金还贷报警";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.cmb1);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(3, 28);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(485, 41);
            this.myGroupbox1.TabIndex = 3;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(207, 9);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(17, 12);
            this.mylabel5.TabIndex = 4;
            this.mylabel5.Text = "天";
            // 
            // cmb1
            // 
            this.cmb1.Location = new System.Drawing.Point(101, 3);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(100, 21);
            this.cmb1.TabIndex = 3;
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.SandyBrown;
            this.myButton1.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(241, 3);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(62, 23);
            this.myButton1.TabIndex = 2;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(6, 9);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(89, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "还贷报警日期：";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.rad1,
            this.toolStripSeparator3,
            this.det1,
            this.toolStripSeparator9,
            this.toolStripLabel1});
            this.myToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(485, 25);
            this.myToolStrip1.TabIndex = 2;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // rad1
            // 
            this.rad1.Enabled = false;
            this.rad1.Image = global::投资担保.Properties.Resources.redo;
            this.rad1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rad1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rad1.Name = "rad1";
            this.rad1.Size = new System.Drawing.Size(49, 22);
            this.rad1.Text = "修改";
            this.rad1.Click += new System.EventHandler(this.rad1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // det1
            // 
            this.det1.Enabled = false;
            this.det1.Image = global::投资担保.Properties.Resources.delete;
            this.det1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.det1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.det1.Name = "det1";
            this.det1.Size = new System.Drawing.Size(49, 22);
            this.det1.Text = "删除";
            this.det1.Click += new System.EventHandler(this.det1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel1.Text = "借入资金还贷报警";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Location = new System.Drawing.Point(0, 69);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(488, 158);
            this.grid1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myToolStrip2);
            this.tabPage2.Controls.Add(this.myToolStrip3);
            this.tabPage2.Controls.Add(this.grid2);
            this.tabPage2.Controls.Add(this.myGroupbox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(491, 227);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "借入资金还息报警";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.rad2,
            this.toolStripSeparator4,
            this.det2,
            this.toolStripSeparator10,
            this.toolStripLabel2});
            this.myToolStrip2.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(485, 25);
            this.myToolStrip2.TabIndex = 7;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // rad2
            // 
            this.rad2.Enabled = false;
            this.rad2.Image = global::投资担保.Properties.Resources.redo;
            this.rad2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rad2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rad2.Name = "rad2";
            this.rad2.Size = new System.Drawing.Size(49, 22);
            this.rad2.Text = "修改";
            this.rad2.Click += new System.EventHandler(this.rad2_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // det2
            // 
            this.det2.Enabled = false;
            this.det2.Image = global::投资担保.Properties.Resources.delete;
            this.det2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.det2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.det2.Name = "det2";
            this.det2.Size = new System.Drawing.Size(49, 22);
            this.det2.Text = "删除";
            this.det2.Click += new System.EventHandler(this.det2_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel2.Text = "借入资金还息报警";
            // 
            // myToolStrip3
            // 
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator13,
            this.rad,
            this.toolStripSeparator14,
            this.det,
            this.toolStripSeparator15,
            this.toolStripLabel5});
            this.myToolStrip3.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new System.Drawing.Size(485, 25);
            this.myToolStrip3.TabIndex = 6;
            this.myToolStrip3.Text = "myToolStrip3";
            this.myToolStrip3.Visible = false;
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // rad
            // 
            this.rad.Enabled = false;
            this.rad.Image = global::投资担保.Properties.Resources.redo;
            this.rad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rad.Name = "rad";
            this.rad.Size = new System.Drawing.Size(65, 22);
            this.rad.Text = "修改";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // det
            // 
            this.det.Enabled = false;
            this.det.Image = global::投资担保.Properties.Resources._16;
            this.det.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.det.Name = "det";
            this.det.Size = new System.Drawing.Size(65, 22);
            this.det.Text = "删除";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel5.Text = "借出资金收贷报警";
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Location = new System.Drawing.Point(3, 69);
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            this.grid2.RowTemplate.Height = 23;
            this.grid2.Size = new System.Drawing.Size(488, 158);
            this.grid2.TabIndex = 5;
            // 
            // myGroupbox2
            // 
            this.myGroupbox2.Controls.Add(this.mylabel6);
            this.myGroupbox2.Controls.Add(this.cmb2);
            this.myGroupbox2.Controls.Add(this.myButton2);
            this.myGroupbox2.Controls.Add(this.mylabel2);
            this.myGroupbox2.Location = new System.Drawing.Point(3, 24);
            this.myGroupbox2.Name = "myGroupbox2";
            this.myGroupbox2.Size = new System.Drawing.Size(485, 41);
            this.myGroupbox2.TabIndex = 4;
            this.myGroupbox2.TabStop = false;
            this.myGroupbox2.Text = "myGroupbox2";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(207, 11);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(17, 12);
            this.mylabel6.TabIndex = 5;
            this.mylabel6.Text = "天";
            // 
            // cmb2
            // 
            this.cmb2.Location = new System.Drawing.Point(101, 5);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(100, 21);
            this.cmb2.TabIndex = 3;
            // 
            // myButton2
            // 
            this.myButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton2.ForeColor = System.Drawing.Color.SandyBrown;
            this.myButton2.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(238, 5);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(62, 23);
            this.myButton2.TabIndex = 2;
            this.myButton2.Text = "添加";
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(6, 11);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(89, 12);
            this.mylabel2.TabIndex = 0;
            this.mylabel2.Text = "还息报警日期：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grid3);
            this.tabPage3.Controls.Add(this.myGroupbox3);
            this.tabPage3.Controls.Add(this.rad8);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(491, 227);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "借出资金收贷报警";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grid3
            // 
            this.grid3.AllowUserToAddRows = false;
            this.grid3.BackgroundColor = System.Drawing.Color.White;
            this.grid3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid3.Location = new System.Drawing.Point(1, 70);
            this.grid3.Name = "grid3";
            this.grid3.ReadOnly = true;
            this.grid3.RowTemplate.Height = 23;
            this.grid3.Size = new System.Drawing.Size(488, 158);
            this.grid3.TabIndex = 5;
            // 
            // myGroupbox3
            // 
            this.myGroupbox3.Controls.Add(this.mylabel7);
            this.myGroupbox3.Controls.Add(this.cmb3);
            this.myGroupbox3.Controls.Add(this.myButton3);
            this.myGroupbox3.Controls.Add(this.mylabel3);
            this.myGroupbox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox3.Location = new System.Drawing.Point(0, 25);
            this.myGroupbox3.Name = "myGroupbox3";
            this.myGroupbox3.Size = new System.Drawing.Size(491, 41);
            this.myGroupbox3.TabIndex = 4;
            this.myGroupbox3.TabStop = false;
            this.myGroupbox3.Text = "myGroupbox3";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(207, 10);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(17, 12);
            this.mylabel7.TabIndex = 5;
            this.mylabel7.Text = "天";
            // 
            // cmb3
            // 
            this.cmb3.Location = new System.Drawing.Point(101, 5);
            this.cmb3.Name = "cmb3";
            this.cmb3.Size = new System.Drawing.Size(100, 21);
            this.cmb3.TabIndex = 3;
            // 
            // myButton3
            // 
            this.myButton3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton3.ForeColor = System.Drawing.Color.SandyBrown;
            this.myButton3.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(239, 5);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(62, 23);
            this.myButton3.TabIndex = 2;
            this.myButton3.Text = "添加";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(6, 10);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(89, 12);
            this.mylabel3.TabIndex = 0;
            this.mylabel3.Text = "收贷报警日期：";
            // 
            // rad8
            // 
            this.rad8.AutoSize = false;
            this.rad8.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.rad8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.rad3,
            this.toolStripSeparator6,
            this.det3,
            this.toolStripSeparator11,
            this.toolStripLabel3});
            this.rad8.Location = new System.Drawing.Point(0, 0);
            this.rad8.Name = "rad8";
            this.rad8.Size = new System.Drawing.Size(491, 25);
            this.rad8.TabIndex = 3;
            this.rad8.Text = "myToolStrip3";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // rad3
            // 
            this.rad3.Enabled = false;
            this.rad3.Image = global::投资担保.Properties.Resources.redo;
            this.rad3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rad3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rad3.Name = "rad3";
            this.rad3.Size = new System.Drawing.Size(49, 22);
            this.rad3.Text = "修改";
            this.rad3.Click += new System.EventHandler(this.rad3_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // det3
            // 
            this.det3.Enabled = false;
            this.det3.Image = global::投资担保.Properties.Resources.delete;
            this.det3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.det3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.det3.Name = "det3";
            this.det3.Size = new System.Drawing.Size(49, 22);
            this.det3.Text = "删除";
            this.det3.Click += new System.EventHandler(this.det3_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel3.Text = "借出资金收贷报警";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grid4);
            this.tabPage4.Controls.Add(this.myGroupbox4);
            this.tabPage4.Controls.Add(this.rad5);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(491, 227);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "借出资金收息报警";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grid4
            // 
            this.grid4.AllowUserToAddRows = false;
            this.grid4.BackgroundColor = System.Drawing.Color.White;
            this.grid4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid4.Location = new System.Drawing.Point(1, 71);
            this.grid4.Name = "grid4";
            this.grid4.ReadOnly = true;
            this.grid4.RowTemplate.Height = 23;
            this.grid4.Size = new System.Drawing.Size(488, 158);
            this.grid4.TabIndex = 6;
            // 
            // myGroupbox4
            // 
            this.myGroupbox4.Controls.Add(this.mylabel8);
            this.myGroupbox4.Controls.Add(this.cmb4);
            this.myGroupbox4.Controls.Add(this.myButton4);
            this.myGroupbox4.Controls.Add(this.mylabel4);
            this.myGroupbox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox4.Location = new System.Drawing.Point(0, 25);
            this.myGroupbox4.Name = "myGroupbox4";
            this.myGroupbox4.Size = new System.Drawing.Size(491, 41);
            this.myGroupbox4.TabIndex = 4;
            this.myGroupbox4.TabStop = false;
            this.myGroupbox4.Text = "myGroupbox4";
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(207, 9);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(17, 12);
            this.mylabel8.TabIndex = 5;
            this.mylabel8.Text = "天";
            // 
            // cmb4
            // 
            this.cmb4.Location = new System.Drawing.Point(101, 3);
            this.cmb4.Name = "cmb4";
            this.cmb4.Size = new System.Drawing.Size(100, 21);
            this.cmb4.TabIndex = 3;
            // 
            // myButton4
            // 
            this.myButton4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton4.ForeColor = System.Drawing.Color.SandyBrown;
            this.myButton4.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.Location = new System.Drawing.Point(237, 3);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(62, 23);
            this.myButton4.TabIndex = 2;
            this.myButton4.Text = "添加";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(6, 9);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(89, 12);
            this.mylabel4.TabIndex = 0;
            this.mylabel4.Text = "收息报警日期：";
            // 
            // rad5
            // 
            this.rad5.AutoSize = false;
            this.rad5.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.rad5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator7,
            this.rad4,
            this.toolStripSeparator8,
            this.det4,
            this.toolStripSeparator12,
            this.toolStripLabel4});
            this.rad5.Location = new System.Drawing.Point(0, 0);
            this.rad5.Name = "rad5";
            this.rad5.Size = new System.Drawing.Size(491, 25);
            this.rad5.TabIndex = 3;
            this.rad5.Text = "myToolStrip4";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // rad4
            // 
            this.rad4.Enabled = false;
            this.rad4.Image = global::投资担保.Properties.Resources.redo;
            this.rad4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rad4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rad4.Name = "rad4";
            this.rad4.Size = new System.Drawing.Size(49, 22);
            this.rad4.Text = "修改";
            this.rad4.Click += new System.EventHandler(this.rad4_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // det4
            // 
            this.det4.Enabled = false;
            this.det4.Image = global::投资担保.Properties.Resources.delete;
            this.det4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.det4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.det4.Name = "det4";
            this.det4.Size = new System.Drawing.Size(49, 22);
            this.det4.Text = "删除";
            this.det4.Click += new System.EventHandler(this.det4_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel4.Text = "借出资金收息报警";
            // 
            // LoanAlertSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 255);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoanAlertSettingsForm";
            this.Text = "报警设置";
            this.Load += new System.EventHandler(this.LoanAlertSettingsForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.myToolStrip3.ResumeLayout(false);
            this.myToolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.myGroupbox2.ResumeLayout(false);
            this.myGroupbox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid3)).EndInit();
            this.myGroupbox3.ResumeLayout(false);
            this.myGroupbox3.PerformLayout();
            this.rad8.ResumeLayout(false);
            this.rad8.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid4)).EndInit();
            this.myGroupbox4.ResumeLayout(false);
            this.myGroupbox4.PerformLayout();
            this.rad5.ResumeLayout(false);
            this.rad5.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private CustomDataGrid grid1;
        private System.Windows.Forms.TabPage tabPage2;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton det1;
        private System.Windows.Forms.ToolStripButton rad1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private myGroupbox myGroupbox1;
        private mylabel mylabel1;
        private myButton myButton1;
        private CustomDataGrid grid2;
        private myGroupbox myGroupbox2;
        private myButton myButton2;
        private mylabel mylabel2;
        private System.Windows.Forms.TabPage tabPage3;
        private CustomDataGrid grid3;
        private myGroupbox myGroupbox3;
        private myButton myButton3;
        private mylabel mylabel3;
        private myToolStrip rad8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton rad3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton det3;
        private System.Windows.Forms.TabPage tabPage4;
        private CustomDataGrid grid4;
        private myGroupbox myGroupbox4;
        private myButton myButton4;
        private mylabel mylabel4;
        private myToolStrip rad5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton rad4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton det4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        /// <summary>
        /// Text boxes whose contents insertbj parses as an integer day count; the adjacent 天 labels
        /// mark the unit.
        /// </summary>
        private CustomAmountTextBox cmb1;
        private CustomAmountTextBox cmb2;
        private CustomAmountTextBox cmb3;
        private CustomAmountTextBox cmb4;
        private mylabel mylabel5;
        private mylabel mylabel6;
        private mylabel mylabel7;
        private mylabel mylabel8;
        private myToolStrip myToolStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton rad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton det;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private myToolStrip myToolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton rad2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton det2;
    }
}
