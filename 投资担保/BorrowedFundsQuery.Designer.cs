namespace 投资担保
{
    partial class BorrowedFundsQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(投资担保.BorrowedFundsQuery));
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
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.mypanel1 = new mypanel();
            this.datjs = new mydatetimepick();
            this.labrqjs = new mylabel();
            this.datks = new mydatetimepick();
            this.labrqks = new mylabel();
            this.myButton1 = new myButton();
            this.cmbjm = new mycombox();
            this.mylabel1 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip4 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmbpx = new System.Windows.Forms.ToolStripComboBox();
            this.myToolStrip2 = new myToolStrip();
            this.labld = new System.Windows.Forms.ToolStripLabel();
            this.cmbld = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbcxhs = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.cmbyg = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.myToolStrip1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.mypanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.myToolStrip4.SuspendLayout();
            this.myToolStrip2.SuspendLayout();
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
            this.myToolStrip1.Size = new System.Drawing.Size(1047, 25);
            this.myToolStrip1.TabIndex = 0;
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
            this.toolStripLabel12.Size = new System.Drawing.Size(83, 22);
            this.toolStripLabel12.Text = "借入资金查询";
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 25);
            this.mysplitContainer1.Name = "mysplitContainer1";
            // 
            // mysplitContainer1.Panel1
            // 
            this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
            // 
            // mysplitContainer1.Panel2
            // 
            this.mysplitContainer1.Panel2.Controls.Add(this.mypanel1);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid1);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip4);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip2);
            this.mysplitContainer1.Size = new System.Drawing.Size(1047, 525);
            this.mysplitContainer1.SplitterDistance = 194;
            this.mysplitContainer1.TabIndex = 1;
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.HideSelection = false;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(194, 525);
            this.tree1.TabIndex = 0;
            this.tree1.TabStop = false;
            // 
            // mypanel1
            // 
            this.mypanel1.BackColor = System.Drawing.Color.Transparent;
            this.mypanel1.Controls.Add(this.datjs);
            this.mypanel1.Controls.Add(this.labrqjs);
            this.mypanel1.Controls.Add(this.datks);
            this.mypanel1.Controls.Add(this.labrqks);
            this.mypanel1.Controls.Add(this.myButton1);
            this.mypanel1.Controls.Add(this.cmbjm);
            this.mypanel1.Controls.Add(this.mylabel1);
            this.mypanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mypanel1.Location = new System.Drawing.Point(0, 501);
            this.mypanel1.Name = "mypanel1";
            this.mypanel1.Size = new System.Drawing.Size(849, 24);
            this.mypanel1.TabIndex = 4;
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(630, 2);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(122, 21);
            this.datjs.TabIndex = 13;
            this.datjs.Visible = false;
            // 
            // labrqjs
            // 
            this.labrqjs.AutoSize = true;
            this.labrqjs.BackColor = System.Drawing.Color.Transparent;
            this.labrqjs.Location = new System.Drawing.Point(595, 6);
            this.labrqjs.Name = "labrqjs";
            this.labrqjs.Size = new System.Drawing.Size(29, 12);
            this.labrqjs.TabIndex = 12;
            this.labrqjs.Text = "至：";
            this.labrqjs.Visible = false;
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(468, 2);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(121, 21);
            this.datks.TabIndex = 11;
            this.datks.Visible = false;
            // 
            // labrqks
            // 
            this.labrqks.AutoSize = true;
            this.labrqks.BackColor = System.Drawing.Color.Transparent;
            this.labrqks.Location = new System.Drawing.Point(397, 5);
            this.labrqks.Name = "labrqks";
            this.labrqks.Size = new System.Drawing.Size(65, 12);
            this.labrqks.TabIndex = 10;
            this.labrqks.Text = "融资日期：";
            this.labrqks.Visible = false;
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(366, 0);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(25, 23);
            this.myButton1.TabIndex = 9;
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // cmbjm
            // 
            this.cmbjm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbjm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbjm.FormattingEnabled = true;
            this.cmbjm.Location = new System.Drawing.Point(76, 2);
            this.cmbjm.Name = "cmbjm";
            this.cmbjm.Size = new System.Drawing.Size(284, 20);
            this.cmbjm.TabIndex = 8;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(5, 6);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 7;
            this.mylabel1.Text = "客户名称：";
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
            this.grid1.Location = new System.Drawing.Point(2, 52);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(843, 445);
            this.grid1.TabIndex = 3;
            // 
            // myToolStrip4
            // 
            this.myToolStrip4.AutoSize = false;
            this.myToolStrip4.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.toolStripButton16,
            this.toolStripSeparator19,
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton14,
            this.toolStripSeparator18,
            this.toolStripButton15,
            this.toolStripSeparator5,
            this.toolStripButton12,
            this.toolStripSeparator15,
            this.toolStripButton13,
            this.toolStripSeparator16,
            this.toolStripLabel2,
            this.cmbpx});
            this.myToolStrip4.Location = new System.Drawing.Point(0, 25);
            this.myToolStrip4.Name = "myToolStrip4";
            this.myToolStrip4.Size = new System.Drawing.Size(849, 25);
            this.myToolStrip4.TabIndex = 2;
            this.myToolStrip4.Text = "myToolStrip4";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.graphhs;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton1.Text = "单据明细";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Image = global::投资担保.Properties.Resources.ArrangeWindowsHS;
            this.toolStripButton16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(109, 22);
            this.toolStripButton16.Text = "同客户合并查询";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.PauseRecorderHS;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton2.Text = "还息还贷";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Image = global::投资担保.Properties.Resources.redo;
            this.toolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton14.Text = "利率调整";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton15.Text = "展期";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::投资担保.Properties.Resources.LegendHS;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton12.Text = "打开合同";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = global::投资担保.Properties.Resources.NewMessageHS;
            this.toolStripButton13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton13.Text = "还息计划书";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel2.Text = "排序方式：";
            // 
            // cmbpx
            // 
            this.cmbpx.Items.AddRange(new object[] {
            "贷款日期",
            "还贷日期",
            "经办人",
            "客户名称",
            "贷款金额"});
            this.cmbpx.Name = "cmbpx";
            this.cmbpx.Size = new System.Drawing.Size(90, 25);
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labld,
            this.cmbld,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.cmbcxhs,
            this.toolStripSeparator1,
            this.toolStripLabel3,
            this.cmbyg,
            this.toolStripSeparator6,
            this.toolStripButton3});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(849, 25);
            this.myToolStrip2.TabIndex = 0;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // labld
            // 
            this.labld.Name = "labld";
            this.labld.Size = new System.Drawing.Size(65, 22);
            this.labld.Text = "借款年度：";
            this.labld.Visible = false;
            // 
            // cmbld
            // 
            this.cmbld.Name = "cmbld";
            this.cmbld.Size = new System.Drawing.Size(75, 25);
            this.cmbld.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel1.Text = "查询方式：";
            // 
            // cmbcxhs
            // 
            this.cmbcxhs.Items.AddRange(new object[] {
            "历年所有未还贷流水号",
            "历年所有已还贷流水号",
            "年度借入资金",
            "融资日期查询"});
            this.cmbcxhs.Name = "cmbcxhs";
            this.cmbcxhs.Size = new System.Drawing.Size(160, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel3.Text = "经办人：";
            // 
            // cmbyg
            // 
            this.cmbyg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbyg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbyg.Name = "cmbyg";
            this.cmbyg.Size = new System.Drawing.Size(150, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.SearchWebHS1;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton3.Text = "搜索";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // BorrowedFundsQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 550);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "getdk_cx";
            this.Tag = "getdk_cx";
            this.Text = "借入资金查询";
            this.Load += new System.EventHandler(this.getdk_cx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.mypanel1.ResumeLayout(false);
            this.mypanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.myToolStrip4.ResumeLayout(false);
            this.myToolStrip4.PerformLayout();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private myToolStrip myToolStrip1;
        private mysplitContainer mysplitContainer1;
        private myToolStrip myToolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cmbcxhs;
        private mytreeView tree1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labld;
        private System.Windows.Forms.ToolStripComboBox cmbld;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private myToolStrip myToolStrip4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox cmbyg;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cmbpx;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private CustomDataGrid grid1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private mypanel mypanel1;
        private mycombox cmbjm;
        private mylabel mylabel1;
        private myButton myButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private mydatetimepick datjs;
        private mylabel labrqjs;
        private mydatetimepick datks;
        private mylabel labrqks;

    }
}
