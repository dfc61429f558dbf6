/*
 * Dialog for adjusting the fund balance of one account. The constructor stores the account id,
 * account number and current amount, and Load shows them next to the current operator's details.
 * The button checks and confirms the new amount, then sends it with the company and operator ids
 * to the stored procedure gld_update_zjye. A positive result raises gysxg and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using userXx;
using userLx;
using userCo;

namespace 投资担保
{
    public class update_zjye : BaseForm
    {
        private mylabel labzh;
        private CustomAmountTextBox txtje;
        private myButton myButton1;
        private mylabel labmc;
        private IContainer components = null;
        /// <summary>
        /// One connection per form, opened on each click and closed in the finally block, so
        /// repeated attempts reuse it.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());//连接数据库1
        Getxx getxx = new Getxx();//数据库操作函数        
        int? gsid = null;//公司id
        int? czyid = null;//操作员id       
        string czymc;//操作员名称
        private int id;
        private string zh;
        private decimal je;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labzh = new mylabel();
            this.txtje = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.labmc = new mylabel();
            this.SuspendLayout();
            // 
            // labzh
            // 
            this.labzh.AutoSize = true;
            this.labzh.BackColor = System.Drawing.Color.Transparent;
            this.labzh.Location = new System.Drawing.Point(89, 10);
            this.labzh.Name = "labzh";
            this.labzh.Size = new System.Drawing.Size(11, 12);
            this.labzh.TabIndex = 17;
            this.labzh.Text = "|";
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(90, 33);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(204, 21);
            this.txtje.TabIndex = 14;
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(231, 66);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 23);
            this.myButton1.TabIndex = 16;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(39, 11);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(41, 12);
            this.labmc.TabIndex = 15;
            this.labmc.Text = "账号：";
            // 
            // update_zjye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 113);
            this.Controls.Add(this.labzh);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.labmc);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_zjye";
            this.Text = "资金余额调整";
            this.Load += new System.EventHandler(this.update_zjye_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Raised only after a successful update and before Close, so subscribers can refresh their
        /// data.
        /// </summary>
        public event SupplierChangedHandler gysxg;
        /// <summary>
        /// Fields are set before InitializeComponent, but the controls only show them in the Load
        /// handler.
        /// </summary>
        public update_zjye(int id, string zh, decimal je)
        {
            this.id = id;
            this.zh = zh;
            this.je = je;
            InitializeComponent();
        }

        private void update_zjye_Load(object sender, EventArgs e)
        {
            // Operator values are read when the form loads, so CurrentOperator must be filled
            // before the dialog is shown.
            gsid = CurrentOperator.gsid; czyid = CurrentOperator.czyid; czymc = CurrentOperator.czymc;
            labzh.Text = zh;
            txtje.Text = je.ToString();
            
        }
        private void Ongysxg()
        {
            // With no subscribers the event is null and nothing is called.
            if (this.gysxg != null)
            {
                gysxg();
            }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtje.Text == "")
            {
                MessageBox.Show("金额不能空");
                txtje.Focus();
                return;
            }


            DialogResult result = MessageBox.Show("确定修改", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                try
                {
                    SqlParameter[] pamars ={
                        new SqlParameter("@gsid",SqlDbType.Int),
                        new SqlParameter("@id",SqlDbType.Int),
                        new SqlParameter("@je",SqlDbType.Decimal),
                        new SqlParameter("@czyid",SqlDbType.Int),
                        new SqlParameter("@czymc",SqlDbType.Char,30)
                        };
                    pamars[0].Value = gsid;
                    pamars[1].Value = id;
                    // decimal.Parse throws on non-numeric text such as "12a", and the catch below
                    // reports it; "12.5" becomes 12.5.
                    pamars[2].Value = (txtje.Text == "" ? 0 : decimal.Parse(txtje.Text));
                    pamars[3].Value = czyid;
                    pamars[4].Value = czymc;

                    con.Open();

                    // A result of 0 or less keeps the form open after the message.
                    if (getxx.insertxxcs("gld_update_zjye", pamars, con) > 0)
                    {
                        MessageBox.Show("成功");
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
                    MessageBox.Show("输入信息有误");
                    return;
                }
                finally
                {
                    // Runs on success, failure and exception alike, so the connection is closed
                    // before the next click.
                    con.Close();
                }
            }
        }
    }
}
