namespace 投资担保
{
    partial class add_gs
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
            this.txtgs = new mytexbox();
            this.txtmc = new mytexbox();
            this.txtmm = new mytexbox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.myButton1 = new myButton();
            this.myButton2 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(262, 40);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "公司名称：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(262, 71);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "用 户 名：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(262, 103);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "密    码：";
            // 
            // txtgs
            // 
            this.txtgs.Location = new System.Drawing.Point(333, 35);
            this.txtgs.Name = "txtgs";
            this.txtgs.Size = new System.Drawing.Size(192, 21);
            this.txtgs.TabIndex = 1;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(333, 66);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 2;
            // 
            // txtmm
            // 
            this.txtmm.Location = new System.Drawing.Point(333, 99);
            this.txtmm.Name = "txtmm";
            this.txtmm.Size = new System.Drawing.Size(192, 21);
            this.txtmm.TabIndex = 3;
            this.txtmm.UseSystemPasswordChar = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 35);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(244, 103);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "友情提示：\n     \n      请设置贵公司名称、管理员用户名\n\n及密码；然后退出程序，用新用户名登陆\n\n系统，程序将帮你创建独立运行环境。";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(450, 126);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(75, 23);
            this.myButton1.TabIndex = 4;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources.search;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(333, 126);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(75, 23);
            this.myButton2.TabIndex = 7;
            this.myButton2.Text = "退出";
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // add_gs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 178);
            this.ControlBox = false;
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.txtmm);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.txtgs);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_gs";
            this.Text = "公司信息设置";
            this.Load += new System.EventHandler(this.add_gs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private mylabel mylabel1;
        private mylabel mylabel2;
        private mylabel mylabel3;
        private mytexbox txtgs;
        private mytexbox txtmc;
        private mytexbox txtmm;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private myButton myButton1;
        private myButton myButton2;
    }
}
