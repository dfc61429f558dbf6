/*
 * Records an opening cash balance for the current branch through the gld_insert_zjqcye stored
 * procedure. Load copies the operator context. The add button checks the amount and sends it, with
 * the chosen date, as a cash entry. On success it raises RefreshRequested and then closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    public class add_xjye : BaseForm
    {
        /// <summary>
        /// 定义连接字符串
        /// </summary>
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        /// <summary>
        /// 定义系统方法变量
        /// </summary>
        Getxx getxx = new Getxx();
        /// <summary>
        /// 分公司ID和操作员ID
        /// </summary>
        int? gsid = null, czyid = null;
        string czymc;

     
        /// <summary>
        /// 构造
        /// </summary>
        public add_xjye()
        {
            InitializeComponent();
        }

        #region 添加后刷新主窗体
        /// <summary>
        /// 添加后刷新主窗体
        /// </summary>
        public event SupplierChangedHandler RefreshRequested;
        private void Ongysxg()
        {
            // Skipped when nothing is subscribed.
            if (RefreshRequested != null) RefreshRequested();
        }

        #endregion

        private void add_xjye_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only an empty amount is blocked here. Text that is not a number fails in
            // Decimal.Parse below and is reported by the catch.
            if (txtje.Text == "")
            {
                MessageBox.Show("金额不能空");
                txtje.Focus();
                return;
            }
            try
            {
                SqlParameter[] sqlstr ={
                                       new SqlParameter("@gsid",SqlDbType.Int),
                                       new SqlParameter("@hkhs",SqlDbType.Char,20),
                                       new SqlParameter("@zhid",SqlDbType.Int),
                                       new SqlParameter("@zh",SqlDbType.Char,50),
                                       new SqlParameter("@je",SqlDbType.Decimal),
                                       new SqlParameter("@rq",SqlDbType.DateTime),
                                       new SqlParameter("@czyid",SqlDbType.Int),
                                       new SqlParameter("@czymc",SqlDbType.Char,30)
                                      
                                   };
                sqlstr[0].Value = gsid;
                // The entry is stored as cash: hkhs is fixed to 现金, with account id 0 and an empty
                // account number.
                sqlstr[1].Value = "现金";
                sqlstr[2].Value = 0;
                sqlstr[3].Value = "";
                // For example, 1500.50 typed in txtje is sent as the decimal 1500.50.
                sqlstr[4].Value = txtje.Text==""?0:Decimal.Parse(txtje.Text);
                // The date is read from the picker's displayed text in the yyyy年M月d日 format. If
                // DateTime.Parse cannot read that text under the current culture, the exception
                // goes to the catch.
                sqlstr[5].Value = DateTime.Parse(datrq1.Text);
                sqlstr[6].Value = czyid;
                sqlstr[7].Value = czymc;
                con.Open();
                // A result of zero or less is reported as an existing name, and the form stays
                // open; finally still closes the connection.
                if (getxx.insertxxcs("gld_insert_zjqcye", sqlstr,con) > 0)
                {
                    MessageBox.Show("成功");
                    Ongysxg();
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

            }
            finally
            {
                con.Close();

            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.labmc = new mylabel();
            this.txtje = new CustomAmountTextBox();
            this.datrq1 = new mydatetimepick();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.Image = 投资担保.Properties.Resources._08_19_;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(168, 92);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 23);
            this.myButton1.TabIndex = 3;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(25, 14);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(57, 12);
            this.labmc.TabIndex = 3;
            this.labmc.Text = "现金余额";
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(27, 32);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(204, 21);
            this.txtje.TabIndex = 1;
            // 
            // datrq1
            // 
            this.datrq1.CustomFormat = "yyyy年M月d日";
            this.datrq1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq1.Location = new System.Drawing.Point(27, 59);
            this.datrq1.Name = "datrq1";
            this.datrq1.Size = new System.Drawing.Size(204, 21);
            this.datrq1.TabIndex = 2;
            // 
            // add_xjye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 131);
            this.Controls.Add(this.datrq1);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_xjye";
            this.Text = "现金期初余额设置";
            this.Load += new System.EventHandler(this.add_xjye_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private myButton myButton1;
        private mylabel labmc;
        private CustomAmountTextBox txtje;
        private mydatetimepick datrq1;
      
    }
}
