namespace 投资担保
{
    partial class BorrowInterestForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mylabel1 = new mylabel();
            this.cmblx = new mycombox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.Red;
            this.mylabel1.Location = new System.Drawing.Point(48, 37);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(113, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "借入资金计息方式：";
            // 
            // cmblx
            // 
            this.cmblx.FormattingEnabled = true;
            this.cmblx.Items.AddRange(new object[] {
            "计头不计尾",
            "计头计尾"});
            this.cmblx.Location = new System.Drawing.Point(50, 65);
            this.cmblx.Name = "cmblx";
            this.cmblx.Size = new System.Drawing.Size(121, 20);
            this.cmblx.TabIndex = 1;
            // 
            // myButton1
            // 
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(186, 63);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(57, 23);
            this.myButton1.TabIndex = 2;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // BorrowInterestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 125);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.cmblx);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "getdk_lx";
            this.Text = "getdk_lx";
            this.Load += new System.EventHandler(this.getdk_lx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mylabel mylabel1;
        private mycombox cmblx;
        private myButton myButton1;

    }
}
