namespace 投资担保
{
    partial class GuaranteeFeeForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtphone = new mytexbox();
            this.mylabel8 = new mylabel();
            this.txtshz = new mytexbox();
            this.mylabel9 = new mylabel();
            this.txtmc = new mytexbox();
            this.txtkhh = new mytexbox();
            this.txtzh = new mytexbox();
            this.txtzhm = new mytexbox();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel13 = new mylabel();
            this.mylabel28 = new mylabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txthxph = new CustomAmountTextBox();
            this.mylabel1 = new mylabel();
            this.butzy = new myButton();
            this.txtzy = new mytexbox();
            this.mylabel25 = new mylabel();
            this.cmbyg = new mycombox();
            this.mylabel12 = new mylabel();
            this.cmbzh = new mycombox();
            this.cmbkhh = new mycombox();
            this.mylabel18 = new mylabel();
            this.mylabel20 = new mylabel();
            this.mylabel17 = new mylabel();
            this.cmbhkhs = new mycombox();
            this.txtph = new CustomAmountTextBox();
            this.mylabel15 = new mylabel();
            this.datrq = new mydatetimepick();
            this.mylabel14 = new mylabel();
            this.myButton2 = new myButton();
            this.txtje = new CustomAmountTextBox();
            this.mylabel2 = new mylabel();
            this.txtyhhy = new CustomAmountTextBox();
            this.mylabel3 = new mylabel();
            this.txthy = new CustomAmountTextBox();
            this.mylabel4 = new mylabel();
            this.mylabel5 = new mylabel();
            this.txtll = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtphone);
            this.groupBox1.Controls.Add(this.mylabel8);
            this.groupBox1.Controls.Add(this.txtshz);
            this.groupBox1.Controls.Add(this.mylabel9);
            this.groupBox1.Controls.Add(this.txtmc);
            this.groupBox1.Controls.Add(this.txtkhh);
            this.groupBox1.Controls.Add(this.txtzh);
            this.groupBox1.Controls.Add(this.txtzhm);
            this.groupBox1.Controls.Add(this.mylabel7);
            this.groupBox1.Controls.Add(this.mylabel6);
            this.groupBox1.Controls.Add(this.mylabel13);
            this.groupBox1.Controls.Add(this.mylabel28);
            this.groupBox1.Location = new System.Drawing.Point(21, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(554, 109);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "担保人信息";
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(90, 74);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(166, 21);
            this.txtphone.TabIndex = 84;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(19, 80);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 93;
            this.mylabel8.Text = "联系方式：";
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(338, 74);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(179, 21);
            this.txtshz.TabIndex = 85;
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(267, 80);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 92;
            this.mylabel9.Text = "证 件 号：";
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(90, 14);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(166, 21);
            this.txtmc.TabIndex = 87;
            // 
            // txtkhh
            // 
            this.txtkhh.Location = new System.Drawing.Point(338, 14);
            this.txtkhh.Name = "txtkhh";
            this.txtkhh.Size = new System.Drawing.Size(179, 21);
            this.txtkhh.TabIndex = 81;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(338, 45);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(179, 21);
            this.txtzh.TabIndex = 83;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new System.Drawing.Point(90, 45);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new System.Drawing.Size(166, 21);
            this.txtzhm.TabIndex = 82;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(267, 50);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 86;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(19, 50);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 85;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(267, 17);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 84;
            this.mylabel13.Text = "开户银行：";
            // 
            // mylabel28
            // 
            this.mylabel28.AutoSize = true;
            this.mylabel28.BackColor = System.Drawing.Color.Transparent;
            this.mylabel28.ForeColor = System.Drawing.Color.Black;
            this.mylabel28.Location = new System.Drawing.Point(19, 17);
            this.mylabel28.Name = "mylabel28";
            this.mylabel28.Size = new System.Drawing.Size(65, 12);
            this.mylabel28.TabIndex = 75;
            this.mylabel28.Text = "担 保 人：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.myButton1);
            this.groupBox3.Controls.Add(this.txthxph);
            this.groupBox3.Controls.Add(this.mylabel1);
            this.groupBox3.Controls.Add(this.butzy);
            this.groupBox3.Controls.Add(this.txtzy);
            this.groupBox3.Controls.Add(this.mylabel25);
            this.groupBox3.Controls.Add(this.cmbyg);
            this.groupBox3.Controls.Add(this.mylabel12);
            this.groupBox3.Controls.Add(this.cmbzh);
            this.groupBox3.Controls.Add(this.cmbkhh);
            this.groupBox3.Controls.Add(this.mylabel18);
            this.groupBox3.Controls.Add(this.mylabel20);
            this.groupBox3.Controls.Add(this.mylabel17);
            this.groupBox3.Controls.Add(this.cmbhkhs);
            this.groupBox3.Controls.Add(this.txtph);
            this.groupBox3.Controls.Add(this.mylabel15);
            this.groupBox3.Controls.Add(this.datrq);
            this.groupBox3.Controls.Add(this.mylabel14);
            this.groupBox3.Controls.Add(this.myButton2);
            this.groupBox3.Controls.Add(this.txtje);
            this.groupBox3.Controls.Add(this.mylabel2);
            this.groupBox3.Controls.Add(this.txtyhhy);
            this.groupBox3.Controls.Add(this.mylabel3);
            this.groupBox3.Controls.Add(this.txthy);
            this.groupBox3.Controls.Add(this.mylabel4);
            this.groupBox3.Controls.Add(this.mylabel5);
            this.groupBox3.Controls.Add(this.txtll);
            this.groupBox3.Location = new System.Drawing.Point(21, 139);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(554, 265);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "付担保费";
            // 
            // txthxph
            // 
            this.txthxph.Location = new System.Drawing.Point(338, 187);
            this.txthxph.Name = "txthxph";
            this.txthxph.ReadOnly = true;
            this.txthxph.Size = new System.Drawing.Size(179, 21);
            this.txthxph.TabIndex = 155;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.Black;
            this.mylabel1.Location = new System.Drawing.Point(267, 194);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 154;
            this.mylabel1.Text = "流 水 号：";
            // 
            // butzy
            // 
            this.butzy.Image = global::投资担保.Properties.Resources._11_25_;
            this.butzy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butzy.Location = new System.Drawing.Point(231, 186);
            this.butzy.Name = "butzy";
            this.butzy.Size = new System.Drawing.Size(25, 23);
            this.butzy.TabIndex = 153;
            this.butzy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            this.butzy.Click += new System.EventHandler(this.butzy_Click);
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(90, 187);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(135, 21);
            this.txtzy.TabIndex = 151;
            // 
            // mylabel25
            // 
            this.mylabel25.AutoSize = true;
            this.mylabel25.BackColor = System.Drawing.Color.Transparent;
            this.mylabel25.Location = new System.Drawing.Point(19, 192);
            this.mylabel25.Name = "mylabel25";
            this.mylabel25.Size = new System.Drawing.Size(65, 12);
            this.mylabel25.TabIndex = 152;
            this.mylabel25.Text = "摘    要：";
            // 
            // cmbyg
            // 
            this.cmbyg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Location = new System.Drawing.Point(338, 154);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(179, 20);
            this.cmbyg.TabIndex = 150;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(267, 160);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 149;
            this.mylabel12.Text = "操 作 员：";
            // 
            // cmbzh
            // 
            this.cmbzh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbzh.FormattingEnabled = true;
            this.cmbzh.Location = new System.Drawing.Point(338, 121);
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(179, 20);
            this.cmbzh.TabIndex = 146;
            // 
            // cmbkhh
            // 
            this.cmbkhh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(90, 122);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(166, 20);
            this.cmbkhh.TabIndex = 145;
            // 
            // mylabel18
            // 
            this.mylabel18.AutoSize = true;
            this.mylabel18.BackColor = System.Drawing.Color.Transparent;
            this.mylabel18.Location = new System.Drawing.Point(267, 126);
            this.mylabel18.Name = "mylabel18";
            this.mylabel18.Size = new System.Drawing.Size(65, 12);
            this.mylabel18.TabIndex = 148;
            this.mylabel18.Text = "账    号：";
            // 
            // mylabel20
            // 
            this.mylabel20.AutoSize = true;
            this.mylabel20.BackColor = System.Drawing.Color.Transparent;
            this.mylabel20.Location = new System.Drawing.Point(19, 126);
            this.mylabel20.Name = "mylabel20";
            this.mylabel20.Size = new System.Drawing.Size(65, 12);
            this.mylabel20.TabIndex = 147;
            this.mylabel20.Text = "开 户 行：";
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = System.Drawing.Color.Transparent;
            this.mylabel17.Location = new System.Drawing.Point(267, 93);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new System.Drawing.Size(65, 12);
            this.mylabel17.TabIndex = 144;
            this.mylabel17.Text = "付款方式：";
            // 
            // cmbhkhs
            // 
            this.cmbhkhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhkhs.FormattingEnabled = true;
            this.cmbhkhs.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs.Location = new System.Drawing.Point(338, 88);
            this.cmbhkhs.Name = "cmbhkhs";
            this.cmbhkhs.Size = new System.Drawing.Size(179, 20);
            this.cmbhkhs.TabIndex = 143;
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(90, 155);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(166, 21);
            this.txtph.TabIndex = 137;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.ForeColor = System.Drawing.Color.Black;
            this.mylabel15.Location = new System.Drawing.Point(19, 160);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 136;
            this.mylabel15.Text = "贷款单号：";
            // 
            // datrq
            // 
            this.datrq.CustomFormat = "yyyy年M月d日";
            this.datrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq.Location = new System.Drawing.Point(90, 88);
            this.datrq.Name = "datrq";
            this.datrq.Size = new System.Drawing.Size(166, 21);
            this.datrq.TabIndex = 135;
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.ForeColor = System.Drawing.Color.Black;
            this.mylabel14.Location = new System.Drawing.Point(19, 93);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 134;
            this.mylabel14.Text = "付款日期：";
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources.BringForwardHS;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(463, 217);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(54, 31);
            this.myButton2.TabIndex = 133;
            this.myButton2.Text = "添加";
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(338, 54);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(179, 21);
            this.txtje.TabIndex = 132;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.ForeColor = System.Drawing.Color.Black;
            this.mylabel2.Location = new System.Drawing.Point(267, 58);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 131;
            this.mylabel2.Text = "付担保费：";
            // 
            // txtyhhy
            // 
            this.txtyhhy.Location = new System.Drawing.Point(90, 54);
            this.txtyhhy.Name = "txtyhhy";
            this.txtyhhy.ReadOnly = true;
            this.txtyhhy.Size = new System.Drawing.Size(166, 21);
            this.txtyhhy.TabIndex = 127;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.ForeColor = System.Drawing.Color.Black;
            this.mylabel3.Location = new System.Drawing.Point(19, 58);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 130;
            this.mylabel3.Text = "已付保费：";
            // 
            // txthy
            // 
            this.txthy.Location = new System.Drawing.Point(338, 20);
            this.txthy.Name = "txthy";
            this.txthy.ReadOnly = true;
            this.txthy.Size = new System.Drawing.Size(179, 21);
            this.txthy.TabIndex = 126;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.ForeColor = System.Drawing.Color.Black;
            this.mylabel4.Location = new System.Drawing.Point(267, 25);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 129;
            this.mylabel4.Text = "担 保 费：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.ForeColor = System.Drawing.Color.Black;
            this.mylabel5.Location = new System.Drawing.Point(19, 25);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 128;
            this.mylabel5.Text = "担保费率：";
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(90, 20);
            this.txtll.Name = "txtll";
            this.txtll.ReadOnly = true;
            this.txtll.Size = new System.Drawing.Size(166, 21);
            this.txtll.TabIndex = 125;
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.print16;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(369, 218);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(88, 30);
            this.myButton1.TabIndex = 172;
            this.myButton1.Text = "导出付款单";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // GuaranteeFeeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 472);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "GuaranteeFeeForm";
            this.Text = "付担保费";
            this.Load += new System.EventHandler(this.getdk_hdb_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private mytexbox txtmc;
        private mytexbox txtkhh;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel13;
        private mylabel mylabel28;
        private System.Windows.Forms.GroupBox groupBox3;
        private CustomAmountTextBox txthxph;
        private mylabel mylabel1;
        private myButton butzy;
        private mytexbox txtzy;
        private mylabel mylabel25;
        private mycombox cmbyg;
        private mylabel mylabel12;
        private mycombox cmbzh;
        private mycombox cmbkhh;
        private mylabel mylabel18;
        private mylabel mylabel20;
        private mylabel mylabel17;
        private mycombox cmbhkhs;
        private CustomAmountTextBox txtph;
        private mylabel mylabel15;
        private mydatetimepick datrq;
        private mylabel mylabel14;
        private myButton myButton2;
        private CustomAmountTextBox txtje;
        private mylabel mylabel2;
        private CustomAmountTextBox txtyhhy;
        private mylabel mylabel3;
        private CustomAmountTextBox txthy;
        private mylabel mylabel4;
        private mylabel mylabel5;
        private CustomAmountTextBox txtll;
        private mytexbox txtphone;
        private mylabel mylabel8;
        private mytexbox txtshz;
        private mylabel mylabel9;
        private myButton myButton1;
    }
}
