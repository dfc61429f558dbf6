/*
 * Dialog that renames one customer category. Load shows the name from the passed Lbxx_class and
 * reads the current operator's company and operator ids. The button writes the new name to
 * gld_getdkkhdata only when no row of the same gsid already carries that name. On success the
 * shared lbclass object receives the name, SupplierChanged subscribers are notified, and the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public class CustomerCategoryEditForm : BaseForm
    {
        /// <summary>
        /// Backing delegate for SupplierChanged. The explicit add/remove accessors let Ongysxg test
        /// it for null and invoke it directly.
        /// </summary>
        private SupplierChangedHandler supplierChanged;
        public event SupplierChangedHandler SupplierChanged
        {
            add
            {
                supplierChanged += value;
            }

            remove
            {
                supplierChanged -= value;
            }
        }

        private int? gsid = null;
        private int? czyid = null;
        private string czymc;
        private Lbxx_class lbclass;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The object is kept by reference, so the caller's instance sees the new Lbmc after a
        /// successful save.
        /// </summary>
        public CustomerCategoryEditForm(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }

        private void CustomerCategoryEditForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtmc.Text = lbclass.Lbmc;
        }
        private void Ongysxg()
        {
            if (supplierChanged != null)//执行前判断是否有事件绑定
                supplierChanged();//执行事件
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is rejected; a name made of spaces passes.
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
            }
            else
            {
                DialogResult result = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    try
                    {
                        mySql mysql = new mySql();
                        // Values are assigned below by index, so Parameters[0] to [4] depend on
                        // this Add order.
                        mysql.cmd.Parameters.Add("@khid", SqlDbType.Int);
                        mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        mysql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                        mysql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                        mysql.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                        mysql.cmd.Parameters[0].Value = lbclass.Lbid;
                        mysql.cmd.Parameters[1].Value = gsid;
                        mysql.cmd.Parameters[2].Value = txtmc.Text;
                        mysql.cmd.Parameters[3].Value = czyid;
                        mysql.cmd.Parameters[4].Value = czymc;
                        // Example: renaming to a name already used in the same gsid, including
                        // leaving the current name unchanged, makes the exists test true, so
                        // nothing is updated.
                        mysql.sqlstr = "if not exists(select khid from gld_getdkkhdata where gsid=@gsid and mc=@mc) begin update gld_getdkkhdata set mc=@mc where khid=@khid and gsid=@gsid end";
                        // A count above zero is taken as success, and zero is reported as a
                        // duplicate name.
                        if (mysql.updateSql() > 0)
                        {
                            MessageBox.Show("成功");
                            lbclass.Lbmc = txtmc.Text;
                            // lbclass is updated first so handlers reading it see the new name.
                            this.Ongysxg();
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
                        // Any exception while building or running the command ends here, and the
                        // form stays open for another try.
                        MessageBox.Show("请检查信息是否正确");
                    }
                }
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
            this.myButton1 = new myButton();
            this.txtmc = new mytexbox();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(169, 47);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 29);
            this.myButton1.TabIndex = 10;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(28, 17);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(204, 21);
            this.txtmc.TabIndex = 9;
            // 
            // CustomerCategoryEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 93);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.Name = "CustomerCategoryEditForm";
            this.Text = "借入资金客户类别修改";
            this.Load += new System.EventHandler(this.CustomerCategoryEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private myButton myButton1;
        private mytexbox txtmc;
    }
}
