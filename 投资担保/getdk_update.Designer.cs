namespace 投资担保
{
    partial class getdk_update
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myGroupbox1 = new 投资担保.myGroupbox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridtqlx = new 投资担保.mynosortgrid();
            this.txthxph = new 投资担保.mytexbox();
            this.mylabel11 = new 投资担保.mylabel();
            this.butzy = new 投资担保.myButton();
            this.txtzy = new 投资担保.mytexbox();
            this.mylabel4 = new 投资担保.mylabel();
            this.txtlx = new 投资担保.CustomAmountTextBox();
            this.mylabel5 = new 投资担保.mylabel();
            this.txtxll = new 投资担保.CustomAmountTextBox();
            this.mylabel2 = new 投资担保.mylabel();
            this.cmbhdhs = new 投资担保.mycombox();
            this.mylabel6 = new 投资担保.mylabel();
            this.cmbjkhs = new 投资担保.mycombox();
            this.mylabel1 = new 投资担保.mylabel();
            this.txtph = new 投资担保.mytexbox();
            this.txtll = new 投资担保.CustomAmountTextBox();
            this.txtmc = new 投资担保.mytexbox();
            this.datks = new 投资担保.mydatetimepick();
            this.txtje = new 投资担保.CustomAmountTextBox();
            this.mylabel10 = new 投资担保.mylabel();
            this.mylabel9 = new 投资担保.mylabel();
            this.mylabel8 = new 投资担保.mylabel();
            this.mylabel7 = new 投资担保.mylabel();
            this.mylabel3 = new 投资担保.mylabel();
            this.myToolStrip1 = new 投资担保.myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gridhx = new 投资担保.mygrid();
            this.myToolStrip3 = new 投资担保.myToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridtqlx)).BeginInit();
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
            this.splitContainer1.Size = new System.Drawing.Size(969, 461);
            this.splitContainer1.SplitterDistance = 496;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 461);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myGroupbox1);
            this.tabPage1.Controls.Add(this.myToolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(488, 436);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "利率调整";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.groupBox1);
            this.myGroupbox1.Controls.Add(this.txthxph);
            this.myGroupbox1.Controls.Add(this.mylabel11);
            this.myGroupbox1.Controls.Add(this.butzy);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.txtlx);
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.txtxll);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.cmbhdhs);
            this.myGroupbox1.Controls.Add(this.mylabel6);
            this.myGroupbox1.Controls.Add(this.cmbjkhs);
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
            this.myGroupbox1.Size = new System.Drawing.Size(482, 405);
            this.myGroupbox1.TabIndex = 1;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridtqlx);
            this.groupBox1.Location = new System.Drawing.Point(6, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 224);
            this.groupBox1.TabIndex = 117;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "调整利息";
            // 
            // gridtqlx
            // 
            this.gridtqlx.AllowUserToAddRows = false;
            this.gridtqlx.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridtqlx.BackgroundColor = System.Drawing.Color.White;
            this.gridtqlx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridtqlx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridtqlx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridtqlx.Location = new System.Drawing.Point(1, 20);
            this.gridtqlx.Name = "gridtqlx";
            this.gridtqlx.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gridtqlx.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridtqlx.RowTemplate.Height = 23;
            this.gridtqlx.Size = new System.Drawing.Size(467, 204);
            this.gridtqlx.TabIndex = 0;
            // 
            // txthxph
            // 
            this.txthxph.Location = new System.Drawing.Point(339, 121);
            this.txthxph.Name = "txthxph";
            this.txthxph.ReadOnly = true;
            this.txthxph.Size = new System.Drawing.Size(135, 21);
            this.txthxph.TabIndex = 116;
            this.txthxph.TabStop = false;
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(272, 126);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 115;
            this.mylabel11.Text = "流 水 号：";
            // 
            // butzy
            // 
            this.butzy.Image = global::投资担保.Properties.Resources._11_25_;
            this.butzy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butzy.Location = new System.Drawing.Point(262, 148);
            this.butzy.Name = "butzy";
            this.butzy.Size = new System.Drawing.Size(25, 23);
            this.butzy.TabIndex = 114;
            this.butzy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            this.butzy.Click += new System.EventHandler(this.butzy_Click);
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(74, 149);
            this.txtzy.Multiline = true;
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(182, 21);
            this.txtzy.TabIndex = 113;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(5, 154);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 112;
            this.mylabel4.Text = "摘    要：";
            // 
            // txtlx
            // 
            this.txtlx.Location = new System.Drawing.Point(74, 121);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new System.Drawing.Size(182, 21);
            this.txtlx.TabIndex = 111;
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(5, 126);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 110;
            this.mylabel5.Text = "调整利息：";
            // 
            // txtxll
            // 
            this.txtxll.Location = new System.Drawing.Point(74, 94);
            this.txtxll.Name = "txtxll";
            this.txtxll.Size = new System.Drawing.Size(182, 21);
            this.txtxll.TabIndex = 109;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(5, 99);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 108;
            this.mylabel2.Text = "现 利 率：";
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
            this.cmbhdhs.Location = new System.Drawing.Point(339, 41);
            this.cmbhdhs.Name = "cmbhdhs";
            this.cmbhdhs.Size = new System.Drawing.Size(135, 20);
            this.cmbhdhs.TabIndex = 107;
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(272, 46);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 106;
            this.mylabel6.Text = "还贷方式：";
            // 
            // cmbjkhs
            // 
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] {
            "按月计息",
            "按天计息",
            "月头息"});
            this.cmbjkhs.Location = new System.Drawing.Point(74, 41);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new System.Drawing.Size(182, 20);
            this.cmbjkhs.TabIndex = 37;
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(5, 46);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 36;
            this.mylabel1.Text = "借款方式：";
            // 
            // txtph
            // 
            this.txtph.Location = new System.Drawing.Point(339, 14);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new System.Drawing.Size(135, 21);
            this.txtph.TabIndex = 35;
            this.txtph.TabStop = false;
            // 
            // txtll
            // 
            this.txtll.Location = new System.Drawing.Point(339, 67);
            this.txtll.Name = "txtll";
            this.txtll.Size = new System.Drawing.Size(135, 21);
            this.txtll.TabIndex = 26;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(74, 14);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new System.Drawing.Size(182, 21);
            this.txtmc.TabIndex = 34;
            this.txtmc.TabStop = false;
            // 
            // datks
            // 
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datks.Location = new System.Drawing.Point(339, 94);
            this.datks.Name = "datks";
            this.datks.Size = new System.Drawing.Size(135, 21);
            this.datks.TabIndex = 27;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(74, 67);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(182, 21);
            this.txtje.TabIndex = 24;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(272, 99);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 32;
            this.mylabel10.Text = "超始日期：";
            // 
            // mylabel9
            // 
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = System.Drawing.Color.Transparent;
            this.mylabel9.Location = new System.Drawing.Point(272, 72);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new System.Drawing.Size(65, 12);
            this.mylabel9.TabIndex = 31;
            this.mylabel9.Text = "原 利 率：";
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(5, 72);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 30;
            this.mylabel8.Text = "借入金额：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(272, 19);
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
            this.myToolStrip1.Size = new System.Drawing.Size(482, 25);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.redo1;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "修改";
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            this.gridhx.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridhx.BackgroundColor = System.Drawing.Color.White;
            this.gridhx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridhx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridhx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridhx.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridhx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridhx.Location = new System.Drawing.Point(0, 25);
            this.gridhx.Name = "gridhx";
            this.gridhx.RowTemplate.Height = 23;
            this.gridhx.Size = new System.Drawing.Size(469, 436);
            this.gridhx.TabIndex = 4;
            // 
            // myToolStrip3
            // 
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3});
            this.myToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new System.Drawing.Size(469, 25);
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
            // getdk_update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 461);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.Name = "getdk_update";
            this.Text = "融资贷款利率调整";
            this.Load += new System.EventHandler(this.getdk_update_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridtqlx)).EndInit();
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
        private myToolStrip myToolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private myGroupbox myGroupbox1;
        private CustomAmountTextBox txtll;
        private mytexbox txtmc;
        private mydatetimepick datks;
        private CustomAmountTextBox txtje;
        private mylabel mylabel10;
        private mylabel mylabel9;
        private mylabel mylabel8;
        private mylabel mylabel7;
        private mylabel mylabel3;
        private mytexbox txtph;
        private myToolStrip myToolStrip3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(userCo.Coon.getcoon());
        private mycombox cmbjkhs;
        private mylabel mylabel1;
        private userXx.Getxx getxx = new userXx.Getxx();
        private System.Nullable<int> gsid = null;
        private System.Nullable<int> czyid = null;
        private System.Nullable<int> khid = null;
        private System.Nullable<int> zhid = null;
        private mycombox cmbhdhs;
        private mylabel mylabel6;
        private CustomAmountTextBox txtxll;
        private mylabel mylabel2;
        private mytexbox txthxph;
        private mylabel mylabel11;
        private myButton butzy;
        private mytexbox txtzy;
        private mylabel mylabel4;
        private CustomAmountTextBox txtlx;
        private mylabel mylabel5;
        private System.Windows.Forms.GroupBox groupBox1;
        private mygrid gridhx;
        private mynosortgrid gridtqlx;
    }
}
