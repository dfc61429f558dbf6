/*
 * Renames an existing category row in gld_qtsyxx, identified by the Lbid of the Lbxx_class passed
 * in. On load, the text box is filled with the current name. The button first asks for
 * confirmation, then runs a conditional update that renames the row only if no row of the same
 * company already carries the new name. On success, the new name is written back into the shared
 * Lbxx_class object, SupplierModified is raised, and the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using MSExcel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data;

namespace 投资担保
{
    public partial class update_qtsylbxx : BaseForm
    {
        #region 窗体
        public update_qtsylbxx(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }

        #endregion
        #region 事件
        /// <summary>
        /// Raised after a successful rename; the null check skips it when nobody has subscribed.
        /// </summary>
        public event SupplierChangedHandler SupplierModified;
        private void Ongysxg() {
            if (SupplierModified != null) SupplierModified();
                                }
        #endregion
        private void update_qtsylbxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // Prefills the current name so the user edits it rather than retyping it.
            txtmc.Text = lbclass.Lbmc;
        }
        #region 按钮事件
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "") { MessageBox.Show("名称不能空"); return; }
            // Only OK proceeds; Cancel leaves the form open with the text unchanged.
            DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.OK)
            {
                try
                {
                    mySql sql = new mySql();
                    // Values are assigned by index, so indexes 0 to 4 depend on this Add order.
                    sql.cmd.Parameters.Add("@qtsyid", SqlDbType.Int);
                    sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                    sql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                    sql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                    sql.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                    sql.cmd.Parameters[0].Value = lbclass.Lbid;
                    sql.cmd.Parameters[1].Value = gsid;
                    sql.cmd.Parameters[2].Value = txtmc.Text;
                    sql.cmd.Parameters[3].Value = czyid;
                    sql.cmd.Parameters[4].Value = czymc;
                    // The existence check also matches the row being edited, so submitting the
                    // unchanged name updates nothing and is reported as already existing; the
                    // update is restricted to both qtsyid and gsid.
                    sql.sqlstr = "if not exists(select qtsyid from gld_qtsyxx where gsid=@gsid and qtsymc=@mc) begin update gld_qtsyxx set qtsymc=@mc where qtsyid=@qtsyid and gsid=@gsid end";
                    // Writing into lbclass changes the object the caller passed in, so the caller
                    // sees the new name without reloading it.
                    if (sql.updateSql() > 0) { MessageBox.Show("成功"); lbclass.Lbmc = txtmc.Text; Ongysxg(); this.Close(); }
                    else { MessageBox.Show("名称已存在"); return; }
                }
                catch { MessageBox.Show("请检查信息是否正确"); }
            }

        }
        #endregion

        #region 变量
        private System.ComponentModel.IContainer components = null;
        private myButton myButton1;
        private int? gsid = null;
        private int? czyid = null;
        private mytexbox txtmc;
        private string czymc; Lbxx_class lbclass;
        #endregion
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
            this.myButton1 = new 投资担保.myButton();
            this.txtmc = new 投资担保.mytexbox();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(169, 48);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 28);
            this.myButton1.TabIndex = 10;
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
            this.txtmc.TabIndex = 9;
            // 
            // update_qtsylbxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 93);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_qtsylbxx";
            this.Text = "其他收入类别修改";
            this.Load += new System.EventHandler(this.update_qtsylbxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
