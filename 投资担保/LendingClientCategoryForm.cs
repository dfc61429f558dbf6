/*
 * Lets the operator add a named entry under the category passed in, as a row in gld_setdkkhdata
 * for the current branch. Load copies the operator context and shows the parent category's name.
 * The add button checks the name and inserts it only when that name is new for the branch. On
 * success it clears the box and raises RefreshRequested so an owner can reload, and the form stays
 * open for more entries.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    public class LendingClientCategoryForm : BaseForm
    {
        /// <summary>
        /// 分公司ID和操作员ID
        /// </summary>
        int? gsid = null, czyid = null;
        string czymc;

        /// <summary>
        /// Parent category: its Lbid is stored as pranid, and its Lbmc is shown in labmc.
        /// </summary>
        Lbxx_class lbclass;

        /// <summary>
        /// 构造
        /// </summary>
        public LendingClientCategoryForm(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();            
        }


        private void add_setdkkhlbxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            labmc.Text = lbclass.Lbmc;
        }
        #region 添加后刷新主窗体
        /// <summary>
        /// 添加后刷新主窗体
        /// </summary>
        public event SupplierChangedHandler RefreshRequested;
        private void Ongysxg()
        {
            // Does nothing when no handler is attached.
            if (RefreshRequested != null) RefreshRequested();
        }

        #endregion

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; a name made of spaces passes this check.
            if(txtmc.Text=="")
            {
                MessageBox.Show("类别或区域名称不能空");
                txtmc.Focus();
                return;
            }
            try
            {
                mySql msql = new mySql();
                msql.cmd.Parameters.Add("@gsid", System.Data.SqlDbType.Int);
                msql.cmd.Parameters.Add("@pranid", System.Data.SqlDbType.Int);
                msql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                msql.cmd.Parameters.Add("@czyid", System.Data.SqlDbType.Int);
                msql.cmd.Parameters.Add("@czymc", System.Data.SqlDbType.Char,30);
                // Values are set by position, so they must follow the order the parameters were
                // added: gsid, pranid, mc, czyid, czymc.
                msql.cmd.Parameters[0].Value = gsid;
                msql.cmd.Parameters[1].Value = lbclass.Lbid;
                msql.cmd.Parameters[2].Value = txtmc.Text;
                
                msql.cmd.Parameters[3].Value = czyid;
                msql.cmd.Parameters[4].Value =czymc;
                // The existence test and the insert run in one statement. The duplicate check
                // looks only at gsid and mc, so a name already used under another parent category
                // in the same branch is not inserted.
                msql.sqlstr =
"if not exists(select khid from gld_setdkkhdata where gsid=@gsid and mc=@mc) begin insert into gld_setdkkhdata(pranid,gsid,mc,jm,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,'','hl',@czyid,@czymc,1) end";
                // A result above zero is taken as inserted, and any other result is reported as a
                // duplicate name; an exception is reported as bad input.
                if(msql.insertSql()>0)
                {
                    MessageBox.Show("成功");
                    txtmc.Text = "";
                    Ongysxg();
                }
                else
                {
                    MessageBox.Show("名称已存在");
                }

            }
            catch
            {
                MessageBox.Show("输入信息有误");
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.myButton1 = new myButton();
            this.txtmc = new mytexbox();
            this.labmc = new mylabel();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.myButton1.Image = 投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(170, 58);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 30);
            this.myButton1.TabIndex = 11;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(29, 31);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(204, 21);
            this.txtmc.TabIndex = 10;
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(27, 12);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(57, 12);
            this.labmc.TabIndex = 9;
            this.labmc.Text = "客户类别";
            // 
            // LendingClientCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 100);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_setdkkhlbxx";
            this.Text = "借出资金客户类别添加";
            this.Load += new System.EventHandler(this.add_setdkkhlbxx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private myButton myButton1;
        private mytexbox txtmc;
        private mylabel labmc;

    }
}
