/*
 * Renames one loan-customer category held in an Lbxx_class object by updating mc in
 * gld_setdkkhdata. Load copies the operator ids and the current name into the form. The button
 * handler asks for confirmation and updates the row only when the new name is not already used
 * under the same gsid. On success it stores the name in the caller's object, raises
 * SupplierChanged and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public class LoanCustomerCategoryEditForm : BaseForm
    {
        private myButton myButton1;
        private mytexbox txtmc;
        public event SupplierChangedHandler SupplierChanged;

        System.Nullable<int> gsid = null;
        System.Nullable<int> czyid = null;
        private System.ComponentModel.IContainer components = null;
        private string czymc;
        /// <summary>
        /// Supplied by the caller; Lbid selects the row and Lbmc is replaced after a successful
        /// save.
        /// </summary>
        private Lbxx_class lbclass = null;
        public LoanCustomerCategoryEditForm(Lbxx_class lbclass)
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
            this.myButton1 = new myButton();
            this.txtmc = new mytexbox();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = 投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(169, 48);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 33);
            this.myButton1.TabIndex = 12;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(28, 21);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(204, 21);
            this.txtmc.TabIndex = 11;
            // 
            // LoanCustomerCategoryEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 93);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_setdkkhlbxx";
            this.Text = "借出资金客户类别修改";
            this.Load += new System.EventHandler(this.update_setdkhlbxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Ongysxg()
        {
            if (SupplierChanged != null)
                SupplierChanged();

        }

        private void update_setdkhlbxx_Load(object sender, EventArgs e)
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
                DialogResult odr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (odr == DialogResult.OK)
                {
                    try
                    {
                        mySql sql1 = new mySql();
                        sql1.cmd.Parameters.Add("@khid", SqlDbType.Int);
                        sql1.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        sql1.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                        sql1.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                        sql1.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);

                        // Filled by index, matching the order the parameters were added above.
                        sql1.cmd.Parameters[0].Value = lbclass.Lbid;
                        sql1.cmd.Parameters[1].Value = gsid;
                        sql1.cmd.Parameters[2].Value = txtmc.Text;
                        sql1.cmd.Parameters[3].Value = czyid;
                        sql1.cmd.Parameters[4].Value = czymc;



                        // Skipped when any row under this gsid already holds the name. For
                        // example, if another category is already called the same, or this
                        // category keeps its current name, zero rows change and the duplicate
                        // message is shown.
                        sql1.sqlstr = "if not exists(select khid from gld_setdkkhdata where gsid=@gsid and mc=@mc) begin update gld_setdkkhdata set mc=@mc where khid=@khid and gsid=@gsid end";

                        
                        if (sql1.updateSql() > 0)
                        {

                            MessageBox.Show("成功");

                            // Updated only after the database row changed, so the in-memory name
                            // and the table stay in step.
                            lbclass.Lbmc = txtmc.Text;
                            Ongysxg();
                            this.Close();
                        }
                        else
                        {
                            // Zero rows also results when no row matches Lbid under this gsid, so
                            // this message covers that case too.
                            MessageBox.Show("名称已存在");
                            return;

                        }
                    }
                    catch
                    {

                        MessageBox.Show("请检查信息是否正确");
                    }
                }
            }

        }


    }
}
