/*
 * Edits one collateral row of the operator's company. The constructor stores the passed values,
 * and Load copies them into the controls and reads the company id from CurrentOperator. The small
 * button beside the summary box opens a zyForm popup above itself, whose SummaryChanged event
 * copies its StrZy into that box. The save button checks the name, sends a guarded update through
 * mySql using the company id read on Load, and on a positive result notifies subscribers and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Dialog that edits one collateral record of the operator's company. It raises SupplierChanged
    /// after a successful save.
    /// </summary>
    public class update_dywxx : BaseForm
    {
        private mycombox cmbgg;
        private myButton myButton1;
        private mylabel mylabel4;
        private myButton myButton2;
        private mylabel mylabel13;
        private mylabel mylabel11;
        private mytexbox txtzy;
        private mytexbox txthm;
        private mytexbox txtje;
        private mytexbox txtmc;
        private mylabel mylabel2;
        private mylabel mylabel1;
        /// <summary>
        /// Backing delegate for SupplierChanged; it stays null until someone subscribes, which is
        /// why Ongysxg tests it before calling.
        /// </summary>
        private SupplierChangedHandler supplierChanged;
        public event SupplierChangedHandler SupplierChanged
        {
            add
            {
                supplierChanged += value;
            }

            remove
            {
                supplierChanged -= value;
            }
        }

        private string czymc;
        private string str;
        private int? gsid = null;
        private int? czyid = null;
        /// <summary>
        /// Key of the row being edited. It limits both updates to this row and excludes the row
        /// from the duplicate-name check.
        /// </summary>
        private int id;
        private string mc;
        private string hm;
        private string gg;
        private string je;
        private string zy;
        private string zystr;


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Values are stored here and copied into the controls on Load, after InitializeComponent
        /// has created them.
        /// </summary>
        public update_dywxx(int id, string mc, string hm, string gg, string je, string zy)
        {
            this.id = id;
            this.mc = mc;
            this.hm = hm;
            this.gg = gg;
            this.je = je;
            this.zy = zy;
            InitializeComponent();
        }

        private void update_dywxx_Load(object sender, EventArgs e)
        {
            // The company id is read once here, not at save time, so the save uses the company
            // that was current when the dialog opened.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            txtmc.Text = mc;
            txthm.Text = hm;
            cmbgg.Text = gg;
            txtje.Text = je;
            txtzy.Text = zy;
        }
        /// <summary>
        /// Holds only the latest popup; each click replaces it, and the handler reads StrZy from
        /// whatever instance is stored here.
        /// </summary>
        zyForm summaryForm;
        private void myButton2_Click(object sender, EventArgs e)
        {
            zystr = txtzy.Text;
            summaryForm = new zyForm(zystr);
            // Location is in this form's client coordinates, because the button sits directly on
            // the form. The popup is raised by its own height so its bottom edge meets the
            // button's top. Example: with the button top at client y 168 and a popup 150 high, the
            // popup top is the screen y of 168 minus 150.
            Point pt = PointToScreen(myButton2.Location);
            pt.Y -= summaryForm.Height;

            summaryForm.StartPosition = FormStartPosition.Manual;
            summaryForm.Location = pt;


            // Each click creates a new popup and subscribes to it. The field keeps the latest
            // instance so the handler reads that popup's StrZy.
            summaryForm.SummaryChanged += new getstr(summaryForm_SummaryChanged);

            // Modal, so this method returns only after the popup closes.
            summaryForm.ShowDialog();
        }
        private void summaryForm_SummaryChanged()
        {
            // Replaces the whole box text with the popup's value rather than appending to it.
            txtzy.Text = summaryForm.StrZy;
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected. The value field is stored as text with no
            // number check.
            if (txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
                txtmc.Focus();
            }
            else
            {
                try
                {
                    // A fresh mySql for each save, so parameters added here do not pile up across
                    // repeated clicks.
                    mySql mysql = new mySql();
                    // Parameters are filled by index, so this Add order must match the assignments
                    // below.
                    mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@id", SqlDbType.Int);
                    mysql.cmd.Parameters.Add("@mc", SqlDbType.Char,100);
                    mysql.cmd.Parameters.Add("@hm", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@gg", SqlDbType.Char, 50);
                    mysql.cmd.Parameters.Add("@je", SqlDbType.Char, 100);
                    mysql.cmd.Parameters.Add("@zy", SqlDbType.Char, 300);
                    mysql.cmd.Parameters[0].Value = gsid;
                    mysql.cmd.Parameters[1].Value = id;
                    mysql.cmd.Parameters[2].Value = txtmc.Text;
                    mysql.cmd.Parameters[3].Value = txthm.Text;
                    mysql.cmd.Parameters[4].Value = cmbgg.Text;
                    mysql.cmd.Parameters[5].Value = txtje.Text;
                    // Example: renaming row 5 to a name already held by row 7 of the same company
                    // fails the outer check and writes nothing. Saving row 5 under its own name
                    // passes the outer check, writes number, unit, value and summary, and skips
                    // the inner rename because row 5 itself carries the name.
                    mysql.cmd.Parameters[6].Value = txtzy.Text;
                    // Nothing is written when another row of this company carries the name. Else
                    // number, unit, value and summary are written, and the name changes only when
                    // no row carries it, so an unchanged name leaves mc as it is.
                    mysql.sqlstr = "if not exists(select * from  gld_dywdata where mc=@mc and gsid=@gsid and id<>@id) begin update  gld_dywdata set hm=@hm,gg=@gg,je=@je,zy=@zy where id=@id and gsid=@gsid if not exists(select * from  gld_dywdata where mc=@mc and gsid=@gsid) begin update  gld_dywdata set mc=@mc where id=@id and gsid=@gsid end end";
                    // Any result of zero or less is reported as a duplicate name.
                    if (mysql.updateSql() > 0)
                    {
                        MessageBox.Show("成功");
                        this.Ongysxg();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("名称已存在");
                        // Leaves the dialog open with the entered values kept so the name can be
                        // changed and saved again.
                        return;
                    }
                }
                catch
                {
                    // Any exception, including database errors, shows this message and keeps the
                    // dialog open.
                    MessageBox.Show("输入信息有误");
                }
            }
        }
        /// <summary>
        /// Raises SupplierChanged only if someone subscribed. It runs before Close so the caller
        /// can refresh.
        /// </summary>
        private void Ongysxg()
        {
            // With no subscriber the save still succeeds and the dialog closes without notifying
            // anyone.
            if (supplierChanged != null)//执行前判断是否有事件绑定
                supplierChanged();//执行事件
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // BaseForm.Dispose then releases BaseForm's own private container, which is a separate
            // field from the one above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex values set the order BaseForm uses to turn Enter into Tab: name 68, number 69,
        /// unit 70, value 71, summary 72, save button 73. Example: Enter in the summary box moves
        /// focus to the save button and skips the popup button at 76.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbgg = new mycombox();
            this.mylabel4 = new mylabel();
            this.mylabel13 = new mylabel();
            this.mylabel11 = new mylabel();
            this.txtzy = new mytexbox();
            this.txthm = new mytexbox();
            this.txtje = new mytexbox();
            this.txtmc = new mytexbox();
            this.mylabel2 = new mylabel();
            this.mylabel1 = new mylabel();
            this.myButton1 = new myButton();
            this.myButton2 = new myButton();
            this.SuspendLayout();
            // 
            // cmbgg
            // 
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.Items.AddRange(new object[] {
            "栋",
            "套",
            "辆",
            "件",
            "个"});
            this.cmbgg.Location = new System.Drawing.Point(103, 106);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new System.Drawing.Size(192, 20);
            this.cmbgg.TabIndex = 70;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(13, 114);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(77, 12);
            this.mylabel4.TabIndex = 77;
            this.mylabel4.Text = "规\u3000\u3000\u3000格：";
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(13, 177);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(77, 12);
            this.mylabel13.TabIndex = 75;
            this.mylabel13.Text = "摘   \u3000 要：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(13, 84);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(77, 12);
            this.mylabel11.TabIndex = 74;
            this.mylabel11.Text = "抵押物编号：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(103, 168);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 72;
            // 
            // txthm
            // 
            this.txthm.Location = new System.Drawing.Point(103, 75);
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(192, 21);
            this.txthm.TabIndex = 69;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(103, 135);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(192, 21);
            this.txtje.TabIndex = 71;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(103, 45);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 68;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(13, 144);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(77, 12);
            this.mylabel2.TabIndex = 73;
            this.mylabel2.Text = "价\u3000\u3000\u3000值：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(13, 54);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(77, 12);
            this.mylabel1.TabIndex = 72;
            this.mylabel1.Text = "抵押物名称：";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(236, 202);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(59, 28);
            this.myButton1.TabIndex = 73;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(263, 168);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 76;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // update_dywxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 276);
            this.Controls.Add(this.cmbgg);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.mylabel13);
            this.Controls.Add(this.mylabel11);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txthm);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "update_dywxx";
            this.Text = "抵押物修改";
            this.Load += new System.EventHandler(this.update_dywxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
