using userXx;
using userLx;

namespace 投资担保
{
    partial class xxForm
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
            this.myPlaneC2 = new myPlaneC();
            this.myPictureBox4 = new myPictureBox();
            this.myPlaneG1 = new myPlaneG();
            this.labsx = new System.Windows.Forms.Label();
            this.labsd = new System.Windows.Forms.Label();
            this.labhx = new System.Windows.Forms.Label();
            this.labhd = new System.Windows.Forms.Label();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.myPlaneC1 = new myPlaneC();
            this.myPictureBox3 = new myPictureBox();
            this.myxxPanel1 = new myxxPanel();
            this.myPictureBox2 = new myPictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myPictureBox1 = new myPictureBox();
            this.myPlaneC2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox4)).BeginInit();
            this.myPlaneG1.SuspendLayout();
            this.myPlaneC1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox3)).BeginInit();
            this.myxxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // myPlaneC2
            // 
            this.myPlaneC2.BackColor = System.Drawing.Color.DimGray;
            this.myPlaneC2.Controls.Add(this.myPictureBox4);
            this.myPlaneC2.Location = new System.Drawing.Point(2, 217);
            this.myPlaneC2.Name = "myPlaneC2";
            this.myPlaneC2.Size = new System.Drawing.Size(252, 26);
            this.myPlaneC2.TabIndex = 2;
            // 
            // myPictureBox4
            // 
            this.myPictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPictureBox4.Image = global::投资担保.Properties.Resources.RecordHS;
            this.myPictureBox4.Location = new System.Drawing.Point(223, 5);
            this.myPictureBox4.Name = "myPictureBox4";
            this.myPictureBox4.Size = new System.Drawing.Size(21, 18);
            this.myPictureBox4.TabIndex = 1;
            this.myPictureBox4.TabStop = false;
            // 
            // myPlaneG1
            // 
            this.myPlaneG1.BackColor = System.Drawing.Color.DarkSlateGray;
            this.myPlaneG1.Controls.Add(this.labsx);
            this.myPlaneG1.Controls.Add(this.labsd);
            this.myPlaneG1.Controls.Add(this.labhx);
            this.myPlaneG1.Controls.Add(this.labhd);
            this.myPlaneG1.Controls.Add(this.mylabel4);
            this.myPlaneG1.Controls.Add(this.mylabel3);
            this.myPlaneG1.Controls.Add(this.mylabel2);
            this.myPlaneG1.Controls.Add(this.mylabel1);
            this.myPlaneG1.Controls.Add(this.myPlaneC1);
            this.myPlaneG1.Location = new System.Drawing.Point(2, 53);
            this.myPlaneG1.Name = "myPlaneG1";
            this.myPlaneG1.Size = new System.Drawing.Size(252, 160);
            this.myPlaneG1.TabIndex = 1;
            // 
            // labsx
            // 
            this.labsx.AutoSize = true;
            this.labsx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labsx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labsx.ForeColor = System.Drawing.Color.White;
            this.labsx.Location = new System.Drawing.Point(156, 132);
            this.labsx.Name = "labsx";
            this.labsx.Size = new System.Drawing.Size(11, 12);
            this.labsx.TabIndex = 8;
            this.labsx.Text = "0";
            this.labsx.Click += new System.EventHandler(this.labsx_Click);
            // 
            // labsd
            // 
            this.labsd.AutoSize = true;
            this.labsd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labsd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labsd.ForeColor = System.Drawing.Color.White;
            this.labsd.Location = new System.Drawing.Point(156, 102);
            this.labsd.Name = "labsd";
            this.labsd.Size = new System.Drawing.Size(11, 12);
            this.labsd.TabIndex = 7;
            this.labsd.Text = "0";
            this.labsd.Click += new System.EventHandler(this.labsd_Click);
            // 
            // labhx
            // 
            this.labhx.AutoSize = true;
            this.labhx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labhx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labhx.ForeColor = System.Drawing.Color.White;
            this.labhx.Location = new System.Drawing.Point(156, 72);
            this.labhx.Name = "labhx";
            this.labhx.Size = new System.Drawing.Size(11, 12);
            this.labhx.TabIndex = 6;
            this.labhx.Text = "0";
            this.labhx.Click += new System.EventHandler(this.labhx_Click);
            // 
            // labhd
            // 
            this.labhd.AutoSize = true;
            this.labhd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labhd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labhd.ForeColor = System.Drawing.Color.White;
            this.labhd.Location = new System.Drawing.Point(157, 40);
            this.labhd.Name = "labhd";
            this.labhd.Size = new System.Drawing.Size(11, 12);
            this.labhd.TabIndex = 5;
            this.labhd.Text = "0";
            this.labhd.Click += new System.EventHandler(this.labhd_Click);
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.ForeColor = System.Drawing.Color.White;
            this.mylabel4.Location = new System.Drawing.Point(39, 102);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(89, 12);
            this.mylabel4.TabIndex = 4;
            this.mylabel4.Text = "借资收贷预警：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.ForeColor = System.Drawing.Color.White;
            this.mylabel3.Location = new System.Drawing.Point(39, 132);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(89, 12);
            this.mylabel3.TabIndex = 3;
            this.mylabel3.Text = "借资收息预警：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.ForeColor = System.Drawing.Color.White;
            this.mylabel2.Location = new System.Drawing.Point(39, 72);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(89, 12);
            this.mylabel2.TabIndex = 2;
            this.mylabel2.Text = "融资还息预警：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.White;
            this.mylabel1.Location = new System.Drawing.Point(39, 42);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(89, 12);
            this.mylabel1.TabIndex = 1;
            this.mylabel1.Text = "融资还贷预警：";
            // 
            // myPlaneC1
            // 
            this.myPlaneC1.BackColor = System.Drawing.Color.DimGray;
            this.myPlaneC1.Controls.Add(this.myPictureBox3);
            this.myPlaneC1.Location = new System.Drawing.Point(3, 3);
            this.myPlaneC1.Name = "myPlaneC1";
            this.myPlaneC1.Size = new System.Drawing.Size(249, 25);
            this.myPlaneC1.TabIndex = 0;
            // 
            // myPictureBox3
            // 
            this.myPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.myPictureBox3.Image = global::投资担保.Properties.Resources.RecordHS;
            this.myPictureBox3.Location = new System.Drawing.Point(220, 3);
            this.myPictureBox3.Name = "myPictureBox3";
            this.myPictureBox3.Size = new System.Drawing.Size(21, 18);
            this.myPictureBox3.TabIndex = 0;
            this.myPictureBox3.TabStop = false;
            // 
            // myxxPanel1
            // 
            this.myxxPanel1.BackColor = System.Drawing.Color.SlateGray;
            this.myxxPanel1.Controls.Add(this.myPictureBox2);
            this.myxxPanel1.Controls.Add(this.label1);
            this.myxxPanel1.Controls.Add(this.myPictureBox1);
            this.myxxPanel1.Location = new System.Drawing.Point(2, 3);
            this.myxxPanel1.Name = "myxxPanel1";
            this.myxxPanel1.Size = new System.Drawing.Size(252, 46);
            this.myxxPanel1.TabIndex = 0;
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myPictureBox2.Image = global::投资担保.Properties.Resources.p81;
            this.myPictureBox2.Location = new System.Drawing.Point(200, 5);
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(44, 38);
            this.myPictureBox2.TabIndex = 2;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.Click += new System.EventHandler(this.myPictureBox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(64, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "预 警 信 息";
            // 
            // myPictureBox1
            // 
            this.myPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPictureBox1.Image = global::投资担保.Properties.Resources.PauseRecorderHS;
            this.myPictureBox1.Location = new System.Drawing.Point(10, 9);
            this.myPictureBox1.Name = "myPictureBox1";
            this.myPictureBox1.Size = new System.Drawing.Size(35, 16);
            this.myPictureBox1.TabIndex = 0;
            this.myPictureBox1.TabStop = false;
            // 
            // xxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 518);
            this.Controls.Add(this.myPlaneC2);
            this.Controls.Add(this.myPlaneG1);
            this.Controls.Add(this.myxxPanel1);
            this.DoubleBuffered = true;
            this.Name = "xxForm";
            this.Text = "xxForm";
            this.Load += new System.EventHandler(this.xxForm_Load);
            this.myPlaneC2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox4)).EndInit();
            this.myPlaneG1.ResumeLayout(false);
            this.myPlaneG1.PerformLayout();
            this.myPlaneC1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox3)).EndInit();
            this.myxxPanel1.ResumeLayout(false);
            this.myxxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private myxxPanel myxxPanel1;
        private myPictureBox myPictureBox1;
        private System.Windows.Forms.Label label1;
        private myPictureBox myPictureBox2;
        private myPlaneG myPlaneG1;
        private myPlaneC myPlaneC1;
        private myPictureBox myPictureBox3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private myPlaneC myPlaneC2;
        private myPictureBox myPictureBox4;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private System.Windows.Forms.Label labhd;
        private System.Windows.Forms.Label labsx;
        private System.Windows.Forms.Label labsd;
        private System.Windows.Forms.Label labhx;
    }
}
