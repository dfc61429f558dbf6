namespace 投资担保
{
    partial class update_getdkkhxx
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
            this.piczp = new System.Windows.Forms.PictureBox();
            this.cmbkhh = new mycombox();
            this.txtqzhm = new mytexbox();
            this.txtdhhm = new mytexbox();
            this.mylabel15 = new mylabel();
            this.mylabel14 = new mylabel();
            this.myButton4 = new myButton();
            this.myButton3 = new myButton();
            this.myButton2 = new myButton();
            this.mylabel13 = new mylabel();
            this.txtzhhm = new mytexbox();
            this.txtzhmc = new mytexbox();
            this.txtjgdm = new mytexbox();
            this.myButton1 = new myButton();
            this.mylabel12 = new mylabel();
            this.mylabel11 = new mylabel();
            this.txtlxhs = new mytexbox();
            this.mylabel10 = new mylabel();
            this.txtjm = new mytexbox();
            this.txtzy = new mytexbox();
            this.txtzzhm = new mytexbox();
            this.txtshz = new mytexbox();
            this.txtlxr = new mytexbox();
            this.txtdz = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.myButton5 = new myButton();
            this.openFileD = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).BeginInit();
            this.myToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // piczp
            // 
            this.piczp.BackColor = System.Drawing.Color.Silver;
            this.piczp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.piczp.Location = new System.Drawing.Point(590, 29);
            this.piczp.Name = "piczp";
            this.piczp.Size = new System.Drawing.Size(165, 200);
            this.piczp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piczp.TabIndex = 69;
            this.piczp.TabStop = false;
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(371, 176);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(192, 20);
            this.cmbkhh.TabIndex = 54;
            // 
            // txtqzhm
            // 
            this.txtqzhm.Location = new System.Drawing.Point(91, 176);
            this.txtqzhm.Name = "txtqzhm";
            this.txtqzhm.Size = new System.Drawing.Size(192, 21);
            this.txtqzhm.TabIndex = 53;
            // 
            // txtdhhm
            // 
            this.txtdhhm.Location = new System.Drawing.Point(371, 144);
            this.txtdhhm.Name = "txtdhhm";
            this.txtdhhm.Size = new System.Drawing.Size(192, 21);
            this.txtdhhm.TabIndex = 52;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(20, 181);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 68;
            this.mylabel15.Text = "传    真：";
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(300, 149);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 67;
            this.mylabel14.Text = "座    机：";
            // 
            // myButton4
            // 
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.Location = new System.Drawing.Point(716, 240);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(39, 29);
            this.myButton4.TabIndex = 66;
            this.myButton4.Text = "清除";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // myButton3
            // 
            this.myButton3.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(610, 240);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(56, 29);
            this.myButton3.TabIndex = 65;
            this.myButton3.Text = "修改";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click_1);
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(251, 240);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 64;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(20, 245);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 63;
            this.mylabel13.Text = "摘    要：";
            // 
            // txtzhhm
            // 
            this.txtzhhm.Location = new System.Drawing.Point(371, 208);
            this.txtzhhm.Name = "txtzhhm";
            this.txtzhhm.Size = new System.Drawing.Size(192, 21);
            this.txtzhhm.TabIndex = 56;
            // 
            // txtzhmc
            // 
            this.txtzhmc.Location = new System.Drawing.Point(91, 208);
            this.txtzhmc.Name = "txtzhmc";
            this.txtzhmc.Size = new System.Drawing.Size(192, 21);
            this.txtzhmc.TabIndex = 55;
            // 
            // txtjgdm
            // 
            this.txtjgdm.Location = new System.Drawing.Point(91, 144);
            this.txtjgdm.Name = "txtjgdm";
            this.txtjgdm.Size = new System.Drawing.Size(192, 21);
            this.txtjgdm.TabIndex = 51;
            // 
            // myButton1
            // 
            this.myButton1.Enabled = false;
            this.myButton1.Image = global::投资担保.Properties.Resources.graphhs;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(251, 112);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(32, 23);
            this.myButton1.TabIndex = 62;
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(20, 149);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 61;
            this.mylabel12.Text = "机构代码：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(300, 117);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 60;
            this.mylabel11.Text = "营业执照：";
            // 
            // txtlxhs
            // 
            this.txtlxhs.Location = new System.Drawing.Point(371, 80);
            this.txtlxhs.Name = "txtlxhs";
            this.txtlxhs.Size = new System.Drawing.Size(192, 21);
            this.txtlxhs.TabIndex = 48;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(300, 85);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 58;
            this.mylabel10.Text = "联系方式：";
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(371, 240);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(192, 21);
            this.txtjm.TabIndex = 57;
            this.txtjm.TabStop = false;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(91, 240);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 59;
            // 
            // txtzzhm
            // 
            this.txtzzhm.Location = new System.Drawing.Point(371, 112);
            this.txtzzhm.Name = "txtzzhm";
            this.txtzzhm.Size = new System.Drawing.Size(192, 21);
            this.txtzzhm.TabIndex = 50;
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(91, 112);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(154, 21);
            this.txtshz.TabIndex = 49;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(91, 80);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(192, 21);
            this.txtlxr.TabIndex = 47;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(371, 48);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(192, 21);
            this.txtdz.TabIndex = 46;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(91, 48);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 45;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(300, 245);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 44;
            this.mylabel8.Text = "客户简码：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(300, 213);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 43;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(20, 213);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 42;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(20, 117);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 41;
            this.mylabel5.Text = "身份证号：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(300, 181);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 40;
            this.mylabel4.Text = "开户银行：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(300, 53);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 39;
            this.mylabel3.Text = "客户地址：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(20, 85);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 38;
            this.mylabel2.Text = "联 系 人：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(20, 53);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 37;
            this.mylabel1.Text = "客户名称：";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(778, 25);
            this.myToolStrip1.TabIndex = 70;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources._11_25_;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "修改";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // myButton5
            // 
            this.myButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton5.Location = new System.Drawing.Point(672, 240);
            this.myButton5.Name = "myButton5";
            this.myButton5.Size = new System.Drawing.Size(38, 29);
            this.myButton5.TabIndex = 71;
            this.myButton5.Text = "导入";
            this.myButton5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton5.UseVisualStyleBackColor = true;
            this.myButton5.Click += new System.EventHandler(this.myButton5_Click);
            // 
            // openFileD
            // 
            this.openFileD.FileName = "openFileDialog1";
            // 
            // update_getdkkhxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 328);
            this.Controls.Add(this.myButton5);
            this.Controls.Add(this.myToolStrip1);
            this.Controls.Add(this.piczp);
            this.Controls.Add(this.cmbkhh);
            this.Controls.Add(this.txtqzhm);
            this.Controls.Add(this.txtdhhm);
            this.Controls.Add(this.mylabel15);
            this.Controls.Add(this.mylabel14);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.mylabel13);
            this.Controls.Add(this.txtzhhm);
            this.Controls.Add(this.txtzhmc);
            this.Controls.Add(this.txtjgdm);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylabel12);
            this.Controls.Add(this.mylabel11);
            this.Controls.Add(this.txtlxhs);
            this.Controls.Add(this.mylabel10);
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txtzzhm);
            this.Controls.Add(this.txtshz);
            this.Controls.Add(this.txtlxr);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel8);
            this.Controls.Add(this.mylabel7);
            this.Controls.Add(this.mylabel6);
            this.Controls.Add(this.mylabel5);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_getdkkhxx";
            this.Text = "借入资金客户信息修改";
            this.Load += new System.EventHandler(this.update_getdkkhxx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).EndInit();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox piczp;
        private mycombox cmbkhh;
        private mytexbox txtqzhm;
        private mytexbox txtdhhm;
        private mylabel mylabel15;
        private mylabel mylabel14;
        private myButton myButton4;
        private myButton myButton3;
        private myButton myButton2;
        private mylabel mylabel13;
        private mytexbox txtzhhm;
        private mytexbox txtzhmc;
        private mytexbox txtjgdm;
        private myButton myButton1;
        private mylabel mylabel12;
        private mylabel mylabel11;
        private mytexbox txtlxhs;
        private mylabel mylabel10;
        private mytexbox txtjm;
        private mytexbox txtzy;
        private mytexbox txtzzhm;
        private mytexbox txtshz;
        private mytexbox txtlxr;
        private mytexbox txtdz;
        private mytexbox txtmc;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private myButton myButton5;
        private System.Windows.Forms.OpenFileDialog openFileD;
    }
}
