namespace 投资担保
{
    partial class ServerSettingsForm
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
            this.txtmc = new mytexbox();
            this.txtdk = new mytexbox();
            this.txtmm = new mytexbox();
            this.butdl = new myButton();
            this.mylabel4 = new mylabel();
            this.txtdl = new mytexbox();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mylabel1.Location = new System.Drawing.Point(33, 34);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(71, 12);
            this.mylabel1.TabIndex = 1;
            this.mylabel1.Text = "服 务 器：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mylabel2.Location = new System.Drawing.Point(34, 61);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(71, 12);
            this.mylabel2.TabIndex = 2;
            this.mylabel2.Text = "端 口 号：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mylabel3.Location = new System.Drawing.Point(34, 115);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(72, 12);
            this.mylabel3.TabIndex = 3;
            this.mylabel3.Text = "密    码：";
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(110, 28);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(140, 21);
            this.txtmc.TabIndex = 4;
            this.txtmc.UseSystemPasswordChar = true;
            // 
            // txtdk
            // 
            this.txtdk.Location = new System.Drawing.Point(111, 55);
            this.txtdk.Name = "txtdk";
            this.txtdk.Size = new System.Drawing.Size(140, 21);
            this.txtdk.TabIndex = 5;
            this.txtdk.UseSystemPasswordChar = true;
            // 
            // txtmm
            // 
            this.txtmm.Location = new System.Drawing.Point(112, 109);
            this.txtmm.Name = "txtmm";
            this.txtmm.Size = new System.Drawing.Size(140, 21);
            this.txtmm.TabIndex = 7;
            this.txtmm.UseSystemPasswordChar = true;
            // 
            // butdl
            // 
            this.butdl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butdl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.butdl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butdl.Location = new System.Drawing.Point(189, 139);
            this.butdl.Name = "butdl";
            this.butdl.Size = new System.Drawing.Size(63, 23);
            this.butdl.TabIndex = 8;
            this.butdl.Text = "确  定";
            this.butdl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butdl.UseVisualStyleBackColor = true;
            this.butdl.Click += new System.EventHandler(this.butdl_Click);
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mylabel4.Location = new System.Drawing.Point(35, 88);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(71, 12);
            this.mylabel4.TabIndex = 8;
            this.mylabel4.Text = "登 录 名：";
            // 
            // txtdl
            // 
            this.txtdl.Location = new System.Drawing.Point(112, 82);
            this.txtdl.Name = "txtdl";
            this.txtdl.Size = new System.Drawing.Size(140, 21);
            this.txtdl.TabIndex = 6;
            this.txtdl.UseSystemPasswordChar = true;
            // 
            // ServerSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 196);
            this.Controls.Add(this.txtdl);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.butdl);
            this.Controls.Add(this.txtmm);
            this.Controls.Add(this.txtdk);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "hwqxx";
            this.Text = "服务器设置";
            this.Load += new System.EventHandler(this.hwqxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mylabel mylabel1;
        private mylabel mylabel2;
        private mylabel mylabel3;
        private mytexbox txtmc;
        private mytexbox txtdk;
        private mytexbox txtmm;
        private myButton butdl;
        private mylabel mylabel4;
        private mytexbox txtdl;
    }
}
