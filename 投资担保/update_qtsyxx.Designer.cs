using userXx;
using userLx;

namespace 投资担保
{
    partial class update_qtsyxx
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
            this.myButton1 = new myButton();
            this.txtjm = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(203, 97);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 28);
            this.myButton1.TabIndex = 16;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(120, 65);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(146, 21);
            this.txtjm.TabIndex = 15;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(120, 32);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(146, 21);
            this.txtmc.TabIndex = 14;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.ForeColor = System.Drawing.Color.Black;
            this.mylabel4.Location = new System.Drawing.Point(49, 71);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 13;
            this.mylabel4.Text = "简\u3000\u3000码：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.ForeColor = System.Drawing.Color.Black;
            this.mylabel3.Location = new System.Drawing.Point(49, 38);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 12;
            this.mylabel3.Text = "收入科目：";
            // 
            // update_qtsyxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 153);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_qtsyxx";
            this.Text = "其他收入科目修改";
            this.Load += new System.EventHandler(this.update_qtsyxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private myButton myButton1;
        private mytexbox txtjm;
        private mytexbox txtmc;
        private mylabel mylabel4;
        private mylabel mylabel3;
    }
}
