/*
 * Adds one account record under a bank passed in by the caller and tells listeners when a row was
 * written. The constructor stores the bank. On load the current operator's details are copied into
 * fields and the bank name is shown. The Add button checks for a name, binds ten parameters from
 * the form, the bank and the operator, and runs one batch that inserts only when the name is new
 * for the operator's gsid. On success the typed fields are cleared and Changed is raised, while a
 * duplicate or an exception only shows a message.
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
    /// <summary>
    /// Nothing here closes the form after an insert, so one instance can add several accounts to
    /// the same bank.
    /// </summary>
    public class AddBankAccountForm : BaseForm
    {
        private mylabel mylabel1;
        private mylabel mylabel2;
        private mylabel mylabel3;
        private mylabel mylabel4;
        private mylabel mylabel5;
        private mylabel mylabel6;
        private mylabel mylabel7;
        private mylabel labmc;
        private mytexbox txtmc;
        private mycombox cmblb;
        private mytexbox txtdz;
        private mytexbox txtphone;
        private mytexbox txtlx;
        private mytexbox txtbz;
        private myButton myButton1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mylabel1 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel7 = new mylabel();
            this.labmc = new mylabel();
            this.txtmc = new mytexbox();
            this.cmblb = new mycombox();
            this.txtdz = new mytexbox();
            this.txtphone = new mytexbox();
            this.txtlx = new mytexbox();
            this.txtbz = new mytexbox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(31, 45);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(53, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "账  号：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(31, 102);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(53, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "联系人：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(286, 74);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "联系方式：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(286, 102);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "备    注：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(286, 45);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 4;
            this.mylabel5.Text = "账户类型：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(31, 74);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(53, 12);
            this.mylabel6.TabIndex = 5;
            this.mylabel6.Text = "地  址：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.ForeColor = System.Drawing.Color.Red;
            this.mylabel7.Location = new System.Drawing.Point(31, 19);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(53, 12);
            this.mylabel7.TabIndex = 6;
            this.mylabel7.Text = "开户行：";
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(90, 19);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(11, 12);
            this.labmc.TabIndex = 7;
            this.labmc.Text = "|";
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(92, 40);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(188, 21);
            this.txtmc.TabIndex = 8;
            // 
            // cmblb
            // 
            this.cmblb.FormattingEnabled = true;
            this.cmblb.Items.AddRange(new object[] {
            "基本账户",
            "结算账户",
            "其他账户"});
            this.cmblb.Location = new System.Drawing.Point(357, 40);
            this.cmblb.Name = "cmblb";
            this.cmblb.Size = new System.Drawing.Size(151, 20);
            this.cmblb.TabIndex = 9;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(92, 69);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(188, 21);
            this.txtdz.TabIndex = 10;
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(357, 69);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(151, 21);
            this.txtphone.TabIndex = 11;
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(92, 98);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(188, 21);
            this.txtlx.TabIndex = 12;
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(357, 98);
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(151, 21);
            this.txtbz.TabIndex = 13;
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(444, 125);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(64, 31);
            this.myButton1.TabIndex = 14;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // add_khhzhxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 168);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtbz);
            this.Controls.Add(this.txtlx);
            this.Controls.Add(this.txtphone);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.cmblb);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.labmc);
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
            this.Name = "add_khhzhxx";
            this.Text = "账号添加";
            this.Load += new System.EventHandler(this.add_khhzhxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Raised with no arguments once per successful insert. It carries nothing about the new
        /// row, so a subscriber must read it back itself.
        /// </summary>
        public event SupplierChangedHandler Changed;
        private IContainer components = null;

        private string czymc;
        private Int32? gsid = null;
        private Int32? czyid = null;
        private Lbxx_class lbclass;

        /// <summary>
        /// lbclass supplies the bank: its Lbid becomes the new account's pranid and its Lbmc is
        /// shown in labmc.
        /// </summary>
        public AddBankAccountForm(Lbxx_class lbclass)
        {
            // Stored before InitializeComponent. The Load handler reads lbclass.Lbmc, so a null
            // bank fails as soon as the form is shown.
            this.lbclass = lbclass;
            InitializeComponent();
        }

        private void add_khhzhxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            labmc.Text = lbclass.Lbmc;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is refused. A name of spaces passes.
            if (txtmc.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("类别或区域名称不能空");
                txtmc.Focus();
            }
            else
            {
                try
                {
                    mySql sq = new mySql();
                    // Parameters are filled by index below, so the order of these Add calls must
                    // match the value assignments.
                    sq.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                    sq.cmd.Parameters.Add("@pranid", SqlDbType.Int);//账户类别id
                    sq.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);//账户名称
                    sq.cmd.Parameters.Add("@zhlb", SqlDbType.Char, 30);//账户类别
                    sq.cmd.Parameters.Add("@khhdz", SqlDbType.Char, 50);//账户地址
                    sq.cmd.Parameters.Add("@khhphone", SqlDbType.Char);//账户联系方式
                    sq.cmd.Parameters.Add("@khhlx", SqlDbType.Char);//账户联系人
                    sq.cmd.Parameters.Add("@bz", SqlDbType.Char, 100);
                    sq.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                    sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                    sq.cmd.Parameters[0].Value = CurrentOperator.gsid;
                    sq.cmd.Parameters[1].Value = lbclass.Lbid;
                    sq.cmd.Parameters[2].Value = txtmc.Text;
                    sq.cmd.Parameters[3].Value = cmblb.Text;
                    sq.cmd.Parameters[4].Value = txtdz.Text;
                    sq.cmd.Parameters[5].Value = txtphone.Text;
                    sq.cmd.Parameters[6].Value = txtlx.Text;
                    sq.cmd.Parameters[7].Value = txtbz.Text;
                    // czyid and czymc come from the copies taken on load, not from
                    // CurrentOperator.
                    sq.cmd.Parameters[8].Value = czyid;
                    sq.cmd.Parameters[9].Value = czymc;
                    // The existence check and the insert run as one batch. A row is written only
                    // when this gsid has no account with the same name. lb is always 'khh' and che
                    // is always 1.
                    string strsql = "if not exists(select khhid from gld_khhxx where gsid=@gsid and khhmc=@mc) begin insert into gld_khhxx(pranid,gsid,khhmc,zhlb,khhdz,khhphone,khhlx,bz,lb,czyid,czymc,che) ";
                    strsql += "values(@pranid,@gsid,@mc,@zhlb,@khhdz,@khhphone,@khhlx,@bz,'khh',@czyid,@czymc,1) end";
                    sq.sqlstr = strsql;
                    // A result of zero or less is reported as a duplicate name, because the batch
                    // inserts nothing when the name already exists.
                    if (sq.insertSql() > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("成功");
                        // Only the typed fields are cleared. The bank and the account type stay,
                        // so more accounts can be added in a row.
                        txtmc.Text = ""; txtdz.Text = ""; txtphone.Text = ""; txtlx.Text = ""; txtbz.Text = "";
                        // Listeners are notified only after a successful insert, never on a
                        // duplicate or an exception.
                        Ongysxg();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("名称已存在");
                        // The typed fields keep their text here, so the name can be edited and Add
                        // pressed again.
                        return;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("输入信息有误");
                }
            }
        }

        //事件响应
        private void Ongysxg()
        {
            //供应商修改了
            if (Changed != null)
                Changed();
        }
    }
}
