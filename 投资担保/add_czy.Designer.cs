namespace 投资担保
{
    partial class add_czy
    {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("参数设置");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("操作员管理");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("开户行信息");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("借入资金客户设置");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("借出资金客户设置");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("预警设置");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("费用科目设置");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("其他收入科目设置");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("担保人管理");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("抵押物管理");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("基础信息设置", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("借入资金");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("借入资金查询");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("借入资金修改");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("月应付利息贷款查询");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("还息还贷查询");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("融资利率调整");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("融资贷款展期");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("融资业务", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("借出资金");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("借出资金查询");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("借出资金修改");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("月应收利息贷款查询");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("收息收贷查询");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("单据明细");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("借贷利率调整");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("借出资金展期");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("借贷业务", new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30,
            treeNode31});
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("费用支出");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("费用查询");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("费用明细账");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("其他收入");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("其他收入查询");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("其他收入明细账");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("费用收支", new System.Windows.Forms.TreeNode[] {
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38});
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("资金期初余额");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("现金缴存");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("现金提款");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("银行转款");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("缴存款查询");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("资金余额");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("现金明细账");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("银行存款明细账");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("现金银行", new System.Windows.Forms.TreeNode[] {
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47});
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("年度利润报表");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("年度利息平衡表");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("报表", new System.Windows.Forms.TreeNode[] {
            treeNode49,
            treeNode50});
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("融资还贷预警");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("融资还息预警");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("借出资金收贷预警");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("借出资金收息预警");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("预警", new System.Windows.Forms.TreeNode[] {
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55});
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("借入资金合同模板设置");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("借出资金合同模板设置");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("计息方式设置");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("单据打印设置");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("全局变量");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("密码修改");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("系统设置", new System.Windows.Forms.TreeNode[] {
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62});
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("备份还原");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("系统维护", new System.Windows.Forms.TreeNode[] {
            treeNode64});
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("权限", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode23,
            treeNode32,
            treeNode39,
            treeNode48,
            treeNode51,
            treeNode56,
            treeNode63,
            treeNode65});
            this.mysplitContainer1 = new 投资担保.mysplitContainer();
            this.tree1 = new 投资担保.mytreeView();
            this.myGroupbox1 = new 投资担保.myGroupbox();
            this.txtshz = new 投资担保.mytexbox();
            this.mylabel8 = new 投资担保.mylabel();
            this.che = new System.Windows.Forms.CheckBox();
            this.txtzh = new 投资担保.mytexbox();
            this.txtzhm = new 投资担保.mytexbox();
            this.cmbkhh = new 投资担保.mycombox();
            this.mylabel7 = new 投资担保.mylabel();
            this.mylabel6 = new 投资担保.mylabel();
            this.mylabel5 = new 投资担保.mylabel();
            this.myButton1 = new 投资担保.myButton();
            this.txtphone = new 投资担保.mytexbox();
            this.txtdz = new 投资担保.mytexbox();
            this.txtmm = new 投资担保.mytexbox();
            this.txtmc = new 投资担保.mytexbox();
            this.mylabel4 = new 投资担保.mylabel();
            this.mylabel3 = new 投资担保.mylabel();
            this.mylabel2 = new 投资担保.mylabel();
            this.mylabel1 = new 投资担保.mylabel();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.mysplitContainer1.Name = "mysplitContainer1";
            // 
            // mysplitContainer1.Panel1
            // 
            this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
            // 
            // mysplitContainer1.Panel2
            // 
            this.mysplitContainer1.Panel2.Controls.Add(this.myGroupbox1);
            this.mysplitContainer1.Size = new System.Drawing.Size(587, 450);
            this.mysplitContainer1.SplitterDistance = 277;
            this.mysplitContainer1.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.CheckBoxes = true;
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            treeNode5.Name = "节点2";
            treeNode5.Text = "参数设置";
            treeNode6.Name = "节点0";
            treeNode6.Text = "操作员管理";
            treeNode7.Name = "节点1";
            treeNode7.Text = "开户行信息";
            treeNode8.Name = "节点2";
            treeNode8.Text = "借入资金客户设置";
            treeNode9.Name = "节点3";
            treeNode9.Text = "借出资金客户设置";
            treeNode10.Name = "节点4";
            treeNode10.Text = "预警设置";
            treeNode11.Name = "节点5";
            treeNode11.Text = "费用科目设置";
            treeNode12.Name = "节点6";
            treeNode12.Text = "其他收入科目设置";
            treeNode13.Name = "节点0";
            treeNode13.Text = "担保人管理";
            treeNode14.Name = "节点0";
            treeNode14.Text = "抵押物管理";
            treeNode15.Name = "0";
            treeNode15.Tag = "0";
            treeNode15.Text = "基础信息设置";
            treeNode16.Name = "节点8";
            treeNode16.Text = "借入资金";
            treeNode17.Name = "节点9";
            treeNode17.Text = "借入资金查询";
            treeNode18.Name = "节点0";
            treeNode18.Text = "借入资金修改";
            treeNode19.Name = "节点1";
            treeNode19.Text = "月应付利息贷款查询";
            treeNode20.Name = "节点10";
            treeNode20.Text = "还息还贷查询";
            treeNode21.Name = "节点0";
            treeNode21.Text = "融资利率调整";
            treeNode22.Name = "节点0";
            treeNode22.Text = "融资贷款展期";
            treeNode23.Name = "0";
            treeNode23.Tag = "0";
            treeNode23.Text = "融资业务";
            treeNode24.Name = "节点12";
            treeNode24.Text = "借出资金";
            treeNode25.Name = "节点13";
            treeNode25.Text = "借出资金查询";
            treeNode26.Name = "节点1";
            treeNode26.Text = "借出资金修改";
            treeNode27.Name = "节点0";
            treeNode27.Text = "月应收利息贷款查询";
            treeNode28.Name = "节点14";
            treeNode28.Text = "收息收贷查询";
            treeNode29.Name = "节点0";
            treeNode29.Text = "单据明细";
            treeNode30.Name = "节点1";
            treeNode30.Text = "借贷利率调整";
            treeNode31.Name = "节点0";
            treeNode31.Text = "借出资金展期";
            treeNode32.Name = "0";
            treeNode32.Tag = "0";
            treeNode32.Text = "借贷业务";
            treeNode33.Name = "节点17";
            treeNode33.Text = "费用支出";
            treeNode34.Name = "节点18";
            treeNode34.Text = "费用查询";
            treeNode35.Name = "节点0";
            treeNode35.Text = "费用明细账";
            treeNode36.Name = "节点19";
            treeNode36.Text = "其他收入";
            treeNode37.Name = "节点20";
            treeNode37.Text = "其他收入查询";
            treeNode38.Name = "节点1";
            treeNode38.Text = "其他收入明细账";
            treeNode39.Name = "0";
            treeNode39.Tag = "0";
            treeNode39.Text = "费用收支";
            treeNode40.Name = "节点22";
            treeNode40.Text = "资金期初余额";
            treeNode41.Name = "节点0";
            treeNode41.Text = "现金缴存";
            treeNode42.Name = "节点1";
            treeNode42.Text = "现金提款";
            treeNode43.Name = "节点2";
            treeNode43.Text = "银行转款";
            treeNode44.Name = "节点0";
            treeNode44.Text = "缴存款查询";
            treeNode45.Name = "节点23";
            treeNode45.Text = "资金余额";
            treeNode46.Name = "节点24";
            treeNode46.Text = "现金明细账";
            treeNode47.Name = "节点25";
            treeNode47.Text = "银行存款明细账";
            treeNode48.Name = "0";
            treeNode48.Tag = "0";
            treeNode48.Text = "现金银行";
            treeNode49.Name = "节点27";
            treeNode49.Text = "年度利润报表";
            treeNode50.Name = "节点28";
            treeNode50.Text = "年度利息平衡表";
            treeNode51.Name = "0";
            treeNode51.Tag = "0";
            treeNode51.Text = "报表";
            treeNode52.Name = "节点32";
            treeNode52.Text = "融资还贷预警";
            treeNode53.Name = "节点33";
            treeNode53.Text = "融资还息预警";
            treeNode54.Name = "节点34";
            treeNode54.Text = "借出资金收贷预警";
            treeNode55.Name = "节点35";
            treeNode55.Text = "借出资金收息预警";
            treeNode56.Name = "0";
            treeNode56.Tag = "0";
            treeNode56.Text = "预警";
            treeNode57.Name = "节点37";
            treeNode57.Text = "借入资金合同模板设置";
            treeNode58.Name = "节点38";
            treeNode58.Text = "借出资金合同模板设置";
            treeNode59.Name = "节点39";
            treeNode59.Text = "计息方式设置";
            treeNode60.Name = "节点40";
            treeNode60.Text = "单据打印设置";
            treeNode61.Name = "节点0";
            treeNode61.Text = "全局变量";
            treeNode62.Name = "节点0";
            treeNode62.Text = "密码修改";
            treeNode63.Name = "0";
            treeNode63.Tag = "0";
            treeNode63.Text = "系统设置";
            treeNode64.Name = "节点2";
            treeNode64.Text = "备份还原";
            treeNode65.Name = "0";
            treeNode65.Tag = "0";
            treeNode65.Text = "系统维护";
            treeNode66.Name = "0";
            treeNode66.Tag = "0";
            treeNode66.Text = "权限";
            this.tree1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode66});
            this.tree1.Size = new System.Drawing.Size(277, 450);
            this.tree1.TabIndex = 2;
            // 
            // myGroupbox1
            // 
            this.myGroupbox1.Controls.Add(this.txtshz);
            this.myGroupbox1.Controls.Add(this.mylabel8);
            this.myGroupbox1.Controls.Add(this.che);
            this.myGroupbox1.Controls.Add(this.txtzh);
            this.myGroupbox1.Controls.Add(this.txtzhm);
            this.myGroupbox1.Controls.Add(this.cmbkhh);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.mylabel6);
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.myButton1);
            this.myGroupbox1.Controls.Add(this.txtphone);
            this.myGroupbox1.Controls.Add(this.txtdz);
            this.myGroupbox1.Controls.Add(this.txtmm);
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 0);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(306, 450);
            this.myGroupbox1.TabIndex = 1;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(95, 84);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(180, 21);
            this.txtshz.TabIndex = 3;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(12, 90);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(77, 12);
            this.mylabel8.TabIndex = 13;
            this.mylabel8.Text = "身 份 证号：";
            // 
            // che
            // 
            this.che.AutoSize = true;
            this.che.ForeColor = System.Drawing.Color.Red;
            this.che.Location = new System.Drawing.Point(95, 263);
            this.che.Name = "che";
            this.che.Size = new System.Drawing.Size(96, 16);
            this.che.TabIndex = 12;
            this.che.Text = "是否登录系统";
            this.che.UseVisualStyleBackColor = true;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(95, 233);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(180, 21);
            this.txtzh.TabIndex = 8;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new System.Drawing.Point(95, 203);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new System.Drawing.Size(180, 21);
            this.txtzhm.TabIndex = 7;
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(95, 174);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(180, 20);
            this.cmbkhh.TabIndex = 6;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(12, 239);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(77, 12);
            this.mylabel7.TabIndex = 11;
            this.mylabel7.Text = "账　　　号：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(12, 209);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(77, 12);
            this.mylabel6.TabIndex = 10;
            this.mylabel6.Text = "账　户　名：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(12, 178);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(77, 12);
            this.mylabel5.TabIndex = 9;
            this.mylabel5.Text = "开　户　行：";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(216, 259);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(59, 30);
            this.myButton1.TabIndex = 9;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(95, 144);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(180, 21);
            this.txtphone.TabIndex = 5;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(95, 114);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(180, 21);
            this.txtdz.TabIndex = 4;
            // 
            // txtmm
            // 
            this.txtmm.Location = new System.Drawing.Point(95, 54);
            this.txtmm.Name = "txtmm";
            this.txtmm.Size = new System.Drawing.Size(180, 21);
            this.txtmm.TabIndex = 2;
            this.txtmm.UseSystemPasswordChar = true;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(95, 24);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(180, 21);
            this.txtmc.TabIndex = 1;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(12, 149);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(77, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "电      话：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(12, 119);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(77, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "地      址：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(12, 60);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(77, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "密      码：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(12, 30);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(77, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "操作员名称：";
            // 
            // add_czy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 450);
            this.Controls.Add(this.mysplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_czy";
            this.Text = "操作员添加";
            this.Load += new System.EventHandler(this.add_czy_Load);
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private mysplitContainer mysplitContainer1;
        private mytreeView tree1;
        private myGroupbox myGroupbox1;
        private myButton myButton1;
        private mytexbox txtphone;
        private mytexbox txtdz;
        private mytexbox txtmm;
        private mytexbox txtmc;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel2;
        private mylabel mylabel1;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mycombox cmbkhh;
        private mylabel mylabel7;
        private System.Windows.Forms.CheckBox che;
        private mytexbox txtshz;
        private mylabel mylabel8;
    }
}
