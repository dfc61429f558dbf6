/*
 * Records one expense payment in a Windows Forms window. On load it copies the operator's ids,
 * runs the gld_select_hyzcallxx procedure for the company and fills the subject, handler and bank
 * lists. It also fills an account list, which a DataView narrows to the selected bank. The expense
 * subject comes either from the cmbjm list or from the ExpenseAccountForm picker, and both set
 * hyid. Save checks hyid and the amount, asks for confirmation, sends the entry to
 * gld_insert_hydata with bank fields chosen by payment method, then shows the returned rows and
 * serial number. One SqlConnection field serves both the load and the save, and each closes it
 * when done.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;
using userXx;
using System.Collections.Generic;
using System.Data;
using 投资担保;

namespace 投资担保
{
    /// <summary>
    /// Expense payment entry window, reachable only through createForm because the constructor is
    /// private.
    /// </summary>
    public class ExpensePaymentForm : BaseForm
    {
        /// <summary>
        /// Shared by getallxx and the save handler; each closes it in its finally block.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        /// <summary>
        /// Tables are read by position: 0 feeds cmbjm, 1 the handler list, 2 the bank list and 3
        /// the account view.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// View over table 3 that getzh filters by bank id. It must exist before getzh first runs.
        /// </summary>
        DataView dv;
        DataTable tab;
        /// <summary>
        /// Company and operator ids stay null until Load copies them from CurrentOperator.
        /// </summary>
        int? gsid = null;
        int? czyid = null;
        string czymc;
        /// <summary>
        /// Id of the chosen expense subject. Save refuses while it is null. The cmbjm selection and
        /// the picker both set it, and New clears it.
        /// </summary>
        int? hyid = null;
        hyxx_class hyclass;
        /// <summary>
        /// The single instance handed out by createForm.
        /// </summary>
        static ExpensePaymentForm frm = null;

        private System.ComponentModel.IContainer components = null;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butsave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private myGroupbox myGroupbox1;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private mylabel mylabel3;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mytexbox txtmc;
        private mycombox cmbjm;
        private mycombox cmbyg;
        private CustomAmountTextBox txtje;
        private mytexbox txtzy;
        private mycombox cmbhkhs;
        private mypanel pan1;
        private mycombox cmbzh;
        private mylabel mylabel16;
        private mycombox cmbkhh;
        private mylabel mylabel15;
        private myButton myButton1;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mydatetimepick datrq;
        private mytexbox txtph;
        private mytexbox txthph;
        private mylabel mylabel9;
        private CustomDataGrid grid1;

        private ExpensePaymentForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps one window: a new form is made only when none exists or the last one was disposed.
        /// </summary>
        public static ExpensePaymentForm createForm()
        {
            try
            {
                // The first call builds the form. After that the same instance comes back until it
                // has been disposed, and then the next call builds a fresh one.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new ExpensePaymentForm();
                }
            }
            catch
            {
                
            }
            // An existing window is raised rather than a second one opened.
            frm.BringToFront();
            return frm;
        }

        private void ExpensePaymentForm_Load(object sender, EventArgs e)
        {
            // Copied once here, so save sends the operator values as they were when the form
            // loaded.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // Index 0 is the first item, 现金 (cash). It matches pan1 starting hidden in the
            // designer code.
            cmbhkhs.SelectedIndex = 0;
            // Attached after the default of cash is set, so that first setting does not run the
            // panel toggle.
            cmbhkhs.SelectedIndexChanged += new EventHandler(cmbhkhs_SelectedIndexChanged);
            // Runs after gsid is set, because the query is filtered by the company id.
            getallxx();
        }

        /// <summary>
        /// F1 saves and F2 starts a new entry. The base handler still runs for every key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys KeyData)
        {
            // Any other key only goes to the base handler.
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
        private void getallxx()
        {
            try
            {
                SqlParameter[] spc =
                {
                    new SqlParameter("@gsid",SqlDbType.Int)
                };
                spc[0].Value = gsid;
                // The result must carry at least four tables, because addall reads them by index.
                ds = getxx.getxxcs("gld_select_hyzcallxx", spc, con);
                addall();
            }
            catch
            {
                
            }
            finally
            {
                // The connection is shared by the form's calls, so it is closed after loading
                // whether or not the load failed.
                con.Close();
            }
        }

        private void addall()
        {
            // With no rows, the existing items in cmbjm are not cleared.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Row count of table 0, used as the loop bound.
                int j = ds.Tables[0].Rows.Count;
                cmbjm.Items.Clear();
                for (int i = 0; i < j; i++)
                {
                    // Table 0 columns are read by position as id, name and a third text field, and
                    // the id must parse as an int.
                    hyclass = new hyxx_class(int.Parse(ds.Tables[0].Rows[i][0].ToString()),
                                ds.Tables[0].Rows[i][1].ToString(),
                                ds.Tables[0].Rows[i][2].ToString()
                        );
                    // cmbjm_SelectedIndexChanged casts SelectedItem back to hyxx_class, so items
                    // of any other type would be ignored there.
                    cmbjm.Items.Add(hyclass);
                }
            }
            // Attached only after the items are loaded, so filling the list does not change the
            // selection.
            cmbjm.SelectedIndexChanged += new EventHandler(cmbjm_SelectedIndexChanged);

            // Handler list shows the mc column and uses id as the value. Save sends both
            // SelectedValue and Text.
            cmbyg.DataSource = ds.Tables[1];
            cmbyg.DisplayMember = "mc";
            cmbyg.ValueMember = "id";

            // Bank list is bound the same way. getzh parses its SelectedValue as an int, so bank
            // ids must be integers.
            cmbkhh.DataSource = ds.Tables[2];
            cmbkhh.DisplayMember = "mc";
            cmbkhh.ValueMember = "id";

            dv = new DataView();
            // Rows in table 3 need pranid, mc and id columns, which the filter and the account
            // combo use.
            dv.Table = ds.Tables[3];
            // Run once by hand, because the handler is not attached yet when the bank list is
            // bound.
            getzh();
            // Attached only after dv exists. Binding cmbkhh above could raise this event, and
            // getzh would then hit a null dv.
            cmbkhh.SelectedIndexChanged += new EventHandler(cmbkhh_SelectedIndexChanged);
        }

        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast gives null when nothing is selected, as after New sets index -1, and then
            // the fields are left as they are.
            hyclass = cmbjm.SelectedItem as hyxx_class;
            if (hyclass != null)
            {
                // Replaces whatever was typed through autocomplete with the chosen subject's name.
                cmbjm.Text = hyclass.Hyname;
                txtmc.Text = hyclass.Hyname;
                hyid = hyclass.Hyid;
            }
        }

        private void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }

        private void getzh()
        {
            // Unbound first so an empty filter result does not leave the previous bank's accounts
            // showing.
            cmbzh.DataSource = null;
            dv.AllowNew = true;
            // An empty bank text gives id 0, so the filter becomes pranid = '0'.
            int yhkhid = cmbkhh.Text == "" ? 0 : int.Parse(cmbkhh.SelectedValue.ToString());
            // Example: a bank with id 12 gives the filter pranid = '12', so only accounts whose
            // pranid is 12 remain.
            dv.RowFilter = "pranid = '" + yhkhid + "'";
            // With no matching account, cmbzh stays unbound after the reset above and shows
            // nothing.
            if (dv.Count > 0)
            {
                cmbzh.DataSource = dv;
                cmbzh.DisplayMember = "mc";
                cmbzh.ValueMember = "id";
            }
        }

        private void cmbhkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only transfer (index 1) shows the bank and account fields, and save reads that
            // visibility to pick the bank values.
            if (cmbhkhs.SelectedIndex == 1)
            {
                pan1.Visible = true;
            }
            else
            {
                pan1.Visible = false;
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Shown modally, so hyid and the names are read only after the picker has closed.
            ExpenseAccountForm hy = ExpenseAccountForm.createForm();
            hy.ShowDialog();
            if (hy.DialogResult == DialogResult.OK)
            {
                // The picker supplies the account id directly, without going through the cmbjm
                // list.
                hyid = hy.ResultId;
                cmbjm.Text = hy.ResultName;
                txtmc.Text = hy.ResultName;
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Checked in order: the subject first, then the amount.
            if (!hyid.HasValue)
            {
                MessageBox.Show("请选择费用科目");
                return;
            }
            // Only emptiness is checked here. Non-numeric text fails at decimal.Parse below and
            // goes to the catch.
            if (txtje.Text == "")
            {
                MessageBox.Show("请填金额");
                return;
            }
            // Cancel leaves the entry and the Save button unchanged.
            DialogResult dr = MessageBox.Show("确定添加 ", "确定添加 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                try
                {
                    // Save is disabled before the insert so a repeated click or F1 cannot add the
                    // payment twice. It stays disabled after success until New (F2) turns it back
                    // on. It is turned back on only on failure.
                    butsave.Enabled = false;
                    SqlParameter[] spc =
                        {
                            new SqlParameter("@gsid",SqlDbType.Int),
                            new SqlParameter("@hyid",SqlDbType.Int),
                            new SqlParameter("@hymc",SqlDbType.Char,50),
                            new SqlParameter("@je",SqlDbType.Decimal),
                            new SqlParameter("@hphm",SqlDbType.Char,30),
                            new SqlParameter("@rq",SqlDbType.DateTime),
                            new SqlParameter("@ygid",SqlDbType.Int),
                            new SqlParameter("@ygmc",SqlDbType.Char,50),
                            new SqlParameter("@hkhs",SqlDbType.Char,30),
                            new SqlParameter("@khh",SqlDbType.Char,50),
                            new SqlParameter("@zhid",SqlDbType.Int),
                            new SqlParameter("@zh",SqlDbType.Char,50),
                            new SqlParameter("@zy",SqlDbType.Char,300),
                            new SqlParameter("@czyid",SqlDbType.Int),
                            new SqlParameter("@czymc",SqlDbType.Char,30)
                        };
                    spc[0].Value = gsid;
                    spc[1].Value = hyid;
                    spc[2].Value = txtmc.Text;
                    // Example: "12.50" is sent as 12.50m. Empty text is already rejected above.
                    spc[3].Value = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);
                    spc[4].Value = txthph.Text;
                    spc[5].Value = DateTime.Parse(datrq.Text);
                    // Handler id comes from the id column of table 1, and the next line sends its
                    // display name.
                    spc[6].Value = cmbyg.SelectedValue;
                    spc[7].Value = cmbyg.Text;
                    // Sends the method's display text, such as 现金, 转账 or 其他, not its index.
                    spc[8].Value = cmbhkhs.Text;
                    // With the bank panel hidden, only cash (index 0) and other (index 2) set the
                    // bank fields. Cash sends account id 0 and other sends -1, both with empty
                    // bank and account text.
                    if (!pan1.Visible)
                    {
                        if (cmbhkhs.SelectedIndex == 0)
                        {
                            spc[9].Value = "";
                            // Cash example: bank "" with account id 0 and account text "".
                            spc[10].Value = 0;
                            spc[11].Value = "";
                        }
                        if (cmbhkhs.SelectedIndex == 2)
                        {
                            spc[9].Value = "";
                            spc[10].Value = -1;
                            spc[11].Value = "";
                        }
                    }
                    else
                    {
                        spc[9].Value = cmbkhh.Text;
                        // If the chosen bank has no accounts, cmbzh has no data source and this
                        // sends null.
                        spc[10].Value = cmbzh.SelectedValue;
                        spc[11].Value = cmbzh.Text;
                    }
                    spc[12].Value = txtzy.Text;
                    spc[13].Value = czyid;
                    spc[14].Value = czymc;
                    SqlCommand comm = new SqlCommand();
                    comm.Connection = con;
                    // Runs as a stored procedure, and the parameters are added in the order of the
                    // array.
                    comm.CommandText = "gld_insert_hydata";
                    comm.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter par in spc)
                    {
                        comm.Parameters.Add(par);
                    }
                    // The stored procedure returns the new serial number through this output
                    // parameter. It is read only after Fill has run the command.
                    SqlParameter sp = new SqlParameter("@ph", SqlDbType.Char,20);
                    sp.Direction = ParameterDirection.Output;
                    comm.Parameters.Add(sp);
                    // Fill runs the procedure, so the insert happens here rather than through a
                    // separate ExecuteNonQuery.
                    SqlDataAdapter sda = new SqlDataAdapter(comm);
                    DataSet result = new DataSet();
                    // The rows the procedure returns become result.Tables[0], which the grid then
                    // lists.
                    sda.Fill(result, "0");
                    txtph.Text = sp.Value.ToString();
                    // Lists the rows the procedure returned for the saved payment.
                    grid1.DataSource = result.Tables[0];
                    MessageBox.Show("成功");
                }
                catch
                {
                    // Any parse, conversion or database error ends here, including a date that
                    // DateTime.Parse cannot read.
                    MessageBox.Show("输入信息有误");
                    butsave.Enabled = true;
                    return;
                }
                finally
                {
                    // Closed on success and on failure so the next save starts from a closed
                    // connection.
                    con.Close();
                }
            }
        }

        /// <summary>
        /// New button, also reached with F2. It clears the per-payment fields so the next entry
        /// starts fresh.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clearing hyid forces a new account choice before the next save. The date, handler,
            // payment method and memo carry over.
            hyid = null;
            // No item stays selected, so picking the same subject again is a change (mono keeps the
            // selection when only the text is cleared).
            cmbjm.SelectedIndex = -1;
            cmbjm.Text = "";
            txtmc.Text = "";
            txtje.Text = "";
            txthph.Text = "";
            txtph.Text = "";
            // Re-enabled here so the next entry can be saved after a successful save.
            butsave.Enabled = true;
            // Clears the rows shown from the last save.
            grid1.DataSource = null;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The IsDisposed check keeps a second click from disposing the form again.
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Releases designer-created components, then lets the base form dispose its controls.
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
        /// Builds the layout and wires the toolbar and picker Click handlers. pan1 starts hidden,
        /// and cmbhkhs lists cash, transfer and other in the index order 0, 1, 2 that save relies
        /// on.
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
            this.txthph = new mytexbox();
            this.mylabel9 = new mylabel();
            this.datrq = new mydatetimepick();
            this.txtph = new mytexbox();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.myButton1 = new myButton();
            this.pan1 = new mypanel();
            this.cmbzh = new mycombox();
            this.mylabel16 = new mylabel();
            this.cmbkhh = new mycombox();
            this.mylabel15 = new mylabel();
            this.txtzy = new mytexbox();
            this.cmbhkhs = new mycombox();
            this.cmbyg = new mycombox();
            this.txtje = new CustomAmountTextBox();
            this.txtmc = new mytexbox();
            this.cmbjm = new mycombox();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.pan1.SuspendLayout();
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
            this.myToolStrip1.Size = new System.Drawing.Size(680, 30);
            this.myToolStrip1.TabIndex = 1;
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
            this.butsave.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            this.myGroupbox1.Controls.Add(this.txthph);
            this.myGroupbox1.Controls.Add(this.mylabel9);
            this.myGroupbox1.Controls.Add(this.datrq);
            this.myGroupbox1.Controls.Add(this.txtph);
            this.myGroupbox1.Controls.Add(this.mylabel8);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.pan1);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.cmbhkhs);
            this.myGroupbox1.Controls.Add(this.cmbyg);
            this.myGroupbox1.Controls.Add(this.txtje);
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.cmbjm);
            this.myGroupbox1.Controls.Add(this.mylabel6);
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 30);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(680, 176);
            this.myGroupbox1.TabIndex = 2;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // txthph
            // 
            this.txthph.Location = new System.Drawing.Point(82, 70);
            this.txthph.Name = "txthph";
            this.txthph.Size = new System.Drawing.Size(239, 21);
            this.txthph.TabIndex = 3;
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(12, 75);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 36;
            this.mylabel9.Text = "原始发票：";
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(432, 70);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(222, 21);
            this.datrq.TabIndex = 4;
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(433, 42);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(221, 21);
            this.txtph.TabIndex = 35;
            this.txtph.TabStop = false;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(362, 46);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 34;
            this.mylabel8.Text = "流 水 号：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(362, 75);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 33;
            this.mylabel7.Text = "日    期：";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.SearchWebHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(327, 12);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(26, 23);
            this.myButton1.TabIndex = 32;
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // pan1
            // 
            this.pan1.BackColor = System.Drawing.Color.Transparent;
            this.pan1.Controls.Add(this.cmbzh);
            this.pan1.Controls.Add(this.mylabel16);
            this.pan1.Controls.Add(this.cmbkhh);
            this.pan1.Controls.Add(this.mylabel15);
            this.pan1.Location = new System.Drawing.Point(8, 129);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(662, 35);
            this.pan1.TabIndex = 31;
            this.pan1.Visible = false;
            // 
            // cmbzh
            // 
            this.cmbzh.FormattingEnabled = true;
            this.cmbzh.Location = new System.Drawing.Point(425, 5);
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(221, 20);
            this.cmbzh.TabIndex = 9;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.Location = new System.Drawing.Point(354, 8);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 2;
            this.mylabel16.Text = "账    号：";
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(74, 5);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(240, 20);
            this.cmbkhh.TabIndex = 8;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(3, 8);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 0;
            this.mylabel15.Text = "开 户 行：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(432, 100);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(222, 21);
            this.txtzy.TabIndex = 7;
            // 
            // cmbhkhs
            // 
            this.cmbhkhs.FormattingEnabled = true;
            this.cmbhkhs.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs.Location = new System.Drawing.Point(253, 100);
            this.cmbhkhs.Name = "cmbhkhs";
            this.cmbhkhs.Size = new System.Drawing.Size(68, 20);
            this.cmbhkhs.TabIndex = 6;
            // 
            // cmbyg
            // 
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Location = new System.Drawing.Point(82, 100);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(94, 20);
            this.cmbyg.TabIndex = 5;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(82, 42);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(239, 21);
            this.txtje.TabIndex = 2;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(432, 14);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new System.Drawing.Size(222, 21);
            this.txtmc.TabIndex = 7;
            this.txtmc.TabStop = false;
            // 
            // cmbjm
            // 
            this.cmbjm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbjm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbjm.FormattingEnabled = true;
            this.cmbjm.Location = new System.Drawing.Point(82, 14);
            this.cmbjm.Name = "cmbjm";
            this.cmbjm.Size = new System.Drawing.Size(239, 20);
            this.cmbjm.TabIndex = 1;
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(361, 105);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 5;
            this.mylabel6.Text = "摘    要：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(181, 105);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 4;
            this.mylabel5.Text = "付款方式：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(11, 105);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "经 手 人：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(11, 46);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "费用金额：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(362, 18);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "费用科目：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(11, 18);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "费用简码：";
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
            this.grid1.Location = new System.Drawing.Point(4, 212);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(676, 160);
            this.grid1.TabIndex = 3;
            // 
            // ExpensePaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 373);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hyzc";
            this.Text = "费用支出";
            this.Load += new System.EventHandler(this.ExpensePaymentForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
