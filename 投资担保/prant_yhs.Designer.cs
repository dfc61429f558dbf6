namespace 投资担保
{
    partial class prant_yhs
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
            this.txtyhs = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(12, 50);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(89, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "表格显示行数：";
            // 
            // txtyhs
            // 
            this.txtyhs.Location = new System.Drawing.Point(108, 45);
            this.txtyhs.Name = "txtyhs";
            this.txtyhs.Size = new System.Drawing.Size(92, 21);
            this.txtyhs.TabIndex = 1;
            // 
            // myButton1
            // 
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(208, 45);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(56, 23);
            this.myButton1.TabIndex = 2;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // prant_yhs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 140);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtyhs);
            this.Controls.Add(this.mylabel1);
            this.Name = "prant_yhs";
            this.Text = "prant_yhs";
            this.Load += new System.EventHandler(this.prant_yhs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mylabel mylabel1;
        private CustomAmountTextBox txtyhs;
        private myButton myButton1;
    }
}
