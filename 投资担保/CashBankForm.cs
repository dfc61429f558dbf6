/*
 * Lays out the cash and bank module as image buttons, each paired with a link label that does the
 * same thing. The first four pairs and the fund balance pair build a qx_form from a rights name
 * and the operator's qx, then open a single-instance dialog from its createForm when che() allows
 * it. The pairs that carry a Tag go through the shared handlers, which pass the caption and the
 * Tag to showForm to open a page as a tab. The constructor takes the tab host, the tab control and
 * the image list that showForm needs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Hub for the cash and bank module. Dialog actions pass a rights name and CurrentOperator.qx
    /// to qx_form, and open their dialog only when che() returns true. Ledger and query actions
    /// open pages as tabs through showForm.
    /// </summary>
    public class CashBankForm : Form
    {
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
        private myBackButton myBackButton7;
        private myLinkLabel myLinkLabel7;
        private myBackButton myBackButton8;
        private myLinkLabel myLinkLabel8;
        /// <summary>
        /// Replaced on every page click; only the latest instance is kept.
        /// </summary>
        private showForm showform;
        private InterfaceDelePage frmmdi;
        private myTableControl mytabcontrol;
        private System.Windows.Forms.ImageList myImageList;
        /// <summary>
        /// Built anew on each click, so the check always uses the current CurrentOperator.qx.
        /// </summary>
        private qx_form getqx;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The Tag of each lower control is the page key passed to showForm. Button 6 and label 6
        /// carry a Tag too, but their own handlers ignore it and open FundBalanceForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.myLinkLabel8 = new myLinkLabel();
            this.myBackButton8 = new myBackButton();
            this.myLinkLabel7 = new myLinkLabel();
            this.myBackButton7 = new myBackButton();
            this.myLinkLabel6 = new myLinkLabel();
            this.myBackButton6 = new myBackButton();
            this.myLinkLabel5 = new myLinkLabel();
            this.myBackButton5 = new myBackButton();
            this.myLinkLabel4 = new myLinkLabel();
            this.myBackButton4 = new myBackButton();
            this.myLinkLabel3 = new myLinkLabel();
            this.myBackButton3 = new myBackButton();
            this.myLinkLabel2 = new myLinkLabel();
            this.myBackButton2 = new myBackButton();
            this.myLinkLabel1 = new myLinkLabel();
            this.myBackButton1 = new myBackButton();
            this.SuspendLayout();
            // 
            // myLinkLabel8
            // 
            this.myLinkLabel8.AutoSize = true;
            this.myLinkLabel8.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel8.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel8.Location = new System.Drawing.Point(509, 342);
            this.myLinkLabel8.Name = "myLinkLabel8";
            this.myLinkLabel8.Size = new System.Drawing.Size(89, 12);
            this.myLinkLabel8.TabIndex = 15;
            this.myLinkLabel8.TabStop = true;
            this.myLinkLabel8.Tag = "yhck_mxz";
            this.myLinkLabel8.Text = "银行存款明细账";
            this.myLinkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton8
            // 
            this.myBackButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton8.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton8.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton8.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton8.Image = global::投资担保.Properties.Resources.p22;
            this.myBackButton8.Location = new System.Drawing.Point(501, 229);
            this.myBackButton8.Name = "myBackButton8";
            this.myBackButton8.Size = new System.Drawing.Size(100, 100);
            this.myBackButton8.TabIndex = 14;
            this.myBackButton8.Tag = "yhck_mxz";
            this.myBackButton8.Text = "银行存款明细账";
            this.myBackButton8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton8.UseVisualStyleBackColor = true;
            this.myBackButton8.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel7
            // 
            this.myLinkLabel7.AutoSize = true;
            this.myLinkLabel7.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel7.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel7.Location = new System.Drawing.Point(390, 342);
            this.myLinkLabel7.Name = "myLinkLabel7";
            this.myLinkLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLinkLabel7.TabIndex = 13;
            this.myLinkLabel7.TabStop = true;
            this.myLinkLabel7.Tag = "xj_mxz";
            this.myLinkLabel7.Text = "现金明细账";
            this.myLinkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton7
            // 
            this.myBackButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton7.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton7.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton7.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton7.Image = global::投资担保.Properties.Resources.p36;
            this.myBackButton7.Location = new System.Drawing.Point(369, 229);
            this.myBackButton7.Name = "myBackButton7";
            this.myBackButton7.Size = new System.Drawing.Size(100, 100);
            this.myBackButton7.TabIndex = 12;
            this.myBackButton7.Tag = "xj_mxz";
            this.myBackButton7.Text = "现金明细账";
            this.myBackButton7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton7.UseVisualStyleBackColor = true;
            this.myBackButton7.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel6
            // 
            this.myLinkLabel6.AutoSize = true;
            this.myLinkLabel6.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel6.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel6.Location = new System.Drawing.Point(246, 342);
            this.myLinkLabel6.Name = "myLinkLabel6";
            this.myLinkLabel6.Size = new System.Drawing.Size(77, 12);
            this.myLinkLabel6.TabIndex = 11;
            this.myLinkLabel6.TabStop = true;
            this.myLinkLabel6.Tag = "CashDepositQuery";
            this.myLinkLabel6.Text = "资金余额查询";
            this.myLinkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel6_LinkClicked);
            // 
            // myBackButton6
            // 
            this.myBackButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton6.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton6.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton6.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton6.Image = global::投资担保.Properties.Resources.p47;
            this.myBackButton6.Location = new System.Drawing.Point(237, 229);
            this.myBackButton6.Name = "myBackButton6";
            this.myBackButton6.Size = new System.Drawing.Size(100, 100);
            this.myBackButton6.TabIndex = 10;
            this.myBackButton6.Tag = "CashDepositQuery";
            this.myBackButton6.Text = "资金余额查询";
            this.myBackButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton6.UseVisualStyleBackColor = true;
            this.myBackButton6.Click += new System.EventHandler(this.myBackButton6_Click);
            // 
            // myLinkLabel5
            // 
            this.myLinkLabel5.AutoSize = true;
            this.myLinkLabel5.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel5.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel5.Location = new System.Drawing.Point(118, 342);
            this.myLinkLabel5.Name = "myLinkLabel5";
            this.myLinkLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLinkLabel5.TabIndex = 9;
            this.myLinkLabel5.TabStop = true;
            this.myLinkLabel5.Tag = "CashDepositQuery";
            this.myLinkLabel5.Text = "缴存款查询";
            this.myLinkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel_LinkClicked);
            // 
            // myBackButton5
            // 
            this.myBackButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton5.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton5.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton5.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton5.Image = global::投资担保.Properties.Resources.p43;
            this.myBackButton5.Location = new System.Drawing.Point(105, 229);
            this.myBackButton5.Name = "myBackButton5";
            this.myBackButton5.Size = new System.Drawing.Size(100, 100);
            this.myBackButton5.TabIndex = 8;
            this.myBackButton5.Tag = "CashDepositQuery";
            this.myBackButton5.Text = "缴存款查询";
            this.myBackButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton5.UseVisualStyleBackColor = true;
            this.myBackButton5.Click += new System.EventHandler(this.myBackButton_Click);
            // 
            // myLinkLabel4
            // 
            this.myLinkLabel4.AutoSize = true;
            this.myLinkLabel4.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel4.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel4.Location = new System.Drawing.Point(527, 198);
            this.myLinkLabel4.Name = "myLinkLabel4";
            this.myLinkLabel4.Size = new System.Drawing.Size(53, 12);
            this.myLinkLabel4.TabIndex = 7;
            this.myLinkLabel4.TabStop = true;
            this.myLinkLabel4.Text = "银行转款";
            this.myLinkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel4_LinkClicked);
            // 
            // myBackButton4
            // 
            this.myBackButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton4.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton4.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton4.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton4.Image = global::投资担保.Properties.Resources.p73;
            this.myBackButton4.Location = new System.Drawing.Point(501, 82);
            this.myBackButton4.Name = "myBackButton4";
            this.myBackButton4.Size = new System.Drawing.Size(100, 100);
            this.myBackButton4.TabIndex = 6;
            this.myBackButton4.Text = "myBackButton4";
            this.myBackButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton4.UseVisualStyleBackColor = true;
            this.myBackButton4.Click += new System.EventHandler(this.myBackButton4_Click);
            // 
            // myLinkLabel3
            // 
            this.myLinkLabel3.AutoSize = true;
            this.myLinkLabel3.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel3.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel3.Location = new System.Drawing.Point(396, 198);
            this.myLinkLabel3.Name = "myLinkLabel3";
            this.myLinkLabel3.Size = new System.Drawing.Size(53, 12);
            this.myLinkLabel3.TabIndex = 5;
            this.myLinkLabel3.TabStop = true;
            this.myLinkLabel3.Text = "现金提款";
            this.myLinkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel3_LinkClicked);
            // 
            // myBackButton3
            // 
            this.myBackButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton3.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton3.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton3.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton3.Image = global::投资担保.Properties.Resources.p24;
            this.myBackButton3.Location = new System.Drawing.Point(369, 82);
            this.myBackButton3.Name = "myBackButton3";
            this.myBackButton3.Size = new System.Drawing.Size(100, 100);
            this.myBackButton3.TabIndex = 4;
            this.myBackButton3.Text = "myBackButton3";
            this.myBackButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton3.UseVisualStyleBackColor = true;
            this.myBackButton3.Click += new System.EventHandler(this.myBackButton3_Click);
            // 
            // myLinkLabel2
            // 
            this.myLinkLabel2.AutoSize = true;
            this.myLinkLabel2.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel2.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel2.Location = new System.Drawing.Point(260, 198);
            this.myLinkLabel2.Name = "myLinkLabel2";
            this.myLinkLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLinkLabel2.TabIndex = 3;
            this.myLinkLabel2.TabStop = true;
            this.myLinkLabel2.Text = "现金缴存";
            this.myLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel2_LinkClicked);
            // 
            // myBackButton2
            // 
            this.myBackButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton2.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton2.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton2.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton2.Image = global::投资担保.Properties.Resources.p40;
            this.myBackButton2.Location = new System.Drawing.Point(237, 82);
            this.myBackButton2.Name = "myBackButton2";
            this.myBackButton2.Size = new System.Drawing.Size(100, 100);
            this.myBackButton2.TabIndex = 2;
            this.myBackButton2.Text = "myBackButton2";
            this.myBackButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton2.UseVisualStyleBackColor = true;
            this.myBackButton2.Click += new System.EventHandler(this.myBackButton2_Click);
            // 
            // myLinkLabel1
            // 
            this.myLinkLabel1.AutoSize = true;
            this.myLinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.myLinkLabel1.LinkColor = System.Drawing.Color.Black;
            this.myLinkLabel1.Location = new System.Drawing.Point(103, 198);
            this.myLinkLabel1.Name = "myLinkLabel1";
            this.myLinkLabel1.Size = new System.Drawing.Size(101, 12);
            this.myLinkLabel1.TabIndex = 1;
            this.myLinkLabel1.TabStop = true;
            this.myLinkLabel1.Text = "资金期初余额设置";
            this.myLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.myLinkLabel1_LinkClicked);
            // 
            // myBackButton1
            // 
            this.myBackButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myBackButton1.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.myBackButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myBackButton1.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myBackButton1.ForeColor = System.Drawing.Color.Transparent;
            this.myBackButton1.Image = global::投资担保.Properties.Resources.p45;
            this.myBackButton1.Location = new System.Drawing.Point(105, 82);
            this.myBackButton1.Name = "myBackButton1";
            this.myBackButton1.Size = new System.Drawing.Size(100, 100);
            this.myBackButton1.TabIndex = 0;
            this.myBackButton1.Text = "myBackButton1";
            this.myBackButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.myBackButton1.UseVisualStyleBackColor = true;
            this.myBackButton1.Click += new System.EventHandler(this.myBackButton1_Click);
            // 
            // CashBankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(701, 433);
            this.Controls.Add(this.myLinkLabel8);
            this.Controls.Add(this.myBackButton8);
            this.Controls.Add(this.myLinkLabel7);
            this.Controls.Add(this.myBackButton7);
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
            this.Name = "xjyh_mdiForm";
            this.Text = "现金银行";
            this.Load += new System.EventHandler(this.xjyh_mdiForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public CashBankForm(InterfaceDelePage frmmdi, myTableControl mytabcontrol, System.Windows.Forms.ImageList myImageList)
        {
            InitializeComponent();
            // These are kept only to pass on to showForm, which opens ledger pages in the shared
            // tab control.
            this.frmmdi = frmmdi;
            this.mytabcontrol = mytabcontrol;
            this.myImageList = myImageList;
        }

        private void xjyh_mdiForm_Load(object sender, EventArgs e)
        {
            // Maximized when it loads, so the fixed button layout sits at the top left of a full
            // window.
            this.WindowState = FormWindowState.Maximized;
        }

        private void myBackButton1_Click(object sender, EventArgs e)
        {
            // The button and its link label check the same rights name. Keep both in step when
            // renaming it.
            getqx = new qx_form("资金期初余额", CurrentOperator.qx);
            if (getqx.che())
            {
                // The dialog is modal, so the hub stays blocked until it closes.
                zj_qcye.createForm().ShowDialog();
            }
        }

        private void myLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("资金期初余额", CurrentOperator.qx);
            if (getqx.che())
            {
                zj_qcye.createForm().ShowDialog();
            }
        }

        private void myBackButton2_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("现金缴存", CurrentOperator.qx);
            if (getqx.che())
            {
                CashDepositForm.createForm().ShowDialog();
            }
        }

        private void myLinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("现金缴存", CurrentOperator.qx);
            if (getqx.che())
            {
                CashDepositForm.createForm().ShowDialog();
            }
        }

        private void myBackButton3_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("现金提款", CurrentOperator.qx);
            if (getqx.che())
            {
                ck_xj.createForm().ShowDialog();
            }
        }

        private void myLinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("现金提款", CurrentOperator.qx);
            if (getqx.che())
            {
                ck_xj.createForm().ShowDialog();
            }
           
        }

        private void myLinkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("银行转款", CurrentOperator.qx);
            if (getqx.che())
            {
               // Both bank transfer controls check the same 银行转款 rights name before opening the
               // same dialog.
               ck_ck .createForm().ShowDialog();
            }
        }

        private void myBackButton4_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("银行转款", CurrentOperator.qx);
            if (getqx.che())
            {
                ck_ck.createForm().ShowDialog();
            }
        }

        /// <summary>
        /// 明细及查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myBackButton_Click(object sender, EventArgs e)
        {
            // Only wire this handler to myBackButton controls whose Tag is set. Buttons 1 to 4
            // have no Tag, so Tag.ToString() would throw for them. Text is the tab caption and Tag
            // is the page key. The 1pt transparent font keeps Text invisible on the button.
            myBackButton b = (myBackButton)sender;
            showform = new showForm(frmmdi, mytabcontrol, b.Text, b.Tag.ToString(), myImageList);
            showform.getForm();
        }
        /// <summary>
        /// 明细及查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only wire this handler to myLinkLabel controls whose Tag is set. Labels 1 to 4 have
            // no Tag.
            myLinkLabel b = (myLinkLabel)sender;
            showform = new showForm(frmmdi, mytabcontrol, b.Text, b.Tag.ToString(), myImageList);
            showform.getForm();
        }

        private void myBackButton6_Click(object sender, EventArgs e)
        {
            // Both fund balance controls check 资金余额, so changing the rights name means editing
            // both handlers.
            getqx = new qx_form("资金余额", CurrentOperator.qx);
            if (getqx.che())
            {
                // Unlike the other dialogs, this one is modeless, so the hub stays usable while it
                // is open.
                FundBalanceForm.createForm().Show();
            }
        }

        private void myLinkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            getqx = new qx_form("资金余额", CurrentOperator.qx);
            if (getqx.che())
            {
               FundBalanceForm.createForm().Show();
            }
        }
    }
}
