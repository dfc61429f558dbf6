namespace 投资担保
{
    partial class setdk_mdiForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private myBackButton myBackButton1;
        private myLinkLabel myLinkLabel1;
        private myBackButton myBackButton2;
        private myLinkLabel myLinkLabel2;
        private myBackButton myBackButton3;
        private myLinkLabel myLinkLabel3;
        private myBackButton myBackButton4;
        private myLinkLabel myLinkLabel4;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myLinkLabel4 = new myLinkLabel();
            this.myBackButton4 = new myBackButton();
            this.myLinkLabel3 = new myLinkLabel();
            this.myBackButton3 = new myBackButton();
            this.myLinkLabel2 = new myLinkLabel();
            this.myBackButton2 = new myBackButton();
            this.myLinkLabel1 = new myLinkLabel();
            this.myBackButton1 = new myBackButton();
            this.SuspendLayout();
            // 
            // myLinkLabel4
            // 
            this.myLinkLabel4.AutoSize = true;
            this.myLinkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel4.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel4.Location = new System.Drawing.Point(546, 212);
            this.myLinkLabel4.Name = "myLinkLabel4";
            this.myLinkLabel4.Size = new System.Drawing.Size(77, 12);
            this.myLinkLabel4.TabIndex = 7;
            this.myLinkLabel4.TabStop = true;
            this.myLinkLabel4.Tag = "setdk_hxhd_cx";
            this.myLinkLabel4.Text = "收息收贷查询";
            this.myLinkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton4
            // 
            this.myBackButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton4.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton4.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton4.Image = global::投资担保.Properties.Resources.p43;
            this.myBackButton4.Location = new System.Drawing.Point(533, 90);
            this.myBackButton4.Name = "myBackButton4";
            this.myBackButton4.Size = new System.Drawing.Size(100, 100);
            this.myBackButton4.TabIndex = 6;
            this.myBackButton4.Tag = "setdk_hxhd_cx";
            this.myBackButton4.Text = "收息收贷查询";
            this.myBackButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton4.UseVisualStyleBackColor = true;
            this.myBackButton4.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel3
            // 
            this.myLinkLabel3.AutoSize = true;
            this.myLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel3.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel3.Location = new System.Drawing.Point(378, 212);
            this.myLinkLabel3.Name = "myLinkLabel3";
            this.myLinkLabel3.Size = new System.Drawing.Size(113, 12);
            this.myLinkLabel3.TabIndex = 5;
            this.myLinkLabel3.TabStop = true;
            this.myLinkLabel3.Tag = "MonthlyLoanInterestForm";
            this.myLinkLabel3.Text = "月应收利息贷款查询";
            this.myLinkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton3
            // 
            this.myBackButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton3.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton3.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton3.Image = global::投资担保.Properties.Resources.p77;
            this.myBackButton3.Location = new System.Drawing.Point(384, 90);
            this.myBackButton3.Name = "myBackButton3";
            this.myBackButton3.Size = new System.Drawing.Size(100, 100);
            this.myBackButton3.TabIndex = 4;
            this.myBackButton3.Tag = "MonthlyLoanInterestForm";
            this.myBackButton3.Text = "月应收利息贷款查询";
            this.myBackButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton3.UseVisualStyleBackColor = true;
            this.myBackButton3.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel2
            // 
            this.myLinkLabel2.AutoSize = true;
            this.myLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel2.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel2.Location = new System.Drawing.Point(247, 212);
            this.myLinkLabel2.Name = "myLinkLabel2";
            this.myLinkLabel2.Size = new System.Drawing.Size(77, 12);
            this.myLinkLabel2.TabIndex = 3;
            this.myLinkLabel2.TabStop = true;
            this.myLinkLabel2.Tag = "setdk_cx";
            this.myLinkLabel2.Text = "借出资金查询";
            this.myLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton2
            // 
            this.myBackButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton2.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton2.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton2.Image = global::投资担保.Properties.Resources.p52;
            this.myBackButton2.Location = new System.Drawing.Point(235, 90);
            this.myBackButton2.Name = "myBackButton2";
            this.myBackButton2.Size = new System.Drawing.Size(100, 100);
            this.myBackButton2.TabIndex = 2;
            this.myBackButton2.Tag = "setdk_cx";
            this.myBackButton2.Text = "借出资金查询";
            this.myBackButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton2.UseVisualStyleBackColor = true;
            this.myBackButton2.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel1.Location = new System.Drawing.Point(101, 212);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(71, 12);
            this.myLinkLabel1.TabIndex = 1;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "借 出 资 金";
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            // 
            // myBackButton1
            // 
            this.myBackButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton1.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton1.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton1.Image = global::投资担保.Properties.Resources.p75;
            this.myBackButton1.Location = new System.Drawing.Point(86, 90);
            this.myBackButton1.Name = "myBackButton1";
            this.myBackButton1.Size = new System.Drawing.Size(100, 100);
            this.myBackButton1.TabIndex = 0;
            this.myBackButton1.Text = "myBackButton1";
            this.myBackButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton1.UseVisualStyleBackColor = true;
            this.myBackButton1.Click += new System.EventHandler(this.myBackButton1_Click);
            // 
            // setdk_mdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 384);
            this.Controls.Add(this.myLinkLabel4);
            this.Controls.Add(this.myBackButton4);
            this.Controls.Add(this.myLinkLabel3);
            this.Controls.Add(this.myBackButton3);
            this.Controls.Add(this.myLinkLabel2);
            this.Controls.Add(this.myBackButton2);
            this.Controls.Add(this.myLinkLabel1);
            this.Controls.Add(this.myBackButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimizeBox = false;
            this.Name = "setdk_mdiForm";
            this.Text = "借 贷 业 务";
            this.Load += new System.EventHandler(this.setdk_mdiForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
