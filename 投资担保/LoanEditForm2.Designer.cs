namespace 投资担保
{
    partial class LoanEditForm2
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mysplitContainer1 = new mysplitContainer();
            this.mysplitContainer2 = new mysplitContainer();
            this.mytab1 = new mytab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myGroupbox1 = new myGroupbox();
            this.cmbjkhs = new mycombox();
            this.mylabel60 = new mylabel();
            this.mylabel33 = new mylabel();
            this.mylabel59 = new mylabel();
            this.txtdbh = new CustomAmountTextBox();
            this.mylabel31 = new mylabel();
            this.txtdbll = new CustomAmountTextBox();
            this.txtyqll = new CustomAmountTextBox();
            this.mylabel32 = new mylabel();
            this.mylabel34 = new mylabel();
            this.txtll = new CustomAmountTextBox();
            this.txtzh = new mytexbox();
            this.txtkhh = new mytexbox();
            this.txthkhs = new mytexbox();
            this.txtyg = new mytexbox();
            this.mylabel16 = new mylabel();
            this.mylabel17 = new mylabel();
            this.txtzy = new mytexbox();
            this.mylabel15 = new mylabel();
            this.mylabel14 = new mylabel();
            this.txtph = new mytexbox();
            this.txtmc = new mytexbox();
            this.txtlx = new CustomAmountTextBox();
            this.datjs = new mydatetimepick();
            this.datks = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.txtdyw = new mytexbox();
            this.mylabel12 = new mylabel();
            this.mylabel11 = new mylabel();
            this.mylabel10 = new mylabel();
            this.mylabel9 = new mylabel();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel2 = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myToolStrip4 = new myToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.myGroupbox2 = new myGroupbox();
            this.cmbjkhs2 = new mycombox();
            this.mylabel61 = new mylabel();
            this.txthjlx = new CustomAmountTextBox();
            this.mylabel56 = new mylabel();
            this.cheyq = new mycheckbox();
            this.txtyqlx2 = new CustomAmountTextBox();
            this.mylabel55 = new mylabel();
            this.txtyqll2 = new CustomAmountTextBox();
            this.mylabel13 = new mylabel();
            this.cmbhkhs2 = new mycombox();
            this.mylabel30 = new mylabel();
            this.pan2 = new mypanel();
            this.cmbzh2 = new mycombox();
            this.mylabel28 = new mylabel();
            this.cmbkhh2 = new mycombox();
            this.mylabel29 = new mylabel();
            this.txtzy2 = new mytexbox();
            this.datrq2 = new mydatetimepick();
            this.txtlx2 = new CustomAmountTextBox();
            this.datjs2 = new mydatetimepick();
            this.datks2 = new mydatetimepick();
            this.txtph2 = new mytexbox();
            this.txtje2 = new CustomAmountTextBox();
            this.mylabel20 = new mylabel();
            this.mylabel19 = new mylabel();
            this.mylabel18 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel1 = new mylabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myToolStrip5 = new myToolStrip();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.myGroupbox3 = new myGroupbox();
            this.cmbjkhs3 = new mycombox();
            this.mylabel62 = new mylabel();
            this.txtyqll3 = new CustomAmountTextBox();
            this.mylabel58 = new mylabel();
            this.txtyqlx3 = new CustomAmountTextBox();
            this.mylabel57 = new mylabel();
            this.cheyqhd = new mycheckbox();
            this.pan3 = new mypanel();
            this.cmbzh3 = new mycombox();
            this.mylabel26 = new mylabel();
            this.cmbkhh3 = new mycombox();
            this.mylabel27 = new mylabel();
            this.cmbhkhs3 = new mycombox();
            this.mylabel25 = new mylabel();
            this.txtzy3 = new mytexbox();
            this.txtph3 = new mytexbox();
            this.datrq3 = new mydatetimepick();
            this.txtje3 = new CustomAmountTextBox();
            this.mylabel24 = new mylabel();
            this.mylabel23 = new mylabel();
            this.mylabel22 = new mylabel();
            this.mylabel21 = new mylabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myToolStrip6 = new myToolStrip();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.myGroupbox5 = new myGroupbox();
            this.cmbhkhs4 = new mycombox();
            this.mylabel45 = new mylabel();
            this.pan4 = new mypanel();
            this.cmbzh4 = new mycombox();
            this.mylabel46 = new mylabel();
            this.cmbkhh4 = new mycombox();
            this.mylabel47 = new mylabel();
            this.txtzy4 = new mytexbox();
            this.datrq4 = new mydatetimepick();
            this.txtdbh4 = new CustomAmountTextBox();
            this.datjs4 = new mydatetimepick();
            this.datks4 = new mydatetimepick();
            this.txtph4 = new mytexbox();
            this.txtje4 = new CustomAmountTextBox();
            this.mylabel48 = new mylabel();
            this.mylabel49 = new mylabel();
            this.mylabel50 = new mylabel();
            this.mylabel51 = new mylabel();
            this.mylabel52 = new mylabel();
            this.mylabel53 = new mylabel();
            this.mylabel54 = new mylabel();
            this.grid1 = new CustomDataGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStrip3 = new myToolStrip();
            this.butdelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.grid2 = new mygrid();
            this.mystatusStrip1 = new mystatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labyqlx = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labhyqlx = new System.Windows.Forms.ToolStripStatusLabel();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.myGroupbox4 = new myGroupbox();
            this.mycombox1 = new mycombox();
            this.mylabel35 = new mylabel();
            this.mypanel1 = new mypanel();
            this.mycombox2 = new mycombox();
            this.mylabel36 = new mylabel();
            this.mycombox3 = new mycombox();
            this.mylabel37 = new mylabel();
            this.myButton3 = new myButton();
            this.mytexbox1 = new mytexbox();
            this.mydatetimepick1 = new mydatetimepick();
            this.mysjtextbox3 = new CustomAmountTextBox();
            this.mydatetimepick2 = new mydatetimepick();
            this.mydatetimepick3 = new mydatetimepick();
            this.mytexbox2 = new mytexbox();
            this.mysjtextbox4 = new CustomAmountTextBox();
            this.mylabel38 = new mylabel();
            this.mylabel39 = new mylabel();
            this.mylabel40 = new mylabel();
            this.mylabel41 = new mylabel();
            this.mylabel42 = new mylabel();
            this.mylabel43 = new mylabel();
            this.mylabel44 = new mylabel();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.mysplitContainer2.Panel1.SuspendLayout();
            this.mysplitContainer2.Panel2.SuspendLayout();
            this.mysplitContainer2.SuspendLayout();
            this.mytab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.myToolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myToolStrip4.SuspendLayout();
            this.myGroupbox2.SuspendLayout();
            this.pan2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myToolStrip5.SuspendLayout();
            this.myGroupbox3.SuspendLayout();
            this.pan3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.myToolStrip6.SuspendLayout();
            this.myGroupbox5.SuspendLayout();
            this.pan4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.myToolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).BeginInit();
            this.mystatusStrip1.SuspendLayout();
            this.myToolStrip2.SuspendLayout();
            this.myGroupbox4.SuspendLayout();
            this.mypanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.Controls.Add(this.mysplitContainer2);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid2);
            this.mysplitContainer1.Panel2.Controls.Add(this.mystatusStrip1);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip2);
            this.mysplitContainer1.Size = new System.Drawing.Size(1047, 560);
            this.mysplitContainer1.SplitterDistance = 666;
            this.mysplitContainer1.TabIndex = 3;
            // 
            // mysplitContainer2
            // 
            this.mysplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.mysplitContainer2.Name = "mysplitContainer2";
            this.mysplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mysplitContainer2.Panel1.Controls.Add(this.mytab1);
            this.mysplitContainer2.Panel2.Controls.Add(this.grid1);
            this.mysplitContainer2.Panel2.Controls.Add(this.myToolStrip3);
            this.mysplitContainer2.Size = new System.Drawing.Size(666, 560);
            this.mysplitContainer2.SplitterDistance = 267;
            this.mysplitContainer2.TabIndex = 0;
            // 
            // mytab1
            // 
            this.mytab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mytab1.Controls.Add(this.tabPage1);
            this.mytab1.Controls.Add(this.tabPage2);
            this.mytab1.Controls.Add(this.tabPage3);
            this.mytab1.Controls.Add(this.tabPage4);
            this.mytab1.Location = new System.Drawing.Point(0, 0);
            this.mytab1.Name = "mytab1";
            this.mytab1.SelectedIndex = 0;
            this.mytab1.Size = new System.Drawing.Size(666, 264);
            this.mytab1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myGroupbox1);
            this.tabPage1.Controls.Add(this.myToolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(658, 239);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "修改";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.cmbjkhs);
            this.myGroupbox1.Controls.Add(this.mylabel60);
            this.myGroupbox1.Controls.Add(this.mylabel33);
            this.myGroupbox1.Controls.Add(this.mylabel59);
            this.myGroupbox1.Controls.Add(this.txtdbh);
            this.myGroupbox1.Controls.Add(this.mylabel31);
            this.myGroupbox1.Controls.Add(this.txtdbll);
            this.myGroupbox1.Controls.Add(this.txtyqll);
            this.myGroupbox1.Controls.Add(this.mylabel32);
            this.myGroupbox1.Controls.Add(this.mylabel34);
            this.myGroupbox1.Controls.Add(this.txtll);
            this.myGroupbox1.Controls.Add(this.txtzh);
            this.myGroupbox1.Controls.Add(this.txtkhh);
            this.myGroupbox1.Controls.Add(this.txthkhs);
            this.myGroupbox1.Controls.Add(this.txtyg);
            this.myGroupbox1.Controls.Add(this.mylabel16);
            this.myGroupbox1.Controls.Add(this.mylabel17);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.mylabel15);
            this.myGroupbox1.Controls.Add(this.mylabel14);
            this.myGroupbox1.Controls.Add(this.txtph);
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.txtlx);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.txtje);
            this.myGroupbox1.Controls.Add(this.txtdyw);
            this.myGroupbox1.Controls.Add(this.mylabel12);
            this.myGroupbox1.Controls.Add(this.mylabel11);
            this.myGroupbox1.Controls.Add(this.mylabel10);
            this.myGroupbox1.Controls.Add(this.mylabel9);
            this.myGroupbox1.Controls.Add(this.mylabel8);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGroupbox1.Location = new System.Drawing.Point(3, 28);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(652, 211);
            this.myGroupbox1.TabIndex = 3;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            this.myGroupbox1.Enter += new System.EventHandler(this.myGroupbox1_Enter);
            // 
            // cmbjkhs
            // 
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs.Location = new System.Drawing.Point(425, 152);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new System.Drawing.Size(205, 20);
            this.cmbjkhs.TabIndex = 55;
            // 
            // mylabel60
            // 
            this.mylabel60.AutoSize = true;
            this.mylabel60.BackColor = System.Drawing.Color.Transparent;
            this.mylabel60.Location = new System.Drawing.Point(357, 155);
            this.mylabel60.Name = "mylabel60";
            this.mylabel60.Size = new System.Drawing.Size(65, 12);
            this.mylabel60.TabIndex = 54;
            this.mylabel60.Text = "借款方式：";
            // 
            // mylabel33
            // 
            this.mylabel33.AutoSize = true;
            this.mylabel33.BackColor = System.Drawing.Color.Transparent;
            this.mylabel33.Location = new System.Drawing.Point(12, 186);
            this.mylabel33.Name = "mylabel33";
            this.mylabel33.Size = new System.Drawing.Size(65, 12);
            this.mylabel33.TabIndex = 53;
            this.mylabel33.Text = "摘    要：";
            // 
            // mylabel59
            // 
            this.mylabel59.AutoSize = true;
            this.mylabel59.BackColor = System.Drawing.Color.Transparent;
            this.mylabel59.Location = new System.Drawing.Point(155, 100);
            this.mylabel59.Name = "mylabel59";
            this.mylabel59.Size = new System.Drawing.Size(41, 12);
            this.mylabel59.TabIndex = 52;
            this.mylabel59.Text = "天(‰)";
            // 
            // txtdbh
            // 
            this.txtdbh.Location = new System.Drawing.Point(258, 152);
            this.txtdbh.Name = "txtdbh";
            this.txtdbh.Size = new System.Drawing.Size(85, 21);
            this.txtdbh.TabIndex = 9;
            // 
            // mylabel31
            // 
            this.mylabel31.AutoSize = true;
            this.mylabel31.BackColor = System.Drawing.Color.Transparent;
            this.mylabel31.Location = new System.Drawing.Point(199, 157);
            this.mylabel31.Name = "mylabel31";
            this.mylabel31.Size = new System.Drawing.Size(53, 12);
            this.mylabel31.TabIndex = 50;
            this.mylabel31.Text = "应收保费";
            // 
            // txtdbll
            // 
            this.txtdbll.Location = new System.Drawing.Point(264, 94);
            this.txtdbll.Name = "txtdbll";
            this.txtdbll.Size = new System.Drawing.Size(79, 21);
            this.txtdbll.TabIndex = 5;
            // 
            // txtyqll
            // 
            this.txtyqll.Location = new System.Drawing.Point(85, 94);
            this.txtyqll.Name = "txtyqll";
            this.txtyqll.Size = new System.Drawing.Size(63, 21);
            this.txtyqll.TabIndex = 4;
            // 
            // mylabel32
            // 
            this.mylabel32.AutoSize = true;
            this.mylabel32.BackColor = System.Drawing.Color.Transparent;
            this.mylabel32.Location = new System.Drawing.Point(208, 100);
            this.mylabel32.Name = "mylabel32";
            this.mylabel32.Size = new System.Drawing.Size(53, 12);
            this.mylabel32.TabIndex = 45;
            this.mylabel32.Text = "担保率：";
            // 
            // mylabel34
            // 
            this.mylabel34.AutoSize = true;
            this.mylabel34.BackColor = System.Drawing.Color.Transparent;
            this.mylabel34.Location = new System.Drawing.Point(12, 100);
            this.mylabel34.Name = "mylabel34";
            this.mylabel34.Size = new System.Drawing.Size(65, 12);
            this.mylabel34.TabIndex = 43;
            this.mylabel34.Text = "延期利率：";
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(264, 66);
            this.txtll.Name = "txtll";
            this.txtll.Size = new System.Drawing.Size(79, 21);
            this.txtll.TabIndex = 3;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(425, 123);
            this.txtzh.Name = "txtzh";
            this.txtzh.ReadOnly = true;
            this.txtzh.Size = new System.Drawing.Size(205, 21);
            this.txtzh.TabIndex = 35;
            this.txtzh.TabStop = false;
            // 
            // txtkhh
            // 
            this.txtkhh.Location = new System.Drawing.Point(425, 94);
            this.txtkhh.Name = "txtkhh";
            this.txtkhh.ReadOnly = true;
            this.txtkhh.Size = new System.Drawing.Size(205, 21);
            this.txtkhh.TabIndex = 34;
            this.txtkhh.TabStop = false;
            // 
            // txthkhs
            // 
            this.txthkhs.Location = new System.Drawing.Point(425, 66);
            this.txthkhs.Name = "txthkhs";
            this.txthkhs.ReadOnly = true;
            this.txthkhs.Size = new System.Drawing.Size(205, 21);
            this.txthkhs.TabIndex = 33;
            this.txthkhs.TabStop = false;
            // 
            // txtyg
            // 
            this.txtyg.Location = new System.Drawing.Point(425, 39);
            this.txtyg.Name = "txtyg";
            this.txtyg.ReadOnly = true;
            this.txtyg.Size = new System.Drawing.Size(205, 21);
            this.txtyg.TabIndex = 32;
            this.txtyg.TabStop = false;
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.Location = new System.Drawing.Point(357, 128);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 2;
            this.mylabel16.Text = "账    号：";
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = System.Drawing.Color.Transparent;
            this.mylabel17.Location = new System.Drawing.Point(357, 44);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new System.Drawing.Size(65, 12);
            this.mylabel17.TabIndex = 31;
            this.mylabel17.Text = "经 办 人：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(85, 180);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(545, 21);
            this.txtzy.TabIndex = 10;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(357, 100);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 0;
            this.mylabel15.Text = "开 户 行：";
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(357, 71);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 28;
            this.mylabel14.Text = "付款方式：";
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(425, 13);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(205, 21);
            this.txtph.TabIndex = 26;
            this.txtph.TabStop = false;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(85, 13);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new System.Drawing.Size(259, 21);
            this.txtmc.TabIndex = 23;
            this.txtmc.TabStop = false;
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(85, 152);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(99, 21);
            this.txtlx.TabIndex = 8;
            // 
            // datjs
            // 
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs.Location = new System.Drawing.Point(232, 123);
            this.datjs.Name = "datjs";
            this.datjs.Size = new System.Drawing.Size(112, 21);
            this.datjs.TabIndex = 7;
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(85, 123);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(121, 21);
            this.datks.TabIndex = 6;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(85, 66);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(111, 21);
            this.txtje.TabIndex = 2;
            // 
            // txtdyw
            // 
            this.txtdyw.Location = new System.Drawing.Point(85, 39);
            this.txtdyw.Name = "txtdyw";
            this.txtdyw.Size = new System.Drawing.Size(258, 21);
            this.txtdyw.TabIndex = 1;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(12, 157);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 11;
            this.mylabel12.Text = "应付利息：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(208, 128);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(17, 12);
            this.mylabel11.TabIndex = 10;
            this.mylabel11.Text = "至";
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(12, 128);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 9;
            this.mylabel10.Text = "借款日期：";
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(208, 69);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(53, 12);
            this.mylabel9.TabIndex = 8;
            this.mylabel9.Text = "月利率：";
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(12, 71);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 7;
            this.mylabel8.Text = "借出金额：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(357, 18);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 6;
            this.mylabel7.Text = "流 水 号：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(12, 18);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "客户名称：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(12, 44);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "抵 押 物：";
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
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator3});
            this.myToolStrip1.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(652, 25);
            this.myToolStrip1.TabIndex = 0;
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
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myToolStrip4);
            this.tabPage2.Controls.Add(this.myGroupbox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(658, 239);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "收息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myToolStrip4
            // 
            this.myToolStrip4.AutoSize = false;
            this.myToolStrip4.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripSeparator9,
            this.toolStripButton10,
            this.toolStripSeparator10,
            this.toolStripButton11});
            this.myToolStrip4.Location = new System.Drawing.Point(3, 3);
            this.myToolStrip4.Name = "myToolStrip4";
            this.myToolStrip4.Size = new System.Drawing.Size(652, 25);
            this.myToolStrip4.TabIndex = 1;
            this.myToolStrip4.Text = "myToolStrip4";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton9.Text = "保存";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton10.Text = "打印收款单";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton11.Text = "预览";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // myGroupbox2
            // 
            this.myGroupbox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupbox2.Controls.Add(this.cmbjkhs2);
            this.myGroupbox2.Controls.Add(this.mylabel61);
            this.myGroupbox2.Controls.Add(this.txthjlx);
            this.myGroupbox2.Controls.Add(this.mylabel56);
            this.myGroupbox2.Controls.Add(this.cheyq);
            this.myGroupbox2.Controls.Add(this.txtyqlx2);
            this.myGroupbox2.Controls.Add(this.mylabel55);
            this.myGroupbox2.Controls.Add(this.txtyqll2);
            this.myGroupbox2.Controls.Add(this.mylabel13);
            this.myGroupbox2.Controls.Add(this.cmbhkhs2);
            this.myGroupbox2.Controls.Add(this.mylabel30);
            this.myGroupbox2.Controls.Add(this.pan2);
            this.myGroupbox2.Controls.Add(this.txtzy2);
            this.myGroupbox2.Controls.Add(this.datrq2);
            this.myGroupbox2.Controls.Add(this.txtlx2);
            this.myGroupbox2.Controls.Add(this.datjs2);
            this.myGroupbox2.Controls.Add(this.datks2);
            this.myGroupbox2.Controls.Add(this.txtph2);
            this.myGroupbox2.Controls.Add(this.txtje2);
            this.myGroupbox2.Controls.Add(this.mylabel20);
            this.myGroupbox2.Controls.Add(this.mylabel19);
            this.myGroupbox2.Controls.Add(this.mylabel18);
            this.myGroupbox2.Controls.Add(this.mylabel6);
            this.myGroupbox2.Controls.Add(this.mylabel5);
            this.myGroupbox2.Controls.Add(this.mylabel4);
            this.myGroupbox2.Controls.Add(this.mylabel1);
            this.myGroupbox2.Location = new System.Drawing.Point(1, 29);
            this.myGroupbox2.Name = "myGroupbox2";
            this.myGroupbox2.Size = new System.Drawing.Size(652, 210);
            this.myGroupbox2.TabIndex = 0;
            this.myGroupbox2.TabStop = false;
            this.myGroupbox2.Text = "myGroupbox2";
            // 
            // cmbjkhs2
            // 
            this.cmbjkhs2.FormattingEnabled = true;
            this.cmbjkhs2.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs2.Location = new System.Drawing.Point(109, 63);
            this.cmbjkhs2.Name = "cmbjkhs2";
            this.cmbjkhs2.Size = new System.Drawing.Size(127, 20);
            this.cmbjkhs2.TabIndex = 57;
            // 
            // mylabel61
            // 
            this.mylabel61.AutoSize = true;
            this.mylabel61.BackColor = System.Drawing.Color.Transparent;
            this.mylabel61.Location = new System.Drawing.Point(38, 67);
            this.mylabel61.Name = "mylabel61";
            this.mylabel61.Size = new System.Drawing.Size(65, 12);
            this.mylabel61.TabIndex = 56;
            this.mylabel61.Text = "计息方式：";
            // 
            // txthjlx
            // 
            this.txthjlx.Location = new System.Drawing.Point(109, 90);
            this.txthjlx.Name = "txthjlx";
            this.txthjlx.Size = new System.Drawing.Size(127, 21);
            this.txthjlx.TabIndex = 43;
            // 
            // mylabel56
            // 
            this.mylabel56.AutoSize = true;
            this.mylabel56.BackColor = System.Drawing.Color.Transparent;
            this.mylabel56.Location = new System.Drawing.Point(38, 95);
            this.mylabel56.Name = "mylabel56";
            this.mylabel56.Size = new System.Drawing.Size(65, 12);
            this.mylabel56.TabIndex = 42;
            this.mylabel56.Text = "合计利息：";
            // 
            // cheyq
            // 
            this.cheyq.AutoSize = true;
            this.cheyq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cheyq.Location = new System.Drawing.Point(455, 38);
            this.cheyq.Name = "cheyq";
            this.cheyq.Size = new System.Drawing.Size(132, 16);
            this.cheyq.TabIndex = 41;
            this.cheyq.Text = "延期还息收延期利息";
            this.cheyq.UseVisualStyleBackColor = true;
            // 
            // txtyqlx2
            // 
            this.txtyqlx2.Location = new System.Drawing.Point(523, 63);
            this.txtyqlx2.Name = "txtyqlx2";
            this.txtyqlx2.Size = new System.Drawing.Size(114, 21);
            this.txtyqlx2.TabIndex = 40;
            // 
            // mylabel55
            // 
            this.mylabel55.AutoSize = true;
            this.mylabel55.BackColor = System.Drawing.Color.Transparent;
            this.mylabel55.Location = new System.Drawing.Point(451, 67);
            this.mylabel55.Name = "mylabel55";
            this.mylabel55.Size = new System.Drawing.Size(65, 12);
            this.mylabel55.TabIndex = 39;
            this.mylabel55.Text = "延期利息：";
            // 
            // txtyqll2
            // 
            this.txtyqll2.Location = new System.Drawing.Point(314, 7);
            this.txtyqll2.Name = "txtyqll2";
            this.txtyqll2.Size = new System.Drawing.Size(132, 21);
            this.txtyqll2.TabIndex = 38;
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(243, 13);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 37;
            this.mylabel13.Text = "延期利率：";
            // 
            // cmbhkhs2
            // 
            this.cmbhkhs2.FormattingEnabled = true;
            this.cmbhkhs2.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs2.Location = new System.Drawing.Point(314, 90);
            this.cmbhkhs2.Name = "cmbhkhs2";
            this.cmbhkhs2.Size = new System.Drawing.Size(132, 20);
            this.cmbhkhs2.TabIndex = 5;
            // 
            // mylabel30
            // 
            this.mylabel30.AutoSize = true;
            this.mylabel30.BackColor = System.Drawing.Color.Transparent;
            this.mylabel30.Location = new System.Drawing.Point(243, 95);
            this.mylabel30.Name = "mylabel30";
            this.mylabel30.Size = new System.Drawing.Size(65, 12);
            this.mylabel30.TabIndex = 36;
            this.mylabel30.Text = "付款方式：";
            // 
            // pan2
            // 
            this.pan2.BackColor = System.Drawing.Color.Transparent;
            this.pan2.Controls.Add(this.cmbzh2);
            this.pan2.Controls.Add(this.mylabel28);
            this.pan2.Controls.Add(this.cmbkhh2);
            this.pan2.Controls.Add(this.mylabel29);
            this.pan2.Location = new System.Drawing.Point(31, 147);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(615, 35);
            this.pan2.TabIndex = 34;
            this.pan2.Visible = false;
            // 
            // cmbzh2
            // 
            this.cmbzh2.FormattingEnabled = true;
            this.cmbzh2.Location = new System.Drawing.Point(407, 5);
            this.cmbzh2.Name = "cmbzh2";
            this.cmbzh2.Size = new System.Drawing.Size(199, 20);
            this.cmbzh2.TabIndex = 3;
            // 
            // mylabel28
            // 
            this.mylabel28.AutoSize = true;
            this.mylabel28.BackColor = System.Drawing.Color.Transparent;
            this.mylabel28.Location = new System.Drawing.Point(337, 8);
            this.mylabel28.Name = "mylabel28";
            this.mylabel28.Size = new System.Drawing.Size(65, 12);
            this.mylabel28.TabIndex = 2;
            this.mylabel28.Text = "账    号：";
            // 
            // cmbkhh2
            // 
            this.cmbkhh2.FormattingEnabled = true;
            this.cmbkhh2.Location = new System.Drawing.Point(78, 5);
            this.cmbkhh2.Name = "cmbkhh2";
            this.cmbkhh2.Size = new System.Drawing.Size(240, 20);
            this.cmbkhh2.TabIndex = 1;
            // 
            // mylabel29
            // 
            this.mylabel29.AutoSize = true;
            this.mylabel29.BackColor = System.Drawing.Color.Transparent;
            this.mylabel29.Location = new System.Drawing.Point(7, 8);
            this.mylabel29.Name = "mylabel29";
            this.mylabel29.Size = new System.Drawing.Size(65, 12);
            this.mylabel29.TabIndex = 0;
            this.mylabel29.Text = "开 户 行：";
            // 
            // txtzy2
            // 
            this.txtzy2.Location = new System.Drawing.Point(109, 118);
            this.txtzy2.Name = "txtzy2";
            this.txtzy2.Size = new System.Drawing.Size(528, 21);
            this.txtzy2.TabIndex = 7;
            // 
            // datrq2
            // 
            this.datrq2.CustomFormat = "yyyy年M月d日";
            this.datrq2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq2.Location = new System.Drawing.Point(523, 90);
            this.datrq2.Name = "datrq2";
            this.datrq2.Size = new System.Drawing.Size(114, 21);
            this.datrq2.TabIndex = 6;
            // 
            // txtlx2
            // 
            this.txtlx2.Location = new System.Drawing.Point(314, 63);
            this.txtlx2.Name = "txtlx2";
            this.txtlx2.Size = new System.Drawing.Size(132, 21);
            this.txtlx2.TabIndex = 4;
            // 
            // datjs2
            // 
            this.datjs2.CustomFormat = "yyyy年M月d日";
            this.datjs2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs2.Location = new System.Drawing.Point(314, 35);
            this.datjs2.Name = "datjs2";
            this.datjs2.Size = new System.Drawing.Size(132, 21);
            this.datjs2.TabIndex = 3;
            // 
            // datks2
            // 
            this.datks2.CustomFormat = "yyyy年M月d日";
            this.datks2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks2.Location = new System.Drawing.Point(109, 35);
            this.datks2.Name = "datks2";
            this.datks2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.datks2.Size = new System.Drawing.Size(127, 21);
            this.datks2.TabIndex = 2;
            // 
            // txtph2
            // 
            this.txtph2.Location = new System.Drawing.Point(523, 7);
            this.txtph2.Name = "txtph2";
            this.txtph2.ReadOnly = true;
            this.txtph2.Size = new System.Drawing.Size(114, 21);
            this.txtph2.TabIndex = 27;
            this.txtph2.TabStop = false;
            // 
            // txtje2
            // 
            this.txtje2.Location = new System.Drawing.Point(109, 7);
            this.txtje2.Name = "txtje2";
            this.txtje2.Size = new System.Drawing.Size(127, 21);
            this.txtje2.TabIndex = 1;
            // 
            // mylabel20
            // 
            this.mylabel20.AutoSize = true;
            this.mylabel20.BackColor = System.Drawing.Color.Transparent;
            this.mylabel20.Location = new System.Drawing.Point(451, 13);
            this.mylabel20.Name = "mylabel20";
            this.mylabel20.Size = new System.Drawing.Size(65, 12);
            this.mylabel20.TabIndex = 13;
            this.mylabel20.Text = "流 水 号：";
            // 
            // mylabel19
            // 
            this.mylabel19.AutoSize = true;
            this.mylabel19.BackColor = System.Drawing.Color.Transparent;
            this.mylabel19.Location = new System.Drawing.Point(38, 122);
            this.mylabel19.Name = "mylabel19";
            this.mylabel19.Size = new System.Drawing.Size(65, 12);
            this.mylabel19.TabIndex = 12;
            this.mylabel19.Text = "摘    要：";
            // 
            // mylabel18
            // 
            this.mylabel18.AutoSize = true;
            this.mylabel18.BackColor = System.Drawing.Color.Transparent;
            this.mylabel18.Location = new System.Drawing.Point(451, 95);
            this.mylabel18.Name = "mylabel18";
            this.mylabel18.Size = new System.Drawing.Size(65, 12);
            this.mylabel18.TabIndex = 11;
            this.mylabel18.Text = "付息日期：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(243, 67);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 10;
            this.mylabel6.Text = "利息金额：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(243, 41);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(29, 12);
            this.mylabel5.TabIndex = 9;
            this.mylabel5.Text = "至：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(38, 40);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 8;
            this.mylabel4.Text = "利息区间：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(38, 13);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 7;
            this.mylabel1.Text = "计息金额：";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myToolStrip5);
            this.tabPage3.Controls.Add(this.myGroupbox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(658, 239);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "收贷";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myToolStrip5
            // 
            this.myToolStrip5.AutoSize = false;
            this.myToolStrip5.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton12,
            this.toolStripSeparator11,
            this.toolStripButton13,
            this.toolStripSeparator12,
            this.toolStripButton14});
            this.myToolStrip5.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip5.Name = "myToolStrip5";
            this.myToolStrip5.Size = new System.Drawing.Size(658, 25);
            this.myToolStrip5.TabIndex = 1;
            this.myToolStrip5.Text = "myToolStrip5";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton12.Text = "保存";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton13.Text = "打印";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton14.Text = "预览";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // myGroupbox3
            // 
            this.myGroupbox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupbox3.Controls.Add(this.cmbjkhs3);
            this.myGroupbox3.Controls.Add(this.mylabel62);
            this.myGroupbox3.Controls.Add(this.txtyqll3);
            this.myGroupbox3.Controls.Add(this.mylabel58);
            this.myGroupbox3.Controls.Add(this.txtyqlx3);
            this.myGroupbox3.Controls.Add(this.mylabel57);
            this.myGroupbox3.Controls.Add(this.cheyqhd);
            this.myGroupbox3.Controls.Add(this.pan3);
            this.myGroupbox3.Controls.Add(this.cmbhkhs3);
            this.myGroupbox3.Controls.Add(this.mylabel25);
            this.myGroupbox3.Controls.Add(this.txtzy3);
            this.myGroupbox3.Controls.Add(this.txtph3);
            this.myGroupbox3.Controls.Add(this.datrq3);
            this.myGroupbox3.Controls.Add(this.txtje3);
            this.myGroupbox3.Controls.Add(this.mylabel24);
            this.myGroupbox3.Controls.Add(this.mylabel23);
            this.myGroupbox3.Controls.Add(this.mylabel22);
            this.myGroupbox3.Controls.Add(this.mylabel21);
            this.myGroupbox3.Location = new System.Drawing.Point(0, 27);
            this.myGroupbox3.Name = "myGroupbox3";
            this.myGroupbox3.Size = new System.Drawing.Size(658, 212);
            this.myGroupbox3.TabIndex = 0;
            this.myGroupbox3.TabStop = false;
            // 
            // cmbjkhs3
            // 
            this.cmbjkhs3.FormattingEnabled = true;
            this.cmbjkhs3.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs3.Location = new System.Drawing.Point(120, 51);
            this.cmbjkhs3.Name = "cmbjkhs3";
            this.cmbjkhs3.Size = new System.Drawing.Size(133, 20);
            this.cmbjkhs3.TabIndex = 59;
            // 
            // mylabel62
            // 
            this.mylabel62.AutoSize = true;
            this.mylabel62.BackColor = System.Drawing.Color.Transparent;
            this.mylabel62.Location = new System.Drawing.Point(49, 55);
            this.mylabel62.Name = "mylabel62";
            this.mylabel62.Size = new System.Drawing.Size(65, 12);
            this.mylabel62.TabIndex = 58;
            this.mylabel62.Text = "计息方式：";
            // 
            // txtyqll3
            // 
            this.txtyqll3.Location = new System.Drawing.Point(333, 22);
            this.txtyqll3.Name = "txtyqll3";
            this.txtyqll3.Size = new System.Drawing.Size(115, 21);
            this.txtyqll3.TabIndex = 36;
            // 
            // mylabel58
            // 
            this.mylabel58.AutoSize = true;
            this.mylabel58.BackColor = System.Drawing.Color.Transparent;
            this.mylabel58.Location = new System.Drawing.Point(262, 27);
            this.mylabel58.Name = "mylabel58";
            this.mylabel58.Size = new System.Drawing.Size(65, 12);
            this.mylabel58.TabIndex = 35;
            this.mylabel58.Text = "延期利率：";
            // 
            // txtyqlx3
            // 
            this.txtyqlx3.Location = new System.Drawing.Point(333, 51);
            this.txtyqlx3.Name = "txtyqlx3";
            this.txtyqlx3.Size = new System.Drawing.Size(115, 21);
            this.txtyqlx3.TabIndex = 34;
            // 
            // mylabel57
            // 
            this.mylabel57.AutoSize = true;
            this.mylabel57.BackColor = System.Drawing.Color.Transparent;
            this.mylabel57.Location = new System.Drawing.Point(262, 55);
            this.mylabel57.Name = "mylabel57";
            this.mylabel57.Size = new System.Drawing.Size(65, 12);
            this.mylabel57.TabIndex = 33;
            this.mylabel57.Text = "延期利息：";
            // 
            // cheyqhd
            // 
            this.cheyqhd.AutoSize = true;
            this.cheyqhd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cheyqhd.Location = new System.Drawing.Point(456, 54);
            this.cheyqhd.Name = "cheyqhd";
            this.cheyqhd.Size = new System.Drawing.Size(180, 16);
            this.cheyqhd.TabIndex = 32;
            this.cheyqhd.Text = "提前还贷或延期还贷调整利息";
            this.cheyqhd.UseVisualStyleBackColor = true;
            // 
            // pan3
            // 
            this.pan3.BackColor = System.Drawing.Color.Transparent;
            this.pan3.Controls.Add(this.cmbzh3);
            this.pan3.Controls.Add(this.mylabel26);
            this.pan3.Controls.Add(this.cmbkhh3);
            this.pan3.Controls.Add(this.mylabel27);
            this.pan3.Location = new System.Drawing.Point(42, 142);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(594, 35);
            this.pan3.TabIndex = 31;
            this.pan3.Visible = false;
            // 
            // cmbzh3
            // 
            this.cmbzh3.FormattingEnabled = true;
            this.cmbzh3.Location = new System.Drawing.Point(359, 5);
            this.cmbzh3.Name = "cmbzh3";
            this.cmbzh3.Size = new System.Drawing.Size(217, 20);
            this.cmbzh3.TabIndex = 3;
            // 
            // mylabel26
            // 
            this.mylabel26.AutoSize = true;
            this.mylabel26.BackColor = System.Drawing.Color.Transparent;
            this.mylabel26.Location = new System.Drawing.Point(288, 7);
            this.mylabel26.Name = "mylabel26";
            this.mylabel26.Size = new System.Drawing.Size(65, 12);
            this.mylabel26.TabIndex = 2;
            this.mylabel26.Text = "账    号：";
            // 
            // cmbkhh3
            // 
            this.cmbkhh3.FormattingEnabled = true;
            this.cmbkhh3.Location = new System.Drawing.Point(78, 3);
            this.cmbkhh3.Name = "cmbkhh3";
            this.cmbkhh3.Size = new System.Drawing.Size(204, 20);
            this.cmbkhh3.TabIndex = 1;
            // 
            // mylabel27
            // 
            this.mylabel27.AutoSize = true;
            this.mylabel27.BackColor = System.Drawing.Color.Transparent;
            this.mylabel27.Location = new System.Drawing.Point(7, 8);
            this.mylabel27.Name = "mylabel27";
            this.mylabel27.Size = new System.Drawing.Size(65, 12);
            this.mylabel27.TabIndex = 0;
            this.mylabel27.Text = "开 户 行：";
            // 
            // cmbhkhs3
            // 
            this.cmbhkhs3.FormattingEnabled = true;
            this.cmbhkhs3.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs3.Location = new System.Drawing.Point(120, 81);
            this.cmbhkhs3.Name = "cmbhkhs3";
            this.cmbhkhs3.Size = new System.Drawing.Size(133, 20);
            this.cmbhkhs3.TabIndex = 2;
            // 
            // mylabel25
            // 
            this.mylabel25.AutoSize = true;
            this.mylabel25.BackColor = System.Drawing.Color.Transparent;
            this.mylabel25.Location = new System.Drawing.Point(49, 85);
            this.mylabel25.Name = "mylabel25";
            this.mylabel25.Size = new System.Drawing.Size(65, 12);
            this.mylabel25.TabIndex = 30;
            this.mylabel25.Text = "付款方式：";
            // 
            // txtzy3
            // 
            this.txtzy3.Location = new System.Drawing.Point(120, 110);
            this.txtzy3.Name = "txtzy3";
            this.txtzy3.Size = new System.Drawing.Size(498, 21);
            this.txtzy3.TabIndex = 4;
            // 
            // txtph3
            // 
            this.txtph3.Location = new System.Drawing.Point(528, 22);
            this.txtph3.Name = "txtph3";
            this.txtph3.ReadOnly = true;
            this.txtph3.Size = new System.Drawing.Size(90, 21);
            this.txtph3.TabIndex = 6;
            // 
            // datrq3
            // 
            this.datrq3.CustomFormat = "yyyy年M月d日";
            this.datrq3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq3.Location = new System.Drawing.Point(333, 81);
            this.datrq3.Name = "datrq3";
            this.datrq3.Size = new System.Drawing.Size(115, 21);
            this.datrq3.TabIndex = 3;
            // 
            // txtje3
            // 
            this.txtje3.Location = new System.Drawing.Point(120, 22);
            this.txtje3.Name = "txtje3";
            this.txtje3.Size = new System.Drawing.Size(133, 21);
            this.txtje3.TabIndex = 1;
            // 
            // mylabel24
            // 
            this.mylabel24.AutoSize = true;
            this.mylabel24.BackColor = System.Drawing.Color.Transparent;
            this.mylabel24.Location = new System.Drawing.Point(49, 115);
            this.mylabel24.Name = "mylabel24";
            this.mylabel24.Size = new System.Drawing.Size(65, 12);
            this.mylabel24.TabIndex = 3;
            this.mylabel24.Text = "摘    要：";
            // 
            // mylabel23
            // 
            this.mylabel23.AutoSize = true;
            this.mylabel23.BackColor = System.Drawing.Color.Transparent;
            this.mylabel23.Location = new System.Drawing.Point(454, 27);
            this.mylabel23.Name = "mylabel23";
            this.mylabel23.Size = new System.Drawing.Size(65, 12);
            this.mylabel23.TabIndex = 2;
            this.mylabel23.Text = "流 水 号：";
            // 
            // mylabel22
            // 
            this.mylabel22.AutoSize = true;
            this.mylabel22.BackColor = System.Drawing.Color.Transparent;
            this.mylabel22.Location = new System.Drawing.Point(262, 85);
            this.mylabel22.Name = "mylabel22";
            this.mylabel22.Size = new System.Drawing.Size(65, 12);
            this.mylabel22.TabIndex = 1;
            this.mylabel22.Text = "还款日期：";
            // 
            // mylabel21
            // 
            this.mylabel21.AutoSize = true;
            this.mylabel21.BackColor = System.Drawing.Color.Transparent;
            this.mylabel21.Location = new System.Drawing.Point(49, 27);
            this.mylabel21.Name = "mylabel21";
            this.mylabel21.Size = new System.Drawing.Size(65, 12);
            this.mylabel21.TabIndex = 0;
            this.mylabel21.Text = "还贷金额：";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myToolStrip6);
            this.tabPage4.Controls.Add(this.myGroupbox5);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(658, 239);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "收担保费";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // myToolStrip6
            // 
            this.myToolStrip6.AutoSize = false;
            this.myToolStrip6.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton15,
            this.toolStripSeparator13,
            this.toolStripButton16,
            this.toolStripSeparator14,
            this.toolStripButton17});
            this.myToolStrip6.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip6.Name = "myToolStrip6";
            this.myToolStrip6.Size = new System.Drawing.Size(658, 25);
            this.myToolStrip6.TabIndex = 2;
            this.myToolStrip6.Text = "myToolStrip6";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton15.Text = "保存";
            this.toolStripButton15.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Image = global::投资担保.Properties.Resources.print16;
            this.toolStripButton16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton16.Text = "打印";
            this.toolStripButton16.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Image = global::投资担保.Properties.Resources.printview;
            this.toolStripButton17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(60, 22);
            this.toolStripButton17.Text = "预览";
            this.toolStripButton17.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // myGroupbox5
            // 
            this.myGroupbox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupbox5.Controls.Add(this.cmbhkhs4);
            this.myGroupbox5.Controls.Add(this.mylabel45);
            this.myGroupbox5.Controls.Add(this.pan4);
            this.myGroupbox5.Controls.Add(this.txtzy4);
            this.myGroupbox5.Controls.Add(this.datrq4);
            this.myGroupbox5.Controls.Add(this.txtdbh4);
            this.myGroupbox5.Controls.Add(this.datjs4);
            this.myGroupbox5.Controls.Add(this.datks4);
            this.myGroupbox5.Controls.Add(this.txtph4);
            this.myGroupbox5.Controls.Add(this.txtje4);
            this.myGroupbox5.Controls.Add(this.mylabel48);
            this.myGroupbox5.Controls.Add(this.mylabel49);
            this.myGroupbox5.Controls.Add(this.mylabel50);
            this.myGroupbox5.Controls.Add(this.mylabel51);
            this.myGroupbox5.Controls.Add(this.mylabel52);
            this.myGroupbox5.Controls.Add(this.mylabel53);
            this.myGroupbox5.Controls.Add(this.mylabel54);
            this.myGroupbox5.Location = new System.Drawing.Point(-3, 27);
            this.myGroupbox5.Name = "myGroupbox5";
            this.myGroupbox5.Size = new System.Drawing.Size(658, 209);
            this.myGroupbox5.TabIndex = 1;
            this.myGroupbox5.TabStop = false;
            this.myGroupbox5.Text = "myGroupbox5";
            // 
            // cmbhkhs4
            // 
            this.cmbhkhs4.FormattingEnabled = true;
            this.cmbhkhs4.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.cmbhkhs4.Location = new System.Drawing.Point(275, 71);
            this.cmbhkhs4.Name = "cmbhkhs4";
            this.cmbhkhs4.Size = new System.Drawing.Size(74, 20);
            this.cmbhkhs4.TabIndex = 5;
            // 
            // mylabel45
            // 
            this.mylabel45.AutoSize = true;
            this.mylabel45.BackColor = System.Drawing.Color.Transparent;
            this.mylabel45.Location = new System.Drawing.Point(212, 76);
            this.mylabel45.Name = "mylabel45";
            this.mylabel45.Size = new System.Drawing.Size(65, 12);
            this.mylabel45.TabIndex = 36;
            this.mylabel45.Text = "付款方式：";
            // 
            // pan4
            // 
            this.pan4.BackColor = System.Drawing.Color.Transparent;
            this.pan4.Controls.Add(this.cmbzh4);
            this.pan4.Controls.Add(this.mylabel46);
            this.pan4.Controls.Add(this.cmbkhh4);
            this.pan4.Controls.Add(this.mylabel47);
            this.pan4.Location = new System.Drawing.Point(33, 129);
            this.pan4.Name = "pan4";
            this.pan4.Size = new System.Drawing.Size(606, 35);
            this.pan4.TabIndex = 34;
            this.pan4.Visible = false;
            // 
            // cmbzh4
            // 
            this.cmbzh4.FormattingEnabled = true;
            this.cmbzh4.Location = new System.Drawing.Point(405, 5);
            this.cmbzh4.Name = "cmbzh4";
            this.cmbzh4.Size = new System.Drawing.Size(190, 20);
            this.cmbzh4.TabIndex = 3;
            // 
            // mylabel46
            // 
            this.mylabel46.AutoSize = true;
            this.mylabel46.BackColor = System.Drawing.Color.Transparent;
            this.mylabel46.Location = new System.Drawing.Point(334, 8);
            this.mylabel46.Name = "mylabel46";
            this.mylabel46.Size = new System.Drawing.Size(65, 12);
            this.mylabel46.TabIndex = 2;
            this.mylabel46.Text = "账    号：";
            // 
            // cmbkhh4
            // 
            this.cmbkhh4.FormattingEnabled = true;
            this.cmbkhh4.Location = new System.Drawing.Point(76, 5);
            this.cmbkhh4.Name = "cmbkhh4";
            this.cmbkhh4.Size = new System.Drawing.Size(240, 20);
            this.cmbkhh4.TabIndex = 1;
            // 
            // mylabel47
            // 
            this.mylabel47.AutoSize = true;
            this.mylabel47.BackColor = System.Drawing.Color.Transparent;
            this.mylabel47.Location = new System.Drawing.Point(5, 8);
            this.mylabel47.Name = "mylabel47";
            this.mylabel47.Size = new System.Drawing.Size(65, 12);
            this.mylabel47.TabIndex = 0;
            this.mylabel47.Text = "开 户 行：";
            // 
            // txtzy4
            // 
            this.txtzy4.Location = new System.Drawing.Point(109, 102);
            this.txtzy4.Name = "txtzy4";
            this.txtzy4.Size = new System.Drawing.Size(519, 21);
            this.txtzy4.TabIndex = 7;
            // 
            // datrq4
            // 
            this.datrq4.CustomFormat = "yyyy年M月d日";
            this.datrq4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datrq4.Location = new System.Drawing.Point(438, 71);
            this.datrq4.Name = "datrq4";
            this.datrq4.Size = new System.Drawing.Size(190, 21);
            this.datrq4.TabIndex = 6;
            // 
            // txtdbh4
            // 
            this.txtdbh4.Location = new System.Drawing.Point(109, 71);
            this.txtdbh4.Name = "txtdbh4";
            this.txtdbh4.Size = new System.Drawing.Size(101, 21);
            this.txtdbh4.TabIndex = 4;
            // 
            // datjs4
            // 
            this.datjs4.CustomFormat = "yyyy年M月d日";
            this.datjs4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datjs4.Location = new System.Drawing.Point(438, 40);
            this.datjs4.Name = "datjs4";
            this.datjs4.Size = new System.Drawing.Size(190, 21);
            this.datjs4.TabIndex = 3;
            // 
            // datks4
            // 
            this.datks4.CustomFormat = "yyyy年M月d日";
            this.datks4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks4.Location = new System.Drawing.Point(109, 40);
            this.datks4.Name = "datks4";
            this.datks4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.datks4.Size = new System.Drawing.Size(240, 21);
            this.datks4.TabIndex = 2;
            // 
            // txtph4
            // 
            this.txtph4.Location = new System.Drawing.Point(438, 9);
            this.txtph4.Name = "txtph4";
            this.txtph4.ReadOnly = true;
            this.txtph4.Size = new System.Drawing.Size(190, 21);
            this.txtph4.TabIndex = 27;
            this.txtph4.TabStop = false;
            // 
            // txtje4
            // 
            this.txtje4.Location = new System.Drawing.Point(109, 9);
            this.txtje4.Name = "txtje4";
            this.txtje4.Size = new System.Drawing.Size(240, 21);
            this.txtje4.TabIndex = 1;
            // 
            // mylabel48
            // 
            this.mylabel48.AutoSize = true;
            this.mylabel48.BackColor = System.Drawing.Color.Transparent;
            this.mylabel48.Location = new System.Drawing.Point(367, 15);
            this.mylabel48.Name = "mylabel48";
            this.mylabel48.Size = new System.Drawing.Size(65, 12);
            this.mylabel48.TabIndex = 13;
            this.mylabel48.Text = "流 水 号：";
            // 
            // mylabel49
            // 
            this.mylabel49.AutoSize = true;
            this.mylabel49.BackColor = System.Drawing.Color.Transparent;
            this.mylabel49.Location = new System.Drawing.Point(38, 107);
            this.mylabel49.Name = "mylabel49";
            this.mylabel49.Size = new System.Drawing.Size(65, 12);
            this.mylabel49.TabIndex = 12;
            this.mylabel49.Text = "摘    要：";
            // 
            // mylabel50
            // 
            this.mylabel50.AutoSize = true;
            this.mylabel50.BackColor = System.Drawing.Color.Transparent;
            this.mylabel50.Location = new System.Drawing.Point(367, 76);
            this.mylabel50.Name = "mylabel50";
            this.mylabel50.Size = new System.Drawing.Size(65, 12);
            this.mylabel50.TabIndex = 11;
            this.mylabel50.Text = "收款日期：";
            // 
            // mylabel51
            // 
            this.mylabel51.AutoSize = true;
            this.mylabel51.BackColor = System.Drawing.Color.Transparent;
            this.mylabel51.Location = new System.Drawing.Point(38, 76);
            this.mylabel51.Name = "mylabel51";
            this.mylabel51.Size = new System.Drawing.Size(65, 12);
            this.mylabel51.TabIndex = 10;
            this.mylabel51.Text = "担 保 费：";
            // 
            // mylabel52
            // 
            this.mylabel52.AutoSize = true;
            this.mylabel52.BackColor = System.Drawing.Color.Transparent;
            this.mylabel52.Location = new System.Drawing.Point(367, 46);
            this.mylabel52.Name = "mylabel52";
            this.mylabel52.Size = new System.Drawing.Size(29, 12);
            this.mylabel52.TabIndex = 9;
            this.mylabel52.Text = "至：";
            // 
            // mylabel53
            // 
            this.mylabel53.AutoSize = true;
            this.mylabel53.BackColor = System.Drawing.Color.Transparent;
            this.mylabel53.Location = new System.Drawing.Point(38, 46);
            this.mylabel53.Name = "mylabel53";
            this.mylabel53.Size = new System.Drawing.Size(65, 12);
            this.mylabel53.TabIndex = 8;
            this.mylabel53.Text = "保费区间：";
            // 
            // mylabel54
            // 
            this.mylabel54.AutoSize = true;
            this.mylabel54.BackColor = System.Drawing.Color.Transparent;
            this.mylabel54.Location = new System.Drawing.Point(38, 15);
            this.mylabel54.Name = "mylabel54";
            this.mylabel54.Size = new System.Drawing.Size(65, 12);
            this.mylabel54.TabIndex = 7;
            this.mylabel54.Text = "计保金额：";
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
            this.grid1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Location = new System.Drawing.Point(4, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(662, 261);
            this.grid1.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::投资担保.Properties.Resources.delete;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // myToolStrip3
            // 
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butdelete,
            this.toolStripSeparator7});
            this.myToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new System.Drawing.Size(666, 22);
            this.myToolStrip3.TabIndex = 0;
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
            this.butdelete.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 22);
            // 
            // grid2
            // 
            this.grid2.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid2.BackgroundColor = System.Drawing.Color.White;
            this.grid2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid2.DefaultCellStyle = dataGridViewCellStyle6;
            this.grid2.Location = new System.Drawing.Point(3, 27);
            this.grid2.Name = "grid2";
            this.grid2.RowTemplate.Height = 23;
            this.grid2.Size = new System.Drawing.Size(370, 508);
            this.grid2.TabIndex = 4;
            // 
            // mystatusStrip1
            // 
            this.mystatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.labyqlx,
            this.toolStripStatusLabel2,
            this.labhyqlx});
            this.mystatusStrip1.Location = new System.Drawing.Point(0, 538);
            this.mystatusStrip1.Name = "mystatusStrip1";
            this.mystatusStrip1.Size = new System.Drawing.Size(377, 22);
            this.mystatusStrip1.TabIndex = 2;
            this.mystatusStrip1.Text = "mystatusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "延期利息：";
            // 
            // labyqlx
            // 
            this.labyqlx.Name = "labyqlx";
            this.labyqlx.Size = new System.Drawing.Size(11, 17);
            this.labyqlx.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabel2.Text = "已付延期利息：";
            // 
            // labhyqlx
            // 
            this.labhyqlx.Name = "labhyqlx";
            this.labhyqlx.Size = new System.Drawing.Size(11, 17);
            this.labhyqlx.Text = "0";
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripSeparator5,
            this.toolStripButton6,
            this.toolStripSeparator6,
            this.toolStripButton7,
            this.toolStripSeparator8});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(377, 25);
            this.myToolStrip2.TabIndex = 1;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources._08_19_;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton5.Text = "保存修改";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::投资担保.Properties.Resources.delete;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton6.Text = "移除一行";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::投资担保.Properties.Resources.TableHS;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton6";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // myGroupbox4
            // 
            this.myGroupbox4.Controls.Add(this.mycombox1);
            this.myGroupbox4.Controls.Add(this.mylabel35);
            this.myGroupbox4.Controls.Add(this.mypanel1);
            this.myGroupbox4.Controls.Add(this.myButton3);
            this.myGroupbox4.Controls.Add(this.mytexbox1);
            this.myGroupbox4.Controls.Add(this.mydatetimepick1);
            this.myGroupbox4.Controls.Add(this.mysjtextbox3);
            this.myGroupbox4.Controls.Add(this.mydatetimepick2);
            this.myGroupbox4.Controls.Add(this.mydatetimepick3);
            this.myGroupbox4.Controls.Add(this.mytexbox2);
            this.myGroupbox4.Controls.Add(this.mysjtextbox4);
            this.myGroupbox4.Controls.Add(this.mylabel38);
            this.myGroupbox4.Controls.Add(this.mylabel39);
            this.myGroupbox4.Controls.Add(this.mylabel40);
            this.myGroupbox4.Controls.Add(this.mylabel41);
            this.myGroupbox4.Controls.Add(this.mylabel42);
            this.myGroupbox4.Controls.Add(this.mylabel43);
            this.myGroupbox4.Controls.Add(this.mylabel44);
            this.myGroupbox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupbox4.Location = new System.Drawing.Point(3, 3);
            this.myGroupbox4.Name = "myGroupbox4";
            this.myGroupbox4.Size = new System.Drawing.Size(652, 224);
            this.myGroupbox4.TabIndex = 0;
            this.myGroupbox4.TabStop = false;
            this.myGroupbox4.Text = "myGroupbox2";
            // 
            // mycombox1
            // 
            this.mycombox1.FormattingEnabled = true;
            this.mycombox1.Items.AddRange(new object[] {
            "现金",
            "转账",
            "其他"});
            this.mycombox1.Location = new System.Drawing.Point(275, 86);
            this.mycombox1.Name = "mycombox1";
            this.mycombox1.Size = new System.Drawing.Size(74, 20);
            this.mycombox1.TabIndex = 5;
            // 
            // mylabel35
            // 
            this.mylabel35.AutoSize = true;
            this.mylabel35.BackColor = System.Drawing.Color.Transparent;
            this.mylabel35.Location = new System.Drawing.Point(212, 91);
            this.mylabel35.Name = "mylabel35";
            this.mylabel35.Size = new System.Drawing.Size(65, 12);
            this.mylabel35.TabIndex = 36;
            this.mylabel35.Text = "付款方式：";
            // 
            // mypanel1
            // 
            this.mypanel1.BackColor = System.Drawing.Color.Transparent;
            this.mypanel1.Controls.Add(this.mycombox2);
            this.mypanel1.Controls.Add(this.mylabel36);
            this.mypanel1.Controls.Add(this.mycombox3);
            this.mypanel1.Controls.Add(this.mylabel37);
            this.mypanel1.Location = new System.Drawing.Point(33, 159);
            this.mypanel1.Name = "mypanel1";
            this.mypanel1.Size = new System.Drawing.Size(606, 35);
            this.mypanel1.TabIndex = 34;
            this.mypanel1.Visible = false;
            // 
            // mycombox2
            // 
            this.mycombox2.FormattingEnabled = true;
            this.mycombox2.Location = new System.Drawing.Point(405, 5);
            this.mycombox2.Name = "mycombox2";
            this.mycombox2.Size = new System.Drawing.Size(190, 20);
            this.mycombox2.TabIndex = 3;
            // 
            // mylabel36
            // 
            this.mylabel36.AutoSize = true;
            this.mylabel36.BackColor = System.Drawing.Color.Transparent;
            this.mylabel36.Location = new System.Drawing.Point(334, 8);
            this.mylabel36.Name = "mylabel36";
            this.mylabel36.Size = new System.Drawing.Size(65, 12);
            this.mylabel36.TabIndex = 2;
            this.mylabel36.Text = "账    号：";
            // 
            // mycombox3
            // 
            this.mycombox3.FormattingEnabled = true;
            this.mycombox3.Location = new System.Drawing.Point(76, 5);
            this.mycombox3.Name = "mycombox3";
            this.mycombox3.Size = new System.Drawing.Size(240, 20);
            this.mycombox3.TabIndex = 1;
            // 
            // mylabel37
            // 
            this.mylabel37.AutoSize = true;
            this.mylabel37.BackColor = System.Drawing.Color.Transparent;
            this.mylabel37.Location = new System.Drawing.Point(7, 8);
            this.mylabel37.Name = "mylabel37";
            this.mylabel37.Size = new System.Drawing.Size(59, 12);
            this.mylabel37.TabIndex = 0;
            this.mylabel37.Text = "开 户行：";
            // 
            // myButton3
            // 
            this.myButton3.Image = global::投资担保.Properties.Resources._08_19_;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(553, 130);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(75, 23);
            this.myButton3.TabIndex = 8;
            this.myButton3.Text = "添加";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            // 
            // mytexbox1
            // 
            this.mytexbox1.Location = new System.Drawing.Point(109, 117);
            this.mytexbox1.Multiline = true;
            this.mytexbox1.Name = "mytexbox1";
            this.mytexbox1.Size = new System.Drawing.Size(240, 36);
            this.mytexbox1.TabIndex = 7;
            // 
            // mydatetimepick1
            // 
            this.mydatetimepick1.CustomFormat = "yyyy年M月d日";
            this.mydatetimepick1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mydatetimepick1.Location = new System.Drawing.Point(438, 86);
            this.mydatetimepick1.Name = "mydatetimepick1";
            this.mydatetimepick1.Size = new System.Drawing.Size(190, 21);
            this.mydatetimepick1.TabIndex = 6;
            // 
            // mysjtextbox3
            // 
            this.mysjtextbox3.Location = new System.Drawing.Point(109, 86);
            this.mysjtextbox3.Name = "mysjtextbox3";
            this.mysjtextbox3.Size = new System.Drawing.Size(101, 21);
            this.mysjtextbox3.TabIndex = 4;
            // 
            // mydatetimepick2
            // 
            this.mydatetimepick2.CustomFormat = "yyyy年M月d日";
            this.mydatetimepick2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mydatetimepick2.Location = new System.Drawing.Point(438, 55);
            this.mydatetimepick2.Name = "mydatetimepick2";
            this.mydatetimepick2.Size = new System.Drawing.Size(190, 21);
            this.mydatetimepick2.TabIndex = 3;
            // 
            // mydatetimepick3
            // 
            this.mydatetimepick3.CustomFormat = "yyyy年M月d日";
            this.mydatetimepick3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.mydatetimepick3.Location = new System.Drawing.Point(109, 55);
            this.mydatetimepick3.Name = "mydatetimepick3";
            this.mydatetimepick3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mydatetimepick3.Size = new System.Drawing.Size(240, 21);
            this.mydatetimepick3.TabIndex = 2;
            // 
            // mytexbox2
            // 
            this.mytexbox2.Location = new System.Drawing.Point(438, 24);
            this.mytexbox2.Name = "mytexbox2";
            this.mytexbox2.ReadOnly = true;
            this.mytexbox2.Size = new System.Drawing.Size(190, 21);
            this.mytexbox2.TabIndex = 27;
            this.mytexbox2.TabStop = false;
            // 
            // mysjtextbox4
            // 
            this.mysjtextbox4.Location = new System.Drawing.Point(109, 24);
            this.mysjtextbox4.Name = "mysjtextbox4";
            this.mysjtextbox4.Size = new System.Drawing.Size(240, 21);
            this.mysjtextbox4.TabIndex = 1;
            // 
            // mylabel38
            // 
            this.mylabel38.AutoSize = true;
            this.mylabel38.BackColor = System.Drawing.Color.Transparent;
            this.mylabel38.Location = new System.Drawing.Point(367, 30);
            this.mylabel38.Name = "mylabel38";
            this.mylabel38.Size = new System.Drawing.Size(65, 12);
            this.mylabel38.TabIndex = 13;
            this.mylabel38.Text = "流 水 号：";
            // 
            // mylabel39
            // 
            this.mylabel39.AutoSize = true;
            this.mylabel39.BackColor = System.Drawing.Color.Transparent;
            this.mylabel39.Location = new System.Drawing.Point(38, 120);
            this.mylabel39.Name = "mylabel39";
            this.mylabel39.Size = new System.Drawing.Size(65, 12);
            this.mylabel39.TabIndex = 12;
            this.mylabel39.Text = "摘    要：";
            // 
            // mylabel40
            // 
            this.mylabel40.AutoSize = true;
            this.mylabel40.BackColor = System.Drawing.Color.Transparent;
            this.mylabel40.Location = new System.Drawing.Point(367, 91);
            this.mylabel40.Name = "mylabel40";
            this.mylabel40.Size = new System.Drawing.Size(65, 12);
            this.mylabel40.TabIndex = 11;
            this.mylabel40.Text = "付息日期：";
            // 
            // mylabel41
            // 
            this.mylabel41.AutoSize = true;
            this.mylabel41.BackColor = System.Drawing.Color.Transparent;
            this.mylabel41.Location = new System.Drawing.Point(38, 91);
            this.mylabel41.Name = "mylabel41";
            this.mylabel41.Size = new System.Drawing.Size(65, 12);
            this.mylabel41.TabIndex = 10;
            this.mylabel41.Text = "利息金额：";
            // 
            // mylabel42
            // 
            this.mylabel42.AutoSize = true;
            this.mylabel42.BackColor = System.Drawing.Color.Transparent;
            this.mylabel42.Location = new System.Drawing.Point(367, 61);
            this.mylabel42.Name = "mylabel42";
            this.mylabel42.Size = new System.Drawing.Size(29, 12);
            this.mylabel42.TabIndex = 9;
            this.mylabel42.Text = "至：";
            // 
            // mylabel43
            // 
            this.mylabel43.AutoSize = true;
            this.mylabel43.BackColor = System.Drawing.Color.Transparent;
            this.mylabel43.Location = new System.Drawing.Point(38, 61);
            this.mylabel43.Name = "mylabel43";
            this.mylabel43.Size = new System.Drawing.Size(65, 12);
            this.mylabel43.TabIndex = 8;
            this.mylabel43.Text = "利息区间：";
            // 
            // mylabel44
            // 
            this.mylabel44.AutoSize = true;
            this.mylabel44.BackColor = System.Drawing.Color.Transparent;
            this.mylabel44.Location = new System.Drawing.Point(38, 30);
            this.mylabel44.Name = "mylabel44";
            this.mylabel44.Size = new System.Drawing.Size(65, 12);
            this.mylabel44.TabIndex = 7;
            this.mylabel44.Text = "计息金额：";
            // 
            // LoanEditForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1047, 560);
            this.Controls.Add(this.mysplitContainer1);
            this.Name = "LoanEditForm2";
            this.Text = "借出资金修改";
            this.Load += new System.EventHandler(this.setdk_xg_Load);
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.Panel2.PerformLayout();
            this.mysplitContainer1.ResumeLayout(false);
            this.mysplitContainer2.Panel1.ResumeLayout(false);
            this.mysplitContainer2.Panel2.ResumeLayout(false);
            this.mysplitContainer2.ResumeLayout(false);
            this.mytab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.myToolStrip4.ResumeLayout(false);
            this.myToolStrip4.PerformLayout();
            this.myGroupbox2.ResumeLayout(false);
            this.myGroupbox2.PerformLayout();
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.myToolStrip5.ResumeLayout(false);
            this.myToolStrip5.PerformLayout();
            this.myGroupbox3.ResumeLayout(false);
            this.myGroupbox3.PerformLayout();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.myToolStrip6.ResumeLayout(false);
            this.myToolStrip6.PerformLayout();
            this.myGroupbox5.ResumeLayout(false);
            this.myGroupbox5.PerformLayout();
            this.pan4.ResumeLayout(false);
            this.pan4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.myToolStrip3.ResumeLayout(false);
            this.myToolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid2)).EndInit();
            this.mystatusStrip1.ResumeLayout(false);
            this.mystatusStrip1.PerformLayout();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.myGroupbox4.ResumeLayout(false);
            this.myGroupbox4.PerformLayout();
            this.mypanel1.ResumeLayout(false);
            this.mypanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private mysplitContainer mysplitContainer1;
        private mysplitContainer mysplitContainer2;
        private mytab mytab1;
        private System.Windows.Forms.TabPage tabPage1;
        private myGroupbox myGroupbox1;
        private CustomAmountTextBox txtll;
        private mytexbox txtzh;
        private mytexbox txtkhh;
        private mytexbox txthkhs;
        private mytexbox txtyg;
        private mylabel mylabel16;
        private mylabel mylabel17;
        private mytexbox txtzy;
        private mylabel mylabel15;
        private mylabel mylabel14;
        private mytexbox txtph;
        private mytexbox txtmc;
        private CustomAmountTextBox txtlx;
        private mydatetimepick datjs;
        private mydatetimepick datks;
        private CustomAmountTextBox txtje;
        private mytexbox txtdyw;
        private mylabel mylabel12;
        private mylabel mylabel11;
        private mylabel mylabel10;
        private mylabel mylabel9;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TabPage tabPage2;
        private myGroupbox myGroupbox2;
        private mycombox cmbhkhs2;
        private mylabel mylabel30;
        private mypanel pan2;
        private mycombox cmbzh2;
        private mylabel mylabel28;
        private mycombox cmbkhh2;
        private mylabel mylabel29;
        private mytexbox txtzy2;
        private mydatetimepick datrq2;
        private CustomAmountTextBox txtlx2;
        private mydatetimepick datjs2;
        private mydatetimepick datks2;
        private mytexbox txtph2;
        private CustomAmountTextBox txtje2;
        private mylabel mylabel20;
        private mylabel mylabel19;
        private mylabel mylabel18;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mylabel mylabel4;
        private mylabel mylabel1;
        private System.Windows.Forms.TabPage tabPage3;
        private myGroupbox myGroupbox3;
        private mypanel pan3;
        private mycombox cmbzh3;
        private mylabel mylabel26;
        private mycombox cmbkhh3;
        private mylabel mylabel27;
        private mycombox cmbhkhs3;
        private mylabel mylabel25;
        private mytexbox txtzy3;
        private mytexbox txtph3;
        private mydatetimepick datrq3;
        private CustomAmountTextBox txtje3;
        private mylabel mylabel24;
        private mylabel mylabel23;
        private mylabel mylabel22;
        private mylabel mylabel21;
        private CustomDataGrid grid1;
        private myToolStrip myToolStrip3;
        private System.Windows.Forms.ToolStripButton butdelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private mystatusStrip mystatusStrip1;
        private myToolStrip myToolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private CustomAmountTextBox txtdbll;
        private CustomAmountTextBox txtyqll;
        private mylabel mylabel32;
        private mylabel mylabel34;
        private CustomAmountTextBox txtdbh;
        private mylabel mylabel31;
        private System.Windows.Forms.TabPage tabPage4;
        private myGroupbox myGroupbox5;
        private mycombox cmbhkhs4;
        private mylabel mylabel45;
        private mypanel pan4;
        private mycombox cmbzh4;
        private mylabel mylabel46;
        private mycombox cmbkhh4;
        private mylabel mylabel47;
        private mytexbox txtzy4;
        private mydatetimepick datrq4;
        private CustomAmountTextBox txtdbh4;
        private mydatetimepick datjs4;
        private mydatetimepick datks4;
        private mytexbox txtph4;
        private CustomAmountTextBox txtje4;
        private mylabel mylabel48;
        private mylabel mylabel49;
        private mylabel mylabel50;
        private mylabel mylabel51;
        private mylabel mylabel52;
        private mylabel mylabel53;
        private mylabel mylabel54;
        private myGroupbox myGroupbox4;
        private mycombox mycombox1;
        private mylabel mylabel35;
        private mypanel mypanel1;
        private mycombox mycombox2;
        private mylabel mylabel36;
        private mycombox mycombox3;
        private mylabel mylabel37;
        private myButton myButton3;
        private mytexbox mytexbox1;
        private mydatetimepick mydatetimepick1;
        private CustomAmountTextBox mysjtextbox3;
        private mydatetimepick mydatetimepick2;
        private mydatetimepick mydatetimepick3;
        private mytexbox mytexbox2;
        private CustomAmountTextBox mysjtextbox4;
        private mylabel mylabel38;
        private mylabel mylabel39;
        private mylabel mylabel40;
        private mylabel mylabel41;
        private mylabel mylabel42;
        private mylabel mylabel43;
        private mylabel mylabel44;
        private mygrid grid2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel labyqlx;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel labhyqlx;
        private myToolStrip myToolStrip4;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private myToolStrip myToolStrip5;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private myToolStrip myToolStrip6;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private mylabel mylabel13;
        private mycheckbox cheyq;
        private CustomAmountTextBox txtyqlx2;
        private mylabel mylabel55;
        private CustomAmountTextBox txtyqll2;
        private CustomAmountTextBox txthjlx;
        private mylabel mylabel56;
        private mycheckbox cheyqhd;
        private mylabel mylabel57;
        private CustomAmountTextBox txtyqlx3;
        private mylabel mylabel58;
        private CustomAmountTextBox txtyqll3;
        private mylabel mylabel59;
        private mylabel mylabel33;
        private mycombox cmbjkhs;
        private mylabel mylabel60;
        private mycombox cmbjkhs2;
        private mylabel mylabel61;
        private mycombox cmbjkhs3;
        private mylabel mylabel62;
    }
}
