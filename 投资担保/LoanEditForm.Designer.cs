namespace 投资担保
{
    partial class LoanEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mytabPage = new 投资担保.mytab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mysplitContainer1 = new 投资担保.mysplitContainer();
            this.myTableControl1 = new 投资担保.myTableControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtlxhj = new 投资担保.CustomAmountTextBox();
            this.mylabel40 = new 投资担保.mylabel();
            this.txthd = new 投资担保.CustomAmountTextBox();
            this.mylabel39 = new 投资担保.mylabel();
            this.cmbzh = new 投资担保.mycombox();
            this.cmbkhh = new 投资担保.mycombox();
            this.cmbhkhs = new 投资担保.mycombox();
            this.cmbdyw = new 投资担保.mycombox();
            this.butdyw = new 投资担保.myButton();
            this.butdbr = new 投资担保.myButton();
            this.cmbdbr = new 投资担保.mycombox();
            this.txtyqh = new 投资担保.CustomAmountTextBox();
            this.mylabel38 = new 投资担保.mylabel();
            this.txthssh = new 投资担保.CustomAmountTextBox();
            this.mylabel37 = new 投资担保.mylabel();
            this.txthtc = new 投资担保.CustomAmountTextBox();
            this.mylabel36 = new 投资担保.mylabel();
            this.txthdbh = new 投资担保.CustomAmountTextBox();
            this.mylabel33 = new 投资担保.mylabel();
            this.txthx = new 投资担保.CustomAmountTextBox();
            this.mylabel1 = new 投资担保.mylabel();
            this.cmbhdhs = new 投资担保.mycombox();
            this.mylabel35 = new 投资担保.mylabel();
            this.txttcll = new 投资担保.CustomAmountTextBox();
            this.mylabel34 = new 投资担保.mylabel();
            this.txtsshll = new 投资担保.CustomAmountTextBox();
            this.mylabel32 = new 投资担保.mylabel();
            this.txtph = new 投资担保.mytexbox();
            this.mylabel31 = new 投资担保.mylabel();
            this.mylabel30 = new 投资担保.mylabel();
            this.butzy = new 投资担保.myButton();
            this.txtzy = new 投资担保.mytexbox();
            this.mylabel25 = new 投资担保.mylabel();
            this.datdjrq = new 投资担保.mydatetimepick();
            this.mylabel24 = new 投资担保.mylabel();
            this.txthth = new 投资担保.mytexbox();
            this.mylabel22 = new 投资担保.mylabel();
            this.mylabel2 = new 投资担保.mylabel();
            this.mylabel4 = new 投资担保.mylabel();
            this.mylabel23 = new 投资担保.mylabel();
            this.txttc = new 投资担保.CustomAmountTextBox();
            this.mylabel21 = new 投资担保.mylabel();
            this.txtssh = new 投资担保.CustomAmountTextBox();
            this.mylabel20 = new 投资担保.mylabel();
            this.txtyqll = new 投资担保.CustomAmountTextBox();
            this.mylabel19 = new 投资担保.mylabel();
            this.txtdbll = new 投资担保.CustomAmountTextBox();
            this.txtlx = new 投资担保.CustomAmountTextBox();
            this.txtll = new 投资担保.CustomAmountTextBox();
            this.mylabel16 = new 投资担保.mylabel();
            this.mylabel15 = new 投资担保.mylabel();
            this.cmbjkhs = new 投资担保.mycombox();
            this.mylabel8 = new 投资担保.mylabel();
            this.mylabel18 = new 投资担保.mylabel();
            this.txtje = new 投资担保.CustomAmountTextBox();
            this.mylabel9 = new 投资担保.mylabel();
            this.txtdbh = new 投资担保.CustomAmountTextBox();
            this.cmbyg = new 投资担保.mycombox();
            this.mylabel14 = new 投资担保.mylabel();
            this.mylabel17 = new 投资担保.mylabel();
            this.mylabel12 = new 投资担保.mylabel();
            this.mylabel10 = new 投资担保.mylabel();
            this.datks = new 投资担保.mydatetimepick();
            this.mylabel11 = new 投资担保.mylabel();
            this.datjs = new 投资担保.mydatetimepick();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grid1 = new 投资担保.mynosortgrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtkhh = new 投资担保.mytexbox();
            this.mylabel29 = new 投资担保.mylabel();
            this.txtryzjh = new 投资担保.mytexbox();
            this.txtdz = new 投资担保.mytexbox();
            this.txtzh = new 投资担保.mytexbox();
            this.txtzhm = new 投资担保.mytexbox();
            this.txtphone = new 投资担保.mytexbox();
            this.mylabel3 = new 投资担保.mylabel();
            this.txtshz = new 投资担保.mytexbox();
            this.txtlxr = new 投资担保.mytexbox();
            this.txtmc = new 投资担保.mytexbox();
            this.mylabel7 = new 投资担保.mylabel();
            this.mylabel6 = new 投资担保.mylabel();
            this.mylabel5 = new 投资担保.mylabel();
            this.mylabel13 = new 投资担保.mylabel();
            this.mylabel26 = new 投资担保.mylabel();
            this.mylabel27 = new 投资担保.mylabel();
            this.mylabel28 = new 投资担保.mylabel();
            this.myToolStrip1 = new 投资担保.myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.grid2 = new 投资担保.CustomDataGrid();
            this.myToolStrip2 = new 投资担保.myToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridmx = new 投资担保.mynosortgrid();
            this.myToolStrip3 = new 投资担保.myToolStrip();
            this.butdelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.mytabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.myTableControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.myToolStrip2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridmx)).BeginInit();
            this.myToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mytabPage
            // 
            this.mytabPage.Controls.Add(this.tabPage1);
            this.mytabPage.Controls.Add(this.tabPage2);
            this.mytabPage.Controls.Add(this.tabPage8);
            this.mytabPage.Controls.Add(this.tabPage6);
            this.mytabPage.Controls.Add(this.tabPage5);
            this.mytabPage.Controls.Add(this.tabPage7);
            this.mytabPage.Controls.Add(this.tabPage9);
            this.mytabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mytabPage.Location = new System.Drawing.Point(0, 0);
            this.mytabPage.Name = "mytabPage";
            this.mytabPage.SelectedIndex = 0;
            this.mytabPage.Size = new System.Drawing.Size(1030, 548);
            this.mytabPage.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mysplitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1022, 523);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "修改";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.mysplitContainer1.Name = "mysplitContainer1";
            // 
            // mysplitContainer1.Panel1
            // 
            this.mysplitContainer1.Panel1.Controls.Add(this.myTableControl1);
            this.mysplitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.mysplitContainer1.Panel1.Controls.Add(this.myToolStrip1);
            // 
            // mysplitContainer1.Panel2
            // 
            this.mysplitContainer1.Panel2.Controls.Add(this.grid2);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip2);
            this.mysplitContainer1.Size = new System.Drawing.Size(1016, 517);
            this.mysplitContainer1.SplitterDistance = 716;
            this.mysplitContainer1.TabIndex = 0;
            // 
            // myTableControl1
            // 
            this.myTableControl1.Controls.Add(this.tabPage3);
            this.myTableControl1.Controls.Add(this.tabPage4);
            this.myTableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableControl1.ItemSize = new System.Drawing.Size(200, 18);
            this.myTableControl1.Location = new System.Drawing.Point(0, 151);
            this.myTableControl1.Name = "myTableControl1";
            this.myTableControl1.SelectedIndex = 0;
            this.myTableControl1.Size = new System.Drawing.Size(716, 366);
            this.myTableControl1.TabIndex = 3;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(708, 340);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "贷款登记";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtlxhj);
            this.groupBox2.Controls.Add(this.mylabel40);
            this.groupBox2.Controls.Add(this.txthd);
            this.groupBox2.Controls.Add(this.mylabel39);
            this.groupBox2.Controls.Add(this.cmbzh);
            this.groupBox2.Controls.Add(this.cmbkhh);
            this.groupBox2.Controls.Add(this.cmbhkhs);
            this.groupBox2.Controls.Add(this.cmbdyw);
            this.groupBox2.Controls.Add(this.butdyw);
            this.groupBox2.Controls.Add(this.butdbr);
            this.groupBox2.Controls.Add(this.cmbdbr);
            this.groupBox2.Controls.Add(this.txtyqh);
            this.groupBox2.Controls.Add(this.mylabel38);
            this.groupBox2.Controls.Add(this.txthssh);
            this.groupBox2.Controls.Add(this.mylabel37);
            this.groupBox2.Controls.Add(this.txthtc);
            this.groupBox2.Controls.Add(this.mylabel36);
            this.groupBox2.Controls.Add(this.txthdbh);
            this.groupBox2.Controls.Add(this.mylabel33);
            this.groupBox2.Controls.Add(this.txthx);
            this.groupBox2.Controls.Add(this.mylabel1);
            this.groupBox2.Controls.Add(this.cmbhdhs);
            this.groupBox2.Controls.Add(this.mylabel35);
            this.groupBox2.Controls.Add(this.txttcll);
            this.groupBox2.Controls.Add(this.mylabel34);
            this.groupBox2.Controls.Add(this.txtsshll);
            this.groupBox2.Controls.Add(this.mylabel32);
            this.groupBox2.Controls.Add(this.txtph);
            this.groupBox2.Controls.Add(this.mylabel31);
            this.groupBox2.Controls.Add(this.mylabel30);
            this.groupBox2.Controls.Add(this.butzy);
            this.groupBox2.Controls.Add(this.txtzy);
            this.groupBox2.Controls.Add(this.mylabel25);
            this.groupBox2.Controls.Add(this.datdjrq);
            this.groupBox2.Controls.Add(this.mylabel24);
            this.groupBox2.Controls.Add(this.txthth);
            this.groupBox2.Controls.Add(this.mylabel22);
            this.groupBox2.Controls.Add(this.mylabel2);
            this.groupBox2.Controls.Add(this.mylabel4);
            this.groupBox2.Controls.Add(this.mylabel23);
            this.groupBox2.Controls.Add(this.txttc);
            this.groupBox2.Controls.Add(this.mylabel21);
            this.groupBox2.Controls.Add(this.txtssh);
            this.groupBox2.Controls.Add(this.mylabel20);
            this.groupBox2.Controls.Add(this.txtyqll);
            this.groupBox2.Controls.Add(this.mylabel19);
            this.groupBox2.Controls.Add(this.txtdbll);
            this.groupBox2.Controls.Add(this.txtlx);
            this.groupBox2.Controls.Add(this.txtll);
            this.groupBox2.Controls.Add(this.mylabel16);
            this.groupBox2.Controls.Add(this.mylabel15);
            this.groupBox2.Controls.Add(this.cmbjkhs);
            this.groupBox2.Controls.Add(this.mylabel8);
            this.groupBox2.Controls.Add(this.mylabel18);
            this.groupBox2.Controls.Add(this.txtje);
            this.groupBox2.Controls.Add(this.mylabel9);
            this.groupBox2.Controls.Add(this.txtdbh);
            this.groupBox2.Controls.Add(this.cmbyg);
            this.groupBox2.Controls.Add(this.mylabel14);
            this.groupBox2.Controls.Add(this.mylabel17);
            this.groupBox2.Controls.Add(this.mylabel12);
            this.groupBox2.Controls.Add(this.mylabel10);
            this.groupBox2.Controls.Add(this.datks);
            this.groupBox2.Controls.Add(this.mylabel11);
            this.groupBox2.Controls.Add(this.datjs);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(702, 314);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // txtlxhj
            // 
            this.txtlxhj.Location = new System.Drawing.Point(332, 214);
            this.txtlxhj.Name = "txtlxhj";
            this.txtlxhj.ReadOnly = true;
            this.txtlxhj.Size = new System.Drawing.Size(117, 21);
            this.txtlxhj.TabIndex = 137;
            // 
            // mylabel40
            // 
            this.mylabel40.AutoSize = true;
            this.mylabel40.BackColor = System.Drawing.Color.Transparent;
            this.mylabel40.ForeColor = System.Drawing.Color.Black;
            this.mylabel40.Location = new System.Drawing.Point(263, 218);
            this.mylabel40.Name = "mylabel40";
            this.mylabel40.Size = new System.Drawing.Size(65, 12);
            this.mylabel40.TabIndex = 136;
            this.mylabel40.Text = "利息合计：";
            // 
            // txthd
            // 
            this.txthd.Location = new System.Drawing.Point(332, 22);
            this.txthd.Name = "txthd";
            this.txthd.ReadOnly = true;
            this.txthd.Size = new System.Drawing.Size(117, 21);
            this.txthd.TabIndex = 10;
            // 
            // mylabel39
            // 
            this.mylabel39.AutoSize = true;
            this.mylabel39.BackColor = System.Drawing.Color.Transparent;
            this.mylabel39.ForeColor = System.Drawing.Color.Black;
            this.mylabel39.Location = new System.Drawing.Point(263, 25);
            this.mylabel39.Name = "mylabel39";
            this.mylabel39.Size = new System.Drawing.Size(65, 12);
            this.mylabel39.TabIndex = 135;
            this.mylabel39.Text = "已还贷款：";
            // 
            // cmbzh
            // 
            this.cmbzh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbzh.FormattingEnabled = true;
            this.cmbzh.Location = new System.Drawing.Point(530, 133);
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(163, 20);
            this.cmbzh.TabIndex = 31;
            // 
            // cmbkhh
            // 
            this.cmbkhh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(530, 107);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(163, 20);
            this.cmbkhh.TabIndex = 30;
            // 
            // cmbhkhs
            // 
            this.cmbhkhs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhkhs.FormattingEnabled = true;
            this.cmbhkhs.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs.Location = new System.Drawing.Point(530, 80);
            this.cmbhkhs.Name = "cmbhkhs";
            this.cmbhkhs.Size = new System.Drawing.Size(163, 20);
            this.cmbhkhs.TabIndex = 29;
            // 
            // cmbdyw
            // 
            this.cmbdyw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdyw.FormattingEnabled = true;
            this.cmbdyw.Location = new System.Drawing.Point(530, 51);
            this.cmbdyw.Name = "cmbdyw";
            this.cmbdyw.Size = new System.Drawing.Size(132, 20);
            this.cmbdyw.TabIndex = 28;
            // 
            // butdyw
            // 
            this.butdyw.Image = global::投资担保.Properties.Resources.ArrangeWindowsHS;
            this.butdyw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butdyw.Location = new System.Drawing.Point(668, 51);
            this.butdyw.Name = "butdyw";
            this.butdyw.Size = new System.Drawing.Size(25, 23);
            this.butdyw.TabIndex = 134;
            this.butdyw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butdyw.UseVisualStyleBackColor = true;
            this.butdyw.Click += new System.EventHandler(this.butdyw_Click);
            // 
            // butdbr
            // 
            this.butdbr.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.butdbr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butdbr.Location = new System.Drawing.Point(668, 25);
            this.butdbr.Name = "butdbr";
            this.butdbr.Size = new System.Drawing.Size(25, 23);
            this.butdbr.TabIndex = 132;
            this.butdbr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butdbr.UseVisualStyleBackColor = true;
            this.butdbr.Click += new System.EventHandler(this.butdbr_Click);
            // 
            // cmbdbr
            // 
            this.cmbdbr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdbr.FormattingEnabled = true;
            this.cmbdbr.Location = new System.Drawing.Point(530, 25);
            this.cmbdbr.Name = "cmbdbr";
            this.cmbdbr.Size = new System.Drawing.Size(132, 20);
            this.cmbdbr.TabIndex = 27;
            // 
            // txtyqh
            // 
            this.txtyqh.Location = new System.Drawing.Point(190, 214);
            this.txtyqh.Name = "txtyqh";
            this.txtyqh.ReadOnly = true;
            this.txtyqh.Size = new System.Drawing.Size(67, 21);
            this.txtyqh.TabIndex = 26;
            // 
            // mylabel38
            // 
            this.mylabel38.AutoSize = true;
            this.mylabel38.BackColor = System.Drawing.Color.Transparent;
            this.mylabel38.ForeColor = System.Drawing.Color.Black;
            this.mylabel38.Location = new System.Drawing.Point(131, 218);
            this.mylabel38.Name = "mylabel38";
            this.mylabel38.Size = new System.Drawing.Size(53, 12);
            this.mylabel38.TabIndex = 130;
            this.mylabel38.Text = "延期费：";
            // 
            // txthssh
            // 
            this.txthssh.Location = new System.Drawing.Point(332, 187);
            this.txthssh.Name = "txthssh";
            this.txthssh.ReadOnly = true;
            this.txthssh.Size = new System.Drawing.Size(117, 21);
            this.txthssh.TabIndex = 24;
            // 
            // mylabel37
            // 
            this.mylabel37.AutoSize = true;
            this.mylabel37.BackColor = System.Drawing.Color.Transparent;
            this.mylabel37.ForeColor = System.Drawing.Color.Black;
            this.mylabel37.Location = new System.Drawing.Point(263, 192);
            this.mylabel37.Name = "mylabel37";
            this.mylabel37.Size = new System.Drawing.Size(65, 12);
            this.mylabel37.TabIndex = 128;
            this.mylabel37.Text = "已付手续：";
            // 
            // txthtc
            // 
            this.txthtc.Location = new System.Drawing.Point(332, 160);
            this.txthtc.Name = "txthtc";
            this.txthtc.ReadOnly = true;
            this.txthtc.Size = new System.Drawing.Size(117, 21);
            this.txthtc.TabIndex = 21;
            // 
            // mylabel36
            // 
            this.mylabel36.AutoSize = true;
            this.mylabel36.BackColor = System.Drawing.Color.Transparent;
            this.mylabel36.ForeColor = System.Drawing.Color.Black;
            this.mylabel36.Location = new System.Drawing.Point(263, 166);
            this.mylabel36.Name = "mylabel36";
            this.mylabel36.Size = new System.Drawing.Size(65, 12);
            this.mylabel36.TabIndex = 126;
            this.mylabel36.Text = "已付提成：";
            // 
            // txthdbh
            // 
            this.txthdbh.Location = new System.Drawing.Point(332, 133);
            this.txthdbh.Name = "txthdbh";
            this.txthdbh.ReadOnly = true;
            this.txthdbh.Size = new System.Drawing.Size(117, 21);
            this.txthdbh.TabIndex = 18;
            // 
            // mylabel33
            // 
            this.mylabel33.AutoSize = true;
            this.mylabel33.BackColor = System.Drawing.Color.Transparent;
            this.mylabel33.ForeColor = System.Drawing.Color.Black;
            this.mylabel33.Location = new System.Drawing.Point(263, 139);
            this.mylabel33.Name = "mylabel33";
            this.mylabel33.Size = new System.Drawing.Size(65, 12);
            this.mylabel33.TabIndex = 124;
            this.mylabel33.Text = "已付保费：";
            // 
            // txthx
            // 
            this.txthx.Location = new System.Drawing.Point(332, 106);
            this.txthx.Name = "txthx";
            this.txthx.ReadOnly = true;
            this.txthx.Size = new System.Drawing.Size(117, 21);
            this.txthx.TabIndex = 15;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.Black;
            this.mylabel1.Location = new System.Drawing.Point(263, 112);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 122;
            this.mylabel1.Text = "已付利息：";
            // 
            // cmbhdhs
            // 
            this.cmbhdhs.AutoCompleteCustomSource.AddRange(new string[] {
            "计划还款",
            "分期还款"});
            this.cmbhdhs.FormattingEnabled = true;
            this.cmbhdhs.Items.AddRange(new object[] {
            "每月还息到期还本",
            "等额本息"});
            this.cmbhdhs.Location = new System.Drawing.Point(332, 51);
            this.cmbhdhs.Name = "cmbhdhs";
            this.cmbhdhs.Size = new System.Drawing.Size(117, 20);
            this.cmbhdhs.TabIndex = 12;
            // 
            // mylabel35
            // 
            this.mylabel35.AutoSize = true;
            this.mylabel35.BackColor = System.Drawing.Color.Transparent;
            this.mylabel35.ForeColor = System.Drawing.Color.Black;
            this.mylabel35.Location = new System.Drawing.Point(263, 55);
            this.mylabel35.Name = "mylabel35";
            this.mylabel35.Size = new System.Drawing.Size(65, 12);
            this.mylabel35.TabIndex = 116;
            this.mylabel35.Text = "还贷方式：";
            // 
            // txttcll
            // 
            this.txttcll.Location = new System.Drawing.Point(82, 160);
            this.txttcll.Name = "txttcll";
            this.txttcll.ReadOnly = true;
            this.txttcll.Size = new System.Drawing.Size(42, 21);
            this.txttcll.TabIndex = 19;
            // 
            // mylabel34
            // 
            this.mylabel34.AutoSize = true;
            this.mylabel34.BackColor = System.Drawing.Color.Transparent;
            this.mylabel34.ForeColor = System.Drawing.Color.Black;
            this.mylabel34.Location = new System.Drawing.Point(12, 166);
            this.mylabel34.Name = "mylabel34";
            this.mylabel34.Size = new System.Drawing.Size(65, 12);
            this.mylabel34.TabIndex = 113;
            this.mylabel34.Text = "提成费率：";
            // 
            // txtsshll
            // 
            this.txtsshll.Location = new System.Drawing.Point(82, 187);
            this.txtsshll.Name = "txtsshll";
            this.txtsshll.ReadOnly = true;
            this.txtsshll.Size = new System.Drawing.Size(42, 21);
            this.txtsshll.TabIndex = 22;
            // 
            // mylabel32
            // 
            this.mylabel32.AutoSize = true;
            this.mylabel32.BackColor = System.Drawing.Color.Transparent;
            this.mylabel32.ForeColor = System.Drawing.Color.Black;
            this.mylabel32.Location = new System.Drawing.Point(12, 192);
            this.mylabel32.Name = "mylabel32";
            this.mylabel32.Size = new System.Drawing.Size(65, 12);
            this.mylabel32.TabIndex = 109;
            this.mylabel32.Text = "手 续 率：";
            // 
            // txtph
            // 
            this.txtph.Enabled = false;
            this.txtph.Location = new System.Drawing.Point(82, 241);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(175, 21);
            this.txtph.TabIndex = 108;
            // 
            // mylabel31
            // 
            this.mylabel31.AutoSize = true;
            this.mylabel31.BackColor = System.Drawing.Color.Transparent;
            this.mylabel31.ForeColor = System.Drawing.Color.Black;
            this.mylabel31.Location = new System.Drawing.Point(12, 246);
            this.mylabel31.Name = "mylabel31";
            this.mylabel31.Size = new System.Drawing.Size(65, 12);
            this.mylabel31.TabIndex = 107;
            this.mylabel31.Text = "流 水 号：";
            // 
            // mylabel30
            // 
            this.mylabel30.AutoSize = true;
            this.mylabel30.BackColor = System.Drawing.Color.Transparent;
            this.mylabel30.Location = new System.Drawing.Point(459, 55);
            this.mylabel30.Name = "mylabel30";
            this.mylabel30.Size = new System.Drawing.Size(65, 12);
            this.mylabel30.TabIndex = 103;
            this.mylabel30.Text = "抵 押 物：";
            // 
            // butzy
            // 
            this.butzy.Image = global::投资担保.Properties.Resources._11_25_;
            this.butzy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butzy.Location = new System.Drawing.Point(671, 214);
            this.butzy.Name = "butzy";
            this.butzy.Size = new System.Drawing.Size(25, 23);
            this.butzy.TabIndex = 101;
            this.butzy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            this.butzy.Click += new System.EventHandler(this.butzy_Click);
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(530, 214);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(135, 21);
            this.txtzy.TabIndex = 34;
            // 
            // mylabel25
            // 
            this.mylabel25.AutoSize = true;
            this.mylabel25.BackColor = System.Drawing.Color.Transparent;
            this.mylabel25.Location = new System.Drawing.Point(459, 218);
            this.mylabel25.Name = "mylabel25";
            this.mylabel25.Size = new System.Drawing.Size(65, 12);
            this.mylabel25.TabIndex = 100;
            this.mylabel25.Text = "摘    要：";
            // 
            // datdjrq
            // 
            this.datdjrq.CustomFormat = "yyyy年M月d日";
            this.datdjrq.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datdjrq.Location = new System.Drawing.Point(530, 187);
            this.datdjrq.Name = "datdjrq";
            this.datdjrq.Size = new System.Drawing.Size(163, 21);
            this.datdjrq.TabIndex = 33;
            // 
            // mylabel24
            // 
            this.mylabel24.AutoSize = true;
            this.mylabel24.BackColor = System.Drawing.Color.Transparent;
            this.mylabel24.Location = new System.Drawing.Point(459, 192);
            this.mylabel24.Name = "mylabel24";
            this.mylabel24.Size = new System.Drawing.Size(65, 12);
            this.mylabel24.TabIndex = 97;
            this.mylabel24.Text = "签订日期：";
            // 
            // txthth
            // 
            this.txthth.Location = new System.Drawing.Point(332, 241);
            this.txthth.Name = "txthth";
            this.txthth.Size = new System.Drawing.Size(117, 21);
            this.txthth.TabIndex = 10;
            // 
            // mylabel22
            // 
            this.mylabel22.AutoSize = true;
            this.mylabel22.BackColor = System.Drawing.Color.Transparent;
            this.mylabel22.ForeColor = System.Drawing.Color.Black;
            this.mylabel22.Location = new System.Drawing.Point(263, 246);
            this.mylabel22.Name = "mylabel22";
            this.mylabel22.Size = new System.Drawing.Size(65, 12);
            this.mylabel22.TabIndex = 95;
            this.mylabel22.Text = "合同编号：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(459, 139);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 93;
            this.mylabel2.Text = "账    号：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(459, 112);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 91;
            this.mylabel4.Text = "开 户 行：";
            // 
            // mylabel23
            // 
            this.mylabel23.AutoSize = true;
            this.mylabel23.BackColor = System.Drawing.Color.Transparent;
            this.mylabel23.Location = new System.Drawing.Point(459, 28);
            this.mylabel23.Name = "mylabel23";
            this.mylabel23.Size = new System.Drawing.Size(65, 12);
            this.mylabel23.TabIndex = 89;
            this.mylabel23.Text = "担 保 人：";
            // 
            // txttc
            // 
            this.txttc.Location = new System.Drawing.Point(189, 160);
            this.txttc.Name = "txttc";
            this.txttc.ReadOnly = true;
            this.txttc.Size = new System.Drawing.Size(68, 21);
            this.txttc.TabIndex = 20;
            // 
            // mylabel21
            // 
            this.mylabel21.AutoSize = true;
            this.mylabel21.BackColor = System.Drawing.Color.Transparent;
            this.mylabel21.ForeColor = System.Drawing.Color.Black;
            this.mylabel21.Location = new System.Drawing.Point(131, 166);
            this.mylabel21.Name = "mylabel21";
            this.mylabel21.Size = new System.Drawing.Size(53, 12);
            this.mylabel21.TabIndex = 87;
            this.mylabel21.Text = "提  成：";
            // 
            // txtssh
            // 
            this.txtssh.Location = new System.Drawing.Point(190, 187);
            this.txtssh.Name = "txtssh";
            this.txtssh.ReadOnly = true;
            this.txtssh.Size = new System.Drawing.Size(67, 21);
            this.txtssh.TabIndex = 23;
            // 
            // mylabel20
            // 
            this.mylabel20.AutoSize = true;
            this.mylabel20.BackColor = System.Drawing.Color.Transparent;
            this.mylabel20.ForeColor = System.Drawing.Color.Black;
            this.mylabel20.Location = new System.Drawing.Point(131, 192);
            this.mylabel20.Name = "mylabel20";
            this.mylabel20.Size = new System.Drawing.Size(53, 12);
            this.mylabel20.TabIndex = 85;
            this.mylabel20.Text = "手续费：";
            // 
            // txtyqll
            // 
            this.txtyqll.Location = new System.Drawing.Point(82, 214);
            this.txtyqll.Name = "txtyqll";
            this.txtyqll.ReadOnly = true;
            this.txtyqll.Size = new System.Drawing.Size(42, 21);
            this.txtyqll.TabIndex = 25;
            // 
            // mylabel19
            // 
            this.mylabel19.AutoSize = true;
            this.mylabel19.BackColor = System.Drawing.Color.Transparent;
            this.mylabel19.ForeColor = System.Drawing.Color.Black;
            this.mylabel19.Location = new System.Drawing.Point(131, 139);
            this.mylabel19.Name = "mylabel19";
            this.mylabel19.Size = new System.Drawing.Size(53, 12);
            this.mylabel19.TabIndex = 83;
            this.mylabel19.Text = "担保费：";
            // 
            // txtdbll
            // 
            this.txtdbll.Location = new System.Drawing.Point(83, 133);
            this.txtdbll.Name = "txtdbll";
            this.txtdbll.ReadOnly = true;
            this.txtdbll.Size = new System.Drawing.Size(42, 21);
            this.txtdbll.TabIndex = 16;
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(190, 106);
            this.txtlx.Name = "txtlx";
            this.txtlx.ReadOnly = true;
            this.txtlx.Size = new System.Drawing.Size(67, 21);
            this.txtlx.TabIndex = 14;
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(83, 106);
            this.txtll.Name = "txtll";
            this.txtll.ReadOnly = true;
            this.txtll.Size = new System.Drawing.Size(42, 21);
            this.txtll.TabIndex = 13;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.ForeColor = System.Drawing.Color.Black;
            this.mylabel16.Location = new System.Drawing.Point(12, 139);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 79;
            this.mylabel16.Text = "担保费率：";
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.ForeColor = System.Drawing.Color.Black;
            this.mylabel15.Location = new System.Drawing.Point(12, 218);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 78;
            this.mylabel15.Text = "延 期 率：";
            // 
            // cmbjkhs
            // 
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs.Location = new System.Drawing.Point(82, 51);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new System.Drawing.Size(175, 20);
            this.cmbjkhs.TabIndex = 11;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.ForeColor = System.Drawing.Color.Black;
            this.mylabel8.Location = new System.Drawing.Point(12, 28);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 51;
            this.mylabel8.Text = "贷款金额：";
            // 
            // mylabel18
            // 
            this.mylabel18.AutoSize = true;
            this.mylabel18.BackColor = System.Drawing.Color.Transparent;
            this.mylabel18.ForeColor = System.Drawing.Color.Black;
            this.mylabel18.Location = new System.Drawing.Point(12, 55);
            this.mylabel18.Name = "mylabel18";
            this.mylabel18.Size = new System.Drawing.Size(65, 12);
            this.mylabel18.TabIndex = 76;
            this.mylabel18.Text = "借款方式：";
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(83, 22);
            this.txtje.Name = "txtje";
            this.txtje.ReadOnly = true;
            this.txtje.Size = new System.Drawing.Size(174, 21);
            this.txtje.TabIndex = 9;
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.ForeColor = System.Drawing.Color.Black;
            this.mylabel9.Location = new System.Drawing.Point(12, 112);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 52;
            this.mylabel9.Text = "月 利 率：";
            // 
            // txtdbh
            // 
            this.txtdbh.Location = new System.Drawing.Point(189, 133);
            this.txtdbh.Name = "txtdbh";
            this.txtdbh.ReadOnly = true;
            this.txtdbh.Size = new System.Drawing.Size(68, 21);
            this.txtdbh.TabIndex = 17;
            // 
            // cmbyg
            // 
            this.cmbyg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Location = new System.Drawing.Point(530, 160);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(163, 20);
            this.cmbyg.TabIndex = 32;
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(459, 85);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 72;
            this.mylabel14.Text = "付款方式：";
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = System.Drawing.Color.Transparent;
            this.mylabel17.Location = new System.Drawing.Point(459, 166);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new System.Drawing.Size(65, 12);
            this.mylabel17.TabIndex = 74;
            this.mylabel17.Text = "业 务 员：";
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.ForeColor = System.Drawing.Color.Black;
            this.mylabel12.Location = new System.Drawing.Point(131, 112);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(53, 12);
            this.mylabel12.TabIndex = 55;
            this.mylabel12.Text = "利  息：";
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.ForeColor = System.Drawing.Color.Black;
            this.mylabel10.Location = new System.Drawing.Point(12, 85);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 53;
            this.mylabel10.Text = "贷款日期：";
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(83, 79);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(174, 21);
            this.datks.TabIndex = 35;
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.ForeColor = System.Drawing.Color.Black;
            this.mylabel11.Location = new System.Drawing.Point(263, 85);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(17, 12);
            this.mylabel11.TabIndex = 54;
            this.mylabel11.Text = "至";
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(332, 79);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(117, 21);
            this.datjs.TabIndex = 36;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grid1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(708, 340);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "还款计划";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(3, 3);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(702, 334);
            this.grid1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtkhh);
            this.groupBox1.Controls.Add(this.mylabel29);
            this.groupBox1.Controls.Add(this.txtryzjh);
            this.groupBox1.Controls.Add(this.txtdz);
            this.groupBox1.Controls.Add(this.txtzh);
            this.groupBox1.Controls.Add(this.txtzhm);
            this.groupBox1.Controls.Add(this.txtphone);
            this.groupBox1.Controls.Add(this.mylabel3);
            this.groupBox1.Controls.Add(this.txtshz);
            this.groupBox1.Controls.Add(this.txtlxr);
            this.groupBox1.Controls.Add(this.txtmc);
            this.groupBox1.Controls.Add(this.mylabel7);
            this.groupBox1.Controls.Add(this.mylabel6);
            this.groupBox1.Controls.Add(this.mylabel5);
            this.groupBox1.Controls.Add(this.mylabel13);
            this.groupBox1.Controls.Add(this.mylabel26);
            this.groupBox1.Controls.Add(this.mylabel27);
            this.groupBox1.Controls.Add(this.mylabel28);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(716, 126);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // txtkhh
            // 
            this.txtkhh.Location = new System.Drawing.Point(90, 79);
            this.txtkhh.Name = "txtkhh";
            this.txtkhh.Size = new System.Drawing.Size(158, 21);
            this.txtkhh.TabIndex = 6;
            // 
            // mylabel29
            // 
            this.mylabel29.AutoSize = true;
            this.mylabel29.BackColor = System.Drawing.Color.Transparent;
            this.mylabel29.Location = new System.Drawing.Point(466, 25);
            this.mylabel29.Name = "mylabel29";
            this.mylabel29.Size = new System.Drawing.Size(65, 12);
            this.mylabel29.TabIndex = 91;
            this.mylabel29.Text = "营业执照：";
            // 
            // txtryzjh
            // 
            this.txtryzjh.Location = new System.Drawing.Point(537, 20);
            this.txtryzjh.Name = "txtryzjh";
            this.txtryzjh.Size = new System.Drawing.Size(163, 21);
            this.txtryzjh.TabIndex = 2;
            // 
            // txtdz
            // 
            this.txtdz.BackColor = System.Drawing.Color.Gainsboro;
            this.txtdz.ForeColor = System.Drawing.Color.Black;
            this.txtdz.Location = new System.Drawing.Point(323, 20);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(135, 21);
            this.txtdz.TabIndex = 1;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(537, 79);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(163, 21);
            this.txtzh.TabIndex = 8;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new System.Drawing.Point(323, 79);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new System.Drawing.Size(135, 21);
            this.txtzhm.TabIndex = 7;
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(323, 50);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(135, 21);
            this.txtphone.TabIndex = 4;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(254, 55);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 89;
            this.mylabel3.Text = "联系方式：";
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(537, 50);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(163, 21);
            this.txtshz.TabIndex = 5;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(90, 50);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(158, 21);
            this.txtlxr.TabIndex = 3;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(90, 20);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new System.Drawing.Size(157, 21);
            this.txtmc.TabIndex = 37;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(466, 84);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 80;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(254, 84);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 79;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(466, 55);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 78;
            this.mylabel5.Text = "身份证号：";
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(19, 84);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 77;
            this.mylabel13.Text = "开户银行：";
            // 
            // mylabel26
            // 
            this.mylabel26.AutoSize = true;
            this.mylabel26.BackColor = System.Drawing.Color.Transparent;
            this.mylabel26.Location = new System.Drawing.Point(254, 25);
            this.mylabel26.Name = "mylabel26";
            this.mylabel26.Size = new System.Drawing.Size(65, 12);
            this.mylabel26.TabIndex = 76;
            this.mylabel26.Text = "客户地址：";
            // 
            // mylabel27
            // 
            this.mylabel27.AutoSize = true;
            this.mylabel27.BackColor = System.Drawing.Color.Transparent;
            this.mylabel27.Location = new System.Drawing.Point(19, 55);
            this.mylabel27.Name = "mylabel27";
            this.mylabel27.Size = new System.Drawing.Size(65, 12);
            this.mylabel27.TabIndex = 75;
            this.mylabel27.Text = "联 系 人：";
            // 
            // mylabel28
            // 
            this.mylabel28.AutoSize = true;
            this.mylabel28.BackColor = System.Drawing.Color.Transparent;
            this.mylabel28.ForeColor = System.Drawing.Color.Black;
            this.mylabel28.Location = new System.Drawing.Point(19, 25);
            this.mylabel28.Name = "mylabel28";
            this.mylabel28.Size = new System.Drawing.Size(65, 12);
            this.mylabel28.TabIndex = 74;
            this.mylabel28.Text = "客户名称：";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton9,
            this.toolStripSeparator9,
            this.toolStripButton10,
            this.toolStripSeparator10,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.toolStripButton8,
            this.toolStripSeparator11});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(716, 25);
            this.myToolStrip1.TabIndex = 1;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.redo;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "修改";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.delete;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "删除";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton9.Text = "重打收款单";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton10.Text = "预览";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.LegendHS;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton3.Text = "生成合同";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.NewMessageHS;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton4.Text = "生成计划书";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::投资担保.Properties.Resources.GoToParentFolderHS;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton8.Text = "刷新";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid2.Location = new System.Drawing.Point(0, 25);
            this.grid2.Name = "grid2";
            this.grid2.ReadOnly = true;
            this.grid2.RowTemplate.Height = 23;
            this.grid2.Size = new System.Drawing.Size(296, 492);
            this.grid2.TabIndex = 2;
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripSeparator8});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(296, 25);
            this.myToolStrip2.TabIndex = 1;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton5.Text = "刷新表格";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::投资担保.Properties.Resources.TableHS;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "Excel";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridmx);
            this.tabPage2.Controls.Add(this.myToolStrip3);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1022, 523);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "单据明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridmx
            // 
            this.gridmx.AllowUserToAddRows = false;
            this.gridmx.BackgroundColor = System.Drawing.Color.White;
            this.gridmx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridmx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridmx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridmx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridmx.Location = new System.Drawing.Point(3, 25);
            this.gridmx.Name = "gridmx";
            this.gridmx.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridmx.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridmx.RowTemplate.Height = 23;
            this.gridmx.Size = new System.Drawing.Size(1016, 495);
            this.gridmx.TabIndex = 5;
            // 
            // myToolStrip3
            // 
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butdelete,
            this.toolStripSeparator7,
            this.toolStripButton7,
            this.toolStripSeparator6});
            this.myToolStrip3.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new System.Drawing.Size(1016, 22);
            this.myToolStrip3.TabIndex = 4;
            this.myToolStrip3.TabStop = true;
            this.myToolStrip3.Text = "myToolStrip3";
            // 
            // butdelete
            // 
            this.butdelete.Enabled = false;
            this.butdelete.Image = global::投资担保.Properties.Resources.delete;
            this.butdelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butdelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butdelete.Name = "butdelete";
            this.butdelete.Size = new System.Drawing.Size(85, 19);
            this.butdelete.Text = "删除选择行";
            this.butdelete.Click += new System.EventHandler(this.butdelete_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 22);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::投资担保.Properties.Resources.GoToParentFolderHS;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(49, 19);
            this.toolStripButton7.Text = "刷新";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 22);
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 21);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1022, 523);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "付利息";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1022, 523);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "付担保费";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1022, 523);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "付提成费";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 21);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1022, 523);
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "付手续费";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 21);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1022, 523);
            this.tabPage9.TabIndex = 6;
            this.tabPage9.Text = "还贷款";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // LoanEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 548);
            this.Controls.Add(this.mytabPage);
            this.Name = "getdk_xg";
            this.Text = "借入资金修改";
            this.Load += new System.EventHandler(this.getdk_xg1_Load);
            this.mytabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.myTableControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridmx)).EndInit();
            this.myToolStrip3.ResumeLayout(false);
            this.myToolStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private mytab mytabPage;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private mysplitContainer mysplitContainer1;
        private myTableControl myTableControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.GroupBox groupBox1;
        private mytexbox txtkhh;
        private mylabel mylabel29;
        private mytexbox txtryzjh;
        private mytexbox txtdz;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mytexbox txtphone;
        private mylabel mylabel3;
        private mytexbox txtshz;
        private mytexbox txtlxr;
        private mytexbox txtmc;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel13;
        private mylabel mylabel26;
        private mylabel mylabel27;
        private mylabel mylabel28;
        private System.Windows.Forms.GroupBox groupBox2;
        private mycombox cmbhdhs;
        private mylabel mylabel35;
        private CustomAmountTextBox txttcll;
        private mylabel mylabel34;
        private CustomAmountTextBox txtsshll;
        private mylabel mylabel32;
        private mytexbox txtph;
        private mylabel mylabel31;
        private mylabel mylabel30;
        private mytexbox txtzy;
        private mylabel mylabel25;
        private mydatetimepick datdjrq;
        private mylabel mylabel24;
        private mytexbox txthth;
        private mylabel mylabel22;
        private mylabel mylabel2;
        private mylabel mylabel4;
        private mylabel mylabel23;
        private CustomAmountTextBox txttc;
        private mylabel mylabel21;
        private CustomAmountTextBox txtssh;
        private mylabel mylabel20;
        private CustomAmountTextBox txtyqll;
        private mylabel mylabel19;
        private CustomAmountTextBox txtdbll;
        private CustomAmountTextBox txtlx;
        private CustomAmountTextBox txtll;
        private mylabel mylabel16;
        private mylabel mylabel15;
        private mylabel mylabel8;
        private mylabel mylabel18;
        private CustomAmountTextBox txtje;
        private mylabel mylabel9;
        private CustomAmountTextBox txtdbh;
        private mycombox cmbyg;
        private mylabel mylabel14;
        private mylabel mylabel17;
        private mylabel mylabel12;
        private mylabel mylabel10;
        private mydatetimepick datks;
        private mylabel mylabel11;
        private mydatetimepick datjs;
        private System.Windows.Forms.TabPage tabPage4;
        private myToolStrip myToolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private mycombox cmbjkhs;
        private mylabel mylabel36;
        private CustomAmountTextBox txthdbh;
        private mylabel mylabel33;
        private CustomAmountTextBox txthx;
        private mylabel mylabel1;
        private mylabel mylabel38;
        private CustomAmountTextBox txthssh;
        private mylabel mylabel37;
        private CustomAmountTextBox txthtc;
        private myButton butzy;
        private CustomAmountTextBox txtyqh;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private myButton butdbr;
        private mycombox cmbdbr;
        private mycombox cmbdyw;
        private myButton butdyw;
        private mycombox cmbhkhs;
        private mycombox cmbkhh;
        private mycombox cmbzh;
        private CustomAmountTextBox txthd;
        private mylabel mylabel39;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private CustomAmountTextBox txtlxhj;
        private mylabel mylabel40;
        private mynosortgrid grid1;
        private CustomDataGrid grid2;
        private myToolStrip myToolStrip3;
        private System.Windows.Forms.ToolStripButton butdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private mynosortgrid gridmx;
    }
}
