/*
 * Collects repayments against a starting balance. Each accepted entry becomes a row of amount and
 * date text in tab, the Repaid event is raised, and the shown balance drops by that amount. The
 * constructor sets the balance and date, Load builds tab and shows them, and the button runs
 * onchage only when Repaid has a subscriber.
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
    public class HdTableForm : BaseForm
    {
        private GroupBox groupBox1;
        private mylabel mylabel4;
        private mylabel labdkye;
        private CustomAmountTextBox txtje;
        private mylabel mylabel2;
        private mydatetimepick datrq;
        private mylabel mylabel1;
        /// <summary>
        /// Backing delegate for Repaid. onchage calls it directly, so it must be checked for null
        /// first, as button1_Click does.
        /// </summary>
        private HdTableForm.getdatRow repaidHandler;
        /// <summary>
        /// Holds the starting balance until the first accepted repayment, then the last repayment
        /// amount.
        /// </summary>
        private decimal je;//输出还款金额

        private string date;//时间
        /// <summary>
        /// Created on Load with two string columns. Rows build up for the life of the form and are
        /// never cleared here.
        /// </summary>
        public DataTable tab;
        private Button button1;

        /// <summary>
        /// These accessors combine handlers on repaidHandler and remove them from it, so each of
        /// several subscribers is called once per row.
        /// </summary>
        public event getdatRow Repaid
        {
            add
            {
                repaidHandler = (HdTableForm.getdatRow)System.Delegate.Combine(repaidHandler, value);
            }
            remove
            {
                repaidHandler = (HdTableForm.getdatRow)System.Delegate.Remove(repaidHandler, value);
            }
        }

        /// <summary>
        /// 输出还款金额
        /// </summary>
        public decimal Amount
        {
            get { return je; }
            set { je = value; }
        }

        /// <summary>
        /// 输出日期
        /// </summary>
        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        private IContainer components = null;

        /// <summary>
        /// je is the starting balance shown on load. date is the initial picker text.
        /// </summary>
        public HdTableForm(decimal je,string date)
        {

            InitializeComponent();
            this.je = je;//默认为贷款总和
            this.date = date;
        }

        private void HdTable_Load(object sender, EventArgs e)
        {
            // tab exists only after Load, so reading it before the form is shown gives null.
            tab = new DataTable();
            tab.Columns.Add("金额", typeof(string));
            tab.Columns.Add("还贷日期", typeof(string));

            labdkye.Text = je.ToString();//显示贷款余额
            datrq.Text = date;//显示贷款日期
        }

        /// <summary>
        /// With no subscriber, clicking records nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //调用添加表格
            if (repaidHandler != null)
            {
                onchage();
            }
        }

        /// <summary>
        /// 响应
        /// </summary>
        private void onchage()
        {
            // An empty amount counts as 0. Non-numeric text makes Decimal.Parse throw.
            decimal hkje = txtje.Text == "" ? 0 : Decimal.Parse(txtje.Text);//还款金额
            // The balance label holds the running balance. For example, with 1000 shown, entering
            // 300 adds a row "300" and shows 700, and the next entry is capped at 700.
            decimal je = Decimal.Parse(labdkye.Text);
            // An amount equal to the balance is accepted and leaves 0. A larger amount adds no row
            // and changes nothing.
            if (hkje > je)
            {
                System.Windows.Forms.MessageBox.Show("请填写正确金额");
            }
            else
            {
                // After a row is accepted, Amount and Date hold that repayment, not the balance.
                // Handlers read them, or tab, for the new row.
                this.je = hkje;
                this.date = datrq.Text;
                DataRow dr = tab.NewRow(); ;//创建新行

                dr[0] = Amount.ToString();
                dr[1] = date;

                tab.Rows.Add(dr);

                // This is raised after the row is added, so handlers see it in tab. The label
                // updates only afterwards.
                repaidHandler();//调用方法
                // This je is the local balance read from the label, not the field, which keeps the
                // repayment amount.
                je = je - hkje;
                labdkye.Text = je.ToString();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mylabel4 = new mylabel();
            this.labdkye = new mylabel();
            this.txtje = new CustomAmountTextBox();
            this.mylabel2 = new mylabel();
            this.datrq = new mydatetimepick();
            this.mylabel1 = new mylabel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.mylabel4);
            this.groupBox1.Controls.Add(this.labdkye);
            this.groupBox1.Controls.Add(this.txtje);
            this.groupBox1.Controls.Add(this.mylabel2);
            this.groupBox1.Controls.Add(this.datrq);
            this.groupBox1.Controls.Add(this.mylabel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 215);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(66, 55);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 5;
            this.mylabel4.Text = "贷款余额：";
            // 
            // labdkye
            // 
            this.labdkye.AutoSize = true;
            this.labdkye.BackColor = System.Drawing.Color.Transparent;
            this.labdkye.ForeColor = System.Drawing.Color.Red;
            this.labdkye.Location = new System.Drawing.Point(138, 55);
            this.labdkye.Name = "labdkye";
            this.labdkye.Size = new System.Drawing.Size(11, 12);
            this.labdkye.TabIndex = 4;
            this.labdkye.Text = "0";
            this.labdkye.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(140, 84);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(138, 21);
            this.txtje.TabIndex = 3;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(66, 87);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 2;
            this.mylabel2.Text = "还款金额：";
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(140, 121);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(138, 21);
            this.datrq.TabIndex = 1;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(66, 125);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "还款日期：";
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(3, 189);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(354, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "添    加";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // HdTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 215);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HdTable";
            this.Text = "分期还款计划";
            this.Load += new System.EventHandler(this.HdTable_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        //回调委托
        public delegate void getdatRow();//响应方法
    }
}
