/*
 * Edits one lending client's record in a fixed-size form. Load copies the passed khxx_class into
 * the controls and looks for a stored photo named after the client. The toolbar save button then
 * writes every field back through one parameterized SQL batch keyed by company and khid. The name
 * box feeds the read-only short-code box through a pinyin helper, and a summary dialog writes its
 * text back into the summary box. The photo buttons import, clear or save the picture apart from
 * the record, and they share the filename field so a photo save can reuse the last file's
 * extension. A successful record save raises SupplierChanged and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace 投资担保
{
    /// <summary>
    /// Edits one lending client passed in as khxx_class and saves it by khid within the operator's
    /// company. SupplierChanged fires only after a successful save.
    /// </summary>
    public class update_setdkkhxx : BaseForm
    {
        private int? gsid = null;

        // <summary>
        ///  操作员ID
        // </summary>
        private int? czyid = null;

        // <summary>
        ///  客户类
        // </summary>
        private khxx_class khclass;

        // <summary>
        ///  操作员名称
        // </summary>
        private String czymc;

        // <summary>
        /// 汉语拼音
        // </summary>
        private PinyinHelper hypy = new PinyinHelper();


        /// <summary>
        /// Summary text handed to the dialog when it opens; it is taken from txtzy again on each
        /// click.
        /// </summary>
        private String zystr;
        /// <summary>
        /// The summary dialog opened most recently. z_g reads its StrZy, so z must be assigned
        /// before the dialog can raise SummaryChanged.
        /// </summary>
        private zyForm z;

        /// <summary>
        /// Raised by Ongysxg after a successful record save so subscribers learn the record
        /// changed; handlers take no arguments.
        /// </summary>
        public event SupplierChangedHandler SupplierChanged;

        private System.ComponentModel.IContainer components = null;

        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private myButton myButton5;
        private System.Windows.Forms.PictureBox piczp;
        private mycombox cmbkhh;
        private mytexbox txtqzhm;
        private mytexbox txtdhhm;
        private mylabel mylabel15;
        private mylabel mylabel14;
        private myButton myButton4;
        private myButton myButton3;
        private myButton myButton2;
        private mylabel mylabel13;
        private mytexbox txtzhhm;
        private mytexbox txtzhmc;
        private mytexbox txtjgdm;
        private myButton myButton1;
        private mylabel mylabel12;
        private mylabel mylabel11;
        private mytexbox txtlxhs;
        private mylabel mylabel10;
        private mytexbox txtjm;
        private mytexbox txtzy;
        private mytexbox txtzzhm;
        private mytexbox txtshz;
        private mytexbox txtlxr;
        private mytexbox txtdz;
        private mytexbox txtmc;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        /// <summary>
        /// Dialog used by the import button; its filter is set again on each click.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileD;

        // <summary>
        ///  修改资源
        // </summary>
        public update_setdkkhxx(khxx_class khclass)
        {
            // The client is stored before the controls are built. It is read only later, in Load
            // and in the save.
            this.khclass = khclass;
            InitializeComponent();
        }


        private void update_setdkkhxx_Load(object sender, EventArgs e)
        {
            // Operator details are captured once when the form loads, so czyid and czymc keep
            // these values for the save even if CurrentOperator changes later.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;

            txtmc.Text = khclass.Mc;
            txtdz.Text = khclass.Dz;
            txtlxr.Text = khclass.Lxr;
            txtlxhs.Text = khclass.Phone;
            txtshz.Text = khclass.Zjh;
            txtzzhm.Text = khclass.Ryzjh;
            txtjgdm.Text = khclass.Jgdm;
            txtdhhm.Text = khclass.Dhhm;
            txtqzhm.Text = khclass.Qzhm;
            cmbkhh.Text=khclass.Khh;
            txtzhmc.Text = khclass.Zhm;
            txtzhhm.Text = khclass.Zh;
            txtzy.Text = khclass.Zy;

            // The lookup uses the trimmed name, which matches how the photo save names its file.
            openImage(txtmc.Text.Trim());
            // Attached only after the fields are filled, so loading the name does not build a
            // short code. txtjm stays empty until the name is edited.
            txtmc.TextChanged+=new EventHandler(txtmc_TextChanged);

        }

        /// <summary>
        /// Shows the photo whose file name, without its extension, equals filename, searching the
        /// setdkkhimage folder under the start-up directory. Any error, such as a missing folder,
        /// is swallowed and leaves the picture box as it was.
        /// </summary>
        private void openImage(string filename)
        {
            try
            {
                string filepath = "setdkkhimage";
                DirectoryInfo dti = new DirectoryInfo(Application.StartupPath + "/" + filepath);
                FileInfo[] fis = dti.GetFiles("*.*");
                foreach (FileInfo fi in fis)
                {
                    // A file name without a dot makes Substring throw, and the catch then ends the
                    // whole search, so later files are not checked.
                    string s = fi.Name;
                    // A file matches when its name without the extension equals the client name.
                    // If several match, the last one listed is shown.
                    if (s.Substring(0, s.LastIndexOf(".")).ToString() == filename)
                    {
                        // Read into memory, so the file is not held open and a later save can
                        // replace it; that save takes this file's extension.
                        this.filename = Application.StartupPath + "/" + filepath + "/" + fi.Name;
                        piczp.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(this.filename)));
                    }
                }
            }
            catch { }


        }



        // <summary>
        ///  摘要功能
        // </summary>
        private void z_g()
        {
            // Handler for the dialog's SummaryChanged. It copies the dialog's StrZy into the
            // summary box, replacing whatever was typed there.
            txtzy.Text = z.StrZy;
        }


        // <summary>
        ///  显示简码
        // </summary>
        private void txtmc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the short code. If IndexCode throws, the previous code
                // stays.
                if (txtmc.Text == "")
                {
                    txtjm.Text = "";
                }
                else
                {
                    string tbxx = txtmc.Text;
                    // The short code is lower-cased, and spaces are removed later when saving.
                    txtjm.Text = hypy.IndexCode(tbxx).ToLower();
                }
            }
            catch { }


        }

        // <summary>
        ///  账户修改后执行此功能
        // </summary>
        private void Ongysxg()
        {
            // Raised only when someone has subscribed.
            if (this.SupplierChanged != null)
                this.SupplierChanged();
        }

        /// <summary>
        /// Full path of the picture last loaded by openImage or chosen by import. The photo save
        /// takes its extension from this path and runs only while an image is shown.
        /// </summary>
        private String filename;
      

        /// <summary>
        /// Imports a picture into the box only; nothing is written to disk until the photo save
        /// button is pressed. A cancelled dialog changes nothing, but a file that fails to load
        /// still replaces filename.
        /// </summary>
        private void myButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // The first filter entry matches only ".jpeg", so ".jpg" files need the separate
                // jpg entry.
                openFileD.Filter = "图片(*.jpeg)|*.jpeg|bmp|*.bmp|jpg|*.jpg|png|*.png";
                //获得文件路径 
                openFileD.RestoreDirectory = true;
                if (openFileD.ShowDialog() == DialogResult.OK)
                {
                    filename = openFileD.FileName;
                    // Image.FromFile keeps the file open while the image is in use, unlike the
                    // in-memory read in openImage.
                    piczp.Image = Image.FromFile(filename);
                }
            }
            catch { }
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
            // Only clears the picture box. The saved file on disk is not touched.
            piczp.Image = null;
        }

        /// <summary>
        /// Saves the shown picture as the client's photo, separately from the record save. Nothing
        /// happens when the box is empty.
        /// </summary>
        private void myButton3_Click(object sender, EventArgs e)
        {
            if (piczp.Image != null)
            {
                try
                {
                    // The extension comes from the last imported file, or the stored photo shown at
                    // load. For example, "D:\a.jpg" with the name "张三" gives "张三.jpg" in the
                    // image folder.
                    string fileName = filename.Substring(filename.LastIndexOf(".") + 1).ToString();
                    // The trimmed name becomes the file name; an empty name leaves only the dot
                    // and the extension.
                    fileName = txtmc.Text.Trim() + "." + fileName;
                    string filepath = "setdkkhimage";
                    fileName = Application.StartupPath + "/" + filepath + "/" + fileName;
                    // Any existing file with the same name is deleted before saving, so each name
                    // keeps one file per extension.
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);

                    }

                    // Save with only a path writes the image in its own format where an encoder
                    // exists; the extension names the file but does not convert it.
                    piczp.Image.Save(fileName);
                    MessageBox.Show("修改成功");

                }
                catch { MessageBox.Show("图片保存失败"); }
            }


        }

        /// <summary>
        /// Opens the summary editor with the current summary text and blocks until it closes. The
        /// text comes back only through SummaryChanged.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            zystr = txtzy.Text;
            z = new zyForm(zystr);

            Point p = this.PointToScreen(myButton2.Location);
            // Places the summary dialog so its bottom edge sits at the button's top. The button's
            // location is relative to the form because it sits directly on the form.
            p.Y -= z.Height;
            z.StartPosition = FormStartPosition.Manual;
            z.Location = p;

            // z_g copies the dialog's summary back into txtzy.
            z.SummaryChanged += new getstr(z_g);
            z.ShowDialog();
        }

        /// <summary>
        /// Checks the name, asks for confirmation, then writes all fields in one SQL batch.
        /// Cancelling the confirmation does nothing.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected. A name made of spaces passes.
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }


            DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                try
                {

                    mySql mysql = new mySql();

                    // Values are assigned by index, so this Add order must match the indexes used
                    // below.
                    mysql.cmd.Parameters.Add("@gsid", System.Data.SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@khid", System.Data.SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@mc", System.Data.SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@jm", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@dz", System.Data.SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@lxr", System.Data.SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@phone", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zjh", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@ryzjh", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@jgdm", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@dhhm", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@qzhm", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@khh", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zhm", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zh", System.Data.SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zy", System.Data.SqlDbType.Char, 300);
                    mysql.cmd.Parameters.Add("@czyid", System.Data.SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@czymc", System.Data.SqlDbType.Char, 30);


                    mysql.cmd.Parameters[0].Value = CurrentOperator.gsid;
                    // Khid selects the row to update. It is the only value taken from the passed
                    // client; every other value comes from the controls or the operator.
                    mysql.cmd.Parameters[1].Value = khclass.Khid;
                    mysql.cmd.Parameters[2].Value = txtmc.Text;
                    mysql.cmd.Parameters[3].Value = txtjm.Text.Replace(" ", "");
                    mysql.cmd.Parameters[4].Value = txtdz.Text;
                    mysql.cmd.Parameters[5].Value = txtlxr.Text;
                    mysql.cmd.Parameters[6].Value = txtlxhs.Text;
                    mysql.cmd.Parameters[7].Value = txtshz.Text;
                    mysql.cmd.Parameters[8].Value = txtzzhm.Text;
                    mysql.cmd.Parameters[9].Value = txtjgdm.Text;
                    mysql.cmd.Parameters[10].Value = txtdhhm.Text;
                    mysql.cmd.Parameters[11].Value = txtqzhm.Text;
                    mysql.cmd.Parameters[12].Value = cmbkhh.Text;
                    mysql.cmd.Parameters[13].Value = txtzhmc.Text;
                    mysql.cmd.Parameters[14].Value = txtzhhm.Text;
                    mysql.cmd.Parameters[15].Value = txtzy.Text;
                    // The operator id and name come from Load, while gsid is read again from
                    // CurrentOperator.
                    mysql.cmd.Parameters[16].Value = czyid;
                    mysql.cmd.Parameters[17].Value = czymc;

                    // When the name is unchanged, only this client's own row has it, and the else
                    // branch saves the other fields but leaves mc and jm as they were. When another
                    // client has the name nothing is saved and the name is reported as taken.
                    mysql.sqlstr = " if not exists(select khid from gld_setdkkhdata where gsid=@gsid and mc=@mc)" +
                    " begin update gld_setdkkhdata set mc=@mc,jm=@jm,dz=@dz,lxr=@lxr,phone=@phone,zjh=@zjh,ryzjh=@ryzjh,jgdm=@jgdm,dhhm=@dhhm,qzhm=@qzhm" +
                    " ,khh=@khh,zhm=@zhm,zh=@zh,zy=@zy,czyid1=@czyid,czymc1=@czymc where gsid=@gsid and khid=@khid end else if not exists(select khid from gld_setdkkhdata where gsid=@gsid and mc=@mc and khid<>@khid) begin update gld_setdkkhdata set dz=@dz,lxr=@lxr,phone=@phone,zjh=@zjh,ryzjh=@ryzjh,jgdm=@jgdm,dhhm=@dhhm,qzhm=@qzhm" +
                    " ,khh=@khh,zhm=@zhm,zh=@zh,zy=@zy,czyid1=@czyid,czymc1=@czymc where gsid=@gsid and khid=@khid end";

                    // A result of zero or less is reported as a duplicate name. The form stays
                    // open so the user can edit again.
                    if (mysql.updateSql() > 0)
                    {
                        // The message is shown before the event is raised and the form closes, so
                        // subscribers run only after the user dismisses it.
                        MessageBox.Show("成功");
                        Ongysxg();  //列表修改后执行
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("名称已存在");
                        return;
                    }


                }
                catch
                {
                    // Any exception while building or running the command ends here with a generic
                    // message, and the form stays open.
                    MessageBox.Show("输入信息有误");
                }

            }







        }

        /// <summary>
        /// Releases the designer container, then the form's own resources.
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
        /// Designer layout. txtjm is read-only and takes no tab focus, so the short code changes
        /// only through the name handler. myButton1 starts disabled and gets no Click handler here.
        /// The Load handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.myButton5 = new myButton();
            this.piczp = new System.Windows.Forms.PictureBox();
            this.cmbkhh = new mycombox();
            this.txtqzhm = new mytexbox();
            this.txtdhhm = new mytexbox();
            this.mylabel15 = new mylabel();
            this.mylabel14 = new mylabel();
            this.myButton4 = new myButton();
            this.myButton3 = new myButton();
            this.myButton2 = new myButton();
            this.mylabel13 = new mylabel();
            this.txtzhhm = new mytexbox();
            this.txtzhmc = new mytexbox();
            this.txtjgdm = new mytexbox();
            this.myButton1 = new myButton();
            this.mylabel12 = new mylabel();
            this.mylabel11 = new mylabel();
            this.txtlxhs = new mytexbox();
            this.mylabel10 = new mylabel();
            this.txtjm = new mytexbox();
            this.txtzy = new mytexbox();
            this.txtzzhm = new mytexbox();
            this.txtshz = new mytexbox();
            this.txtlxr = new mytexbox();
            this.txtdz = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.openFileD = new System.Windows.Forms.OpenFileDialog();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(757, 25);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = 投资担保.Properties.Resources._11_25_;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "修改";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // myButton5
            // 
            this.myButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.Location = new System.Drawing.Point(663, 268);
            this.myButton5.Name = "myButton5";
            this.myButton5.Size = new System.Drawing.Size(38, 25);
            this.myButton5.TabIndex = 105;
            this.myButton5.Text = "导入";
            this.myButton5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton5.UseVisualStyleBackColor = true;
            this.myButton5.Click += new System.EventHandler(this.myButton5_Click);
            // 
            // piczp
            // 
            this.piczp.BackColor = System.Drawing.Color.Silver;
            this.piczp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.piczp.Location = new System.Drawing.Point(581, 57);
            this.piczp.Name = "piczp";
            this.piczp.Size = new System.Drawing.Size(165, 200);
            this.piczp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piczp.TabIndex = 104;
            this.piczp.TabStop = false;
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(362, 204);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(192, 20);
            this.cmbkhh.TabIndex = 89;
            // 
            // txtqzhm
            // 
            this.txtqzhm.Location = new System.Drawing.Point(82, 204);
            this.txtqzhm.Name = "txtqzhm";
            this.txtqzhm.Size = new System.Drawing.Size(192, 21);
            this.txtqzhm.TabIndex = 88;
            // 
            // txtdhhm
            // 
            this.txtdhhm.Location = new System.Drawing.Point(362, 172);
            this.txtdhhm.Name = "txtdhhm";
            this.txtdhhm.Size = new System.Drawing.Size(192, 21);
            this.txtdhhm.TabIndex = 87;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(11, 209);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 103;
            this.mylabel15.Text = "传    真：";
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(291, 177);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 102;
            this.mylabel14.Text = "座    机：";
            // 
            // myButton4
            // 
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.Location = new System.Drawing.Point(707, 268);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(39, 25);
            this.myButton4.TabIndex = 101;
            this.myButton4.Text = "清除";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // myButton3
            // 
            this.myButton3.Image = 投资担保.Properties.Resources.AddTableHS;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(601, 268);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(56, 25);
            this.myButton3.TabIndex = 100;
            this.myButton3.Text = "修改";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // myButton2
            // 
            this.myButton2.Image = 投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(242, 268);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 99;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(11, 273);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 98;
            this.mylabel13.Text = "摘    要：";
            // 
            // txtzhhm
            // 
            this.txtzhhm.Location = new System.Drawing.Point(362, 236);
            this.txtzhhm.Name = "txtzhhm";
            this.txtzhhm.Size = new System.Drawing.Size(192, 21);
            this.txtzhhm.TabIndex = 91;
            // 
            // txtzhmc
            // 
            this.txtzhmc.Location = new System.Drawing.Point(82, 236);
            this.txtzhmc.Name = "txtzhmc";
            this.txtzhmc.Size = new System.Drawing.Size(192, 21);
            this.txtzhmc.TabIndex = 90;
            // 
            // txtjgdm
            // 
            this.txtjgdm.Location = new System.Drawing.Point(82, 172);
            this.txtjgdm.Name = "txtjgdm";
            this.txtjgdm.Size = new System.Drawing.Size(192, 21);
            this.txtjgdm.TabIndex = 86;
            // 
            // myButton1
            // 
            this.myButton1.Enabled = false;
            this.myButton1.Image = 投资担保.Properties.Resources.graphhs;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(242, 140);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(32, 23);
            this.myButton1.TabIndex = 97;
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(11, 177);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 96;
            this.mylabel12.Text = "机构代码：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(291, 145);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 95;
            this.mylabel11.Text = "营业执照：";
            // 
            // txtlxhs
            // 
            this.txtlxhs.Location = new System.Drawing.Point(362, 108);
            this.txtlxhs.Name = "txtlxhs";
            this.txtlxhs.Size = new System.Drawing.Size(192, 21);
            this.txtlxhs.TabIndex = 83;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(291, 113);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 93;
            this.mylabel10.Text = "联系方式：";
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(362, 268);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(192, 21);
            this.txtjm.TabIndex = 92;
            this.txtjm.TabStop = false;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(82, 268);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 94;
            // 
            // txtzzhm
            // 
            this.txtzzhm.Location = new System.Drawing.Point(362, 140);
            this.txtzzhm.Name = "txtzzhm";
            this.txtzzhm.Size = new System.Drawing.Size(192, 21);
            this.txtzzhm.TabIndex = 85;
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(82, 140);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(154, 21);
            this.txtshz.TabIndex = 84;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(82, 108);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(192, 21);
            this.txtlxr.TabIndex = 82;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(362, 76);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(192, 21);
            this.txtdz.TabIndex = 81;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(82, 76);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 80;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(291, 273);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 79;
            this.mylabel8.Text = "客户简码：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(291, 241);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 78;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(11, 241);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 77;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(11, 145);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 76;
            this.mylabel5.Text = "身份证号：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(291, 209);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 75;
            this.mylabel4.Text = "开户银行：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(291, 81);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 74;
            this.mylabel3.Text = "客户地址：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(11, 113);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 73;
            this.mylabel2.Text = "联 系 人：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(11, 81);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 72;
            this.mylabel1.Text = "客户名称：";
            // 
            // openFileD
            // 
            this.openFileD.FileName = "openFileDialog1";
            // 
            // update_setdkkhxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 343);
            this.Controls.Add(this.myButton5);
            this.Controls.Add(this.piczp);
            this.Controls.Add(this.cmbkhh);
            this.Controls.Add(this.txtqzhm);
            this.Controls.Add(this.txtdhhm);
            this.Controls.Add(this.mylabel15);
            this.Controls.Add(this.mylabel14);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myButton3);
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
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txtzzhm);
            this.Controls.Add(this.txtshz);
            this.Controls.Add(this.txtlxr);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel8);
            this.Controls.Add(this.mylabel7);
            this.Controls.Add(this.mylabel6);
            this.Controls.Add(this.mylabel5);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.Controls.Add(this.myToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_setdkkhxx";
            this.Text = "借出资金客户信息修改";
            this.Load += new System.EventHandler(this.update_setdkkhxx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
