namespace 投资担保
{
    partial class LoanExtensionForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myGroupbox1 = new myGroupbox();
            this.mylabel12 = new mylabel();
            this.txtday = new CustomAmountTextBox();
            this.txthxph = new mytexbox();
            this.mylabel11 = new mylabel();
            this.cmbhdhs = new mycombox();
            this.mylabel6 = new mylabel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridzqlx = new mynosortgrid();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gridhd = new mynosortgrid();
            this.butzy = new myButton();
            this.cmbjkhs = new mycombox();
            this.mylabel5 = new mylabel();
            this.txtzy = new mytexbox();
            this.mylabel4 = new mylabel();
            this.txtlx = new CustomAmountTextBox();
            this.mylabel2 = new mylabel();
            this.datjs = new mydatetimepick();
            this.mylabel1 = new mylabel();
            this.txtph = new mytexbox();
            this.txtll = new CustomAmountTextBox();
            this.txtmc = new mytexbox();
            this.datks = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.mylabel10 = new mylabel();
            this.mylabel9 = new mylabel();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel3 = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gridhx = new mynosortgrid();
            this.myToolStrip3 = new myToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();

            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridzqlx)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridhd)).BeginInit();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridhx)).BeginInit();
            this.myToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridhx);
            this.splitContainer1.Panel2.Controls.Add(this.myToolStrip3);
            this.splitContainer1.Size = new System.Drawing.Size(1002, 469);
            this.splitContainer1.SplitterDistance = 502;
            this.splitContainer1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(502, 469);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myGroupbox1);
            this.tabPage1.Controls.Add(this.myToolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(494, 444);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "融资贷款展期";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.mylabel12);
            this.myGroupbox1.Controls.Add(this.txtday);
            this.myGroupbox1.Controls.Add(this.txthxph);
            this.myGroupbox1.Controls.Add(this.mylabel11);
            this.myGroupbox1.Controls.Add(this.cmbhdhs);
            this.myGroupbox1.Controls.Add(this.mylabel6);
            this.myGroupbox1.Controls.Add(this.tabControl2);
            this.myGroupbox1.Controls.Add(this.butzy);
            this.myGroupbox1.Controls.Add(this.cmbjkhs);
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.txtlx);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Controls.Add(this.txtph);
            this.myGroupbox1.Controls.Add(this.txtll);
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.txtje);
            this.myGroupbox1.Controls.Add(this.mylabel10);
            this.myGroupbox1.Controls.Add(this.mylabel9);
            this.myGroupbox1.Controls.Add(this.mylabel8);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupbox1.Location = new System.Drawing.Point(3, 28);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(488, 413);
            this.myGroupbox1.TabIndex = 1;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(231, 132);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(17, 12);
            this.mylabel12.TabIndex = 109;
            this.mylabel12.Text = "天";
            // 
            // txtday
            // 
            this.txtday.Location = new System.Drawing.Point(194, 127);
            this.txtday.Name = "txtday";
            this.txtday.Size = new System.Drawing.Size(34, 21);
            this.txtday.TabIndex = 108;
            // 
            // txthxph
            // 
            this.txthxph.Location = new System.Drawing.Point(331, 127);
            this.txthxph.Name = "txthxph";
            this.txthxph.ReadOnly = true;
            this.txthxph.Size = new System.Drawing.Size(143, 21);
            this.txthxph.TabIndex = 107;
            this.txthxph.TabStop = false;
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(260, 132);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 106;
            this.mylabel11.Text = "流 水 号：";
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
            this.cmbhdhs.Location = new System.Drawing.Point(331, 71);
            this.cmbhdhs.Name = "cmbhdhs";
            this.cmbhdhs.Size = new System.Drawing.Size(143, 20);
            this.cmbhdhs.TabIndex = 105;
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(260, 75);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 104;
            this.mylabel6.Text = "还贷方式：";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Location = new System.Drawing.Point(8, 181);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(466, 226);
            this.tabControl2.TabIndex = 103;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gridzqlx);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(458, 201);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "展期利息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridzqlx
            // 
            this.gridzqlx.AllowUserToAddRows = false;
            this.gridzqlx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridzqlx.BackgroundColor = System.Drawing.Color.White;
            this.gridzqlx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridzqlx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridzqlx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridzqlx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridzqlx.Location = new System.Drawing.Point(3, 3);
            this.gridzqlx.Name = "gridzqlx";
            this.gridzqlx.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridzqlx.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridzqlx.RowTemplate.Height = 23;
            this.gridzqlx.Size = new System.Drawing.Size(452, 195);
            this.gridzqlx.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gridhd);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(458, 201);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "还贷计划";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gridhd
            // 
            this.gridhd.AllowUserToAddRows = false;
            this.gridhd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridhd.BackgroundColor = System.Drawing.Color.White;
            this.gridhd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridhd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridhd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridhd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridhd.Location = new System.Drawing.Point(3, 3);
            this.gridhd.Name = "gridhd";
            this.gridhd.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridhd.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridhd.RowTemplate.Height = 23;
            this.gridhd.Size = new System.Drawing.Size(452, 195);
            this.gridhd.TabIndex = 0;
            // 
            // butzy
            // 
            this.butzy.Image = global::投资担保.Properties.Resources._11_25_;
            this.butzy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butzy.Location = new System.Drawing.Point(262, 155);
            this.butzy.Name = "butzy";
            this.butzy.Size = new System.Drawing.Size(25, 23);
            this.butzy.TabIndex = 102;
            this.butzy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            this.butzy.Click += new System.EventHandler(this.butzy_Click);
            // 
            // cmbjkhs
            // 
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs.Location = new System.Drawing.Point(83, 71);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new System.Drawing.Size(165, 20);
            this.cmbjkhs.TabIndex = 45;
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(6, 75);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 44;
            this.mylabel5.Text = "借款方式：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(83, 154);
            this.txtzy.Multiline = true;
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(165, 24);
            this.txtzy.TabIndex = 43;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(5, 161);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 42;
            this.mylabel4.Text = "摘    要：";
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(83, 127);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(105, 21);
            this.txtlx.TabIndex = 41;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(5, 132);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 40;
            this.mylabel2.Text = "展期利息：";
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(331, 99);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(143, 21);
            this.datjs.TabIndex = 39;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(260, 104);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 38;
            this.mylabel1.Text = "展 期 至：";
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(331, 14);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(143, 21);
            this.txtph.TabIndex = 35;
            this.txtph.TabStop = false;
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(331, 41);
            this.txtll.Name = "txtll";
            this.txtll.Size = new System.Drawing.Size(143, 21);
            this.txtll.TabIndex = 26;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(83, 14);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new System.Drawing.Size(165, 21);
            this.txtmc.TabIndex = 34;
            this.txtmc.TabStop = false;
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(83, 99);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(165, 21);
            this.datks.TabIndex = 27;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(83, 44);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(165, 21);
            this.txtje.TabIndex = 24;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(5, 104);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(77, 12);
            this.mylabel10.TabIndex = 32;
            this.mylabel10.Text = "原还贷日期：";
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(260, 48);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 31;
            this.mylabel9.Text = "月 利 率：";
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(6, 48);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 30;
            this.mylabel8.Text = "展期金额：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(260, 19);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 29;
            this.mylabel7.Text = "贷款单号：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(5, 19);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 25;
            this.mylabel3.Text = "客户名称：";
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1});
            this.myToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(488, 25);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "添加";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // gridhx
            // 
            this.gridhx.AllowUserToAddRows = false;
            this.gridhx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridhx.BackgroundColor = System.Drawing.Color.White;
            this.gridhx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridhx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridhx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridhx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridhx.Location = new System.Drawing.Point(0, 25);
            this.gridhx.Name = "gridhx";
            this.gridhx.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridhx.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridhx.RowTemplate.Height = 23;
            this.gridhx.Size = new System.Drawing.Size(496, 444);
            this.gridhx.TabIndex = 1;
            // 
            // myToolStrip3
            // 
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3});
            this.myToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new System.Drawing.Size(496, 25);
            this.myToolStrip3.TabIndex = 0;
            this.myToolStrip3.Text = "myToolStrip3";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.TableHS;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Excel";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // LoanExtensionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 469);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.Name = "getdk_zq";
            this.Text = "融资贷款展期";
            this.Load += new System.EventHandler(this.LoanExtensionForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridzqlx)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridhd)).EndInit();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridhx)).EndInit();
            this.myToolStrip3.ResumeLayout(false);
            this.myToolStrip3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private myGroupbox myGroupbox1;
        private CustomAmountTextBox txtlx;
        private mylabel mylabel2;
        private mydatetimepick datjs;
        private mylabel mylabel1;
        private mytexbox txtph;
        private CustomAmountTextBox txtll;
        private mytexbox txtmc;
        private mydatetimepick datks;
        private CustomAmountTextBox txtje;
        private mylabel mylabel10;
        private mylabel mylabel9;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mylabel mylabel3;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private myToolStrip myToolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private mylabel mylabel4;
        private mytexbox txtzy;
        private mylabel mylabel5;
        private mycombox cmbjkhs;
        private mynosortgrid gridhx;
        private myButton butzy;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private mylabel mylabel6;
        private mycombox cmbhdhs;
        private mynosortgrid gridzqlx;
        private mynosortgrid gridhd;
        private mytexbox txthxph;
        private mylabel mylabel11;
        private mylabel mylabel12;
        private CustomAmountTextBox txtday;
    }
}
