namespace 投资担保
{
    partial class update_dbrxx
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
            this.txtdz = new mytexbox();
            this.myButton2 = new myButton();
            this.mylabel13 = new mylabel();
            this.mylabel11 = new mylabel();
            this.txtlxhs = new mytexbox();
            this.mylabel10 = new mylabel();
            this.txtzy = new mytexbox();
            this.txtzjhm = new mytexbox();
            this.txtlxr = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.txthrdb = new mytexbox();
            this.mylabel4 = new mylabel();
            this.myButton1 = new myButton();
            this.txtzh = new mytexbox();
            this.txtzhm = new mytexbox();
            this.cmbkhh = new mycombox();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.SuspendLayout();
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(111, 181);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(192, 21);
            this.txtdz.TabIndex = 6;
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(271, 307);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 48;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(33, 313);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 47;
            this.mylabel13.Text = "摘    要：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(33, 67);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 46;
            this.mylabel11.Text = "营业执照：";
            // 
            // txtlxhs
            // 
            this.txtlxhs.Location = new System.Drawing.Point(111, 151);
            this.txtlxhs.Name = "txtlxhs";
            this.txtlxhs.Size = new System.Drawing.Size(192, 21);
            this.txtlxhs.TabIndex = 5;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(33, 157);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 44;
            this.mylabel10.Text = "联系方式：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(111, 308);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 10;
            // 
            // txtzjhm
            // 
            this.txtzjhm.Location = new System.Drawing.Point(111, 61);
            this.txtzjhm.Name = "txtzjhm";
            this.txtzjhm.Size = new System.Drawing.Size(192, 21);
            this.txtzjhm.TabIndex = 2;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(111, 121);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(192, 21);
            this.txtlxr.TabIndex = 4;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(111, 31);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 1;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(33, 186);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 37;
            this.mylabel3.Text = "客户地址：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(33, 126);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 36;
            this.mylabel2.Text = "联 系 人：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(21, 37);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(77, 12);
            this.mylabel1.TabIndex = 35;
            this.mylabel1.Text = "担保人名称：";
            // 
            // txthrdb
            // 
            this.txthrdb.Location = new System.Drawing.Point(111, 91);
            this.txthrdb.Name = "txthrdb";
            this.txthrdb.Size = new System.Drawing.Size(192, 21);
            this.txthrdb.TabIndex = 3;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(33, 96);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 49;
            this.mylabel4.Text = "法人代表：";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(244, 342);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(59, 28);
            this.myButton1.TabIndex = 11;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(111, 277);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(192, 21);
            this.txtzh.TabIndex = 9;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new System.Drawing.Point(111, 244);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new System.Drawing.Size(192, 21);
            this.txtzhm.TabIndex = 8;
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(111, 214);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(192, 20);
            this.cmbkhh.TabIndex = 7;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(33, 282);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(59, 12);
            this.mylabel7.TabIndex = 56;
            this.mylabel7.Text = "账   号：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(33, 249);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 55;
            this.mylabel6.Text = "账 户 名：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(33, 218);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 54;
            this.mylabel5.Text = "开 户 行：";
            // 
            // add_dbr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 398);
            this.Controls.Add(this.txtzh);
            this.Controls.Add(this.txtzhm);
            this.Controls.Add(this.cmbkhh);
            this.Controls.Add(this.mylabel7);
            this.Controls.Add(this.mylabel6);
            this.Controls.Add(this.mylabel5);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txthrdb);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.mylabel13);
            this.Controls.Add(this.mylabel11);
            this.Controls.Add(this.txtlxhs);
            this.Controls.Add(this.mylabel10);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txtzjhm);
            this.Controls.Add(this.txtlxr);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_dbrxx";
            this.Text = "担保人修改";
            this.Load += new System.EventHandler(this.update_dbrxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mytexbox txtdz;
        private myButton myButton2;
        private mylabel mylabel13;
        private mylabel mylabel11;
        private mytexbox txtlxhs;
        private mylabel mylabel10;
        private mytexbox txtzy;
        private mytexbox txtzjhm;
        private mytexbox txtlxr;
        private mytexbox txtmc;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private mytexbox txthrdb;
        private mylabel mylabel4;
        private myButton myButton1;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mycombox cmbkhh;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel5;
    }
}
