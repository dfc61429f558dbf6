/*
 * A dialog that adds one entry under the parent category passed to its constructor, together with
 * a code derived from the typed name. On load it copies the current operator's ids, shows the
 * parent's name and wires txtmc's TextChanged so each edit refreshes the read-only txtjm from
 * hypy.IndexCode. The Add button checks the name, then runs a conditional insert into gld_qtsyxx
 * tagged 'qtsy' with that code. On success it clears the name and raises gysxg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    public class add_qtsyxx : BaseForm
    {
        /// <summary>
        /// Backing delegate for gysxg, invoked by Ongysxg after a successful insert.
        /// </summary>
        private SupplierChangedHandler changedHandler;
        public event SupplierChangedHandler gysxg
        {
            add { changedHandler += value; }
            remove { changedHandler -= value; }
        }
        private int? gsid = null;
        private int? czyid = null;
        private string czymc;
        private Lbxx_class lbclass;
        /// <summary>
        /// Used only to turn the typed name into the code shown in txtjm.
        /// </summary>
        private PinyinHelper hypy = new PinyinHelper();

        private System.ComponentModel.IContainer components = null;

        public add_qtsyxx(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }

        private void add_qtsyxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            this.labmc.Text = lbclass.Lbmc;
            // Subscribed here rather than in InitializeComponent, after the operator fields and
            // label are set.
            this.txtmc.TextChanged += new EventHandler(this.txtmc_TextChanged);
        }

        void txtmc_TextChanged(object sender, EventArgs e)
        {
            // Any failure in the conversion is swallowed, leaving txtjm with its previous text.
            try
            {
                // Clearing the name clears the code too; otherwise the code is IndexCode of the
                // whole name, lower-cased, so a name whose IndexCode is "ABC" gives "abc".
                if (this.txtmc.Text == "")
                    this.txtjm.Text = "";
                else
                {
                    string strWord = this.txtmc.Text;                           // 将用户输入文字存储到string中
                    this.txtjm.Text = hypy.IndexCode(strWord).ToLower();
                }
            }
            catch 
            { 
            }
        }
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (this.txtmc.Text == "")
            {
                MessageBox.Show("名称不能空");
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
                    xinx.cmd.Parameters.Add("@jm", SqlDbType.Char, 30);
                    xinx.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                    xinx.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                    // Unlike czyid and czymc below, the company id is read from CurrentOperator at
                    // click time rather than from the field set on load.
                    xinx.cmd.Parameters[0].Value = CurrentOperator.gsid;
                    xinx.cmd.Parameters[1].Value = lbclass.Lbid;
                    xinx.cmd.Parameters[2].Value = txtmc.Text;
                    // Spaces are stripped from the code before saving, so "a b" is stored as "ab";
                    // parameter order must match the six Add calls above.
                    xinx.cmd.Parameters[3].Value = txtjm.Text.Replace(" ", "");
                    xinx.cmd.Parameters[4].Value = czyid;
                    xinx.cmd.Parameters[5].Value = czymc;

                    // Nothing is inserted when this company already has a row with the same name,
                    // which the else branch reports as an existing name; pranid ties the new row
                    // to the parent category.
                    xinx.sqlstr = "if not exists(select qtsyid from gld_qtsyxx where gsid=@gsid and qtsymc=@mc) begin insert into gld_qtsyxx(pranid,gsid,qtsymc,jm,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,@jm,'qtsy',@czyid,@czymc,1) end";
                    if (xinx.insertSql() > 0)
                    {
                        MessageBox.Show("成功");
                        // Clearing txtmc also fires TextChanged, which empties txtjm, leaving the
                        // form ready for the next entry.
                        this.txtmc.Text = "";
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

        /// <summary>
        /// Raises gysxg only when a handler is attached, since invoking a null delegate would
        /// throw.
        /// </summary>
        private void Ongysxg()
        {
            if (changedHandler != null)
                changedHandler();
        }
		
		#region 设计器生成的代码

        /// <summary>
        /// Releases the designer container, if one was created, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private myButton myButton1;
        private mytexbox txtjm;
        private mytexbox txtmc;
        private mylabel mylabel4;
        private mylabel mylabel3;
        private mylabel labmc;
        private mylabel mylabel1;

        private void InitializeComponent()
        {
            this.myButton1 = new 投资担保.myButton();
            this.txtjm = new 投资担保.mytexbox();
            this.txtmc = new 投资担保.mytexbox();
            this.mylabel4 = new 投资担保.mylabel();
            this.mylabel3 = new 投资担保.mylabel();
            this.labmc = new 投资担保.mylabel();
            this.mylabel1 = new 投资担保.mylabel();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(203, 113);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 28);
            this.myButton1.TabIndex = 13;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtjm
            // 
            this.txtjm.Location = new System.Drawing.Point(120, 81);
            this.txtjm.Name = "txtjm";
            this.txtjm.ReadOnly = true;
            this.txtjm.Size = new System.Drawing.Size(146, 21);
            this.txtjm.TabIndex = 12;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(120, 48);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(146, 21);
            this.txtmc.TabIndex = 11;
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(49, 87);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(65, 12);
            this.mylabel4.TabIndex = 10;
            this.mylabel4.Text = "简　　码：";
            // 
            // mylabel3
            // 
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = System.Drawing.Color.Transparent;
            this.mylabel3.Location = new System.Drawing.Point(49, 54);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new System.Drawing.Size(65, 12);
            this.mylabel3.TabIndex = 9;
            this.mylabel3.Text = "收入科目：";
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(120, 25);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(11, 12);
            this.labmc.TabIndex = 8;
            this.labmc.Text = "|";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.ForeColor = System.Drawing.Color.Red;
            this.mylabel1.Location = new System.Drawing.Point(49, 25);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 7;
            this.mylabel1.Text = "类别名称：";
            // 
            // add_qtsyxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 161);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtjm);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.mylabel3);
            this.Controls.Add(this.labmc);
            this.Controls.Add(this.mylabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_qtsyxx";
            this.Text = "其他收入科目添加";
            this.Load += new System.EventHandler(this.add_qtsyxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
