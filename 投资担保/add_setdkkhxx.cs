/*
 * Collects the details of one client and adds them as a row in gld_setdkkhdata, under the current
 * company and the category passed in, and can also save an imported photo in a folder beside the
 * program. Load copies the operator's company and operator IDs and shows the category name. It
 * also makes the short code, contact and account name follow the client name, and fills the bank
 * list with banks this company has already used. Save checks the name and inserts the row only if
 * the company has no client of that name. After an insert it writes the photo, clears the fields
 * and raises SupplierChanged. The summary button opens a dialog placed above the button, and the
 * text chosen there is copied back into the summary box.
 */
#region 命名空间

using userCo;
using userLx;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace 投资担保
{
    /// <summary>
    /// Entry window for one borrowing client under the category in lbclass. Each save adds at most
    /// one row, then clears the fields and raises SupplierChanged.
    /// </summary>
    public class add_setdkkhxx : BaseForm
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="lbclass">列表信息的属性</param>
        public add_setdkkhxx(Lbxx_class lbclass)
        {
            // Stored before InitializeComponent. Load reads Lbmc from it and save reads Lbid, so
            // it must not be null.
            this.lbclass = lbclass;
            InitializeComponent();
        }

        #region 变量

        private myToolStrip myToolStrip1;                                        //工具栏
        private System.Windows.Forms.ToolStripButton toolStripButton1;           //保存的工具栏按钮
        private System.Windows.Forms.ToolStripButton toolStripButton2;           //新增的工具栏按钮        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;     //间隔线
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;     //间隔线
        /// <summary>
        /// What save stores is the box's Text, so whatever the box shows at that moment is written
        /// as the bank, whether it was picked from the list or not.
        /// </summary>
        private mycombox cmbkhh;                                                 //开户银行
        private mytexbox txtqzhm;                                                //传真
        private mytexbox txtdhhm;                                                //客户电话
        private mylabel mylabel15;                                               //传真
        private mylabel mylabel14;                                               //客户电话
        private myButton myButton2;                                              //摘要
        private mylabel mylabel13;                                               //摘要
        private mytexbox txtzhhm;                                                //账户号码
        private mytexbox txtzhmc;                                                //账户名称
        private mytexbox txtjgdm;                                                //机构代码
        private myButton myButton1;                                              //查看
        private mylabel mylabel12;                                               //机构代码
        private mylabel mylabel11;                                               //营业执照
        private mytexbox txtlxhs;                                                //联系方式
        private mylabel mylabel10;                                               //联系方式
        private mylabel lablb;                                                   //表头经过处理的类别
        private mylabel mylabel2;                                                //表头未经过处理的类别
        /// <summary>
        /// Read-only and skipped by Tab. Only the name box's TextChanged handler and the clearing
        /// code write to it.
        /// </summary>
        private mytexbox txtjm;                                                  //客户简码
        private mytexbox txtzy;                                                  //摘要
        private mytexbox txtzzhm;                                                //营业执照
        private mytexbox txtshz;                                                 //身份证
        private mytexbox txtlxr;                                                 //联系人
        private mytexbox txtdz;                                                  //客户地址
        private mytexbox txtmc;                                                  //客户名称
        private mylabel mylabel8;                                                //客户简码
        private mylabel mylabel7;                                                //账户号码
        private mylabel mylabel6;                                                //账户名称
        private mylabel mylabel5;                                                //身份证
        private mylabel mylabel4;                                                //开户银行
        private mylabel mylabel3;                                                //客户所在地
        private mylabel mylabel16;                                               //联系人
        private mylabel mylabel17;                                               //客户名称
        /// <summary>
        /// Its filter is set again each time the import button is clicked.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileD;                   //选择图片
        private System.Windows.Forms.GroupBox groupBox1;                         //导入图片
        /// <summary>
        /// Image stays null until a picture is imported. The clear button sets it back to null, and
        /// addImage writes a file only while it is non-null.
        /// </summary>
        private System.Windows.Forms.PictureBox piczp;                           //图片
        private myButton myButton4;                                              //清除图片
        private myButton myButton3;                                              //导入图片
        private System.ComponentModel.IContainer components = null;				
        
        /// <summary>
        /// Backing delegate for SupplierChanged. It is null while nothing is subscribed, which
        /// Ongysxg checks before calling it.
        /// </summary>
        private SupplierChangedHandler am;                                       //自定义事件要用到的定义

        /// <summary>
        /// Copied from CurrentOperator in Load and used as the company filter of the bank query.
        /// </summary>
        private System.Nullable<int>  gsid =null;                                //公司ID
        private System.Nullable<int>  czyid =null;                               //操作员ID
        /// <summary>
        /// Stored with czyid in every saved row as the operator who added it.
        /// </summary>
        private string czymc;                                                    //操作员名称   
        private Lbxx_class lbclass;                                              //列表信息属性类型的实例化
        /// <summary>
        /// Used only by the name box's TextChanged handler to build the short code.
        /// </summary>
        private PinyinHelper hypy = new PinyinHelper();                          //调用拼音类

        /// <summary>
        /// 添加的摘要
        /// </summary>
        private string zystr = "";

        /// <summary>
        /// 添加窗体摘要
        /// </summary>
        private zyForm z;

        #endregion

        #region 自定义事件

        /// <summary>
        /// Subscribers are held in am and are called with no arguments after each successful
        /// insert.
        /// </summary>
        public event SupplierChangedHandler SupplierChanged
        {
            add
            {
                // Delegate combination keeps duplicates, so a handler added twice runs twice after
                // each save.
                am += value;
            }
            remove
            {
                // Removes the last matching subscription. Removing a handler that was never added
                // leaves am unchanged.
                am -= value;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container if there is one, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and attaches the Click and Load handlers. Layout is
        /// suspended until the end, so positions are applied once. Tab order runs name, address,
        /// contact, phone, ID card, licence, organisation code, landline, fax, bank, account name,
        /// account number, summary.
        /// </summary>
        private void InitializeComponent()
        {
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbkhh = new mycombox();
            this.txtqzhm = new mytexbox();
            this.txtdhhm = new mytexbox();
            this.mylabel15 = new mylabel();
            this.mylabel14 = new mylabel();
            this.myButton2 = new myButton();
            this.mylabel13 = new mylabel();
            this.txtzhhm = new mytexbox();
            this.txtzhmc = new mytexbox();
            this.txtjgdm = new mytexbox();
            this.myButton1 = new myButton();
            this.mylabel12 = new mylabel();
            this.mylabel11 = new mylabel();
            this.txtlxhs = new mytexbox();
            this.mylabel10 = new mylabel();
            this.lablb = new mylabel();
            this.mylabel2 = new mylabel();
            this.txtjm = new mytexbox();
            this.txtzy = new mytexbox();
            this.txtzzhm = new mytexbox();
            this.txtshz = new mytexbox();
            this.txtlxr = new mytexbox();
            this.txtdz = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel6 = new mylabel();
            this.mylabel5 = new mylabel();
            this.mylabel4 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel16 = new mylabel();
            this.mylabel17 = new mylabel();
            this.openFileD = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.piczp = new System.Windows.Forms.PictureBox();
            this.myButton4 = new myButton();
            this.myButton3 = new myButton();
            this.myToolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(773, 25);
            this.myToolStrip1.TabIndex = 38;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.CascadeWindowsHS;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "新增";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.AddTableHS1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmbkhh
            // 
            this.cmbkhh.FormattingEnabled = true;
            this.cmbkhh.Location = new System.Drawing.Point(366, 206);
            this.cmbkhh.Name = "cmbkhh";
            this.cmbkhh.Size = new System.Drawing.Size(192, 20);
            this.cmbkhh.TabIndex = 57;
            // 
            // txtqzhm
            // 
            this.txtqzhm.Location = new System.Drawing.Point(86, 206);
            this.txtqzhm.Name = "txtqzhm";
            this.txtqzhm.Size = new System.Drawing.Size(192, 21);
            this.txtqzhm.TabIndex = 55;
            // 
            // txtdhhm
            // 
            this.txtdhhm.Location = new System.Drawing.Point(366, 174);
            this.txtdhhm.Name = "txtdhhm";
            this.txtdhhm.Size = new System.Drawing.Size(192, 21);
            this.txtdhhm.TabIndex = 54;
            // 
            // mylabel15
            // 
            this.mylabel15.AutoSize = true;
            this.mylabel15.BackColor = System.Drawing.Color.Transparent;
            this.mylabel15.Location = new System.Drawing.Point(15, 211);
            this.mylabel15.Name = "mylabel15";
            this.mylabel15.Size = new System.Drawing.Size(65, 12);
            this.mylabel15.TabIndex = 72;
            this.mylabel15.Text = "传    真：";
            // 
            // mylabel14
            // 
            this.mylabel14.AutoSize = true;
            this.mylabel14.BackColor = System.Drawing.Color.Transparent;
            this.mylabel14.Location = new System.Drawing.Point(295, 179);
            this.mylabel14.Name = "mylabel14";
            this.mylabel14.Size = new System.Drawing.Size(65, 12);
            this.mylabel14.TabIndex = 71;
            this.mylabel14.Text = "座    机：";
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(246, 270);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 68;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(15, 275);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(65, 12);
            this.mylabel13.TabIndex = 67;
            this.mylabel13.Text = "摘    要：";
            // 
            // txtzhhm
            // 
            this.txtzhhm.Location = new System.Drawing.Point(366, 238);
            this.txtzhhm.Name = "txtzhhm";
            this.txtzhhm.Size = new System.Drawing.Size(192, 21);
            this.txtzhhm.TabIndex = 61;
            // 
            // txtzhmc
            // 
            this.txtzhmc.Location = new System.Drawing.Point(86, 238);
            this.txtzhmc.Name = "txtzhmc";
            this.txtzhmc.Size = new System.Drawing.Size(192, 21);
            this.txtzhmc.TabIndex = 58;
            // 
            // txtjgdm
            // 
            this.txtjgdm.Location = new System.Drawing.Point(86, 174);
            this.txtjgdm.Name = "txtjgdm";
            this.txtjgdm.Size = new System.Drawing.Size(192, 21);
            this.txtjgdm.TabIndex = 53;
            // 
            // myButton1
            // 
            this.myButton1.Enabled = false;
            this.myButton1.Image = global::投资担保.Properties.Resources.graphhs;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(246, 142);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(32, 23);
            this.myButton1.TabIndex = 66;
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            // 
            // mylabel12
            // 
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = System.Drawing.Color.Transparent;
            this.mylabel12.Location = new System.Drawing.Point(15, 179);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new System.Drawing.Size(65, 12);
            this.mylabel12.TabIndex = 65;
            this.mylabel12.Text = "机构代码：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(295, 147);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(65, 12);
            this.mylabel11.TabIndex = 64;
            this.mylabel11.Text = "营业执照：";
            // 
            // txtlxhs
            // 
            this.txtlxhs.Location = new System.Drawing.Point(366, 110);
            this.txtlxhs.Name = "txtlxhs";
            this.txtlxhs.Size = new System.Drawing.Size(192, 21);
            this.txtlxhs.TabIndex = 50;
            // 
            // mylabel10
            // 
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = System.Drawing.Color.Transparent;
            this.mylabel10.Location = new System.Drawing.Point(295, 115);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new System.Drawing.Size(65, 12);
            this.mylabel10.TabIndex = 62;
            this.mylabel10.Text = "联系方式：";
            // 
            // lablb
            // 
            this.lablb.AutoSize = true;
            this.lablb.BackColor = System.Drawing.Color.Transparent;
            this.lablb.ForeColor = System.Drawing.Color.Red;
            this.lablb.Location = new System.Drawing.Point(84, 47);
            this.lablb.Name = "lablb";
            this.lablb.Size = new System.Drawing.Size(11, 12);
            this.lablb.TabIndex = 59;
            this.lablb.Text = "|";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mylabel2.ForeColor = System.Drawing.Color.Red;
            this.mylabel2.Location = new System.Drawing.Point(15, 46);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 56;
            this.mylabel2.Text = "分类名称：";
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(366, 270);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(192, 21);
            this.txtjm.TabIndex = 60;
            this.txtjm.TabStop = false;
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(86, 270);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 63;
            // 
            // txtzzhm
            // 
            this.txtzzhm.Location = new System.Drawing.Point(366, 142);
            this.txtzzhm.Name = "txtzzhm";
            this.txtzzhm.Size = new System.Drawing.Size(192, 21);
            this.txtzzhm.TabIndex = 52;
            // 
            // txtshz
            // 
            this.txtshz.Location = new System.Drawing.Point(86, 142);
            this.txtshz.Name = "txtshz";
            this.txtshz.Size = new System.Drawing.Size(154, 21);
            this.txtshz.TabIndex = 51;
            // 
            // txtlxr
            // 
            this.txtlxr.Location = new System.Drawing.Point(86, 110);
            this.txtlxr.Name = "txtlxr";
            this.txtlxr.Size = new System.Drawing.Size(192, 21);
            this.txtlxr.TabIndex = 49;
            // 
            // txtdz
            // 
            this.txtdz.Location = new System.Drawing.Point(366, 78);
            this.txtdz.Name = "txtdz";
            this.txtdz.Size = new System.Drawing.Size(192, 21);
            this.txtdz.TabIndex = 48;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(86, 78);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 47;
            // 
            // mylabel8
            // 
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = System.Drawing.Color.Transparent;
            this.mylabel8.Location = new System.Drawing.Point(295, 275);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new System.Drawing.Size(65, 12);
            this.mylabel8.TabIndex = 46;
            this.mylabel8.Text = "客户简码：";
            // 
            // mylabel7
            // 
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = System.Drawing.Color.Transparent;
            this.mylabel7.Location = new System.Drawing.Point(295, 243);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new System.Drawing.Size(65, 12);
            this.mylabel7.TabIndex = 45;
            this.mylabel7.Text = "账户号码：";
            // 
            // mylabel6
            // 
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = System.Drawing.Color.Transparent;
            this.mylabel6.Location = new System.Drawing.Point(15, 243);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new System.Drawing.Size(65, 12);
            this.mylabel6.TabIndex = 44;
            this.mylabel6.Text = "账户名称：";
            // 
            // mylabel5
            // 
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = System.Drawing.Color.Transparent;
            this.mylabel5.Location = new System.Drawing.Point(15, 147);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new System.Drawing.Size(65, 12);
            this.mylabel5.TabIndex = 43;
            this.mylabel5.Text = "身份证号：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(295, 211);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 42;
            this.mylabel4.Text = "开户银行：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(295, 83);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 41;
            this.mylabel3.Text = "客户地址：";
            // 
            // mylabel16
            // 
            this.mylabel16.AutoSize = true;
            this.mylabel16.BackColor = System.Drawing.Color.Transparent;
            this.mylabel16.Location = new System.Drawing.Point(15, 115);
            this.mylabel16.Name = "mylabel16";
            this.mylabel16.Size = new System.Drawing.Size(65, 12);
            this.mylabel16.TabIndex = 40;
            this.mylabel16.Text = "联 系 人：";
            // 
            // mylabel17
            // 
            this.mylabel17.AutoSize = true;
            this.mylabel17.BackColor = System.Drawing.Color.Transparent;
            this.mylabel17.Location = new System.Drawing.Point(15, 83);
            this.mylabel17.Name = "mylabel17";
            this.mylabel17.Size = new System.Drawing.Size(65, 12);
            this.mylabel17.TabIndex = 39;
            this.mylabel17.Text = "客户名称：";
            // 
            // openFileD
            // 
            this.openFileD.FileName = "openFileDialog1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.piczp);
            this.groupBox1.Controls.Add(this.myButton4);
            this.groupBox1.Controls.Add(this.myButton3);
            this.groupBox1.Location = new System.Drawing.Point(575, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 282);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "导入图片";
            // 
            // piczp
            // 
            this.piczp.BackColor = System.Drawing.Color.Silver;
            this.piczp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.piczp.Location = new System.Drawing.Point(11, 19);
            this.piczp.Name = "piczp";
            this.piczp.Size = new System.Drawing.Size(165, 200);
            this.piczp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.piczp.TabIndex = 39;
            this.piczp.TabStop = false;
            // 
            // myButton4
            // 
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.Location = new System.Drawing.Point(137, 230);
            this.myButton4.Name = "myButton4";
            this.myButton4.Size = new System.Drawing.Size(39, 29);
            this.myButton4.TabIndex = 38;
            this.myButton4.Text = "清除";
            this.myButton4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton4.UseVisualStyleBackColor = true;
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click_1);
            // 
            // myButton3
            // 
            this.myButton3.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.Location = new System.Drawing.Point(72, 230);
            this.myButton3.Name = "myButton3";
            this.myButton3.Size = new System.Drawing.Size(56, 29);
            this.myButton3.TabIndex = 37;
            this.myButton3.Text = "导入";
            this.myButton3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton3.UseVisualStyleBackColor = true;
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click_1);
            // 
            // add_setdkkhxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 350);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbkhh);
            this.Controls.Add(this.txtqzhm);
            this.Controls.Add(this.txtdhhm);
            this.Controls.Add(this.mylabel15);
            this.Controls.Add(this.mylabel14);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.mylabel13);
            this.Controls.Add(this.txtzhhm);
            this.Controls.Add(this.txtzhmc);
            this.Controls.Add(this.txtjgdm);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylabel12);
            this.Controls.Add(this.mylabel11);
            this.Controls.Add(this.txtlxhs);
            this.Controls.Add(this.mylabel10);
            this.Controls.Add(this.lablb);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txtzzhm);
            this.Controls.Add(this.txtshz);
            this.Controls.Add(this.txtlxr);
            this.Controls.Add(this.txtdz);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel8);
            this.Controls.Add(this.mylabel7);
            this.Controls.Add(this.mylabel6);
            this.Controls.Add(this.mylabel5);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel16);
            this.Controls.Add(this.mylabel17);
            this.Controls.Add(this.myToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_setdkkhxx";
            this.Text = "借出资金客户添加";
            this.Load += new System.EventHandler(this.add_setdkkhxx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.piczp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region 自定义函数

        /// <summary>
        /// 子窗体列表信息自定义事件
        /// </summary>
        private void Ongysxg()
        {
            // With no subscribers am is null, so the call is skipped.
            if (am != null)
                am();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 添加窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void add_setdkkhxx_Load(object sender, EventArgs e)
        {
            // These are copied once. A later change to CurrentOperator is not seen by the bank
            // query, but save reads the company ID afresh.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // Shown in the red label at the top, so the user can see which category the new client
            // will be filed under.
            lablb.Text = lbclass.Lbmc;
            // The handler is attached here rather than in InitializeComponent, so it only runs for
            // text typed or set after the form has loaded.
            txtmc.TextChanged+=new EventHandler(txtmc_TextChanged);
            // Must come after gsid is set, because the bank query filters on it.
            getallxx();
        }

        //拼音简拼变化
        private void txtmc_TextChanged(object sender, EventArgs e)
        {
            // Any exception from IndexCode is swallowed, and the contact and account name boxes
            // then keep their old text for this change.
            try
            {
                // An empty name gives an empty short code instead of passing an empty string to
                // IndexCode.
                if (txtmc.Text == "")
                {
                    txtjm.Text = "";
                }
                else
                {
                    string cc = txtmc.Text;
                    // IndexCode's result is lowercased here. Spaces are removed later when the row
                    // is saved.
                    this.txtjm.Text = hypy.IndexCode(cc).ToLower();
                }
                // Contact and account name follow every change of the name. Anything typed into
                // them is lost if the name is edited afterwards.
                txtlxr.Text = txtmc.Text;
                txtzhmc.Text = txtmc.Text;
            }


            catch
            {
            }
        }
        #endregion

        #region 函数
        /// <summary>
        /// 读取常用的开户银行或开户行
        /// </summary>
        private void getallxx()
        {
            try
            {
                // A new mySql object is made for each query, and the parameter is addressed by
                // index, so it must be the first one added.
                mySql mysql = new mySql();
                mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                mysql.cmd.Parameters[0].Value = gsid;
                // Offers at most 10 distinct non-empty banks already used by this company. rtrim
                // removes the padding that char columns keep.
                mysql.sqlstr = "select DISTINCT top 10  rtrim(khh) as khh  from gld_setdkkhdata where gsid=@gsid and khh!=''";
                // Binding a non-empty table usually selects its first row, so the box opens with a
                // bank already filled in. An empty result or a failed query leaves it blank.
                this.cmbkhh.DataSource =mysql.getDatable() ;
                this.cmbkhh.DisplayMember = "khh";
            }
            catch
            {
            }
        }
        #endregion

        #region 工具栏动作

        #region 保存
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is refused. A name of only spaces passes this check.
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
                return;
            }
            else
            {
                try
                {
                    // Every value goes in as a parameter, and the category and company IDs come
                    // from lbclass and CurrentOperator rather than from the form.
                    mySql mysql = new mySql();
                    mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@pranid", SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@mc", SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@jm", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@dz", SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@lxr", SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@phone", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zjh", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@ryzjh", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@jgdm", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@dhhm", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@qzhm", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@khh", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zhm", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zh", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@zy", SqlDbType.Char, 300);
                    // Parameters are set by position below, so indexes 0 to 17 must keep the order
                    // of these Add calls.
                    mysql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);

                    // This reads CurrentOperator.gsid directly, while the bank query uses the copy
                    // taken in Load.
                    mysql.cmd.Parameters[0].Value = CurrentOperator.gsid;
                    mysql.cmd.Parameters[1].Value = lbclass.Lbid;
                    mysql.cmd.Parameters[2].Value = this.txtmc.Text;
                    // Spaces are removed from the short code before it is stored.
                    mysql.cmd.Parameters[3].Value = this.txtjm.Text.Replace(" ", "");
                    mysql.cmd.Parameters[4].Value = this.txtdz.Text;
                    mysql.cmd.Parameters[5].Value = this.txtlxr.Text;
                    mysql.cmd.Parameters[6].Value = this.txtlxhs.Text;
                    mysql.cmd.Parameters[7].Value = this.txtshz.Text;
                    mysql.cmd.Parameters[8].Value = this.txtzzhm.Text;
                    mysql.cmd.Parameters[9].Value = this.txtjgdm.Text;
                    mysql.cmd.Parameters[10].Value = this.txtdhhm.Text;
                    mysql.cmd.Parameters[11].Value = this.txtqzhm.Text;
                    mysql.cmd.Parameters[12].Value = this.cmbkhh.Text;
                    mysql.cmd.Parameters[13].Value = this.txtzhmc.Text;
                    mysql.cmd.Parameters[14].Value = this.txtzhhm.Text;
                    mysql.cmd.Parameters[15].Value = this.txtzy.Text;
                    // The operator ID and name come from the copies taken in Load.
                    mysql.cmd.Parameters[16].Value = czyid;
                    mysql.cmd.Parameters[17].Value = czymc;
                    // The row is inserted only when this company has no client with the same name.
                    // The category column is always 'kh' and che is always 1.
                    mysql.sqlstr = "if not exists(select khid from gld_setdkkhdata where gsid=@gsid and mc=@mc) begin insert into gld_setdkkhdata(pranid,gsid,mc,jm,dz,lxr,phone,zjh,ryzjh,jgdm,dhhm,qzhm,khh,zhm,zh,zy,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,@jm,@dz,@lxr,@phone,@zjh,@ryzjh,@jgdm,@dhhm,@qzhm,@khh,@zhm,@zh,@zy,'kh',@czyid,@czymc,1) end";
                    // A return of 0 rows means the name-exists branch, so the two outcomes are
                    // told apart only by this count.
                    if (mysql.insertSql() > 0)
                    {
                        // The photo must be saved before txtmc is cleared, because addImage builds
                        // the file name from txtmc.
                        try
                        {
                            // addImage runs only after the row is in, so a photo is never written
                            // for a name that already existed.
                            addImage();
                        }
                        catch
                        {
                            MessageBox.Show("图片保存失败");
                        }
                        // Reached even after a photo failure, because the row itself was saved.
                        MessageBox.Show("成功");
                        // Clearing txtmc also fires TextChanged, which empties txtjm, txtlxr and
                        // txtzhmc. The bank box and the photo are left as they are.
                        txtmc.Text = "";
                        txtjm.Text = "";
                        txtdz.Text = "";
                        txtlxr.Text = "";
                        txtlxhs.Text = "";
                        txtshz.Text = "";
                        txtzzhm.Text = "";
                        txtjgdm.Text = "";
                        txtdhhm.Text = "";
                        txtqzhm.Text = "";
                        txtzhmc.Text = "";
                        txtzhhm.Text = "";
                        txtzy.Text = "";
                        // Raised after the fields are cleared, and only on an actual insert.
                        Ongysxg();
                    }
                    else
                    {
                        // The entered values are kept, so the name can be changed and saved again.
                        MessageBox.Show("名称已存在");
                        return;
                    }
                }
                catch
                {
                    // Any exception before the row is saved ends up here. A failure in addImage is
                    // reported above and does not reach this handler.
                    MessageBox.Show("输入信息有误");
                    // The fields are left filled, so the user can correct them and retry.
                    return;
                }
            }
        }

        #endregion


        //图片转化为文件
        private void addImage()
        {
            // piczp.Image is only set by the import button, so whenever it is non-null, filename
            // holds the path it was loaded from.
            if (piczp.Image != null)
            {
                // The extension is taken after the last dot. For example, "a.b.png" with client
                // name "张三" gives "张三.png".
                string iii = filename.Substring(filename.LastIndexOf(".") + 1).ToString();
                // The name is trimmed only for the file name. The database keeps it as typed, so "
                // 张三" is stored with its space but its photo is named "张三.png".
                iii = txtmc.Text.Trim() + "." + iii;
                // The folder is relative to Application.StartupPath, not to the current directory.
                string path = "setdkkhimage";//文件夹名称
                // The setdkkhimage folder is not created here, so it must already exist under the
                // startup folder.
                string uppath = Application.StartupPath + "/" + path + "/" + iii;//文件目录
                // An existing file with the same client name is deleted first, so the new photo
                // replaces it.
                if (System.IO.File.Exists(uppath))
                {
                    System.IO.File.Delete(uppath);
                }
                // A name with characters not allowed in file names makes this throw, and the
                // caller reports that as a photo failure.
                piczp.Image.Save(uppath);
            }
        }
        #region 摘要按钮
        private void myButton2_Click(object sender, EventArgs e)
        {
            // The current summary is handed to the dialog, so it opens with the text already in
            // the box.
            zystr = this.txtzy.Text;
            z = new zyForm(zystr);//先初始化
            // The button's Location is relative to the form, which is its direct parent. This
            // converts it to screen coordinates.
            Point pp = this.PointToScreen(this.myButton2.Location);
            // The dialog is placed so its bottom edge sits at the button's top. For example, a
            // button at screen Y 400 and a dialog 150 high give a dialog top of 250.
            pp.Y = pp.Y - z.Height;
            z.StartPosition = FormStartPosition.Manual;
            z.Location = pp;
            // A new dialog is created on each click. The handler copies its StrZy back into the
            // summary box.
            z.SummaryChanged += new getstr(z_g);
            // This blocks until the dialog closes. SupplierChanged on the dialog may call z_g
            // while it is open.
            z.ShowDialog();
        }

        private void z_g()
        {
            // Reads from z, which always points at the dialog from the latest click.
            this.txtzy.Text = z.StrZy;
        }
        #endregion



        #region 新增
        /// <summary>
        /// This clears only the text boxes. The bank box and the photo keep their values.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Clearing txtmc fires TextChanged, which also empties the short code, contact and
            // account name boxes that are cleared again below.
            txtmc.Text = "";
            txtjm.Text = "";
            txtdz.Text = "";
            txtlxr.Text = "";
            txtlxhs.Text = "";
            txtshz.Text = "";
            txtzzhm.Text = "";
            txtjgdm.Text = "";
            txtdhhm.Text = "";
            txtqzhm.Text = "";
            txtzhmc.Text = "";
            txtzhhm.Text = "";
            txtzy.Text = "";
        }

        #endregion

        #endregion

        #region 登记图片
        /// <summary>
        /// Dropping the image is enough to stop addImage from writing a file on the next save.
        /// </summary>
        private void myButton4_Click_1(object sender, EventArgs e)
        {
            // filename keeps the last path, but addImage ignores it while no image is shown.
            piczp.Image = null;
          
        }
        /// <summary>
        /// Set only when the dialog returns OK. addImage reads its extension for the saved file
        /// name.
        /// </summary>
        string filename;
        private void myButton3_Click_1(object sender, EventArgs e)
        {
            try
            {
            // Each filter entry pairs a label with a pattern, so the dialog offers four separate
            // choices instead of one combined image filter.
            openFileD.Filter = "图片(*.jpeg)|*.jpeg|bmp|*.bmp|jpg|*.jpg|png|*.png";
            openFileD.RestoreDirectory = true;
            if (openFileD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The path is kept before loading. If FromFile then fails, filename points at the
                // new file while the old picture is still shown.
                filename = openFileD.FileName;
                // Image.FromFile keeps the source file locked while this image is in use. A load
                // error is swallowed and the previous image stays.
                piczp.Image = System.Drawing.Image.FromFile(filename);
            }
            }
            catch
            {
            }
           

        }
        #endregion

    }
}
