namespace 投资担保
{
    partial class add_zhye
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
            this.datrq = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.labmc = new mylabel();
            this.myButton1 = new myButton();
            this.labzh = new mylabel();
            this.SuspendLayout();
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(77, 55);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(204, 21);
            this.datrq.TabIndex = 5;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(77, 28);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(204, 21);
            this.txtje.TabIndex = 4;
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(26, 10);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(41, 12);
            this.labmc.TabIndex = 6;
            this.labmc.Text = "账号：";
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(218, 88);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 23);
            this.myButton1.TabIndex = 7;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // labzh
            // 
            this.labzh.AutoSize = true;
            this.labzh.BackColor = System.Drawing.Color.Transparent;
            this.labzh.Location = new System.Drawing.Point(76, 9);
            this.labzh.Name = "labzh";
            this.labzh.Size = new System.Drawing.Size(11, 12);
            this.labzh.TabIndex = 8;
            this.labzh.Text = "|";
            // 
            // add_zhye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 121);
            this.Controls.Add(this.labzh);
            this.Controls.Add(this.datrq);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_zhye";
            this.Text = "银行存款期初余额设置";
            this.Load += new System.EventHandler(this.add_zhye_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mydatetimepick datrq;
        private CustomAmountTextBox txtje;
        private myButton myButton1;
        private mylabel labmc;
        private mylabel labzh;
    }
}
