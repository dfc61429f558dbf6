namespace 投资担保
{
    partial class login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(login));
            this.butdl = new myButton();
            this.txtmm = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // butdl
            // 
            this.butdl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butdl.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.butdl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butdl.Location = new System.Drawing.Point(311, 121);
            this.butdl.Name = "butdl";
            this.butdl.Size = new System.Drawing.Size(63, 23);
            this.butdl.TabIndex = 3;
            this.butdl.Text = "登   陆";
            this.butdl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butdl.UseVisualStyleBackColor = true;
            this.butdl.Click += new System.EventHandler(this.butdl_Click);
            this.butdl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.butdl_KeyDown);
            // 
            // txtmm
            // 
            this.txtmm.Location = new System.Drawing.Point(234, 94);
            this.txtmm.Name = "txtmm";
            this.txtmm.Size = new System.Drawing.Size(140, 21);
            this.txtmm.TabIndex = 2;
            this.txtmm.UseSystemPasswordChar = true;
            this.txtmm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmm_KeyDown);
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(234, 66);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(140, 21);
            this.txtmc.TabIndex = 1;
            this.txtmc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmc_KeyDown);
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel2.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.mylabel2.Location = new System.Drawing.Point(158, 98);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(72, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "密    码：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.mylabel1.Location = new System.Drawing.Point(158, 69);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(71, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "用 户 名：";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Enabled = false;
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.linkLabel1.Location = new System.Drawing.Point(240, 128);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(65, 12);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "服务器设置";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::投资担保.Properties.Resources.lg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(389, 178);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.butdl);
            this.Controls.Add(this.txtmm);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "投资担保_T8";
            this.Load += new System.EventHandler(this.login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mylabel mylabel1;
        private mylabel mylabel2;
        private mytexbox txtmc;
        private mytexbox txtmm;
        private myButton butdl;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
