/*
 * Records a cash deposit into one of the company's own bank accounts, in a window that is reused
 * rather than reopened. On load, one stored-procedure call for the operator's company returns two
 * tables: banks and all of their accounts. The bank combo then drives a DataView filter so that
 * the account combo lists only the chosen bank's accounts. Saving sends the receiving bank and
 * account, slip number, amount, date and note to an insert procedure, shows the serial number it
 * returns and binds its result set to the grid. A finally block closes the shared connection after
 * each database call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public class CashDepositForm : BaseForm
    {
        /// <summary>
        /// One connection object is shared by the bank query and the insert, and each of them
        /// closes it in its finally block.
        /// </summary>
        System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(userCo.Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();
        System.Data.DataSet ds;
        System.Data.DataView dv;
        System.Data.DataTable tab;
        private int? gsid = null;
        private int? czyid = null;
        private int? hyid = null;
        string czymc;
        hyxx_class hyclass;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor has no access modifier, so it is private and instances are created only
        /// through createForm.
        /// </summary>
        CashDepositForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the single reused instance between calls to createForm.
        /// </summary>
        private static CashDepositForm frm;
        public static CashDepositForm createForm()
        {
            try
            {
                // One instance is reused; a new form is made only when none exists or the last one
                // was disposed.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new CashDepositForm();
                }
            }
            catch
            {
            }
            frm.BringToFront();
            return frm;
        }

        private void CashDepositForm_Load(object sender, EventArgs e)
        {
            // gsid is read here before getallxx needs it for the bank query; czyid and czymc are
            // kept for saving.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // The note is only a default that the user may edit, while the type code sent on save
            // stays fixed.
            txtzy.Text = "缴款";
            getallxx();
        }

        /// <summary>
        /// Handling keys here at form level lets F1 and F2 work whichever control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys KeyData)
        {
            switch (KeyData)
            {
                case System.Windows.Forms.Keys.F1:
                    // PerformClick raises Click only while the button is enabled, so F1 does
                    // nothing after a successful save until F2 is pressed.
                    butsave.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F2:
                    toolStripButton1.PerformClick();
                    break;
            }
            // F1 and F2 are still passed to the base handler after the button click.
            return base.ProcessCmdKey(ref msg, KeyData);
        }

        /// <summary>
        /// 下拉结果
        /// </summary>
        private void getallxx()
        {
            try
            {
                // The company id is the procedure's only parameter.
                System.Data.SqlClient.SqlParameter[] spc ={ new System.Data.SqlClient.SqlParameter("@gsid",System.Data.SqlDbType.Int)
                ,};//存储过程中的参数
                spc[0].Value = gsid;
                // addall expects the result to hold two tables: banks first, then accounts.
                ds = getxx.getxxcs("gld_select_khhallxx", spc, con);
                // If the query or the binding throws, the catch leaves the combos as they are and
                // the form still opens.
                addall();
            }
            catch
            {
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// 下拉绑定
        /// </summary>
        private void addall()
        {
            // The first table holds the banks, the second all their accounts.
            cmbkhh.DataSource = ds.Tables[0];
            // Both tables expose an mc column for display and an id column for the value.
            cmbkhh.DisplayMember = "mc";
            cmbkhh.ValueMember = "id";
            // The view is created once over the account table, and getzh afterwards changes only
            // its RowFilter.
            dv = new DataView();
            dv.Table = ds.Tables[1];
            getzh();
            // The handler is attached only after dv exists and the first account list is bound;
            // binding the bank box raises SelectedIndexChanged, which would otherwise call getzh
            // before dv is set.
            cmbkhh.SelectedIndexChanged += new EventHandler(cmbkhh_SelectedIndexChanged);
        }

        /// <summary>
        /// 开户行变帐号也变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }

        /// <summary>
        /// 开户行对应的帐号
        /// </summary>
        private void getzh()
        {
            // The account box is cleared first, so a bank with no accounts leaves it empty instead
            // of showing the previous bank's list, and SelectedValue is then null on save.
            cmbzh.DataSource = null;
            dv.AllowNew = true;
            // An empty bank box gives id 0, which filters the accounts to none unless a row has
            // that parent id.
            int id = cmbkhh.Text == "" ? 0 : int.Parse(cmbkhh.SelectedValue.ToString());
            // Rows of the second table link to a bank through pranid; only the selected bank's
            // accounts stay in the view.
            dv.RowFilter = "pranid = '" + id + "'";
            // Example: bank id 3 gives the filter pranid = '3'. If two account rows carry pranid
            // 3, both appear in the account combo. If none do, the combo keeps the null source set
            // above.
            if (dv.Count > 0)
            {
                cmbzh.DataSource = dv;
                cmbzh.DisplayMember = "mc";
                cmbzh.ValueMember = "id";
            }
        }

        private void butsave_Click(object sender, EventArgs e)
        {
            // Only an empty amount is rejected before the confirmation dialog, and every other
            // input problem surfaces in the catch below.
            if (txtje.Text == "")
            {
                MessageBox.Show("请填金额");
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定添加 ", "确定添加 ",
                                                  MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {

                    try
                    {
                        // Save stays disabled after a successful insert so F1 cannot record the
                        // same deposit twice; it is enabled again only on failure or by F2.
                        butsave.Enabled = false;
                        System.Data.SqlClient.SqlParameter[] spc ={ new System.Data.SqlClient.SqlParameter("@gsid",System.Data.SqlDbType.Int)
                                                                  ,new System.Data.SqlClient.SqlParameter("@skhh",System.Data.SqlDbType.Char,50)
																  ,new System.Data.SqlClient.SqlParameter("@szhid",System.Data.SqlDbType.Int)
																  ,new System.Data.SqlClient.SqlParameter("@szh",System.Data.SqlDbType.Char,50)
                                                                  ,new System.Data.SqlClient.SqlParameter("@qkhh",System.Data.SqlDbType.Char,50)
																  ,new System.Data.SqlClient.SqlParameter("@qzhid",System.Data.SqlDbType.Int)
																  ,new System.Data.SqlClient.SqlParameter("@qzh",System.Data.SqlDbType.Char,50)
                                                                  ,new System.Data.SqlClient.SqlParameter("@dh",System.Data.SqlDbType.Char,50)
																  ,new System.Data.SqlClient.SqlParameter("@je",System.Data.SqlDbType.Decimal)
																  ,new System.Data.SqlClient.SqlParameter("@rq",System.Data.SqlDbType.DateTime)
																  ,new System.Data.SqlClient.SqlParameter("@zy",System.Data.SqlDbType.Char,300)
																  ,new System.Data.SqlClient.SqlParameter("@dm",System.Data.SqlDbType.Char,20)
																  ,new System.Data.SqlClient.SqlParameter("@czyid",System.Data.SqlDbType.Int)
																  ,new System.Data.SqlClient.SqlParameter("@czymc",System.Data.SqlDbType.Char,30)
                        };//存储过程中的参数
                        spc[0].Value = gsid;
                        // The bank goes in by its displayed name. The account goes in both as its
                        // id value and as its displayed text.
                        spc[1].Value = cmbkhh.Text;
                        // Only the receiving side is filled; the paying bank, account id and
                        // account go in as "", 0 and "".
                        spc[2].Value = cmbzh.SelectedValue;
                        spc[3].Value = cmbzh.Text;
                        spc[4].Value = "";
                        spc[5].Value = 0;
                        spc[6].Value = "";
                        spc[7].Value = txtdh.Text;
                        // A non-numeric amount makes decimal.Parse throw, which ends in the error
                        // message below with save enabled again.
                        spc[8].Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                        // The date is sent as the picker's displayed text in its custom yyyy年M月d日
                        // format, not as a DateTime value.
                        spc[9].Value = datrq.Text;
                        spc[10].Value = txtzy.Text;
                        // The fixed type "缴款" matches the default note set in Load.
                        spc[11].Value = "缴款";
                        // Operator id and name come from CurrentOperator as captured in Load.
                        spc[12].Value = czyid;
                        spc[13].Value = czymc;

                        // The command is built here rather than through getxx so that the output
                        // parameter @ph can be added and then read back.
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.Connection = con;
                        cmd.CommandText = "gld_insert_xjck";
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;

                        foreach (System.Data.SqlClient.SqlParameter parm in spc)
                            cmd.Parameters.Add(parm);

                        // The serial number the procedure assigns comes back through @ph and is
                        // read only after Fill has finished.
                        System.Data.SqlClient.SqlParameter parmqx = new System.Data.SqlClient.SqlParameter("@ph", System.Data.SqlDbType.Char, 20);
                        parmqx.Direction = System.Data.ParameterDirection.Output;
                        cmd.Parameters.Add(parmqx);

                        // A data adapter opens a closed connection for Fill and closes it again
                        // afterwards, and the finally block closes it in any case.
                        System.Data.SqlClient.SqlDataAdapter aptqx = new System.Data.SqlClient.SqlDataAdapter(cmd);
                        System.Data.DataSet dsqx = new System.Data.DataSet();
                        // Fill runs the insert procedure; its result set is the list of saved rows
                        // shown in the grid.
                        aptqx.Fill(dsqx, "0");
                        // If the procedure leaves @ph unset, its DBNull value prints as an empty
                        // string.
                        txtph.Text = parmqx.Value.ToString();
                        grid1.DataSource = dsqx.Tables[0];
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        // Every failure, from a bad amount to a database error, shows this same
                        // message.
                        MessageBox.Show("输入信息有误");
                        butsave.Enabled = true;
                        // The finally block still closes the connection after this return.
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Bank, account, date and note are kept, so the next deposit only needs a slip number
            // and an amount.
            txtdh.Text = "";
            txtje.Text = "";
            txtph.Text = "";
            butsave.Enabled = true;
            // The grid is cleared so that rows from the previous save are not shown alongside the
            // next entry.
            grid1.DataSource = null;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                // Once a closed form has been disposed, the next createForm call builds a fresh
                // instance and loads the lists again.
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
        /// Lays out the toolbar, the entry group and the grid, and wires the Click handlers and
        /// Load. The bank combo's SelectedIndexChanged is wired in addall, not here.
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
            this.myToolStrip1.TabIndex = 2;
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
            this.myGroupbox1.Size = new System.Drawing.Size(602, 128);
            this.myGroupbox1.TabIndex = 3;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(83, 86);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(223, 21);
            this.txtzy.TabIndex = 6;
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(399, 59);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(171, 21);
            this.datrq.TabIndex = 5;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(83, 59);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(223, 21);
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
            this.mylabel5.Location = new System.Drawing.Point(12, 92);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 18;
            this.mylabel5.Text = "摘    要：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(328, 65);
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
            this.mylabel2.Text = "缴款单号：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(12, 65);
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
            this.mylabel16.Text = "收款账号：";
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
            this.mylabel15.Text = "开 户 行：";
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
            this.grid1.Location = new System.Drawing.Point(3, 164);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(595, 159);
            this.grid1.TabIndex = 4;
            // 
            // CashDepositForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 327);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CashDepositForm";
            this.Text = "现金缴存";
            this.Load += new System.EventHandler(this.CashDepositForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton butsave;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator7;
        private myGroupbox myGroupbox1;
        /// <summary>
        /// Account combo, bound by getzh to the filtered view of the second table.
        /// </summary>
        private mycombox cmbzh;
        private mylabel mylabel16;
        /// <summary>
        /// Bank combo, bound to the first table returned by the bank query.
        /// </summary>
        private mycombox cmbkhh;
        private mylabel mylabel15;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private mylabel mylabel3;
        private mytexbox txtzy;
        private mydatetimepick datrq;
        /// <summary>
        /// Holds the amount, which decimal.Parse reads when the deposit is saved.
        /// </summary>
        private CustomAmountTextBox txtje;
        private mytexbox txtdh;
        private mytexbox txtph;
        private mylabel mylabel5;
        private mylabel mylabel4;
        /// <summary>
        /// Read-only grid that shows the result set returned by the insert procedure.
        /// </summary>
        private CustomDataGrid grid1;

    }
}
