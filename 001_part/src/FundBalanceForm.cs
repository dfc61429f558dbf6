using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    /// <summary>
    /// 资金余额查询: what cash and each bank account hold now (gld_select_zjye: id 0 = cash, else the
    /// account id). 资金余额调整 opens update_zjye for the current row (gld_update_zjye).
    /// </summary>
    public class FundBalanceForm : BaseForm
    {
        private SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        private Getxx getxx = new Getxx();
        private int? gsid = null;
        private static FundBalanceForm frm;
        private myToolStrip myToolStrip1;
        private ToolStripButton butupdate;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton butsx;
        private CustomDataGrid grid1;
        private System.ComponentModel.IContainer components = null;

        private FundBalanceForm()
        {
            InitializeComponent();
        }
        public static FundBalanceForm createForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new FundBalanceForm();
            }
            frm.BringToFront(); return frm;
        }

        private void FundBalanceForm_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            getgrid();
        }

        private void getgrid()
        {
            try
            {
                SqlParameter[] spc = { new SqlParameter("@gsid", SqlDbType.Int) };
                spc[0].Value = gsid;
                grid1.DataSource = getxx.getxxcs("gld_select_zjye", spc, con).Tables[0];
                grid1.Columns["id"].Visible = false;
            }
            catch { }
            finally { con.Close(); }
        }

        private void butsx_Click(object sender, EventArgs e)
        {
            getgrid();
        }

        private void butupdate_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                update_zjye f = new update_zjye(int.Parse(grid1.CurrentRow.Cells["id"].Value.ToString()), grid1.CurrentRow.Cells["账号"].Value.ToString(), decimal.Parse(grid1.CurrentRow.Cells["金额"].Value.ToString()));
                f.gysxg += new SupplierChangedHandler(getgrid);
                f.ShowDialog();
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.butupdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butsx = new System.Windows.Forms.ToolStripButton();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butupdate,
            this.toolStripSeparator1,
            this.butsx});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(500, 25);
            this.myToolStrip1.TabIndex = 0;
            // 
            // butupdate
            // 
            this.butupdate.Image = global::投资担保.Properties.Resources.redo;
            this.butupdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butupdate.Name = "butupdate";
            this.butupdate.Text = "资金余额调整";
            this.butupdate.Click += new System.EventHandler(this.butupdate_Click);
            // 
            // butsx
            // 
            this.butsx.Image = global::投资担保.Properties.Resources.search;
            this.butsx.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butsx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butsx.Name = "butsx";
            this.butsx.Text = "刷新";
            this.butsx.Click += new System.EventHandler(this.butsx_Click);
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
            this.grid1.Size = new System.Drawing.Size(500, 300);
            this.grid1.TabIndex = 1;
            // 
            // FundBalanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 325);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.Name = "FundBalanceForm";
            this.Text = "资金余额查询";
            this.Load += new System.EventHandler(this.FundBalanceForm_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
