/*
 * Renames one bank entry held in an Lbxx_class object by updating khhmc in gld_khhxx. Load copies
 * the operator ids and the current name into the form. The button handler asks for confirmation
 * and runs an UPDATE that is skipped when the name is already used under the same gsid. On success
 * it writes the new name back into the caller's object, raises SupplierChanged and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{ 
    //开户行操作
    public class BankNameEditForm : BaseForm
    {
        private mytexbox txtmc;
        private myButton myButton1;
        public event SupplierChangedHandler SupplierChanged;

        System.Nullable<int> gsid = null;
        System.Nullable<int> czyid = null;
        private System.ComponentModel.IContainer components = null;
        private string czymc;
        /// <summary>
        /// Object shared with the caller; its Lbmc is overwritten after a successful save, so the
        /// caller sees the new name without reloading.
        /// </summary>
        private Lbxx_class lbclass = null;
        public BankNameEditForm(Lbxx_class lbclass)
        {//修改
            this.lbclass = lbclass;

            InitializeComponent();

            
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
            this.txtmc = new mytexbox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(12, 23);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(225, 21);
            this.txtmc.TabIndex = 0;
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = 投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(180, 53);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(57, 23);
            this.myButton1.TabIndex = 1;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // BankNameEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 101);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_khhlbxx";
            this.Text = "开户行修改";
            this.Load += new System.EventHandler(this.update_khhlbxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void update_khhlbxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;

            txtmc.Text = lbclass.Lbmc;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
            }
            else
            {
                // Nothing is written unless the user picks OK; Cancel leaves the form open with
                // the edit kept.
                DialogResult odr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (odr == DialogResult.OK)
                {
                    try
                    {
                        mySql sql1 = new mySql();
                        sql1.cmd.Parameters.Add("@khhid", SqlDbType.Int);
                        sql1.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        sql1.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                        sql1.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                        sql1.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);

                        sql1.cmd.Parameters[0].Value = lbclass.Lbid;
                        sql1.cmd.Parameters[1].Value = gsid;
                        sql1.cmd.Parameters[2].Value = txtmc.Text;
                        sql1.cmd.Parameters[3].Value = czyid;
                        sql1.cmd.Parameters[4].Value = czymc;



                        // The UPDATE runs only when no row under this gsid already has the new
                        // name. For example, confirming with the name unchanged finds the row
                        // itself, so zero rows change.
                        sql1.sqlstr = "if not exists(select khhid from gld_khhxx where gsid=@gsid and khhmc=@mc) begin update gld_khhxx set khhmc=@mc where khhid=@khhid and gsid=@gsid end";

                       
                        if (sql1.updateSql() > 0)
                        {

                            MessageBox.Show("成功");

                            lbclass.Lbmc = txtmc.Text;
                            Ongysxg();
                            this.Close();
                        }
                        else
                        {
                            // Zero affected rows also results when no row matches Lbid, so this
                            // message covers that case too.
                            MessageBox.Show("名称已存在");
                            return;

                        }

                     
                               
                    }
                    catch
                    {

                        // Any exception from the command ends here without changing lbclass.
                        MessageBox.Show("请检查信息是否正确");
                    }
                }
            }

        }
        private void Ongysxg()
        {
            if (SupplierChanged != null)
                SupplierChanged();

        }
    }
}
