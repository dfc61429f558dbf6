/*
 * Edits one existing borrowing-client record, which the caller passes in as khclass. On load, the
 * record's fields are copied into the text boxes, and the stored photo whose file name matches the
 * client name is shown. Editing the name regenerates the short code. The toolbar button writes
 * every field back to gld_getdkkhdata in one conditional SQL batch, raises Modified and closes.
 * The photo buttons pick, clear or save an image under the getdkkhimage folder; the filename field
 * links the load and pick steps to the save step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace 投资担保
{
    public partial class update_getdkkhxx : BaseForm
    {
        /// <summary>
        /// Raised through Ongysxg only after the update reports changed rows, so the caller can
        /// reload its list.
        /// </summary>
        public event SupplierChangedHandler Modified;  
        private string czymc;
        private khxx_class khclass;
        private string zystr;
        private zyForm summaryForm;

        /// <summary>
        /// Path of the image currently shown, set by openImage or by the picker; the save step
        /// takes only its extension.
        /// </summary>
        private string filename;

        /// <summary>
        /// Copied from CurrentOperator at load; czyid is written as the operator of the update.
        /// </summary>
        private int? gsid=null, czyid=null;

        private PinyinHelper hypy = new PinyinHelper();
        /// <summary>
        /// The record is only stored here; its values reach the controls in the Load handler.
        /// </summary>
        public update_getdkkhxx(khxx_class khclass)
        {
            this.khclass = khclass;
            InitializeComponent();
        }

        private void update_getdkkhxx_Load(object sender, EventArgs e)
        {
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
            cmbkhh.Text = khclass.Khh;
            txtzhmc.Text = khclass.Zhm;
            txtzhhm.Text = khclass.Zh;
            txtzy.Text = khclass.Zy;
            txtjm.Text = khclass.Jm;
            openImage(txtmc.Text.Trim());
            // Subscribed after the fields are filled, so loading the name keeps the stored short
            // code instead of regenerating it.
            txtmc.TextChanged += new EventHandler(txtmc_TextChanged);

        }
        private void txtmc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the code. Any exception from IndexCode is swallowed, which
                // leaves the previous code in place.
                if (txtmc.Text == "")
                {
                    txtjm.Text = "";
                }
                else
                {
                    string strGroupName = txtmc.Text;
                    txtjm.Text = hypy.IndexCode(strGroupName).ToLower();//简码
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Skips the call when nothing is subscribed, since invoking a null event would throw.
        /// </summary>
        private void Ongysxg()
        {
            if (Modified != null)
                this.Modified();
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            zystr = txtzy.Text;
            summaryForm = new zyForm(zystr);

            // Puts the dialog's top-left corner above the button, lifted by the dialog height, so
            // its bottom edge meets the button. For example, a button mapped to screen (351, 290)
            // with a dialog 200 high opens at Y 90.
            Point point = PointToScreen(myButton2.Location);
            point.Y = point.Y - summaryForm.Height;
            summaryForm.StartPosition = FormStartPosition.Manual;
            summaryForm.Location = point;
            // A new dialog and handler are made on each click; the handler copies the dialog's
            // summary back into txtzy.
            summaryForm.SummaryChanged += new getstr(summaryForm_SummaryChanged);
            summaryForm.ShowDialog();
        }
        /// <summary>
        /// 打开图片
        /// </summary>
        private void openImage(string filename)
        {
            try
            {
                string directorypath = "getdkkhimage";
                DirectoryInfo theFolder = new DirectoryInfo(Application.StartupPath + "/" + directorypath);
                FileInfo[] fileInfo = theFolder.GetFiles("*.*");
                foreach (FileInfo filei in fileInfo)
                {
                    string imagename = filei.Name;
                    // Compares the name without its extension to the trimmed client name, using
                    // case-sensitive equality; for example, "abc.jpg" matches "abc". A missing
                    // folder, or a file name with no dot, throws into the catch and ends the scan.
                    // When several files match, the last one enumerated is shown.
                    if (imagename.Substring(0, imagename.LastIndexOf(".")).ToString() == filename)
                    {
                        // Read into memory, so the file is not held open and a later save can
                        // replace it; that save takes this file's extension.
                        this.filename = Application.StartupPath + "/" + directorypath + "/" + filei.Name;
                        piczp.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(this.filename)));
                    }
                }
            }
            catch
            { }
        }
        void summaryForm_SummaryChanged()
        {
            // Copies the dialog's summary text back into the summary box.
            txtzy.Text = summaryForm.StrZy;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is refused; a name of spaces passes.
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        mySql sc = new mySql();
                        // Parameters are added and then filled by position, so indexes 0–17 must
                        // follow this Add order.
                        sc.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        sc.cmd.Parameters.Add("@khid", SqlDbType.Int);
                        sc.cmd.Parameters.Add("@mc", SqlDbType.Char, 100);
                        sc.cmd.Parameters.Add("@jm", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@dz", SqlDbType.Char, 100);
                        sc.cmd.Parameters.Add("@lxr", SqlDbType.Char, 100);
                        sc.cmd.Parameters.Add("@phone", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@zjh", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@ryzjh", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@jgdm", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@dhhm", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@qzhm", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@khh", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@zhm", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@zh", SqlDbType.Char, 50);
                        sc.cmd.Parameters.Add("@zy", SqlDbType.Char, 300);
                        sc.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                        sc.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                        sc.cmd.Parameters[0].Value = CurrentOperator.gsid;
                        sc.cmd.Parameters[1].Value = khclass.Khid;
                        sc.cmd.Parameters[2].Value = txtmc.Text;
                        // Spaces are stripped from the short code before it is stored.
                        sc.cmd.Parameters[3].Value = txtjm.Text.Replace(" ", "");
                        sc.cmd.Parameters[4].Value = txtdz.Text;
                        sc.cmd.Parameters[5].Value = txtlxr.Text;
                        sc.cmd.Parameters[6].Value = txtlxhs.Text;
                        sc.cmd.Parameters[7].Value = txtshz.Text;
                        sc.cmd.Parameters[8].Value = txtzzhm.Text;
                        sc.cmd.Parameters[9].Value = txtjgdm.Text;
                        sc.cmd.Parameters[10].Value = txtdhhm.Text;
                        sc.cmd.Parameters[11].Value = txtqzhm.Text;
                        sc.cmd.Parameters[12].Value =cmbkhh.Text;
                        sc.cmd.Parameters[13].Value = txtzhmc.Text;
                        sc.cmd.Parameters[14].Value = txtzhhm.Text;
                        sc.cmd.Parameters[15].Value = txtzy.Text;
                        sc.cmd.Parameters[16].Value = czyid;
                        sc.cmd.Parameters[17].Value = czymc;
                        // If no client of this company has the entered name, every field is
                        // written, including mc and jm. An unchanged name matches only its own
                        // row, so the second branch writes every field but mc. When another
                        // client has the name nothing is written and the name is reported as
                        // taken.
                        sc.sqlstr = "if not exists(select khid from gld_getdkkhdata where gsid=@gsid and mc=@mc) begin update gld_getdkkhdata set mc=@mc,jm=@jm,dz=@dz,lxr=@lxr,phone=@phone,zjh=@zjh,ryzjh=@ryzjh,jgdm=@jgdm,dhhm=@dhhm,qzhm=@qzhm,khh=@khh,zhm=@zhm,zh=@zh,zy=@zy,czyid1=@czyid,czymc1=@czymc where gsid=@gsid and khid=@khid end else if not exists(select khid from gld_getdkkhdata where gsid=@gsid and mc=@mc and khid<>@khid) begin update gld_getdkkhdata set jm=@jm,dz=@dz,lxr=@lxr,phone=@phone,zjh=@zjh,ryzjh=@ryzjh,jgdm=@jgdm,dhhm=@dhhm,qzhm=@qzhm,khh=@khh,zhm=@zhm,zh=@zh,zy=@zy,czyid1=@czyid,czymc1=@czymc where gsid=@gsid and khid=@khid end";
                        // Zero rows covers both a name taken by another client and a khid with no
                        // matching row in this company; both show the same message.
                        if (sc.updateSql() > 0)
                        {
                            MessageBox.Show("成功");
                            this.Ongysxg();
                            Close();
                        }
                        else
                        {
                            MessageBox.Show("名称已存在");
                            return;
                        }

                    }
                    catch
                    {
                        // Any exception while building or running the command lands here, and the
                        // form stays open.
                        MessageBox.Show("输入信息有误");
                    }
                }

            }          
        }

        private void myButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // RestoreDirectory makes the dialog reset the working directory after it closes.
                openFileD.Filter = "图片(*.jpeg)|*.jpeg|bmp|*.bmp|jpg|*.jpg|png|*.png";
                openFileD.RestoreDirectory = true;
                if (openFileD.ShowDialog() == DialogResult.OK)
                {
                    filename = openFileD.FileName;
                    // FromFile keeps the picked file open while the image is in use, unlike the
                    // in-memory load in openImage.
                    piczp.Image = Image.FromFile(filename);
                }
            }
            catch
            { }
        }

        private void myButton3_Click_1(object sender, EventArgs e)
        {
            // With the picture cleared, nothing is saved, and the stored file stays on disk.
            if(piczp.Image!=null)
            {
                try
                {
                    // filename is the picked file, or the stored photo shown at load. For example,
                    // "C:\p\a.JPG" gives "JPG", and the photo is saved as "<name>.JPG".
                    string fileExtName = filename.Substring(filename.LastIndexOf(".") + 1).ToString();
                    // The photo is named after the current text of the name box, whether or not
                    // the record itself has been saved.
                    string fileNameS = txtmc.Text.Trim() + "." + fileExtName;
                    string directorypath = "getdkkhimage";
                    fileNameS = Application.StartupPath + "/" + directorypath + "/" + fileNameS;

                    if (File.Exists(fileNameS))
                    {
                        // Deleting first lets Save write a fresh file at that path.
                        File.Delete(fileNameS);
                    }
                    // Save with only a path writes the image in its own format, so the extension
                    // decides the name, not the encoding.
                    piczp.Image.Save(fileNameS);
                    MessageBox.Show("修改成功");
                }
                catch
                {
                    MessageBox.Show("图片保存失败");
                }
            }
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
            // Clears only the display; a later save is skipped, and the stored photo file is not
            // removed.
            piczp.Image = null;
        }
    }
}
