/*
 * Enters a transfer between two bank accounts and saves it through a stored procedure. Load copies
 * the operator ids, then getallxx fills ds with a bank table and an account table. addall binds a
 * paying and a receiving bank combo, each with its own filtered account view, and every bank
 * change re-filters that side's accounts. Saving sends both sides' choices, then shows the
 * returned serial number in txtph and the result rows in grid1. 新增 clears the entry fields for the
 * next transfer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// State lives in instance fields that Load sets and the save handler reads, so Load must run
    /// before a save can build its parameters.
    /// </summary>
    public class ck_ck : BaseForm
    {
        userXx.Getxx getxx = new userXx.Getxx();
        /// <summary>
        /// ds holds table 0, the banks (mc, id), and table 1, the accounts (mc, id, pranid);
        /// getallxx sets it. The save handler uses its own local DataSet.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// dv filters the paying accounts and dv2 filters the receiving accounts over a separate
        /// copy. Both are null until addall runs.
        /// </summary>
        DataView dv, dv2;
        DataTable tab;
        /// <summary>
        /// These ids stay null until Load copies them from CurrentOperator.
        /// </summary>
        int? gsid = null, czyid = null, hyid = null;
        string czymc;
        hyxx_class hyclass;
        public ck_ck()
        {
            InitializeComponent();
        }
        /// <summary>
        /// frm holds the single instance and is replaced only when createForm finds it null or
        /// disposed.
        /// </summary>
        private static ck_ck frm;

        /// <summary>
        /// There is only one instance: an open, undisposed form is brought to the front instead of
        /// a new one being created.
        /// </summary>
        public static ck_ck createForm()
        { try { if (frm == null || frm.IsDisposed) { frm = new ck_ck(); } } catch { }; frm.BringToFront(); return frm; }

        private void ck_ck_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // This is the default memo text; the user can edit it before saving.
            txtzy.Text = "转款";
            getallxx();
        }
        /// <summary>
        /// F1 saves and F2 resets the form. The key is still passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys KeyData)
        {
            switch (KeyData)
            {
                case Keys.F1:
                    butsave.PerformClick();
                    break;
                case Keys.F2:
                    toolStripButton1.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msg, KeyData);
        }
        #region 获取信息
        /// <summary>
        /// This one connection is shared by the load and the save, and each closes it in its
        /// finally block.
        /// </summary>
        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(userCo.Coon.getcoon());
        /// <summary>
        /// Any failure in the query or the binding is swallowed. The combos then stay empty, dv
        /// stays null and no change handlers are wired, while the finally block still closes the
        /// shared connection.
        /// </summary>
        void getallxx()
        {
            try
            {
                System.Data.SqlClient.SqlParameter[] parameters = {
					                new System.Data.SqlClient.SqlParameter("@gsid", SqlDbType.Int)};
                parameters[0].Value = gsid;
                // The result must hold at least two tables, because addall reads Tables[0] and
                // Tables[1].
                ds = getxx.getxxcs("gld_select_khhallxx", parameters, con);
                addall();
            }
            catch { return; } finally { con.Close(); }
        }
        void addall()
        {
            // Table 0 supplies the bank list: mc is shown and id is the value later used to filter
            // the accounts.
            cmbkhh.DataSource = ds.Tables[0];
            cmbkhh.DisplayMember = "mc";
            cmbkhh.ValueMember = "id";
            // This is a copy so that the receiving bank combo gets its own binding position;
            // sharing one table would make both bank combos move together.
            cmbkhh2.DataSource = ds.Tables[0].Copy();
            cmbkhh2.DisplayMember = "mc";
            cmbkhh2.ValueMember = "id";
            dv = new DataView();
            dv.Table = ds.Tables[1];
            dv2 = new DataView();
            // This view is built over a copy so the receiving account filter never changes the
            // paying account view.
            dv2.Table = ds.Tables[1].Copy();
            // Both account combos are filled once here for whichever banks the combos first
            // select.
            getzh();
            getzh2();
            // The handlers are wired only after both views exist. Setting DataSource raises
            // SelectedIndexChanged, which would otherwise run getzh on a null view.
            cmbkhh.SelectedIndexChanged += new EventHandler(cmbkhh_SelectedIndexChanged);
            cmbkhh2.SelectedIndexChanged += new EventHandler(cmbkhh2_SelectedIndexChanged);
        }

        void cmbkhh2_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh2();
        }

        void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }
        /// <summary>
        /// Filters the paying accounts to the selected bank and rebinds cmbzh; getzh2 does the same
        /// for the receiving side.
        /// </summary>
        void getzh()
        {
            // The old list is cleared first, so a bank with no matching accounts shows an empty
            // account combo rather than the previous bank's accounts.
            cmbzh.DataSource = null;
            dv.AllowNew = true;
            // When no bank is chosen, the id is 0.
            int id = cmbkhh.Text == "" ? 0 : int.Parse(cmbkhh.SelectedValue.ToString());
            // The id is compared as a quoted literal; for example, bank id 7 gives "pranid = '7'".
            dv.RowFilter = "pranid = '" + id + "'";
            // cmbzh is rebound only when the filter leaves at least one account; otherwise it
            // stays unbound and its SelectedValue is null.
            if (dv.Count > 0)
            {
                cmbzh.DataSource = dv;
                cmbzh.DisplayMember = "mc";
                cmbzh.ValueMember = "id";
            }
        }
        /// <summary>
        /// Mirrors getzh with cmbkhh2, dv2 and cmbzh2. Because the views are separate, changing one
        /// bank never changes the other side's account list.
        /// </summary>
        void getzh2()
        {
            cmbzh2.DataSource = null;
            dv2.AllowNew = true;
            int id = cmbkhh2.Text == "" ? 0 : int.Parse(cmbkhh2.SelectedValue.ToString());
            dv2.RowFilter = "pranid = '" + id + "'";
            if (dv2.Count > 0)
            {
                cmbzh2.DataSource = dv2;
                cmbzh2.DisplayMember = "mc";
                cmbzh2.ValueMember = "id";
            }
        }
        #endregion
        #region 保存
        /// <summary>
        /// Only an empty amount is checked before confirming. An account combo left unbound sends a
        /// null SelectedValue.
        /// </summary>
        void butsave_Click(object sender, EventArgs e)
        {
            if (txtje.Text == "")
            {
                MessageBox.Show("请填金额");
            }
            else
            {
                // Cancel sends nothing and leaves the form as it was.
                DialogResult d = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (d == DialogResult.OK)
                {
                    try
                    {
                        // Disabling the button prevents a second submit. It stays disabled after
                        // success until 新增 (F2) re-enables it, and the catch re-enables it on
                        // failure.
                        butsave.Enabled = false;
                        System.Data.SqlClient.SqlParameter[] parameters = {
					                new System.Data.SqlClient.SqlParameter("@gsid", SqlDbType.Int),
					                new System.Data.SqlClient.SqlParameter("@skhh", SqlDbType.Char,50),
					                new System.Data.SqlClient.SqlParameter("@szhid", SqlDbType.Int),
					                new System.Data.SqlClient.SqlParameter("@szh", SqlDbType.Char,50),
					                new System.Data.SqlClient.SqlParameter("@qkhh", SqlDbType.Char,50),
					                new System.Data.SqlClient.SqlParameter("@qzhid", SqlDbType.Int),
                                    new System.Data.SqlClient.SqlParameter("@qzh", SqlDbType.Char,50),
					                new System.Data.SqlClient.SqlParameter("@dh", SqlDbType.Char,50),
					                new System.Data.SqlClient.SqlParameter("@je", SqlDbType.Decimal),
					                new System.Data.SqlClient.SqlParameter("@rq", SqlDbType.DateTime),
					                new System.Data.SqlClient.SqlParameter("@zy", SqlDbType.Char,300),
					                new System.Data.SqlClient.SqlParameter("@dm", SqlDbType.Char,20),
                                    new System.Data.SqlClient.SqlParameter("@czyid", SqlDbType.Int),
					                new System.Data.SqlClient.SqlParameter("@czymc", SqlDbType.Char,30)
                                    };
                        // The indexes must follow the array order above. The s-prefixed values
                        // come from the receiving controls (cmbkhh2/cmbzh2) and the q-prefixed
                        // values from the paying controls (cmbkhh/cmbzh).
                        parameters[0].Value = gsid;
                        parameters[1].Value = cmbkhh2.Text;
                        parameters[2].Value = cmbzh2.SelectedValue;
                        parameters[3].Value = cmbzh2.Text;
                        parameters[4].Value = cmbkhh.Text;
                        parameters[5].Value = cmbzh.SelectedValue;
                        parameters[6].Value = cmbzh.Text;
                        parameters[7].Value = txtdh.Text;
                        // Empty text was rejected above. Non-numeric text makes decimal.Parse
                        // throw, which the catch reports as 输入信息有误.
                        parameters[8].Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                        // The date is sent as the picker's display text in its yyyy年M月d日 format,
                        // not as a DateTime value.
                        parameters[9].Value = datrq.Text;
                        parameters[10].Value = txtzy.Text;
                        // @dm is always "转款", whatever memo the user typed.
                        parameters[11].Value = "转款";
                        parameters[12].Value = czyid;
                        parameters[13].Value = czymc;

                        // The command runs on the shared connection, and the finally below closes
                        // it again, so the next load or save starts from a closed connection.
                        System.Data.SqlClient.SqlCommand var_com = new System.Data.SqlClient.SqlCommand();
                        var_com.Connection = con;
                        var_com.CommandText = "gld_insert_xjck";
                        var_com.CommandType = System.Data.CommandType.StoredProcedure;
                        foreach (System.Data.SqlClient.SqlParameter parameter in parameters)
                            var_com.Parameters.Add(parameter);
                        // @ph is the serial number returned by the procedure. It is read only
                        // after Fill completes.
                        System.Data.SqlClient.SqlParameter pm5 = new System.Data.SqlClient.SqlParameter("@ph", System.Data.SqlDbType.Char, 20);
                        pm5.Direction = System.Data.ParameterDirection.Output;
                        var_com.Parameters.Add(pm5);
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(var_com);
                        DataSet ds = new DataSet();
                        // Fill opens the closed connection itself and puts the result rows in the
                        // first table, which the grid shows.
                        da.Fill(ds, "0");
                        txtph.Text = pm5.Value.ToString();
                        // The grid shows whatever rows the procedure returns; an empty result
                        // gives an empty grid.
                        grid1.DataSource = ds.Tables[0];
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        // Every exception, from parsing or from the database, ends here with the
                        // same message.
                        MessageBox.Show("输入信息有误");
                        butsave.Enabled = true;
                        return;
                    }
                    finally { con.Close(); }
                }
            }
        }
        #endregion
        /// <summary>
        /// This clears the per-transfer fields but keeps the chosen banks, accounts, date and memo,
        /// so the next transfer can be entered.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            txtdh.Text = "";
            txtje.Text = "";
            txtph.Text = "";
            // Re-enabling save here is the only way to enter another transfer after a successful
            // one.
            butsave.Enabled = true;
            grid1.DataSource = null;
        }

        /// <summary>
        /// The IsDisposed check keeps Close from running on a form that is already disposed.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }
        #region 窗口释放
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// components stays null because InitializeComponent never assigns it, so the work is left
        /// to the base class, which also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 窗体设计
        /// <summary>
        /// Builds the toolbar, the entry group box docked at the top and the read-only result grid
        /// anchored on all four sides. Tab order runs paying bank, paying account, bill number,
        /// amount, date, memo, then receiving bank and account. txtph is skipped.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butsave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.myGroupbox1 = new myGroupbox();
            this.cmbzh2 = new mycombox();
            this.mylabel6 = new mylabel();
            this.cmbkhh2 = new mycombox();
            this.mylabel7 = new mylabel();
            this.txtzy = new mytexbox();
            this.datrq = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.txtdh = new mytexbox();
            this.txtph = new mytexbox();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.cmbzh = new mycombox();
            this.mylabel16 = new mylabel();
            this.cmbkhh = new mycombox();
            this.mylabel15 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.butsave,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator7});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(602, 30);
            this.myToolStrip1.TabIndex = 3;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.pagesetup;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(83, 27);
            this.toolStripButton1.Text = "新增(F2)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // butsave
            // 
            this.butsave.Image = global::投资担保.Properties.Resources._08_19_;
            this.butsave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butsave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butsave.Name = "butsave";
            this.butsave.Size = new System.Drawing.Size(73, 27);
            this.butsave.Text = "保存(F1)";
            this.butsave.Click += new System.EventHandler(this.butsave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 30);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.NavForward;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 27);
            this.toolStripButton3.Text = "退出";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 30);
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.cmbzh2);
            this.myGroupbox1.Controls.Add(this.mylabel6);
            this.myGroupbox1.Controls.Add(this.cmbkhh2);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.datrq);
            this.myGroupbox1.Controls.Add(this.txtje);
            this.myGroupbox1.Controls.Add(this.txtdh);
            this.myGroupbox1.Controls.Add(this.txtph);
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Controls.Add(this.cmbzh);
            this.myGroupbox1.Controls.Add(this.mylabel16);
            this.myGroupbox1.Controls.Add(this.cmbkhh);
            this.myGroupbox1.Controls.Add(this.mylabel15);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 30);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(602, 144);
            this.myGroupbox1.TabIndex = 4;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // cmbzh2
            // 
            this.cmbzh2.FormattingEnabled = true;
            this.cmbzh2.Location = new System.Drawing.Point(83, 84);
            this.cmbzh2.Name = "cmbzh2";
            this.cmbzh2.Size = new System.Drawing.Size(223, 20);
            this.cmbzh2.TabIndex = 21;
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(12, 89);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 23;
            this.mylabel6.Text = "收款账号：";
            // 
            // cmbkhh2
            // 
            this.cmbkhh2.FormattingEnabled = true;
            this.cmbkhh2.Location = new System.Drawing.Point(83, 58);
            this.cmbkhh2.Name = "cmbkhh2";
            this.cmbkhh2.Size = new System.Drawing.Size(223, 20);
            this.cmbkhh2.TabIndex = 20;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(12, 63);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 22;
            this.mylabel7.Text = "收 款 行：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(83, 111);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(223, 21);
            this.txtzy.TabIndex = 6;
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(399, 84);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(171, 21);
            this.datrq.TabIndex = 5;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(399, 58);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(171, 21);
            this.txtje.TabIndex = 4;
            // 
            // txtdh
            // 
            this.txtdh.Location = new System.Drawing.Point(399, 32);
            this.txtdh.Name = "txtdh";
            this.txtdh.Size = new System.Drawing.Size(171, 21);
            this.txtdh.TabIndex = 3;
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(399, 6);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(171, 21);
            this.txtph.TabIndex = 19;
            this.txtph.TabStop = false;
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(12, 120);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 18;
            this.mylabel5.Text = "摘    要：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(328, 89);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 17;
            this.mylabel4.Text = "日    期：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(328, 11);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 16;
            this.mylabel3.Text = "流 水 号：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(328, 37);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 15;
            this.mylabel2.Text = "转款单号：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(328, 63);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 14;
            this.mylabel1.Text = "金    额：";
            // 
            // cmbzh
            // 
            this.cmbzh.FormattingEnabled = true;
            this.cmbzh.Location = new System.Drawing.Point(83, 32);
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(223, 20);
            this.cmbzh.TabIndex = 2;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.Location = new System.Drawing.Point(12, 37);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 11;
            this.mylabel16.Text = "付款账号：";
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(83, 6);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(223, 20);
            this.cmbkhh.TabIndex = 1;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(12, 11);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 10;
            this.mylabel15.Text = "付 款 行：";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Location = new System.Drawing.Point(2, 179);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(595, 146);
            this.grid1.TabIndex = 5;
            // 
            // ck_ck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 327);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ck_ck";
            this.Text = "银行转款";
            this.Load += new System.EventHandler(this.ck_ck_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ProcessCmdKey clicks butsave and toolStripButton1 by field name, so renaming either
        /// button means changing the key handler too.
        /// </summary>
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butsave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private myGroupbox myGroupbox1;
        private mycombox cmbzh2;
        private mylabel mylabel6;
        private mycombox cmbkhh2;
        private mylabel mylabel7;
        private mytexbox txtzy;
        private mydatetimepick datrq;
        /// <summary>
        /// The amount text is read with decimal.Parse on save.
        /// </summary>
        private CustomAmountTextBox txtje;
        private mytexbox txtdh;
        private mytexbox txtph;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private mycombox cmbzh;
        private mylabel mylabel16;
        private mycombox cmbkhh;
        private mylabel mylabel15;
        private CustomDataGrid grid1;
        #endregion
    }
}
