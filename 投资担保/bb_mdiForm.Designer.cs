namespace 投资担保
{
    partial class bb_mdiForm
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
            this.myLinkLabel2 = new myLinkLabel();
            this.myBackButton2 = new myBackButton();
            this.myLinkLabel1 = new myLinkLabel();
            this.myBackButton1 = new myBackButton();
            this.SuspendLayout();
            // 
            // myLinkLabel2
            // 
            this.myLinkLabel2.AutoSize = true;
            this.myLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel2.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel2.Location = new System.Drawing.Point(334, 235);
            this.myLinkLabel2.Name = "myLinkLabel2";
            this.myLinkLabel2.Size = new System.Drawing.Size(89, 12);
            this.myLinkLabel2.TabIndex = 3;
            this.myLinkLabel2.TabStop = true;
            this.myLinkLabel2.Tag = "ld_ysyh";
            this.myLinkLabel2.Text = "年度利息平衡表";
            this.myLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton2
            // 
            this.myBackButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton2.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton2.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton2.Image = global::投资担保.Properties.Resources.p71;
            this.myBackButton2.Location = new System.Drawing.Point(326, 119);
            this.myBackButton2.Name = "myBackButton2";
            this.myBackButton2.Size = new System.Drawing.Size(100, 100);
            this.myBackButton2.TabIndex = 2;
            this.myBackButton2.Tag = "ld_ysyh";
            this.myBackButton2.Text = "年度利息平衡表";
            this.myBackButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton2.UseVisualStyleBackColor = true;
            this.myBackButton2.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel1.Location = new System.Drawing.Point(175, 235);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(77, 12);
            this.myLinkLabel1.TabIndex = 1;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Tag = "ProfitReportForm";
            this.myLinkLabel1.Text = "年度利润报表";
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton1
            // 
            this.myBackButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton1.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton1.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton1.Image = global::投资担保.Properties.Resources.p48;
            this.myBackButton1.Location = new System.Drawing.Point(164, 119);
            this.myBackButton1.Name = "myBackButton1";
            this.myBackButton1.Size = new System.Drawing.Size(100, 100);
            this.myBackButton1.TabIndex = 0;
            this.myBackButton1.Tag = "ProfitReportForm";
            this.myBackButton1.Text = "年度利润报表";
            this.myBackButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton1.UseVisualStyleBackColor = true;
            this.myBackButton1.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // bb_mdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(686, 369);
            this.Controls.Add(this.myLinkLabel2);
            this.Controls.Add(this.myBackButton2);
            this.Controls.Add(this.myLinkLabel1);
            this.Controls.Add(this.myBackButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "bb_mdiForm";
            this.Text = "报表";
            this.Load += new System.EventHandler(this.bb_mdiForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private myBackButton myBackButton1;
        private myLinkLabel myLinkLabel1;
        private myBackButton myBackButton2;
        private myLinkLabel myLinkLabel2;
    }
}
