using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data;

namespace 投资担保
{
    public class add_hyxx : BaseForm
    {
        public event SupplierChangedHandler SupplierChanged;

        private System.Nullable<int> gsid = null;
        private System.Nullable<int> czyid = null;
        private string czymc;

        private PinyinHelper hypy = new PinyinHelper();
        private Lbxx_class lbclass;

        private mylabel mylabel1;
        private mylabel labmc;
        private mylabel mylabel3;
        private mylabel mylabel4;
        private mytexbox txtmc;
        private mytexbox txtjm;
        private myButton myButton1;
        private System.ComponentModel.IContainer components = null;

        public add_hyxx(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
         
        }

        private void add_hyxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            labmc.Text = lbclass.Lbmc;
            txtmc.TextChanged += new EventHandler(txtmc_TextChanged);
        }

        //姓名转成简码
        private void txtmc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if(txtmc .Text =="")
                {
                    txtjm.Text = "";
                }
                else
                {
                    String chinese = this.txtmc.Text;
                    this.txtjm.Text = hypy.IndexCode(chinese).ToLower();
                }
                
            }
            catch {  }
        }
        private void Ongysxg()
        {
            if (SupplierChanged != null)
                SupplierChanged();
        }

        //添加
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }
            try
            {
                mySql msql = new mySql();
                msql.cmd.Parameters.Add("@gsid", SqlDbType.Int );
                msql.cmd.Parameters.Add("@pranid", SqlDbType.Int );
                msql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                msql.cmd.Parameters.Add("@jm", SqlDbType.Char, 30);
                msql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
               
                msql.cmd.Parameters.Add("@czymc", SqlDbType.Char ,30);
               
                //给参数赋值
                msql.cmd.Parameters[0].Value = CurrentOperator.gsid;
                msql.cmd.Parameters[1].Value = lbclass.Lbid;
                msql.cmd.Parameters[2].Value = txtmc.Text;
                msql.cmd.Parameters[3].Value = txtjm.Text.Replace(" ","");
                msql.cmd.Parameters[4].Value =czyid;
                msql.cmd.Parameters[5].Value = czymc;

                msql.sqlstr = "if not exists(select hyid from gld_hyxx where gsid=@gsid and hymc=@mc) begin insert into gld_hyxx(pranid,gsid,hymc,jm,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,@jm,'hy',@czyid,@czymc,1) end" ; 

                if (msql.insertSql() > 0)
                {
                    MessageBox.Show("成功");
                    txtmc.Text = "";
                    this.Ongysxg();
                }
                else
                {
                    MessageBox.Show("名称已存在");

                }
            }
            catch
            {
                MessageBox.Show("输入信息有误");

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

        private void InitializeComponent()
        {
            this.mylabel1 = new mylabel();
            this.labmc = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel4 = new mylabel();
            this.txtmc = new mytexbox();
            this.txtjm = new mytexbox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.Red;
            this.mylabel1.Location = new System.Drawing.Point(37, 22);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "类别名称：";
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(108, 22);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(11, 12);
            this.labmc.TabIndex = 1;
            this.labmc.Text = "|";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(37, 51);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "费用科目：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(37, 84);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "简\u3000\u3000码：";
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(108, 45);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(146, 21);
            this.txtmc.TabIndex = 4;
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(108, 78);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(146, 21);
            this.txtjm.TabIndex = 5;
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(191, 110);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 28);
            this.myButton1.TabIndex = 6;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // add_hyxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 161);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.labmc);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_hyxx";
            this.Text = "费用科目添加";
            this.Load += new System.EventHandler(this.add_hyxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
