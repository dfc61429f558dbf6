namespace 投资担保
{
    partial class update_xjye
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
            this.datrq = new 投资担保.mydatetimepick();
            this.txtje = new 投资担保.CustomAmountTextBox();
            this.labmc = new 投资担保.mylabel();
            this.myButton1 = new 投资担保.myButton();
            this.SuspendLayout();
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(28, 55);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(204, 21);
            this.datrq.TabIndex = 5;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(28, 28);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(204, 21);
            this.txtje.TabIndex = 4;
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(26, 10);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(57, 12);
            this.labmc.TabIndex = 6;
            this.labmc.Text = "现金余额";
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(169, 88);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 23);
            this.myButton1.TabIndex = 7;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // update_xjye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 121);
            this.Controls.Add(this.datrq);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_xjye";
            this.Text = "现金期初余额修改";
            this.Load += new System.EventHandler(this.update_xjye_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private mydatetimepick datrq;
        private CustomAmountTextBox txtje;
        private myButton myButton1;
        private mylabel labmc;
    }
}
