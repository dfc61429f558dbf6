namespace 投资担保
{
    partial class bb_Printxx
    {
        private System.ComponentModel.IContainer components = null;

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
            this.mylabel2 = new mylabel();
            this.mylabel3 = new mylabel();
            this.txths = new CustomAmountTextBox();
            this.txtsbj = new CustomAmountTextBox();
            this.txtzbj = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.mylabel4 = new mylabel();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(31, 47);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "打印行数：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(31, 78);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "上 边 距：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(31, 110);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "左 边 距：";
            // 
            // txths
            // 
            this.txths.Location = new System.Drawing.Point(102, 44);
            this.txths.Name = "txths";
            this.txths.Size = new System.Drawing.Size(100, 21);
            this.txths.TabIndex = 3;
            // 
            // txtsbj
            // 
            this.txtsbj.Location = new System.Drawing.Point(102, 75);
            this.txtsbj.Name = "txtsbj";
            this.txtsbj.Size = new System.Drawing.Size(100, 21);
            this.txtsbj.TabIndex = 4;
            // 
            // txtzbj
            // 
            this.txtzbj.Location = new System.Drawing.Point(102, 107);
            this.txtzbj.Name = "txtzbj";
            this.txtzbj.Size = new System.Drawing.Size(100, 21);
            this.txtzbj.TabIndex = 5;
            // 
            // myButton1
            // 
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(136, 136);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(66, 23);
            this.myButton1.TabIndex = 6;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel4.ForeColor = System.Drawing.Color.Red;
            this.mylabel4.Location = new System.Drawing.Point(31, 12);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(83, 12);
            this.mylabel4.TabIndex = 7;
            this.mylabel4.Text = "表格打印设置";
            // 
            // bb_Printxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 234);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtzbj);
            this.Controls.Add(this.txtsbj);
            this.Controls.Add(this.txths);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bb_Printxx";
            this.Text = "报表打印设置";
            this.Load += new System.EventHandler(this.bb_Printxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mylabel mylabel1;
        private mylabel mylabel2;
        private mylabel mylabel3;
        private CustomAmountTextBox txths;
        private CustomAmountTextBox txtsbj;
        private CustomAmountTextBox txtzbj;
        private myButton myButton1;
        private mylabel mylabel4;
    }
}
