/*
 * Lets an operator enter a borrowing client under a given category, insert it into gld_getdkkhdata
 * once its name is unique within the operator's gsid, copy an optional photo to disk and notify
 * subscribers through a parameterless event. Load captures the operator from CurrentOperator and
 * fills the bank combo. Typing a name derives the short code and prefills two other boxes. Save
 * reads every box, then clears them and raises SupplierChanged. AddHj works on a DataTable the
 * caller owns and appends a totals row that sums its non-string columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace 投资担保
{
    /// <summary>
    /// Form for adding a borrowing client under the category passed in; it stores the row, saves an
    /// optional photo and raises SupplierChanged.
    /// </summary>
    public class AddCustomerForm : BaseForm
    {
        /// <summary>
        /// Backing delegate for SupplierChanged: the custom add and remove only combine handlers
        /// into it, and Ongysxg is the only place it is invoked.
        /// </summary>
        SupplierChangedHandler ar;
        public event SupplierChangedHandler SupplierChanged
        {
            add
            {
                ar += value;
            }
            remove
            {
                ar -= value;
            }
        }
        /// <summary>
        /// Filled in Load from CurrentOperator. Save sends czyid and czymc from these fields, but
        /// reads gsid again straight from CurrentOperator.
        /// </summary>
        private System.Nullable<int> gsid = null;
        private System.Nullable<int> czyid = null;
        string czymc = null;
        Lbxx_class lbclass = null;
        private System.ComponentModel.IContainer components;
        mylabel mylabel1;
        mylabel mylabel2;
        mylabel mylabel3;
        mylabel mylabel4;
        mylabel mylabel5;
        mylabel mylabel6;
        mylabel mylabel7;
        mylabel mylabel8;
        mytexbox txtmc;
        mytexbox txtlxr;
        mytexbox txtshz;
        mytexbox txtzzhm;
        mytexbox txtzy;
        mytexbox txtjm;
        mylabel mylabel9;
        mylabel lablb;
        myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        mylabel mylabel10;
        mytexbox txtlxhs;
        mylabel mylabel11;
        mylabel mylabel12;
        myButton myButton1;
        mytexbox txtjgdm;
        mytexbox txtzhmc;
        mytexbox txtzhhm;
        mylabel mylabel13;
        myButton myButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        mylabel mylabel14;
        mylabel mylabel15;
        mytexbox txtdhhm;
        mytexbox txtqzhm;
        mycombox cmbkhh;
        private System.Windows.Forms.OpenFileDialog openFileD;
        mytexbox txtdz;
        private System.Windows.Forms.GroupBox groupBox1;
        myButton myButton4;
        myButton myButton3;
        /// <summary>
        /// Converts the client name into the short code shown in txtjm.
        /// </summary>
        PinyinHelper hypy = new PinyinHelper();
        private System.Windows.Forms.PictureBox piczp;
        /// <summary>
        /// The summary dialog is kept in a field so that z_g can read its StrZy when the dialog
        /// raises SummaryChanged.
        /// </summary>
        string zystr;
        zyForm z;
        /// <summary>
        /// Path of the picture last chosen through the import button; addImage takes the saved
        /// file's extension from it.
        /// </summary>
        private string filename;
        /// <summary>
        /// lbclass must not be null: Load shows its Lbmc and saving stores its Lbid as pranid.
        /// </summary>
        public AddCustomerForm(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }
        /// <summary>
        /// CurrentOperator must be set before the form loads, because getallxx filters by the gsid
        /// read here.
        /// </summary>
        private void add_getdkkhxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            lablb.Text = lbclass.Lbmc;
            // The short-code handler is hooked here, not in InitializeComponent, so text set
            // before Load does not fill txtjm.
            txtmc.TextChanged += new EventHandler(txtmc_TextChanged);
            getallxx();

        }
        /// <summary>
        /// Any failure is swallowed, so the bank combo simply stays empty and the user can still
        /// type a bank by hand.
        /// </summary>
        private void getallxx()//加载所有信息
        {
            try
            {
                mySql sqlxx = new mySql();

                sqlxx.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sqlxx.cmd.Parameters[0].Value = gsid;
                // Offers at most 10 distinct trimmed, non-empty bank names already used under this
                // gsid; the combo text is saved as typed, so a new bank can still be entered.
                sqlxx.sqlstr = "select DISTINCT top 10  rtrim(khh) as khh  from gld_getdkkhdata where gsid=@gsid and khh!=''";
                // The combo lists the khh column of the returned table; its Text, not a selected
                // item, is what save stores.
                cmbkhh.DataSource = sqlxx.getDatable();
                cmbkhh.DisplayMember = "khh";
            }
            catch { }
        }
        /// <summary>
        /// Every change of the name also overwrites the contact and account-name boxes, so edits
        /// made there are lost if the name is changed afterwards.
        /// </summary>
        private void txtmc_TextChanged(object sender, EventArgs e)//简码随着名称变化
        {
            // An exception from IndexCode is swallowed, so the contact and account-name boxes are
            // then not updated for that keystroke.
            try
            {
                if (txtmc.Text == "")
                {
                    txtjm.Text = "";

                }
                else
                {
                    string str = txtmc.Text;
                    // The short code is the IndexCode result in lower case; save later also strips
                    // its spaces.
                    txtjm.Text = hypy.IndexCode(str).ToLower();
                }
                txtlxr.Text = txtmc.Text;
                txtzhmc.Text = txtmc.Text;
            }
            catch { }
        }
        #region 更新界面
        /// <summary>
        /// Invoked only after a successful insert; with no subscribers it does nothing.
        /// </summary>
        private void Ongysxg()
        {
            if (ar != null)
            {
                ar();
            }
        }
        #endregion

        /// <summary>
        /// Opens a new modal summary dialog each time, seeded with the current summary text.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            zystr = txtzy.Text;
            z = new zyForm(zystr);
            // Shifting up by the dialog height places the summary dialog just above the button.
            Point ppp = this.PointToScreen(myButton2.Location);
            ppp.Y -= z.Height;
            z.StartPosition = FormStartPosition.Manual;
            z.Location = ppp;
            // The handler lets the dialog push its text back into txtzy while it is open; each
            // click subscribes to that click's own dialog instance.
            z.SummaryChanged += new getstr(z_g);
            z.ShowDialog();

        }
        /// <summary>
        /// Copies the summary from the dialog opened by the latest click.
        /// </summary>
        void z_g()
        {
            txtzy.Text = z.StrZy;
        }
        /// <summary>
        /// Only an exactly empty name is rejected; a name made of spaces passes this check and is
        /// stored as typed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }
            else
            {
                try
                {
                    mySql sqlxx = new mySql();

                    // Values are assigned by index below, so this order must stay in step with the
                    // assignments.
                    sqlxx.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                    sqlxx.cmd.Parameters.Add("@pranid", SqlDbType.Int);
                    sqlxx.cmd.Parameters.Add("@mc", SqlDbType.Char, 100);
                    sqlxx.cmd.Parameters.Add("@jm", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@dz", SqlDbType.Char, 100);
                    sqlxx.cmd.Parameters.Add("@lxr", SqlDbType.Char, 100);
                    sqlxx.cmd.Parameters.Add("@phone", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@zjh", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@ryzjh", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@jgdm", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@dhhm", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@qzhm", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@khh", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@zhm", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@zh", SqlDbType.Char, 50);
                    sqlxx.cmd.Parameters.Add("@zy", SqlDbType.Char, 300);
                    sqlxx.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                    sqlxx.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);

                    sqlxx.cmd.Parameters[0].Value = CurrentOperator.gsid;
                    sqlxx.cmd.Parameters[1].Value = lbclass.Lbid;
                    sqlxx.cmd.Parameters[2].Value = txtmc.Text;
                    // Spaces are removed from the short code before it is stored.
                    sqlxx.cmd.Parameters[3].Value = txtjm.Text.Replace(" ", "");
                    sqlxx.cmd.Parameters[4].Value = txtdz.Text;
                    sqlxx.cmd.Parameters[5].Value = txtlxr.Text;
                    sqlxx.cmd.Parameters[6].Value = txtlxhs.Text;
                    sqlxx.cmd.Parameters[7].Value = txtshz.Text;
                    sqlxx.cmd.Parameters[8].Value = txtzzhm.Text;
                    sqlxx.cmd.Parameters[9].Value = txtjgdm.Text;
                    sqlxx.cmd.Parameters[10].Value = txtdhhm.Text;
                    sqlxx.cmd.Parameters[11].Value = txtqzhm.Text;
                    sqlxx.cmd.Parameters[12].Value = cmbkhh.Text;
                    sqlxx.cmd.Parameters[13].Value = txtzhmc.Text;
                    sqlxx.cmd.Parameters[14].Value = txtzhhm.Text;
                    sqlxx.cmd.Parameters[15].Value = txtzy.Text;
                    // Operator id and name come from the fields captured in Load.
                    sqlxx.cmd.Parameters[16].Value = czyid;
                    sqlxx.cmd.Parameters[17].Value = czymc;

                    // The insert runs only when no row with this gsid and mc exists; a result that
                    // is not above zero is reported as a duplicate name.
                    sqlxx.sqlstr = "if not exists(select khid from gld_getdkkhdata where gsid=@gsid and mc=@mc) begin insert into gld_getdkkhdata(pranid,gsid,mc,jm,dz,lxr,phone,zjh,ryzjh,jgdm,dhhm,qzhm,khh,zhm,zh,zy,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,@jm,@dz,@lxr,@phone,@zjh,@ryzjh,@jgdm,@dhhm,@qzhm,@khh,@zhm,@zh,@zy,'kh',@czyid,@czymc,1) end";
                    if (sqlxx.insertSql() > 0)
                    {
                        // Must run before the boxes are cleared, since the photo file is named
                        // after txtmc.
                        try
                        {
                            addImage();
                        }
                        catch
                        {
                            // The client row is already stored at this point, so a photo failure
                            // is reported but is still followed by the success message and the
                            // refresh.
                            MessageBox.Show("图片保存失败");
                        }
                        MessageBox.Show("成功");
                        #region 清空内容
                        // Clearing txtmc fires txtmc_TextChanged, which also blanks the short
                        // code, contact and account name; the bank combo and the photo are not
                        // reset.
                        txtmc.Text = "";
                        txtjm.Text = "";
                        txtdz.Text = "";
                        txtlxr.Text = "";
                        txtlxhs.Text = "";
                        txtshz.Text = "";
                        txtzzhm.Text = "";
                        txtjgdm.Text = "";
                        txtdhhm.Text = "";
                        txtqzhm.Text = "";
                        txtzhmc.Text = "";
                        txtzhhm.Text = "";
                        txtzy.Text = "";
                        #endregion
                        Ongysxg();//更新
                    }
                    else
                    {
                        MessageBox.Show("名称已存在");
                        return;
                    }
                }
                catch
                {
                    // Any exception while binding values or inserting lands here; the boxes keep
                    // their contents so the user can correct and retry.
                    MessageBox.Show("输入信息有误");
                }
            }
        }
        #region 上传图片到服务器上
        /// <summary>
        /// Saves nothing when the picture box is empty. If the getdkkhimage folder does not exist
        /// under the startup path, Save throws and the caller shows the photo failure message.
        /// </summary>
        private void addImage()
        {
            if (piczp.Image !=null)
            {
                // The extension is whatever follows the last dot of the chosen file:
                // "D:\pics\a.jpg" gives "jpg", so the photo becomes getdkkhimage/<name>.jpg under
                // the startup folder.
                string filead = filename.Substring(filename.LastIndexOf(".") + 1).ToString();
                // The file is named after the trimmed client name, so it must run while txtmc
                // still holds the saved name.
                string scim = txtmc.Text.Trim() + "." + filead;
                string scim1 = Application.StartupPath + "/" + "getdkkhimage" + "/" + scim;
                // A photo saved earlier under the same name is deleted first, so the new one
                // replaces it.
                if (File.Exists(scim1))
                {
                    File.Delete(scim1);
                }
                piczp.Image.Save(scim1);
            }
            
        }
        #endregion
        /// <summary>
        /// Clears the same text boxes that a successful save clears; the bank combo, the photo and
        /// the chosen file path are left as they are.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            txtmc.Text = "";
            txtjm.Text = "";
            txtdz.Text = "";
            txtlxr.Text = "";
            txtlxhs.Text = "";
            txtshz.Text = "";
            txtzzhm.Text = "";
            txtjgdm.Text = "";
            txtdhhm.Text = "";
            txtqzhm.Text = "";
            txtzhmc.Text = "";
            txtzhhm.Text = "";
            txtzy.Text = "";
        }

        /// <summary>
        /// Offers jpeg, bmp, jpg and png files. An error from the dialog or from loading the image
        /// is swallowed, so nothing is reported to the user.
        /// </summary>
        private void myButton3_Click_1(object sender, EventArgs e)
        {
            try
            { 
            // The filter lists alternating display text and pattern, so it defines four file
            // types.
            openFileD.Filter = "图片(*.jpeg)|*.jpeg|bmp|*.bmp|jpg|*.jpg|png|*.png";
            openFileD.RestoreDirectory = true;
            if (openFileD.ShowDialog() == DialogResult.OK)
            {
                filename = openFileD.FileName;
                piczp.Image = Image.FromFile(filename);
            }
            }
            catch { }
        }

        /// <summary>
        /// With the image removed, addImage skips saving, although filename still holds the last
        /// chosen path.
        /// </summary>
        private void myButton4_Click_1(object sender, EventArgs e)
        {
            piczp.Image = null;
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base form
        /// release the controls.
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
        /// Creates and places the controls and wires the Click handlers of the New, Save, summary,
        /// import and clear buttons, as well as the form's Load. txtjm is made read-only and
        /// skipped by Tab, so the short code can only come from the name.
        /// </summary>
        private void InitializeComponent()
        {
            this.mylabel1 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel8 = new mylabel();
            this.txtmc = new mytexbox();
            this.txtlxr = new mytexbox();
            this.txtshz = new mytexbox();
            this.txtzzhm = new mytexbox();
            this.txtzy = new mytexbox();
            this.txtjm = new mytexbox();
            this.mylabel9 = new mylabel();
            this.lablb = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mylabel10 = new mylabel();
            this.txtlxhs = new mytexbox();
            this.mylabel11 = new mylabel();
            this.mylabel12 = new mylabel();
            this.txtjgdm = new mytexbox();
            this.txtzhmc = new mytexbox();
            this.txtzhhm = new mytexbox();
            this.mylabel13 = new mylabel();
            this.mylabel14 = new mylabel();
            this.mylabel15 = new mylabel();
            this.txtdhhm = new mytexbox();
            this.txtqzhm = new mytexbox();
            this.myButton2 = new myButton();
            this.myButton1 = new myButton();
            this.cmbkhh = new mycombox();
            this.openFileD = new System.Windows.Forms.OpenFileDialog();
            this.txtdz = new mytexbox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.piczp = new System.Windows.Forms.PictureBox();
            this.myButton4 = new myButton();
            this.myButton3 = new myButton();
            this.myToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).BeginInit();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(27, 73);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "客户名称：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(27, 105);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "联 系 人：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(307, 73);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "客户地址：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(307, 201);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "开户银行：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(27, 137);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 4;
            this.mylabel5.Text = "身份证号：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(27, 233);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 5;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(307, 233);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 6;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(307, 265);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 7;
            this.mylabel8.Text = "客户简码：";
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(98, 68);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 8;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(98, 100);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(192, 21);
            this.txtlxr.TabIndex = 10;
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(98, 132);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(154, 21);
            this.txtshz.TabIndex = 12;
            // 
            // txtzzhm
            // 
            this.txtzzhm.Location = new System.Drawing.Point(378, 132);
            this.txtzzhm.Name = "txtzzhm";
            this.txtzzhm.Size = new System.Drawing.Size(192, 21);
            this.txtzzhm.TabIndex = 13;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(98, 260);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 20;
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(378, 260);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(192, 21);
            this.txtjm.TabIndex = 19;
            this.txtjm.TabStop = false;
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel9.ForeColor = System.Drawing.Color.Red;
            this.mylabel9.Location = new System.Drawing.Point(27, 36);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 17;
            this.mylabel9.Text = "分类名称：";
            // 
            // lablb
            // 
            this.lablb.AutoSize = true;
            this.lablb.BackColor = System.Drawing.Color.Transparent;
            this.lablb.ForeColor = System.Drawing.Color.Red;
            this.lablb.Location = new System.Drawing.Point(96, 37);
            this.lablb.Name = "lablb";
            this.lablb.Size = new System.Drawing.Size(11, 12);
            this.lablb.TabIndex = 18;
            this.lablb.Text = "|";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator1});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(774, 25);
            this.myToolStrip1.TabIndex = 19;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.CascadeWindowsHS;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "新增";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(307, 105);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 20;
            this.mylabel10.Text = "联系方式：";
            // 
            // txtlxhs
            // 
            this.txtlxhs.Location = new System.Drawing.Point(378, 100);
            this.txtlxhs.Name = "txtlxhs";
            this.txtlxhs.Size = new System.Drawing.Size(192, 21);
            this.txtlxhs.TabIndex = 11;
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(307, 137);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 22;
            this.mylabel11.Text = "营业执照：";
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(27, 169);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 23;
            this.mylabel12.Text = "机构代码：";
            // 
            // txtjgdm
            // 
            this.txtjgdm.Location = new System.Drawing.Point(98, 164);
            this.txtjgdm.Name = "txtjgdm";
            this.txtjgdm.Size = new System.Drawing.Size(192, 21);
            this.txtjgdm.TabIndex = 14;
            // 
            // txtzhmc
            // 
            this.txtzhmc.Location = new System.Drawing.Point(98, 228);
            this.txtzhmc.Name = "txtzhmc";
            this.txtzhmc.Size = new System.Drawing.Size(192, 21);
            this.txtzhmc.TabIndex = 18;
            // 
            // txtzhhm
            // 
            this.txtzhhm.Location = new System.Drawing.Point(378, 228);
            this.txtzhhm.Name = "txtzhhm";
            this.txtzhhm.Size = new System.Drawing.Size(192, 21);
            this.txtzhhm.TabIndex = 19;
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(27, 265);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 30;
            this.mylabel13.Text = "摘    要：";
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(307, 169);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 34;
            this.mylabel14.Text = "座    机：";
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(27, 201);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 35;
            this.mylabel15.Text = "传    真：";
            // 
            // txtdhhm
            // 
            this.txtdhhm.Location = new System.Drawing.Point(378, 164);
            this.txtdhhm.Name = "txtdhhm";
            this.txtdhhm.Size = new System.Drawing.Size(192, 21);
            this.txtdhhm.TabIndex = 15;
            // 
            // txtqzhm
            // 
            this.txtqzhm.Location = new System.Drawing.Point(98, 196);
            this.txtqzhm.Name = "txtqzhm";
            this.txtqzhm.Size = new System.Drawing.Size(192, 21);
            this.txtqzhm.TabIndex = 16;
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(258, 260);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 31;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton1
            // 
            this.myButton1.Enabled = false;
            this.myButton1.Image = global::投资担保.Properties.Resources.graphhs;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(258, 132);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(32, 23);
            this.myButton1.TabIndex = 25;
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(378, 196);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(192, 20);
            this.cmbkhh.TabIndex = 17;
            // 
            // openFileD
            // 
            this.openFileD.FileName = "openFileDialog1";
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(378, 68);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(192, 21);
            this.txtdz.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.piczp);
            this.groupBox1.Controls.Add(this.myButton4);
            this.groupBox1.Controls.Add(this.myButton3);
            this.groupBox1.Location = new System.Drawing.Point(576, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 282);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导入图片";
            // 
            // piczp
            // 
            this.piczp.BackColor = System.Drawing.Color.Silver;
            this.piczp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.piczp.Location = new System.Drawing.Point(11, 19);
            this.piczp.Name = "piczp";
            this.piczp.Size = new System.Drawing.Size(165, 200);
            this.piczp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piczp.TabIndex = 39;
            this.piczp.TabStop = false;
            // 
            // myButton4
            // 
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.Location = new System.Drawing.Point(137, 230);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(39, 29);
            this.myButton4.TabIndex = 38;
            this.myButton4.Text = "清除";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click_1);
            // 
            // myButton3
            // 
            this.myButton3.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(72, 230);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(56, 29);
            this.myButton3.TabIndex = 37;
            this.myButton3.Text = "导入";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click_1);
            // 
            // AddCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 354);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.cmbkhh);
            this.Controls.Add(this.txtqzhm);
            this.Controls.Add(this.txtdhhm);
            this.Controls.Add(this.mylabel15);
            this.Controls.Add(this.mylabel14);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.mylabel13);
            this.Controls.Add(this.txtzhhm);
            this.Controls.Add(this.txtzhmc);
            this.Controls.Add(this.txtjgdm);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylabel12);
            this.Controls.Add(this.mylabel11);
            this.Controls.Add(this.txtlxhs);
            this.Controls.Add(this.mylabel10);
            this.Controls.Add(this.myToolStrip1);
            this.Controls.Add(this.lablb);
            this.Controls.Add(this.mylabel9);
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txtzzhm);
            this.Controls.Add(this.txtshz);
            this.Controls.Add(this.txtlxr);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel8);
            this.Controls.Add(this.mylabel7);
            this.Controls.Add(this.mylabel6);
            this.Controls.Add(this.mylabel5);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_getdkkhxx";
            this.Text = "借入资金客户添加";
            this.Load += new System.EventHandler(this.add_getdkkhxx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
       
    }

    /// <summary>
    /// Adds a totals row to a DataTable in place; the reference is kept, not copied, so the caller
    /// sees the change.
    /// </summary>
    public class AddHj
    {
        /// <summary>
        /// Table owned by the caller; Total may remove its last row and always adds one when the
        /// table is not empty.
        /// </summary>
        DataTable tab;
        public AddHj(DataTable tab)
        {
            this.tab = tab;
        }
        /// <summary>
        /// Appends one totals row; an empty table is left untouched, and the table needs a "日期"
        /// column.
        /// </summary>
        public void Total()
        {
            if (tab.Rows.Count > 0)
            {
                int ii = tab.Columns.Count;//所有列
                int jj = tab.Rows.Count;//所有行
                #region 把合计行删除
                // A totals row left by an earlier call is removed first, so repeated calls do not
                // add it into the new sums.
                if (tab.Rows[jj - 1]["日期"].ToString() == "合计")
                {
                    tab.Rows.RemoveAt(jj - 1);
                }
                #endregion
                // Row count is read again after the possible removal.
                jj = tab.Rows.Count;
                #region 生成求和行
                DataRow row = tab.NewRow();
                // Each column of the new row is filled by type: a sum for non-string columns and a
                // label or a blank for text columns.
                for (int jk = 0; jk < ii; jk++)//求和行合计
                {
                    decimal b = 0;//存放求和值
                    // Every non-string column is summed as decimal; a cell whose text is empty,
                    // DBNull included, counts as 0, so 1.5, DBNull and 2 total 3.5.
                    if (tab.Columns[jk].DataType != typeof(string))
                    {
                        for (int i = 0; i < jj; i++)//求和列合计
                        {
                            // A non-string column whose text is not a number, for example a
                            // DateTime column, makes decimal.Parse throw out of Total. The old
                            // totals row may already have been removed by then.
                            b += tab.Rows[i][jk].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i][jk].ToString());
                        }
                        row[jk] = b;
                    }
                    else
                    {
                        // The "日期" column carries the label that the check above looks for; other
                        // text columns stay blank.
                        if (tab.Columns[jk].ColumnName == "日期")
                        {
                            row[jk] = "合计";
                        }
                        else
                        {
                            row[jk] = "";
                        }

                    }
                }
                // Added last, so the next call finds it in the final row and removes it before
                // summing again.
                tab.Rows.Add(row);//添加为新行
                #endregion
            }
        }
    }
}
