/*
 * Adds a named child category to the gld_qtsyxx table under the parent category passed in as
 * Lbxx_class. The parent's name is shown in labmc. On each click of the add button, the typed name
 * is inserted for the current company. The insert happens only if no row for that company already
 * has the same name. After a successful insert the form raises SupplierModified so listeners can
 * react, and it stays open for further entries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using MSExcel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Data;

namespace 投资担保
{
    public partial class add_qtsylb : BaseForm
    {
        #region 窗体
        /// <summary>
        /// lbclass is stored before InitializeComponent because the Load handler and the click
        /// handler read it later.
        /// </summary>
        public add_qtsylb(Lbxx_class lbclass)
        {
            this.lbclass = lbclass;
            InitializeComponent();
        }
        private void add_qtsylb_Load(object sender, EventArgs e)
        {
            // Operator identity is captured once on load, so later clicks use the operator who was
            // current when the form opened.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            labmc.Text = lbclass.Lbmc;

        }
        #endregion
        #region 事件

        public event SupplierChangedHandler SupplierModified;
        /// <summary>
        /// Raises SupplierModified only when a handler is attached, avoiding a
        /// NullReferenceException.
        /// </summary>
        private void Ongysxg() {
            if (SupplierModified != null) SupplierModified();
                           }
        #endregion
        #region 按钮事件
        private void myButton1_Click(object sender, EventArgs e)
        {
            if (txtmc.Text == "") { MessageBox.Show("类别或区域名称不能空");txtmc.Focus(); return; }
            try
            {
                mySql sql = new mySql();
                // Parameters are set by index below, so indexes 0 to 4 must follow this Add order.
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@pranid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
                sql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
                sql.cmd.Parameters[0].Value = gsid;
                sql.cmd.Parameters[1].Value = lbclass.Lbid;               
                sql.cmd.Parameters[2].Value = txtmc.Text;
                sql.cmd.Parameters[3].Value = czyid;
                sql.cmd.Parameters[4].Value = czymc;
                // The duplicate check looks only at gsid and name, not at pranid, so a name used
                // under any parent of the same company is rejected; the new row gets an empty jm,
                // lb 'hl' and che 1.
                sql.sqlstr = "if not exists(select qtsyid from gld_qtsyxx where gsid=@gsid and qtsymc=@mc) begin insert into gld_qtsyxx(pranid,gsid,qtsymc,jm,lb,czyid,czymc,che) values(@pranid,@gsid,@mc,'','hl',@czyid,@czymc,1) end";
                // A result above zero counts as inserted; clearing the box lets the next name be
                // typed straight away.
                if (sql.insertSql() > 0) { MessageBox.Show("成功"); txtmc.Text = ""; Ongysxg(); }
                else { MessageBox.Show("名称已存在"); return; }
            }
            catch { MessageBox.Show("输入信息有误"); }
        }
        #endregion

        #region 变量
        private System.ComponentModel.IContainer components = null;
        private myButton myButton1;
        private int? gsid = null;
        private int? czyid = null;
        private mytexbox txtmc;
        private mylabel labmc;
        private string czymc; Lbxx_class lbclass;
        #endregion
        /// <summary>
        /// Disposes designer components only on explicit disposal, then defers to BaseForm.
        /// </summary>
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
            this.myButton1.TabIndex = 8;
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
            this.txtmc.TabIndex = 7;
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(27, 16);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(83, 12);
            this.labmc.TabIndex = 6;
            this.labmc.Text = "其他收入类别";
            // 
            // add_qtsylb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 101);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_qtsylb";
            this.Text = "其他收入类别添加";
            this.Load += new System.EventHandler(this.add_qtsylb_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
