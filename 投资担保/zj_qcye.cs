/*
 * Shows and edits the opening balances of cash and bank accounts for the current operator's
 * company. On load it fills the account dropdown, then fills the grid from the procedure held in
 * proc, which a derived form supplies through the protected constructor. Each add or edit dialog
 * gets getgrid as its change callback, so the grid reloads after the dialog reports a save. Both
 * queries share one connection and close it in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    /// <summary>
    /// 资金期初余额设置: the opening balances of cash and of the bank accounts. 现金期初余额 opens add_xjye,
    /// 账户期初余额 opens add_zhye for the account chosen beside it (gld_insert_zjqcye), 修改 opens
    /// update_xjye or update_zhye for the current row (gld_update_zjqcye). FundBalanceForm derives
    /// from it with its own query, toolbar and 修改 dialog.
    /// </summary>
    public class zj_qcye : BaseForm
    {
        /// <summary>
        /// Shared by both queries and closed in finally after each one, so the next query can reuse
        /// it.
        /// </summary>
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        private Getxx getxx = new Getxx();
        /// <summary>
        /// Set from the current operator on every Load, before any query runs.
        /// </summary>
        protected int? gsid = null;
        // gld_select_zjqcye, or gld_select_zjye (FundBalanceForm)
        private string proc;
        /// <summary>
        /// Holds the single instance that createForm hands out.
        /// </summary>
        private static zj_qcye frm;
        protected myToolStrip myToolStrip1;
        private ToolStripButton butxj;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cmbzh;
        private ToolStripButton butzh;
        private ToolStripSeparator toolStripSeparator2;
        protected ToolStripButton butupdate;
        protected CustomDataGrid grid1;
        private System.ComponentModel.IContainer components = null;

        private zj_qcye() : this("gld_select_zjqcye")
        {
        }
        /// <summary>
        /// Stores the procedure before InitializeComponent, so getgrid queries whatever the caller
        /// chose.
        /// </summary>
        protected zj_qcye(string proc)
        {
            this.proc = proc;
            InitializeComponent();
        }
        public static zj_qcye createForm()
        {
            // A closed form is disposed, so reopening the window builds a new instance instead of
            // reusing the dead one.
            if (frm == null || frm.IsDisposed)
            {
                frm = new zj_qcye();
            }
            frm.BringToFront(); return frm;
        }

        protected virtual void zj_qcye_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            try
            {
                // Tables[1] of gld_select_khhallxx holds the accounts (id, pranid, mc).
                SqlParameter[] spc = { new SqlParameter("@gsid", SqlDbType.Int) };
                spc[0].Value = gsid;
                // If this query fails, the error is swallowed and the dropdown stays empty, so
                // SelectedValue stays null and butzh_Click does nothing.
                cmbzh.ComboBox.DataSource = getxx.getxxcs("gld_select_khhallxx", spc, con).Tables[1];
                cmbzh.ComboBox.DisplayMember = "mc";
                cmbzh.ComboBox.ValueMember = "id";
            }
            catch { }
            finally { con.Close(); }
            // Runs even when the dropdown fill failed, so the grid can still load.
            getgrid();
        }

        protected void getgrid()
        {
            try
            {
                SqlParameter[] spc = { new SqlParameter("@gsid", SqlDbType.Int) };
                spc[0].Value = gsid;
                grid1.DataSource = getxx.getxxcs(proc, spc, con).Tables[0];
                // The row id stays in the data for butupdate_Click but is hidden; any failure here
                // is caught and leaves the grid as bound.
                grid1.Columns["id"].Visible = false;
                // Guarded because the result of the chosen procedure may not contain zhid.
                if (grid1.Columns["zhid"] != null) grid1.Columns["zhid"].Visible = false;
            }
            catch { }
            finally { con.Close(); }
        }

        private void butxj_Click(object sender, EventArgs e)
        {
            add_xjye f = new add_xjye();
            // The dialogs name their refresh events differently, but each one is wired to getgrid.
            f.RefreshRequested += new SupplierChangedHandler(getgrid);
            f.ShowDialog();
        }

        private void butzh_Click(object sender, EventArgs e)
        {
            if (cmbzh.ComboBox.SelectedValue != null)
            {
                // The dropdown value is the account id, and its text (the mc column) is passed as
                // the display name.
                add_zhye f = new add_zhye(int.Parse(cmbzh.ComboBox.SelectedValue.ToString()), cmbzh.Text);
                f.SupplierChanged += new SupplierChangedHandler(getgrid);
                f.ShowDialog();
            }
        }

        protected virtual void butupdate_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                int id = int.Parse(grid1.CurrentRow.Cells["id"].Value.ToString());
                // Reads the row's amount and date as strings and parses them, so an empty or null
                // cell throws here rather than opening a dialog.
                decimal je = decimal.Parse(grid1.CurrentRow.Cells["金额"].Value.ToString());
                // In the dialogs' date format, which their pickers take as Text.
                string rq = DateTime.Parse(grid1.CurrentRow.Cells["日期"].Value.ToString()).ToString("yyyy年M月d日");
                // zhid 0 is the cash balance.
                if (grid1.CurrentRow.Cells["zhid"].Value.ToString() == "0")
                {
                    update_xjye f = new update_xjye(id, je, rq);
                    f.gysxg += new SupplierChangedHandler(getgrid);
                    f.ShowDialog();
                }
                else
                {
                    // Account rows also pass the 账号 cell, so the dialog can show which account it
                    // is editing.
                    update_zhye f = new update_zhye(id, grid1.CurrentRow.Cells["账号"].Value.ToString(), je, rq);
                    f.SupplierChanged += new SupplierChangedHandler(getgrid);
                    f.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load handler wired here is virtual, so a derived form can replace the loading while
        /// reusing this layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.butxj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbzh = new System.Windows.Forms.ToolStripComboBox();
            this.butzh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butupdate = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butxj,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.cmbzh,
            this.butzh,
            this.toolStripSeparator2,
            this.butupdate});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(600, 25);
            this.myToolStrip1.TabIndex = 0;
            // 
            // butxj
            // 
            this.butxj.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.butxj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butxj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butxj.Name = "butxj";
            this.butxj.Text = "现金期初余额";
            this.butxj.Click += new System.EventHandler(this.butxj_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "账号：";
            // 
            // cmbzh
            // 
            this.cmbzh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbzh.Name = "cmbzh";
            this.cmbzh.Size = new System.Drawing.Size(150, 25);
            // 
            // butzh
            // 
            this.butzh.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.butzh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butzh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butzh.Name = "butzh";
            this.butzh.Text = "账户期初余额";
            this.butzh.Click += new System.EventHandler(this.butzh_Click);
            // 
            // butupdate
            // 
            this.butupdate.Image = global::投资担保.Properties.Resources.redo;
            this.butupdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butupdate.Name = "butupdate";
            this.butupdate.Text = "修改";
            this.butupdate.Click += new System.EventHandler(this.butupdate_Click);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.Size = new System.Drawing.Size(600, 300);
            this.grid1.TabIndex = 1;
            // 
            // zj_qcye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 325);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.Name = "zj_qcye";
            this.Text = "资金期初余额设置";
            this.Load += new System.EventHandler(this.zj_qcye_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
