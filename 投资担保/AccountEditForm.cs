/*
 * Edits one account record held in a khhxx_class object and writes it back to gld_khhxx. The
 * constructor keeps the record and Load copies the operator ids and the record's fields into the
 * controls. The button handler checks the name and runs one conditional UPDATE through mySql. When
 * a row changes, it raises SupplierChanged and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public class AccountEditForm : BaseForm
    {
        public event SupplierChangedHandler SupplierChanged;

        System.Nullable<int> gsid = null;
        System.Nullable<int> czyid = null;
        private System.ComponentModel.IContainer components = null;
        private string czymc;
        /// <summary>
        /// Record being edited, passed in by the caller. Load reads its fields and the button
        /// handler reads its Khhid, so it must not be null.
        /// </summary>
        private khhxx_class khhxxclass = null;
        private myButton myButton1;
        private mytexbox txtbz;
        private mytexbox txtlx;
        private mytexbox txtphone;
        private mytexbox txtdz;
        private mycombox cmblb;
        private mytexbox txtmc;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        public AccountEditForm(khhxx_class khhxxclass)
        {//修改
            this.khhxxclass = khhxxclass;

            InitializeComponent();

           
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the controls already exist when the record's
        /// values are copied into them.
        /// </summary>
        private void update_khhzhxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;

            txtmc.Text = khhxxclass.Khhname;
            cmblb.Text = khhxxclass.Zhlb;
            txtdz.Text = khhxxclass.Khhdz;
            txtphone.Text = khhxxclass.Khhphone;
            txtlx.Text = khhxxclass.Khhlx;
            txtbz.Text = khhxxclass.Bz;


        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("账号不能空");
                txtmc.Focus();
            }
            else { 

            try
            {
                mySql sql1 = new mySql();
                // Parameters are added in this order and then filled by index below, so both lists
                // must stay aligned when one is added or removed.
                sql1.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sql1.cmd.Parameters.Add("@khhid", SqlDbType.Int);
                sql1.cmd.Parameters.Add("@khhmc", SqlDbType.Char);
                sql1.cmd.Parameters.Add("@zhlb", SqlDbType.Char);
                sql1.cmd.Parameters.Add("@khhdz", SqlDbType.Char);
                sql1.cmd.Parameters.Add("@khhphone", SqlDbType.Char);
                sql1.cmd.Parameters.Add("@khhlx", SqlDbType.Char);
                sql1.cmd.Parameters.Add("@bz", SqlDbType.Char);
                sql1.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                sql1.cmd.Parameters.Add("@czymc", SqlDbType.Char);

                sql1.cmd.Parameters[0].Value = CurrentOperator.gsid;
                sql1.cmd.Parameters[1].Value = khhxxclass.Khhid;
                sql1.cmd.Parameters[2].Value = txtmc.Text;
                sql1.cmd.Parameters[3].Value = cmblb.Text;
                sql1.cmd.Parameters[4].Value = txtdz.Text;
                sql1.cmd.Parameters[5].Value = txtphone.Text;
                sql1.cmd.Parameters[6].Value = txtlx.Text;
                sql1.cmd.Parameters[7].Value = txtbz.Text;
                sql1.cmd.Parameters[8].Value = czyid;
                sql1.cmd.Parameters[9].Value = czymc;
                // The name is changed only when no row under this gsid already has the new name;
                // otherwise every field except the name is written. For example, saving with the
                // name unchanged finds the record itself, so the second branch runs and the other
                // edits are still saved.
                string sqlstr = "if not exists(select khhid from gld_khhxx where gsid=@gsid and khhmc=@khhmc) begin update gld_khhxx with(tablock) set khhmc=@khhmc,zhlb=@zhlb,khhdz=@khhdz,khhphone=@khhphone,khhlx=@khhlx,bz=@bz where khhid=@khhid and gsid=@gsid end else begin update gld_khhxx with(tablock) set zhlb=@zhlb,khhdz=@khhdz,khhphone=@khhphone,khhlx=@khhlx,bz=@bz where khhid=@khhid and gsid=@gsid end";
                sql1.sqlstr = sqlstr;
                
                    // When no row is affected, for example when no row has this Khhid, no message
                    // is shown and the form stays open.
                    if (sql1.updateSql() > 0)
                    {

                        MessageBox.Show("成功");

                        // Raised only after a successful update and before Close.
                        Ongysxg();

                        this.Close();
                    }
                
               
            }
            catch
            {

                // Any exception from building or running the command ends here, and the form stays
                // open.
                MessageBox.Show("输入信息有误");
            }
            }

        }
        private void Ongysxg()
        {
            if (SupplierChanged != null)
                SupplierChanged();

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
        /// The account-type combo holds three fixed entries; its Text, not a selected index, is
        /// what gets saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.myButton1 = new myButton();
            this.txtbz = new mytexbox();
            this.txtlx = new mytexbox();
            this.txtphone = new mytexbox();
            this.txtdz = new mytexbox();
            this.cmblb = new mycombox();
            this.txtmc = new mytexbox();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = 投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(444, 111);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(64, 29);
            this.myButton1.TabIndex = 27;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtbz
            // 
            this.txtbz.Location = new System.Drawing.Point(357, 84);
            this.txtbz.Name = "txtbz";
            this.txtbz.Size = new System.Drawing.Size(151, 21);
            this.txtbz.TabIndex = 26;
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(92, 84);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(188, 21);
            this.txtlx.TabIndex = 25;
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(357, 55);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(151, 21);
            this.txtphone.TabIndex = 24;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(92, 55);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(188, 21);
            this.txtdz.TabIndex = 23;
            // 
            // cmblb
            // 
            this.cmblb.FormattingEnabled = true;
            this.cmblb.Items.AddRange(new object[] {
            "基本账户",
            "结算账户",
            "其他账户"});
            this.cmblb.Location = new System.Drawing.Point(357, 26);
            this.cmblb.Name = "cmblb";
            this.cmblb.Size = new System.Drawing.Size(151, 20);
            this.cmblb.TabIndex = 22;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(92, 26);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(188, 21);
            this.txtmc.TabIndex = 21;
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(31, 60);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(53, 12);
            this.mylabel6.TabIndex = 20;
            this.mylabel6.Text = "地  址：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(286, 31);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 19;
            this.mylabel5.Text = "账户类型：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(286, 88);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 18;
            this.mylabel4.Text = "备    注：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(286, 60);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 17;
            this.mylabel3.Text = "联系方式：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(31, 88);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(53, 12);
            this.mylabel2.TabIndex = 16;
            this.mylabel2.Text = "联系人：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(31, 31);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(53, 12);
            this.mylabel1.TabIndex = 15;
            this.mylabel1.Text = "账  号：";
            // 
            // AccountEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 160);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtbz);
            this.Controls.Add(this.txtlx);
            this.Controls.Add(this.txtphone);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.cmblb);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel6);
            this.Controls.Add(this.mylabel5);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_khhzhxx";
            this.Text = "账号修改";
            this.Load += new System.EventHandler(this.update_khhzhxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
