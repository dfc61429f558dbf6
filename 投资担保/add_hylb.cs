/*
 * A small dialog that adds one named entry under the parent category passed to its constructor. On
 * load it copies the current operator's ids and name into fields and shows the parent's name in
 * labmc. The Add button checks the name, then runs a conditional insert into gld_hyxx tagged 'hl'.
 * On success it clears the box and raises gysxg so subscribers can refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    public class add_hylb : BaseForm
    {
        /// <summary>
        /// Backing delegate for gysxg; the explicit add/remove accessors route subscriptions here
        /// so Ongysxg can invoke it directly.
        /// </summary>
        private SupplierChangedHandler changedHandler;
        public event SupplierChangedHandler gysxg
        {
            add { changedHandler += value; }
            remove { changedHandler -= value; }
        }
        /// <summary>
        /// Filled from CurrentOperator in the Load handler, so these stay null until the form has
        /// loaded; the insert reads them as gsid and czyid.
        /// </summary>
        private int? gsid = null;
        private int? czyid = null;
        private string czymc;
        private Lbxx_class lbclass;

        private System.ComponentModel.IContainer components = null;

        public add_hylb(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }

        private void add_hylb_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            this.labmc.Text = lbclass.Lbmc;
        }
        /// <summary>
        /// Raises gysxg only when at least one handler is attached, since invoking a null delegate
        /// would throw.
        /// </summary>
        private void Ongysxg()
        {
            if (changedHandler != null)
                changedHandler();
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            // An empty name is rejected before any database work, and focus returns to the box.
            if (this.txtmc.Text == "")
            {
                MessageBox.Show("类别或区域名称不能空");
                this.txtmc.Focus();
            }
            else
            {
                try
                {
                    mySql xinx = new mySql();
                    xinx.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                    xinx.cmd.Parameters.Add("@pranid", SqlDbType.Int);
                    xinx.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                    xinx.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                    xinx.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                    // Parameters are filled by index, so this order must match the Add calls
                    // above: gsid, pranid, mc, czyid, czymc.
                    xinx.cmd.Parameters[0].Value = gsid;
                    xinx.cmd.Parameters[1].Value = lbclass.Lbid;
                    xinx.cmd.Parameters[2].Value = txtmc.Text;
                    xinx.cmd.Parameters[3].Value = czyid;
                    xinx.cmd.Parameters[4].Value = czymc;

                    // The insert runs only when this company has no row with the same name, so a
                    // duplicate adds nothing and ends in the else branch; pranid links the new row
                    // to the parent category, and jm is stored empty.
                    xinx.sqlstr = "if not exists(select hyid from gld_hyxx where gsid=@gsid and hymc=@mc) begin insert into gld_hyxx(pranid,gsid,hymc,jm,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,'','hl',@czyid,@czymc,1) end";
                    if (xinx.insertSql() > 0)
                    {
                        MessageBox.Show("成功");
                        this.txtmc.Text = "";
                        // The box is cleared so another entry can be typed, and listeners are told
                        // only after a successful insert.
                        Ongysxg();
                    }
                    else
                    {
                        MessageBox.Show("名称已存在");
                        return;
                    }
                }
                catch
                {
                    // Any exception from building or running the command ends here with one
                    // generic message.
                    MessageBox.Show("输入信息有误");
                }
            }
        }

        #region 设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private myButton myButton1;
        private mytexbox txtmc;
        private mylabel labmc;

        private void InitializeComponent()
        {
            this.myButton1 = new 投资担保.myButton();
            this.txtmc = new 投资担保.mytexbox();
            this.labmc = new 投资担保.mylabel();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(170, 62);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 28);
            this.myButton1.TabIndex = 5;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(29, 35);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(204, 21);
            this.txtmc.TabIndex = 4;
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(27, 16);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(57, 12);
            this.labmc.TabIndex = 3;
            this.labmc.Text = "费用类别";
            // 
            // add_hylb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 109);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_hylb";
            this.Text = "费用类别添加";
            this.Load += new System.EventHandler(this.add_hylb_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
