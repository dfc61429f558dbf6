/*
 * A dialog for changing one record's amount and date: the constructor stores the id, account,
 * amount and date; Load copies them into the controls along with the current operator's ids. The
 * button click packs these values into parameters and passes them, with "gld_update_zjqcye", to
 * getxx.insertxxcs on an opened connection. A positive result raises SupplierChanged and closes
 * the form. Otherwise, or on an exception, a message box is shown and the form stays open.
 */
using userCo;
using userLx;
using userXx;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace 投资担保
{
    public class update_zhye : BaseForm
    {
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        private Getxx getxx = new Getxx();
        public event SupplierChangedHandler SupplierChanged;
        /// <summary>
        /// These three operator fields stay null until Load fills them from CurrentOperator.
        /// </summary>
        private int? gsid = null;
        private int? czyid = null;
        private String czymc;
        private int id;
        private String zh;
        private decimal je;
        private String rq;
        private mylabel labzh;
        private mydatetimepick datrq;
        private CustomAmountTextBox txtje;
        private myButton myButton1;
        private mylabel labmc;
        private System.ComponentModel.IContainer components = null;


        public update_zhye(int id, string zh, decimal je, string rq)
        {
            this.id = id;
            this.zh = zh;
            this.je = je;
            this.rq = rq;
            // The fields are set before the controls exist, and Load writes them into the controls
            // later.
            InitializeComponent();
        }
        private void Ongysxg()
        {
            // With no subscriber the event is null, so this does nothing.
            if (SupplierChanged != null) { SupplierChanged(); }
        }

        private void update_zhye_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            labzh.Text = zh;
            txtje.Text = je.ToString();
            datrq.Text = rq;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // This catches only empty text; non-numeric text fails in Decimal.Parse below and
            // lands in the catch.
            if (txtje.Text == "")
            {
                MessageBox.Show("金额不能空");
                txtje.Focus();
                return;
            }
            try
            {

                SqlParameter[] parms = new SqlParameter[] {   
               new SqlParameter("@gsid",SqlDbType.Int),
               new SqlParameter("@id",SqlDbType.Int),
               new SqlParameter("@je",SqlDbType.Decimal),
               new SqlParameter("@rq",SqlDbType.DateTime),
               new SqlParameter("@czyid",SqlDbType.Int),
               new SqlParameter("@czymc",SqlDbType.Char,30)
                  };
                parms[0].Value = gsid;
                parms[1].Value = id;
                parms[2].Value = txtje.Text == "" ? 0 : Decimal.Parse(txtje.Text);
                parms[3].Value = DateTime.Parse(datrq.Text);
                parms[4].Value = czyid;
                parms[5].Value = czymc;
                // The finally block closes the connection after success, a non-positive result or
                // an exception.
                con.Open();
                int ii = getxx.insertxxcs("gld_update_zjqcye", parms, con);
                if (ii > 0)
                {
                    MessageBox.Show("成功");
                    Ongysxg();
                    this.Close();
                }
                else
                {
                    // Any result of zero or less shows this message and keeps the dialog open.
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
                con.Close();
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
            this.labzh = new mylabel();
            this.datrq = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.labmc = new mylabel();
            this.SuspendLayout();
            // 
            // labzh
            // 
            this.labzh.AutoSize = true;
            this.labzh.BackColor = System.Drawing.Color.Transparent;
            this.labzh.Location = new System.Drawing.Point(89, 5);
            this.labzh.Name = "labzh";
            this.labzh.Size = new System.Drawing.Size(11, 12);
            this.labzh.TabIndex = 13;
            this.labzh.Text = "|";
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(90, 51);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(204, 21);
            this.datrq.TabIndex = 10;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(90, 24);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(204, 21);
            this.txtje.TabIndex = 9;
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(231, 84);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 23);
            this.myButton1.TabIndex = 12;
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
            this.labmc.Location = new System.Drawing.Point(39, 6);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(41, 12);
            this.labmc.TabIndex = 11;
            this.labmc.Text = "账号：";
            // 
            // update_zhye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 113);
            this.Controls.Add(this.labzh);
            this.Controls.Add(this.datrq);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.labmc);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_zhye";
            this.Text = "银行存款期初余额修改";
            this.Load += new System.EventHandler(this.update_zhye_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
