using userCo;
using userXx;

namespace 投资担保
{
    partial class update_czyxx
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("参数设置");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("操作员管理");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("开户行信息");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("借入资金客户设置");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("借出资金客户设置");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("预警设置");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("费用科目设置");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("其他收入科目设置");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("担保人管理");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("抵押物管理");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("基础信息设置", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("借入资金");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("借入资金查询");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("借入资金修改");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("月应付利息贷款查询");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("还息还贷查询");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("融资利率调整");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("融资贷款展期");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("融资业务", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("借出资金");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("借出资金查询");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("借出资金修改");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("月应收利息贷款查询");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("收息收贷查询");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("单据明细");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("借贷利率调整");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("借出资金展期");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("借贷业务", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("费用支出");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("费用查询");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("费用明细账");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("其他收入");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("其他收入查询");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("其他收入明细账");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("费用收支", new System.Windows.Forms.TreeNode[] {
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34});
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("资金期初余额");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("现金缴存");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("现金提款");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("银行转款");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("缴存款查询");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("资金余额");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("现金明细账");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("银行存款明细账");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("现金银行", new System.Windows.Forms.TreeNode[] {
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43});
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("年度利润报表");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("年度利息平衡表");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("报表", new System.Windows.Forms.TreeNode[] {
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("融资还贷预警");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("融资还息预警");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("借出资金收贷预警");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("借出资金收息预警");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("预警", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51});
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("借入资金合同模板设置");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("借出资金合同模板设置");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("计息方式设置");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("单据打印设置");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("全局变量");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("密码修改");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("系统设置", new System.Windows.Forms.TreeNode[] {
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58});
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("备份还原");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("系统维护", new System.Windows.Forms.TreeNode[] {
            treeNode60});
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("权限", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode19,
            treeNode28,
            treeNode35,
            treeNode44,
            treeNode47,
            treeNode52,
            treeNode59,
            treeNode61});
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.myGroupbox1 = new myGroupbox();
            this.txtshz = new mytexbox();
            this.mylabel8 = new mylabel();
            this.che = new System.Windows.Forms.CheckBox();
            this.txtzh = new mytexbox();
            this.txtzhm = new mytexbox();
            this.cmbkhh = new mycombox();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.myButton1 = new myButton();
            this.txtphone = new mytexbox();
            this.txtdz = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel1 = new mylabel();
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
            this.mysplitContainer1.Size = new System.Drawing.Size(587, 442);
            this.mysplitContainer1.SplitterDistance = 277;
            this.mysplitContainer1.TabIndex = 1;
            // 
            // tree1
            // 
            this.tree1.CheckBoxes = true;
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            treeNode1.Name = "节点2";
            treeNode1.Text = "参数设置";
            treeNode2.Name = "节点0";
            treeNode2.Text = "操作员管理";
            treeNode3.Name = "节点1";
            treeNode3.Text = "开户行信息";
            treeNode4.Name = "节点2";
            treeNode4.Text = "借入资金客户设置";
            treeNode5.Name = "节点3";
            treeNode5.Text = "借出资金客户设置";
            treeNode6.Name = "节点4";
            treeNode6.Text = "预警设置";
            treeNode7.Name = "节点5";
            treeNode7.Text = "费用科目设置";
            treeNode8.Name = "节点6";
            treeNode8.Text = "其他收入科目设置";
            treeNode9.Name = "节点0";
            treeNode9.Text = "担保人管理";
            treeNode10.Name = "节点0";
            treeNode10.Text = "抵押物管理";
            treeNode11.Name = "0";
            treeNode11.Tag = "0";
            treeNode11.Text = "基础信息设置";
            treeNode12.Name = "节点8";
            treeNode12.Text = "借入资金";
            treeNode13.Name = "节点9";
            treeNode13.Text = "借入资金查询";
            treeNode14.Name = "节点0";
            treeNode14.Text = "借入资金修改";
            treeNode15.Name = "节点1";
            treeNode15.Text = "月应付利息贷款查询";
            treeNode16.Name = "节点10";
            treeNode16.Text = "还息还贷查询";
            treeNode17.Name = "节点0";
            treeNode17.Text = "融资利率调整";
            treeNode18.Name = "节点0";
            treeNode18.Text = "融资贷款展期";
            treeNode19.Name = "0";
            treeNode19.Tag = "0";
            treeNode19.Text = "融资业务";
            treeNode20.Name = "节点12";
            treeNode20.Text = "借出资金";
            treeNode21.Name = "节点13";
            treeNode21.Text = "借出资金查询";
            treeNode22.Name = "节点1";
            treeNode22.Text = "借出资金修改";
            treeNode23.Name = "节点0";
            treeNode23.Text = "月应收利息贷款查询";
            treeNode24.Name = "节点14";
            treeNode24.Text = "收息收贷查询";
            treeNode25.Name = "节点0";
            treeNode25.Text = "单据明细";
            treeNode26.Name = "节点1";
            treeNode26.Text = "借贷利率调整";
            treeNode27.Name = "节点0";
            treeNode27.Text = "借出资金展期";
            treeNode28.Name = "0";
            treeNode28.Tag = "0";
            treeNode28.Text = "借贷业务";
            treeNode29.Name = "节点17";
            treeNode29.Text = "费用支出";
            treeNode30.Name = "节点18";
            treeNode30.Text = "费用查询";
            treeNode31.Name = "节点0";
            treeNode31.Text = "费用明细账";
            treeNode32.Name = "节点19";
            treeNode32.Text = "其他收入";
            treeNode33.Name = "节点20";
            treeNode33.Text = "其他收入查询";
            treeNode34.Name = "节点1";
            treeNode34.Text = "其他收入明细账";
            treeNode35.Name = "0";
            treeNode35.Tag = "0";
            treeNode35.Text = "费用收支";
            treeNode36.Name = "节点22";
            treeNode36.Text = "资金期初余额";
            treeNode37.Name = "节点0";
            treeNode37.Text = "现金缴存";
            treeNode38.Name = "节点1";
            treeNode38.Text = "现金提款";
            treeNode39.Name = "节点2";
            treeNode39.Text = "银行转款";
            treeNode40.Name = "节点0";
            treeNode40.Text = "缴存款查询";
            treeNode41.Name = "节点23";
            treeNode41.Text = "资金余额";
            treeNode42.Name = "节点24";
            treeNode42.Text = "现金明细账";
            treeNode43.Name = "节点25";
            treeNode43.Text = "银行存款明细账";
            treeNode44.Name = "0";
            treeNode44.Tag = "0";
            treeNode44.Text = "现金银行";
            treeNode45.Name = "节点27";
            treeNode45.Text = "年度利润报表";
            treeNode46.Name = "节点28";
            treeNode46.Text = "年度利息平衡表";
            treeNode47.Name = "0";
            treeNode47.Tag = "0";
            treeNode47.Text = "报表";
            treeNode48.Name = "节点32";
            treeNode48.Text = "融资还贷预警";
            treeNode49.Name = "节点33";
            treeNode49.Text = "融资还息预警";
            treeNode50.Name = "节点34";
            treeNode50.Text = "借出资金收贷预警";
            treeNode51.Name = "节点35";
            treeNode51.Text = "借出资金收息预警";
            treeNode52.Name = "0";
            treeNode52.Tag = "0";
            treeNode52.Text = "预警";
            treeNode53.Name = "节点37";
            treeNode53.Text = "借入资金合同模板设置";
            treeNode54.Name = "节点38";
            treeNode54.Text = "借出资金合同模板设置";
            treeNode55.Name = "节点39";
            treeNode55.Text = "计息方式设置";
            treeNode56.Name = "节点40";
            treeNode56.Text = "单据打印设置";
            treeNode57.Name = "节点0";
            treeNode57.Text = "全局变量";
            treeNode58.Name = "节点0";
            treeNode58.Text = "密码修改";
            treeNode59.Name = "0";
            treeNode59.Tag = "0";
            treeNode59.Text = "系统设置";
            treeNode60.Name = "节点2";
            treeNode60.Text = "备份还原";
            treeNode61.Name = "0";
            treeNode61.Tag = "0";
            treeNode61.Text = "系统维护";
            treeNode62.Name = "0";
            treeNode62.Tag = "0";
            treeNode62.Text = "权限";
            this.tree1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode62});
            this.tree1.Size = new System.Drawing.Size(277, 442);
            this.tree1.TabIndex = 3;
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
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupbox1.Location = new System.Drawing.Point(0, 0);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new System.Drawing.Size(306, 442);
            this.myGroupbox1.TabIndex = 1;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(105, 59);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(180, 21);
            this.txtshz.TabIndex = 20;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(22, 65);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(77, 12);
            this.mylabel8.TabIndex = 31;
            this.mylabel8.Text = "身 份 证号：";
            // 
            // che
            // 
            this.che.AutoSize = true;
            this.che.ForeColor = System.Drawing.Color.Red;
            this.che.Location = new System.Drawing.Point(105, 237);
            this.che.Name = "che";
            this.che.Size = new System.Drawing.Size(96, 16);
            this.che.TabIndex = 30;
            this.che.Text = "是否登录系统";
            this.che.UseVisualStyleBackColor = true;
            // 
            // txtzh
            // 
            this.txtzh.Location = new System.Drawing.Point(105, 208);
            this.txtzh.Name = "txtzh";
            this.txtzh.Size = new System.Drawing.Size(180, 21);
            this.txtzh.TabIndex = 25;
            // 
            // txtzhm
            // 
            this.txtzhm.Location = new System.Drawing.Point(105, 178);
            this.txtzhm.Name = "txtzhm";
            this.txtzhm.Size = new System.Drawing.Size(180, 21);
            this.txtzhm.TabIndex = 24;
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(105, 149);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(180, 20);
            this.cmbkhh.TabIndex = 23;
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(22, 214);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(77, 12);
            this.mylabel7.TabIndex = 29;
            this.mylabel7.Text = "账\u3000\u3000\u3000号：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(22, 184);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(77, 12);
            this.mylabel6.TabIndex = 28;
            this.mylabel6.Text = "账\u3000户\u3000名：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(22, 153);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(77, 12);
            this.mylabel5.TabIndex = 26;
            this.mylabel5.Text = "开\u3000户\u3000行：";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(227, 234);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(58, 23);
            this.myButton1.TabIndex = 27;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click_1);
            // 
            // txtphone
            // 
            this.txtphone.Location = new System.Drawing.Point(105, 119);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new System.Drawing.Size(180, 21);
            this.txtphone.TabIndex = 22;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(105, 89);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(180, 21);
            this.txtdz.TabIndex = 21;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(105, 28);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(180, 21);
            this.txtmc.TabIndex = 15;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(22, 124);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(77, 12);
            this.mylabel4.TabIndex = 19;
            this.mylabel4.Text = "电      话：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(22, 94);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(77, 12);
            this.mylabel3.TabIndex = 17;
            this.mylabel3.Text = "地      址：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(22, 34);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(77, 12);
            this.mylabel1.TabIndex = 14;
            this.mylabel1.Text = "操作员名称：";
            // 
            // update_czyxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 442);
            this.Controls.Add(this.mysplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_czyxx";
            this.Text = "操作员修改";
            this.Load += new System.EventHandler(this.update_czyxx_Load);
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private mysplitContainer mysplitContainer1;
        private myGroupbox myGroupbox1;
        private mytreeView tree1;
        private mytexbox txtshz;
        private mylabel mylabel8;
        private System.Windows.Forms.CheckBox che;
        private mytexbox txtzh;
        private mytexbox txtzhm;
        private mycombox cmbkhh;
        private mylabel mylabel7;
        private mylabel mylabel6;
        private mylabel mylabel5;
        private myButton myButton1;
        private mytexbox txtphone;
        private mytexbox txtdz;
        private mytexbox txtmc;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel mylabel1;
    }
}
