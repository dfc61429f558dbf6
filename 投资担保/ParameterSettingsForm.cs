using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// 参数设置: edits the defaults the loan screens start from, kept in getdklxxx.xml (借入资金) and
    /// setdklxxx.xml (借出资金) as the val of the items jtjw, yll, dbll, ssh, tc and yqll, in that
    /// order. Saving rewrites both files through getXml.updateXml and puts the values in get_lxxx,
    /// where mdiForm loaded them at start.
    /// </summary>
    public class ParameterSettingsForm : BaseForm
    {
        private static readonly string[] items = { "jtjw", "yll", "dbll", "ssh", "tc", "yqll" };
        private static readonly string[] bt = { "计息方式：", "月 利 率：", "担保费率：", "手 续 率：", "提成费率：", "延 期 率：" };
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupget;
        private GroupBox groupset;
        private mycombox cmbget;
        private mycombox cmbset;
        private mytexbox[] txtget = new mytexbox[5];
        private mytexbox[] txtset = new mytexbox[5];
        private myButton myButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One group per file: the interest-day rule as a list (index 0 计头不计尾, 1 计头计尾, as
        /// BorrowInterestForm offers it) and a box for each rate.
        /// </summary>
        private GroupBox newGroup(string text, int x, mycombox cmb, mytexbox[] txt)
        {
            GroupBox g = new GroupBox();
            g.BackColor = System.Drawing.Color.Transparent;
            g.Text = text;
            g.Location = new System.Drawing.Point(x, 12);
            g.Size = new System.Drawing.Size(230, 215);
            for (int i = 0; i < items.Length; i++)
            {
                mylabel lab = new mylabel();
                lab.AutoSize = true;
                lab.BackColor = System.Drawing.Color.Transparent;
                lab.Location = new System.Drawing.Point(15, 33 + i * 30);
                lab.Text = bt[i];
                Control c = cmb;
                if (i > 0)
                    c = txt[i - 1] = new mytexbox();
                c.Location = new System.Drawing.Point(90, 28 + i * 30);
                c.Size = new System.Drawing.Size(120, 21);
                c.TabIndex = i;
                g.Controls.Add(lab);
                g.Controls.Add(c);
            }
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.Items.AddRange(new object[] { "计头不计尾", "计头计尾" });
            return g;
        }

        private void InitializeComponent()
        {
            this.cmbget = new mycombox();
            this.cmbset = new mycombox();
            this.groupget = newGroup("借入资金", 12, cmbget, txtget);
            this.groupset = newGroup("借出资金", 254, cmbset, txtset);
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(415, 238);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(69, 28);
            this.myButton1.TabIndex = 2;
            this.myButton1.Text = "保存";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new EventHandler(this.myButton1_Click);
            // 
            // ParameterSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 278);
            this.Controls.Add(this.groupget);
            this.Controls.Add(this.groupset);
            this.Controls.Add(this.myButton1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "gsxx";
            this.Text = "参数设置";
            this.Load += new EventHandler(this.gsxx_Load);
            this.ResumeLayout(false);
        }

        private static ParameterSettingsForm frm;
        /// <summary>
        /// Keeps one instance; a new one is made only when none exists or the last was disposed.
        /// </summary>
        public static ParameterSettingsForm createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new ParameterSettingsForm();
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }

        private ParameterSettingsForm()
        {
            InitializeComponent();
        }

        private void gsxx_Load(object sender, EventArgs e)
        {
            getxx("getdklxxx.xml", cmbget, txtget);
            getxx("setdklxxx.xml", cmbset, txtset);
        }

        private void getxx(string file, mycombox cmb, mytexbox[] txt)
        {
            try
            {
                List<string> val = new getXml(file).getxmlItem();
                cmb.SelectedIndex = int.Parse(val[0]);
                for (int i = 0; i < txt.Length; i++)
                    txt[i].Text = val[i + 1];
            }
            catch { }
        }

        /// <summary>
        /// The values for one file; a rate that is not a number throws before anything is written.
        /// </summary>
        private Dictionary<string, string> setxx(mycombox cmb, mytexbox[] txt)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add(items[0], cmb.SelectedIndex < 0 ? "0" : cmb.SelectedIndex.ToString());
            for (int i = 0; i < txt.Length; i++)
                d.Add(items[i + 1], decimal.Parse(txt[i].Text.Trim()).ToString());
            return d;
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> getd = setxx(cmbget, txtget);
                Dictionary<string, string> setd = setxx(cmbset, txtset);
                new getXml("getdklxxx.xml").updateXml(getd);
                new getXml("setdklxxx.xml").updateXml(setd);
                get_lxxx.get_getdklxxx = getd["jtjw"];
                get_lxxx.get_getdkyll = getd["yll"];
                get_lxxx.get_getdkdbll = getd["dbll"];
                get_lxxx.get_getdkssh = getd["ssh"];
                get_lxxx.get_getdktc = getd["tc"];
                get_lxxx.get_getdkyqll = getd["yqll"];
                get_lxxx.get_setdklxxx = setd["jtjw"];
                get_lxxx.get_setdkyll = setd["yll"];
                get_lxxx.get_setdkdbll = setd["dbll"];
                get_lxxx.get_setdkssh = setd["ssh"];
                get_lxxx.get_setdktc = setd["tc"];
                get_lxxx.get_setdkyqll = setd["yqll"];
                MessageBox.Show("修改成功");
            }
            catch
            {
                MessageBox.Show("输入信息有误");
            }
        }
    }
}
