/*
 * A small WinForms dialog reads and edits receipt print settings: top margin, left margin, paper
 * width and paper height. On load it builds a getDjPrintxx, calls getWidth, and shows the four
 * properties in text boxes. The save button builds a fresh getDjPrintxx, fills it from the boxes,
 * passes the values to setWidth, and then closes the dialog. createForm hands out the single
 * instance kept in a static field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    public class dj_printxx : BaseForm
    {
        /// <summary>
        /// Replaced on each load and on each save, so no values carry over between the two.
        /// </summary>
        private getDjPrintxx getPrintxx;
        private mylabel mylabel1;
        private mylabel mylabel2;
        private mylabel mylabel3;
        private mylabel mylabel4;
        private CustomAmountTextBox txtsbj;
        private CustomAmountTextBox txtzbj;
        private CustomAmountTextBox txtwidth;
        private CustomAmountTextBox txtheight;
        private myButton myButton1;
        private System.ComponentModel.IContainer components = null;

        private dj_printxx()
        {
            InitializeComponent();
        }
        private static dj_printxx frm;
        /// <summary>
        /// Keeps one window: later calls return the same form until it is disposed, so opening
        /// twice brings it forward instead of stacking copies.
        /// </summary>
        public static dj_printxx createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new dj_printxx();
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }
        private void dj_printxx_Load(object sender, EventArgs e)
        {
            getallxx();
        }
        private void getallxx()
        {
            // Any exception is dropped, and boxes not yet filled stay blank. For example, if
            // getWidth throws, all four boxes stay empty, and saving then writes 10, 60, 830 and
            // 350.
            try
            {
                getPrintxx = new getDjPrintxx();
                // getWidth runs before the four properties are read into the boxes.
                getPrintxx.getWidth();
                txtsbj.Text = getPrintxx.TopHeight.ToString();
                txtzbj.Text = getPrintxx.LeftWidth.ToString();
                txtwidth.Text = getPrintxx.BoundWidth.ToString();
                txtheight.Text = getPrintxx.BoundHeight.ToString();
            }
            catch { }
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                getPrintxx = new getDjPrintxx();
                // Empty fields fall back to defaults: top 10 and left 60, both parsed as float.
                getPrintxx.TopHeight = txtsbj.Text == "" ? 10.0f : float.Parse(txtsbj.Text);
                getPrintxx.LeftWidth = txtzbj.Text == "" ? 60.0f : float.Parse(txtzbj.Text);
                // Paper sizes parse as int, so "830.5" fails here. Any failed parse skips
                // setWidth, so nothing is saved, the error is shown, and the form stays open.
                getPrintxx.BoundWidth = txtwidth.Text == "" ? 830 : int.Parse(txtwidth.Text);
                getPrintxx.BoundHeight = txtheight.Text == "" ? 350 : int.Parse(txtheight.Text);

                getPrintxx.setWidth(getPrintxx.TopHeight, getPrintxx.LeftWidth, getPrintxx.BoundWidth, getPrintxx.BoundHeight);
                System.Windows.Forms.MessageBox.Show("成功");
                // Runs only after setWidth and the success message have both returned.
                this.Close();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("输入信息有误");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only the base disposal runs here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load to dj_printxx_Load and the button's Click to myButton1_Click. These are the
        /// only paths into the load and save logic.
        /// </summary>
        private void InitializeComponent()
        {
            this.mylabel1 = new mylabel();
            this.mylabel2 = new mylabel();
            this.mylabel3 = new mylabel();
            this.mylabel4 = new mylabel();
            this.txtsbj = new CustomAmountTextBox();
            this.txtzbj = new CustomAmountTextBox();
            this.txtwidth = new CustomAmountTextBox();
            this.txtheight = new CustomAmountTextBox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(48, 42);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "上 边 距：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(48, 76);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "左 边 距：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(48, 110);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 2;
            this.mylabel3.Text = "纸张宽度：";
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(48, 146);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 3;
            this.mylabel4.Text = "纸张高度：";
            // 
            // txtsbj
            // 
            this.txtsbj.Location = new System.Drawing.Point(119, 39);
            this.txtsbj.Name = "txtsbj";
            this.txtsbj.Size = new System.Drawing.Size(112, 21);
            this.txtsbj.TabIndex = 4;
            // 
            // txtzbj
            // 
            this.txtzbj.Location = new System.Drawing.Point(119, 73);
            this.txtzbj.Name = "txtzbj";
            this.txtzbj.Size = new System.Drawing.Size(112, 21);
            this.txtzbj.TabIndex = 5;
            // 
            // txtwidth
            // 
            this.txtwidth.Location = new System.Drawing.Point(119, 107);
            this.txtwidth.Name = "txtwidth";
            this.txtwidth.Size = new System.Drawing.Size(112, 21);
            this.txtwidth.TabIndex = 6;
            // 
            // txtheight
            // 
            this.txtheight.Location = new System.Drawing.Point(119, 143);
            this.txtheight.Name = "txtheight";
            this.txtheight.Size = new System.Drawing.Size(112, 21);
            this.txtheight.TabIndex = 7;
            // 
            // myButton1
            // 
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.myButton1.Image = 投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(166, 174);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(65, 23);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // dj_printxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 233);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtheight);
            this.Controls.Add(this.txtwidth);
            this.Controls.Add(this.txtzbj);
            this.Controls.Add(this.txtsbj);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dj_printxx";
            this.Text = "单据打印设置";
            this.Load += new System.EventHandler(this.dj_printxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
