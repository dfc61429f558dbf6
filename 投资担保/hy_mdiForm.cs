/*
 * The hub is a grid of image tiles, each paired with a link below it that has the same caption
 * and, where present, the same Tag, so either control opens the same screen. The expense payment
 * and other income entries are checked with qx_form against CurrentOperator.qx before their dialog
 * opens. The four query and ledger entries go straight to showForm with no permission check here.
 * The frmmdi, mytabcontrol and myImageList references given to the constructor are passed
 * unchanged into every showForm, and are the only state that persists across clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using userCo;

namespace 投资担保
{
    /// <summary>
    /// Expense and income hub. Expense payment and other income pass a permission check and open as
    /// modal dialogs; the query and ledger entries go through showForm using each control's Tag.
    /// </summary>
    public class hy_mdiForm : Form
    {
        /// <summary>
        /// Holds only the most recently created showForm, since every tag-driven click replaces it.
        /// </summary>
        showForm showform;
        InterfaceDelePage frmmdi;
        myTableControl mytabcontrol;
        ImageList myImageList;
        /// <summary>
        /// Rebuilt on every gated click, so a change to CurrentOperator.qx takes effect on the next
        /// click.
        /// </summary>
        qx_form getqx;
        /// <summary>
        /// InitializeComponent runs first so the controls exist; the three host references are kept
        /// only to pass on to showForm.
        /// </summary>
        public hy_mdiForm(InterfaceDelePage frmmdi, myTableControl mytabcontrol, ImageList myImageList)
        {
            InitializeComponent();
            this.frmmdi = frmmdi;
            this.mytabcontrol = mytabcontrol;
            this.myImageList = myImageList;
        }

        private void hy_mdiForm_Load(object sender,EventArgs e)
        {
            this.WindowState=FormWindowState.Maximized;
        }

        private void myBackButton1_Click(object sender,EventArgs e)
        {
            // The module name passed to qx_form must match the one in the paired link handler, or
            // the button and the link would grant different access.
            getqx = new qx_form("费用支出", CurrentOperator.qx);
            // The dialog is created only when che() returns true; otherwise the click does nothing
            // in this method.
            if (getqx.che())
            {
                // ShowDialog blocks the hub until the dialog closes.
                ExpensePaymentForm.createForm().ShowDialog();
            }
        }

        private void myLinkLabel1_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("费用支出", CurrentOperator.qx);
            if (getqx.che())
            {
                ExpensePaymentForm.createForm().ShowDialog();
            }
        }

        private void myBackButton4_Click(object sender,EventArgs e)
        {
            // Uses the same module name as myLinkLabel4_LinkClicked, so the tile and its link
            // grant the same access.
            getqx = new qx_form("其他收入", CurrentOperator.qx);
            if (getqx.che())
            {
                OtherIncomeForm.createForm().ShowDialog();
            }
        }

        private void myLinkLabel4_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("其他收入", CurrentOperator.qx);
            if (getqx.che())
            {
                OtherIncomeForm.createForm().ShowDialog();
            }
        }

        /// <summary>
        /// Shared by every tile whose Tag names a target form; a tile with no Tag would throw on
        /// ToString, and the untagged first and fourth tiles use their own handlers instead.
        /// </summary>
        private void myBackButton_Click(object sender,EventArgs e)
        {
            // The tile's Text is passed as the caption and its Tag as the target name. For
            // example, myBackButton3 passes 费用明细账 and FeeLedgerForm.
            myBackButton btnName = (myBackButton) sender;
            showform = new showForm(frmmdi, mytabcontrol, btnName.Text, btnName.Tag.ToString(), myImageList);
            showform.getForm();
        }

        private void myLinkLabel_LinkClicked(object sender,LinkLabelLinkClickedEventArgs e)
        {
            // The cast requires the sender to be a myLinkLabel, so only such links may be wired
            // here.
            myLinkLabel btnName = (myLinkLabel) sender;
            // The link's Text and Tag match its tile's, so the link opens the same target the tile
            // would.
            showform = new showForm(frmmdi, mytabcontrol, btnName.Text, btnName.Tag.ToString(), myImageList);
            showform.getForm();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码

        /// <summary>
        /// Each tile uses a 1-point font with a transparent ForeColor, so its own text does not
        /// show and the link placed under it acts as its caption. Tiles and links 1 and 4 carry no
        /// Tag and are wired to the permission-checked handlers; all the others carry a Tag and
        /// share the generic handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.myLinkLabel6 = new myLinkLabel();
            this.myLinkLabel5 = new myLinkLabel();
            this.myLinkLabel4 = new myLinkLabel();
            this.myLinkLabel3 = new myLinkLabel();
            this.myLinkLabel2 = new myLinkLabel();
            this.myLinkLabel1 = new myLinkLabel();
            this.myBackButton6 = new myBackButton();
            this.myBackButton5 = new myBackButton();
            this.myBackButton4 = new myBackButton();
            this.myBackButton3 = new myBackButton();
            this.myBackButton2 = new myBackButton();
            this.myBackButton1 = new myBackButton();
            this.SuspendLayout();
            // 
            // myLinkLabel6
            // 
            this.myLinkLabel6.AutoSize = true;
            this.myLinkLabel6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel6.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel6.Location = new System.Drawing.Point(395,359);
            this.myLinkLabel6.Name = "myLinkLabel6";
            this.myLinkLabel6.Size = new System.Drawing.Size(89,12);
            this.myLinkLabel6.TabIndex = 11;
            this.myLinkLabel6.TabStop = true;
            this.myLinkLabel6.Tag = "OtherIncomeLedgerForm";
            this.myLinkLabel6.Text = "其他收入明细账";
            this.myLinkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myLinkLabel5
            // 
            this.myLinkLabel5.AutoSize = true;
            this.myLinkLabel5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel5.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel5.Location = new System.Drawing.Point(200,359);
            this.myLinkLabel5.Name = "myLinkLabel5";
            this.myLinkLabel5.Size = new System.Drawing.Size(77,12);
            this.myLinkLabel5.TabIndex = 9;
            this.myLinkLabel5.TabStop = true;
            this.myLinkLabel5.Tag = "OtherIncomeQueryForm";
            this.myLinkLabel5.Text = "其他收入查询";
            this.myLinkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myLinkLabel4
            // 
            this.myLinkLabel4.AutoSize = true;
            this.myLinkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel4.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel4.Location = new System.Drawing.Point(509,219);
            this.myLinkLabel4.Name = "myLinkLabel4";
            this.myLinkLabel4.Size = new System.Drawing.Size(59,12);
            this.myLinkLabel4.TabIndex = 7;
            this.myLinkLabel4.TabStop = true;
            this.myLinkLabel4.Text = "其他收入 ";
            this.myLinkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel4_LinkClicked);
            // 
            // myLinkLabel3
            // 
            this.myLinkLabel3.AutoSize = true;
            this.myLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel3.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel3.Location = new System.Drawing.Point(375,219);
            this.myLinkLabel3.Name = "myLinkLabel3";
            this.myLinkLabel3.Size = new System.Drawing.Size(65,12);
            this.myLinkLabel3.TabIndex = 5;
            this.myLinkLabel3.TabStop = true;
            this.myLinkLabel3.Tag = "FeeLedgerForm";
            this.myLinkLabel3.Text = "费用明细账";
            this.myLinkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myLinkLabel2
            // 
            this.myLinkLabel2.AutoSize = true;
            this.myLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel2.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel2.Location = new System.Drawing.Point(248,219);
            this.myLinkLabel2.Name = "myLinkLabel2";
            this.myLinkLabel2.Size = new System.Drawing.Size(53,12);
            this.myLinkLabel2.TabIndex = 3;
            this.myLinkLabel2.TabStop = true;
            this.myLinkLabel2.Tag = "ExpenseQueryForm";
            this.myLinkLabel2.Text = "费用查询";
            this.myLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel1.Location = new System.Drawing.Point(115,219);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(53,12);
            this.myLinkLabel1.TabIndex = 1;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "费用支出";
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            // 
            // myBackButton6
            // 
            this.myBackButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton6.Font = new System.Drawing.Font("宋体",1F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.myBackButton6.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton6.Image = global::投资担保.Properties.Resources.p83;
            this.myBackButton6.Location = new System.Drawing.Point(389,247);
            this.myBackButton6.Name = "myBackButton6";
            this.myBackButton6.Size = new System.Drawing.Size(100,100);
            this.myBackButton6.TabIndex = 10;
            this.myBackButton6.Tag = "OtherIncomeLedgerForm";
            this.myBackButton6.Text = "其他收入明细账";
            this.myBackButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton6.UseVisualStyleBackColor = true;
            this.myBackButton6.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myBackButton5
            // 
            this.myBackButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton5.Font = new System.Drawing.Font("宋体",1F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.myBackButton5.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton5.Image = global::投资担保.Properties.Resources.p43;
            this.myBackButton5.Location = new System.Drawing.Point(189,247);
            this.myBackButton5.Name = "myBackButton5";
            this.myBackButton5.Size = new System.Drawing.Size(100,100);
            this.myBackButton5.TabIndex = 8;
            this.myBackButton5.Tag = "OtherIncomeQueryForm";
            this.myBackButton5.Text = "其他收入查询";
            this.myBackButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton5.UseVisualStyleBackColor = true;
            this.myBackButton5.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myBackButton4
            // 
            this.myBackButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton4.Font = new System.Drawing.Font("宋体",1F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.myBackButton4.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton4.Image = global::投资担保.Properties.Resources.p24;
            this.myBackButton4.Location = new System.Drawing.Point(490,104);
            this.myBackButton4.Name = "myBackButton4";
            this.myBackButton4.Size = new System.Drawing.Size(100,100);
            this.myBackButton4.TabIndex = 6;
            this.myBackButton4.Text = "myBackButton4";
            this.myBackButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton4.UseVisualStyleBackColor = true;
            this.myBackButton4.Click += new System.EventHandler(this.myBackButton4_Click);
            // 
            // myBackButton3
            // 
            this.myBackButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton3.Font = new System.Drawing.Font("宋体",1F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.myBackButton3.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton3.Image = global::投资担保.Properties.Resources.p23;
            this.myBackButton3.Location = new System.Drawing.Point(358,104);
            this.myBackButton3.Name = "myBackButton3";
            this.myBackButton3.Size = new System.Drawing.Size(100,100);
            this.myBackButton3.TabIndex = 4;
            this.myBackButton3.Tag = "FeeLedgerForm";
            this.myBackButton3.Text = "费用明细账";
            this.myBackButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton3.UseVisualStyleBackColor = true;
            this.myBackButton3.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myBackButton2
            // 
            this.myBackButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton2.Font = new System.Drawing.Font("宋体",1F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.myBackButton2.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton2.Image = global::投资担保.Properties.Resources.p77;
            this.myBackButton2.Location = new System.Drawing.Point(226,104);
            this.myBackButton2.Name = "myBackButton2";
            this.myBackButton2.Size = new System.Drawing.Size(100,100);
            this.myBackButton2.TabIndex = 2;
            this.myBackButton2.Tag = "ExpenseQueryForm";
            this.myBackButton2.Text = "费用查询";
            this.myBackButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton2.UseVisualStyleBackColor = true;
            this.myBackButton2.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myBackButton1
            // 
            this.myBackButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton1.Font = new System.Drawing.Font("宋体",1F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.myBackButton1.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton1.Image = global::投资担保.Properties.Resources.p42;
            this.myBackButton1.Location = new System.Drawing.Point(94,104);
            this.myBackButton1.Name = "myBackButton1";
            this.myBackButton1.Size = new System.Drawing.Size(100,100);
            this.myBackButton1.TabIndex = 0;
            this.myBackButton1.Text = "myBackButton1";
            this.myBackButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton1.UseVisualStyleBackColor = true;
            this.myBackButton1.Click += new System.EventHandler(this.myBackButton1_Click);
            // 
            // hy_mdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(717,445);
            this.Controls.Add(this.myLinkLabel6);
            this.Controls.Add(this.myBackButton6);
            this.Controls.Add(this.myLinkLabel5);
            this.Controls.Add(this.myBackButton5);
            this.Controls.Add(this.myLinkLabel4);
            this.Controls.Add(this.myBackButton4);
            this.Controls.Add(this.myLinkLabel3);
            this.Controls.Add(this.myBackButton3);
            this.Controls.Add(this.myLinkLabel2);
            this.Controls.Add(this.myBackButton2);
            this.Controls.Add(this.myLinkLabel1);
            this.Controls.Add(this.myBackButton1);
            this.Name = "hy_mdiForm";
            this.Text = "费用收支";
            this.Load += new System.EventHandler(this.hy_mdiForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private myBackButton myBackButton1;
        private myLinkLabel myLinkLabel1;
        private myBackButton myBackButton2;
        private myLinkLabel myLinkLabel2;
        private myBackButton myBackButton3;
        private myLinkLabel myLinkLabel3;
        private myBackButton myBackButton4;
        private myLinkLabel myLinkLabel4;
        private myBackButton myBackButton5;
        private myLinkLabel myLinkLabel5;
        private myBackButton myBackButton6;
        private myLinkLabel myLinkLabel6;
    }
}
