/*
 * Records one other-income entry for the operator's company. On load, one stored-procedure call
 * fills the category, staff, bank and account lists, and on save the chosen category, amount,
 * invoice, date, handler and payment details go to an insert procedure that returns a serial
 * number and result rows. A category comes either from the cmbjm list or from the OtherIncomeForm2
 * picker, and both paths set hyid, which save requires. Choosing a bank refilters a DataView over
 * the account table, and the bank panel shows only for the transfer payment method. New clears the
 * entry fields and enables save again for the next record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 投资担保
{
    public class OtherIncomeForm : BaseForm
    {
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butsave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private myGroupbox myGroupbox1;
        private mytexbox txthph;
        private mylabel mylabel9;
        private mydatetimepick datrq;
        private mytexbox txtph;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private myButton myButton1;
        private mypanel pan1;
        private mycombox cmbzh;
        private mylabel mylabel16;
        private mycombox cmbkhh;
        private mylabel mylabel15;
        private mytexbox txtzy;
        private mycombox cmbhkhs;
        private mycombox cmbyg;
        private CustomAmountTextBox txtje;
        private mytexbox txtmc;
        private mycombox cmbjm;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private CustomDataGrid grid1;
        private IContainer components = null;

        /// <summary>
        /// The constructor is private, so instances come only from createForm, which keeps the
        /// static frm field pointing at the current window.
        /// </summary>
        private OtherIncomeForm()
        {
            InitializeComponent();
        }
        private static OtherIncomeForm frm;
        /// <summary>
        /// Returns one shared window per process and builds a fresh one only when none exists yet
        /// or the last one was disposed, so reopening the menu item brings the same entry back to
        /// the front.
        /// </summary>
        public static OtherIncomeForm createForm()
        {
            try
            {
                // IsDisposed is checked as well as null because a disposed form can still sit in
                // frm and cannot be shown again.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new OtherIncomeForm();
                }
            }
            catch
            {
            }
            frm.BringToFront();
            return frm;
        }
  
        /// <summary>
        /// One connection is shared by the loading and saving code, and each of them closes it in
        /// its finally block.
        /// </summary>
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        private userXx.Getxx getxx = new userXx.Getxx();
        /// <summary>
        /// These operator values are filled once on load. gsid limits the lookup lists, and gsid,
        /// czyid and czymc are all sent with each insert.
        /// </summary>
        private int? gsid = null;
        private int? czyid = null;
        /// <summary>
        /// ds keeps the four lookup tables after loading because the bound combo boxes and the
        /// account view read from them later. dv is the bank-filtered view over the account table.
        /// </summary>
        private DataSet ds;
        private DataView dv;
        private DataTable tab;
        private string czymc;


        private void OtherIncomeForm_Load(object sender, EventArgs e)
        {
            // The operator's company and identity are read once here, before the lookup call that
            // needs gsid.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            
            // The first payment method is selected before the handler is attached, so the bank
            // panel stays hidden on load without running the handler.
            cmbhkhs.SelectedIndex = 0;
            cmbhkhs.SelectedIndexChanged+=new EventHandler(cmbhkhs_SelectedIndexChanged);
            getallxx();
        }
        /// <summary>
        /// F1 saves and F2 starts a new entry. The key is then still passed to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys KeyData)  
        {
            switch (KeyData)
            {
                case Keys.F1:
                    this.butsave.PerformClick();
                    break;
                case Keys.F2:
                    this.toolStripButton1.PerformClick();
                    break;
            }
            return base.ProcessCmdKey(ref msg, KeyData);
        }
        hyxx_class hyclass;
        /// <summary>
        /// Loads every lookup list for the current company in one call. Any failure is swallowed
        /// and leaves the lists empty.
        /// </summary>
        private void getallxx()
        {
            try
            {
                SqlParameter[] cmbParm ={
                                            new SqlParameter ("@gsid",SqlDbType.Int )
                                        };
                cmbParm[0].Value = gsid;
                // The whole DataSet is stored in the field ds, not a local, because addall and
                // every later getzh call read its tables.
                ds = getxx.getxxcs("gld_select_qtsyallxx", cmbParm, con);
                addall();
            }
            catch
            {
            }
            finally
            {
                // The connection is closed whether loading succeeded or failed. The same con
                // object is used again by the save.
                con.Close();
            }
        }
        /// <summary>
        /// Expects four tables in this order: income categories (id, name, third field), staff,
        /// banks, accounts. Each account row has a pranid that links it to its bank.
        /// </summary>
        private void addall()
        {
            // If the category table has no rows, cmbjm keeps its designer items, and none are set
            // in InitializeComponent. Its change handler is still attached below.
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.cmbjm.Items.Clear();
                int len2 = ds.Tables[0].Rows.Count;
                for (int i = 0; i < len2; i++)
                {
                    // Columns 0, 1 and 2 of each row become the hyxx_class id, name and third
                    // value. If an id is not an integer, int.Parse throws and addall stops at that
                    // row. getallxx then swallows the error, so the staff, bank and account lists
                    // stay unbound.
                    hyclass = new hyxx_class(int.Parse(ds.Tables[0].Rows[i][0].ToString()), ds.Tables[0].Rows[i][1].ToString(), ds.Tables[0].Rows[i][2].ToString());
                    this.cmbjm.Items.Add(hyclass);
                }
            }
            // The change handlers are attached only after the lists are filled, so binding the
            // data does not fire them. The first account list is built by the explicit getzh call
            // just above.
            cmbjm.SelectedIndexChanged += new EventHandler(cmbjm_SelectedIndexChanged);
            // The staff list shows mc and yields id as SelectedValue, which save sends as @ygid.
            // Its displayed text is sent as @ygmc.
            this.cmbyg.DataSource = ds.Tables[1];
            this.cmbyg.DisplayMember = "mc";
            this.cmbyg.ValueMember = "id";
            this.cmbkhh.DataSource = ds.Tables[2];
            this.cmbkhh.DisplayMember = "mc";
            this.cmbkhh.ValueMember = "id";
            // The view wraps the account table so getzh can change only its RowFilter per bank
            // without copying rows.
            dv = new DataView();
            dv.Table = ds.Tables[3];
            // Binding cmbkhh above already selects its first bank. This call builds that bank's
            // accounts before the change handler exists.
            getzh();
            cmbkhh.SelectedIndexChanged += new EventHandler(cmbkhh_SelectedIndexChanged);
        }
        /// <summary>
        /// Rebuilds the account list for the selected bank. If the bank has no accounts, the
        /// account box is left unbound and empty.
        /// </summary>
        private void getzh()
        {
            // Unbinding first makes sure a bank with no accounts shows no accounts left over from
            // the previous bank.
            this.cmbzh.DataSource = null;
            dv.AllowNew = true;
            // With no bank selected, 0 is used, which is meant to match no accounts.
            int pranid = cmbkhh.Text == "" ? 0 : int.Parse(this.cmbkhh.SelectedValue.ToString());
            dv.RowFilter = "pranid = '" + pranid + "'";
            if (dv.Count > 0)
            {
                this.cmbzh.DataSource = dv;
                this.cmbzh.DisplayMember = "mc";
                this.cmbzh.ValueMember = "id";
            }
            
        }
        /// <summary>
        /// This runs only after addall has attached it, so each later bank change rebuilds the
        /// account list.
        /// </summary>
        private void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }
        private int? hyid = null;
        private void cmbjm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a picked list item sets hyid. Typing text that matches no item leaves the
            // previous hyid in place.
            hyclass = cmbjm.SelectedItem as hyxx_class;
            if (hyclass != null)
            {
                // The read-only txtmc gets the category name too, because txtmc is what save sends
                // as @hymc.
                cmbjm.Text = hyclass.Hyname;
                txtmc.Text = hyclass.Hyname;
                hyid = hyclass.Hyid;
            }
        }
        private void cmbhkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the transfer entry in the payment list (cash, transfer, other). Only a
            // transfer shows the bank and account fields.
            if (cmbhkhs.SelectedIndex == 1)
            {
                pan1.Visible = true;
            }
            else
            {
                pan1.Visible = false;
            }
        }

        
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                // Closing disposes the form (FormClosing), so the next createForm call builds a
                // new window instead of reusing this one.
                this.Close();
            }
        }

        /// <summary>
        /// The save button stays disabled after a successful save so the same entry cannot be
        /// stored twice. Only New (F2) or a failed save enables it again.
        /// </summary>
        private void butsave_Click(object sender, EventArgs e)
        {
            // hyid is set only by picking from the list or from the picker dialog, and New clears
            // it. So each saved entry names a category chosen for it.
            if (!hyid.HasValue)
            {
                MessageBox.Show("请选择费用科目");
                return;
            }
            if (txtje.Text == "")
            {
                MessageBox.Show("请填金额");
                return;
            }
            DialogResult caid;
            // Anything other than OK returns without touching the form or the database.
            caid = MessageBox.Show("确定添加 ",
               "确定添加 ",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk);
            if (caid == DialogResult.OK)
            {

                try
                {
                    butsave.Enabled = false;
                    SqlParameter[] parameters ={ 
                                                   new SqlParameter ("@gsid",SqlDbType.Int ),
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
                    // The fifteen input parameters are filled by position, so each index here must
                    // match its place in the array above. For example, index 3 is @je and index 10
                    // is @zhid.
                    parameters[0].Value = gsid;
                    parameters[1].Value = hyid;
                    parameters[2].Value = this.txtmc.Text;
                    // A non-numeric amount throws here and ends in the generic input-error message
                    // below.
                    parameters[3].Value = (txtje.Text == "" ? 0 : decimal.Parse(txtje.Text));
                    parameters[4].Value = this.txthph.Text;
                    // The picker shows only year, month and day, so a date that parses carries no
                    // time of day.
                    parameters[5].Value = DateTime.Parse(datrq.Text);
                    parameters[6].Value = cmbyg.SelectedValue;
                    parameters[7].Value = cmbyg.Text;
                    parameters[8].Value = cmbhkhs.Text;
                    // The panel's visibility follows the transfer choice through
                    // cmbhkhs_SelectedIndexChanged. Bank and account are read from the controls
                    // only when it shows.
                    if (pan1.Visible == false)
                    {
                        if (cmbhkhs.SelectedIndex == 0)
                        {
                            parameters[9].Value = "";
                            // Cash is stored with account id 0 and other payment methods with -1,
                            // and both use empty bank and account text.
                            parameters[10].Value = 0;
                            parameters[11].Value = "";
                        }
                        if (cmbhkhs.SelectedIndex == 2)
                        {
                            parameters[9].Value = "";
                            parameters[10].Value = -1;
                            parameters[11].Value = "";
                        }
                        
                    }
                    else
                    {
                        parameters[9].Value = cmbkhh.Text;
                        // If the chosen bank has no accounts, getzh leaves cmbzh unbound, so
                        // SelectedValue is null here.
                        parameters[10].Value = cmbzh.SelectedValue;
                        parameters[11].Value = cmbzh.Text;
                    }
                    parameters[12].Value = txtzy.Text;
                    parameters[13].Value = czyid;
                    parameters[14].Value = czymc;
                    // The command uses the form's shared connection. SqlDataAdapter.Fill opens a
                    // closed connection itself and restores its earlier state afterwards.
                    SqlCommand com = new SqlCommand();
                    com.Connection = con;
                    com.CommandText = "gld_insert_qtsydata";
                    com.CommandType = CommandType.StoredProcedure;
                    foreach (SqlParameter parameter in parameters)
                    {
                        com.Parameters.Add(parameter);
                    }
                    // The stored procedure returns the new serial number through this output
                    // parameter. It is read only after Fill has finished reading the result rows.
                    SqlParameter ph = new SqlParameter("@ph", SqlDbType.Char, 20);
                    ph.Direction = ParameterDirection.Output;
                    com.Parameters.Add(ph);
                    SqlDataAdapter adapter = new SqlDataAdapter(com);
                    // This local set holds only the rows returned by the insert procedure and does
                    // not replace the form's lookup data.
                    DataSet ds = new DataSet();
                    // The rows returned by the procedure go into a table named "0", which is the
                    // only table in the local set. grid1 then shows it as Tables[0].
                    adapter.Fill(ds, "0");
                    this.txtph.Text = ph.Value.ToString();
                    this.grid1.DataSource = ds.Tables[0];
                    MessageBox.Show("成功");
                }
                catch
                {
                    MessageBox.Show("输入信息有误");
                    // Re-enabling the button here lets the user correct the input and try the same
                    // entry again.
                    butsave.Enabled = true;
                    return;
                }
                finally
                {
                    con.Close();
                }

            }
        }
    

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Clearing hyid forces a category to be chosen again before the next save. The date,
            // handler, payment method and note are kept for the next entry.
            hyid = null;
            // No item stays selected, so picking the same subject again is a change (mono keeps the
            // selection when only the text is cleared).
            cmbjm.SelectedIndex = -1;
            // The serial number and the result grid from the last save are cleared, so they are
            // not shown next to an entry that has not been saved yet.
            cmbjm.Text = "";
            txtmc.Text = "";
            txtje.Text = "";
            txthph.Text = "";
            txtph.Text = "";
            // This is the other path, besides a failed save, that makes the save button usable
            // again after a successful save.
            butsave.Enabled = true;
            this.grid1.DataSource = null;
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // The category picked in the dialog is applied only when the dialog closes with OK.
            OtherIncomeForm2 frm = OtherIncomeForm2.createForm();
            // ShowDialog blocks until the picker closes, so DialogResult and the subject values
            // are read only after the user has finished choosing.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                hyid = frm.SubjectId;
                cmbjm.Text = frm.SubjectName;
                txtmc.Text = frm.SubjectName;
            }
        }

 
        /// <summary>
        /// InitializeComponent never creates a components container, so components stays null and
        /// only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region windows
        /// <summary>
        /// Builds the designer layout. pan1 starts hidden, and txtph and txtmc are read-only.
        /// cmbhkhs gets cash, transfer and other in that order, and both the panel handler and save
        /// rely on those indexes. cmbjm autocompletes from its own list items.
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
            this.myGroupbox1.TabIndex = 3;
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
            this.myButton1.Image = global::投资担保.Properties.Resources.SearchWebHS1;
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
            this.mylabel3.Text = "收入金额：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(362, 18);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "收入科目：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(11, 18);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "收入简码：";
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
            this.grid1.Location = new System.Drawing.Point(2, 210);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(676, 160);
            this.grid1.TabIndex = 4;
            // 
            // OtherIncomeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 373);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OtherIncomeForm";
            this.Text = "其他收入";
            this.Load += new System.EventHandler(this.OtherIncomeForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
