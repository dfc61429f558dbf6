namespace 投资担保
{
    partial class MonthlyLoanInterestQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyLoanInterestQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.buthx = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.labph = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.labzym = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.labym = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.myGroupbox1 = new myGroupbox();
            this.cmbld = new mycombox();
            this.cmbyh = new mycombox();
            this.cmbpx = new mycombox();
            this.mylabel4 = new mylabel();
            this.myButton1 = new myButton();
            this.cmbyg = new mycombox();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.grid1 = new 投资担保.CustomDataGrid();
            this.mypanel1 = new mypanel();
            this.myButton2 = new myButton();
            this.cmbjm = new mycombox();
            this.mylabel5 = new mylabel();
            this.myToolStrip1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.mypanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripSeparator7,
            this.toolStripButton5,
            this.toolStripSeparator8,
            this.toolStripButton6,
            this.toolStripSeparator9,
            this.buthx,
            this.toolStripSeparator2,
            this.labph,
            this.toolStripSeparator1,
            this.toolStripLabel4,
            this.labzym,
            this.toolStripLabel5,
            this.toolStripLabel6,
            this.labym,
            this.toolStripLabel7,
            this.toolStripSeparator10,
            this.toolStripButton7,
            this.toolStripSeparator11,
            this.toolStripButton8,
            this.toolStripSeparator12,
            this.toolStripButton9,
            this.toolStripSeparator13,
            this.toolStripButton10,
            this.toolStripSeparator14,
            this.toolStripButton11,
            this.toolStripSeparator17,
            this.toolStripLabel12});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(1002, 25);
            this.myToolStrip1.TabIndex = 1;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "打印";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton5.Text = "预览";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // buthx
            // 
            this.buthx.Enabled = false;
            this.buthx.Image = global::投资担保.Properties.Resources.PauseRecorderHS;
            this.buthx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buthx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buthx.Name = "buthx";
            this.buthx.Size = new System.Drawing.Size(73, 22);
            this.buthx.Text = "还息还贷";
            this.buthx.Click += new System.EventHandler(this.buthx_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // labph
            // 
            this.labph.ForeColor = System.Drawing.Color.Red;
            this.labph.Name = "labph";
            this.labph.Size = new System.Drawing.Size(11, 22);
            this.labph.Text = "|";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel4.Text = "共";
            // 
            // labzym
            // 
            this.labzym.Name = "labzym";
            this.labzym.Size = new System.Drawing.Size(11, 22);
            this.labzym.Text = "1";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel5.Text = "页";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel6.Text = "当前第";
            // 
            // labym
            // 
            this.labym.Name = "labym";
            this.labym.Size = new System.Drawing.Size(11, 22);
            this.labym.Text = "1";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(17, 22);
            this.toolStripLabel7.Text = "页";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton7.Text = "首页";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(45, 22);
            this.toolStripButton8.Text = "上一页";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(45, 22);
            this.toolStripButton9.Text = "下一页";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(33, 22);
            this.toolStripButton10.Text = "末页";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::投资担保.Properties.Resources.NavForward;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton11.Text = "退出";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel12.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.Size = new System.Drawing.Size(122, 22);
            this.toolStripLabel12.Text = "月应付利息贷款查询";
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.cmbld);
            this.myGroupbox1.Controls.Add(this.cmbyh);
            this.myGroupbox1.Controls.Add(this.cmbpx);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.cmbyg);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 25);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(1002, 40);
            this.myGroupbox1.TabIndex = 2;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // cmbld
            // 
            this.cmbld.FormattingEnabled = true;
            this.cmbld.Location = new System.Drawing.Point(50, 8);
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new System.Drawing.Size(80, 20);
            this.cmbld.TabIndex = 11;
            // 
            // cmbyh
            // 
            this.cmbyh.FormattingEnabled = true;
            this.cmbyh.Location = new System.Drawing.Point(182, 8);
            this.cmbyh.Name = "cmbyh";
            this.cmbyh.Size = new System.Drawing.Size(80, 20);
            this.cmbyh.TabIndex = 10;
            // 
            // cmbpx
            // 
            this.cmbpx.FormattingEnabled = true;
            this.cmbpx.Items.AddRange(new object[] {
            "还贷日期",
            "贷款金额",
            "本月还贷",
            "本月还息",
            "客户名称"});
            this.cmbpx.Location = new System.Drawing.Point(560, 8);
            this.cmbpx.Name = "cmbpx";
            this.cmbpx.Size = new System.Drawing.Size(104, 20);
            this.cmbpx.TabIndex = 8;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(525, 12);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(29, 12);
            this.mylabel4.TabIndex = 7;
            this.mylabel4.Text = "排序";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(676, 6);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(66, 23);
            this.myButton1.TabIndex = 6;
            this.myButton1.Text = "搜索";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // cmbyg
            // 
            this.cmbyg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbyg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbyg.FormattingEnabled = true;
            this.cmbyg.Location = new System.Drawing.Point(353, 8);
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(161, 20);
            this.cmbyg.TabIndex = 5;
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(270, 12);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(77, 12);
            this.mylabel3.TabIndex = 4;
            this.mylabel3.Text = "融资经办人：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(138, 12);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(41, 12);
            this.mylabel2.TabIndex = 2;
            this.mylabel2.Text = "月份：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(12, 12);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(41, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "年度：";
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Location = new System.Drawing.Point(3, 68);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(996, 441);
            this.grid1.TabIndex = 4;
            // 
            // mypanel1
            // 
            this.mypanel1.BackColor = System.Drawing.Color.Transparent;
            this.mypanel1.Controls.Add(this.myButton2);
            this.mypanel1.Controls.Add(this.cmbjm);
            this.mypanel1.Controls.Add(this.mylabel5);
            this.mypanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypanel1.Location = new System.Drawing.Point(0, 513);
            this.mypanel1.Name = "mypanel1";
            this.mypanel1.Size = new System.Drawing.Size(1002, 24);
            this.mypanel1.TabIndex = 5;
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(389, 1);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(25, 23);
            this.myButton2.TabIndex = 9;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // cmbjm
            // 
            this.cmbjm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbjm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbjm.FormattingEnabled = true;
            this.cmbjm.Location = new System.Drawing.Point(76, 2);
            this.cmbjm.Name = "cmbjm";
            this.cmbjm.Size = new System.Drawing.Size(307, 20);
            this.cmbjm.TabIndex = 8;
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(5, 6);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 7;
            this.mylabel5.Text = "客户名称：";
            // 
            // MonthlyLoanInterestQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 537);
            this.Controls.Add(this.mypanel1);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myGroupbox1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "MonthlyLoanInterestQuery";
            this.Text = "月应付利息贷款查询";
            this.Load += new System.EventHandler(this.MonthlyLoanInterestQuery_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.mypanel1.ResumeLayout(false);
            this.mypanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private myToolStrip myToolStrip1;
            private System.Windows.Forms.ToolStripButton toolStripButton4;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
            private System.Windows.Forms.ToolStripButton toolStripButton5;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            private System.Windows.Forms.ToolStripButton toolStripButton6;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            private System.Windows.Forms.ToolStripLabel toolStripLabel4;
            private System.Windows.Forms.ToolStripLabel labzym;
            private System.Windows.Forms.ToolStripLabel toolStripLabel5;
            private System.Windows.Forms.ToolStripLabel toolStripLabel6;
            private System.Windows.Forms.ToolStripLabel labym;
            private System.Windows.Forms.ToolStripLabel toolStripLabel7;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
            private System.Windows.Forms.ToolStripButton toolStripButton7;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
            private System.Windows.Forms.ToolStripButton toolStripButton8;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
            private System.Windows.Forms.ToolStripButton toolStripButton9;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
            private System.Windows.Forms.ToolStripButton toolStripButton10;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
            private System.Windows.Forms.ToolStripButton toolStripButton11;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
            private System.Windows.Forms.ToolStripLabel toolStripLabel12;
            private myGroupbox myGroupbox1;
            private mylabel mylabel1;
            private myButton myButton1;
            private mycombox cmbyg;
            private mylabel mylabel3;
            private mylabel mylabel2;
            private 投资担保.CustomDataGrid grid1;
            private mylabel mylabel4;
            private mycombox cmbpx;
            private System.Windows.Forms.ToolStripButton buthx;
            private System.Windows.Forms.ToolStripLabel labph;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            private mycombox cmbyh;
            private mycombox cmbld;
            private mypanel mypanel1;
            private myButton myButton2;
            private mycombox cmbjm;
            private mylabel mylabel5;

    }
}
