using System;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// 资金余额查询: what cash and each bank account hold now (gld_select_zjye: id 0 = cash, else the
    /// account id), on zj_qcye's grid. 资金余额调整 opens update_zjye for the current row (gld_update_zjye).
    /// </summary>
    public class FundBalanceForm : zj_qcye
    {
        private static FundBalanceForm frm;

        private FundBalanceForm() : base("gld_select_zjye")
        {
            ToolStripButton butsx = new ToolStripButton("刷新", Properties.Resources.search, delegate { getgrid(); }, "butsx");
            butsx.ImageScaling = ToolStripItemImageScaling.None;
            butsx.ImageTransparentColor = Color.Magenta;
            this.butupdate.Text = "资金余额调整";
            this.myToolStrip1.Items.Clear();
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] { this.butupdate, new ToolStripSeparator(), butsx });
            // 500 wide where zj_qcye is 600, both as the form scaled them to its font.
            this.ClientSize = new Size(this.ClientSize.Width * 500 / 600, this.ClientSize.Height);
            this.Name = "FundBalanceForm";
            this.Text = "资金余额查询";
        }
        public static new FundBalanceForm createForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new FundBalanceForm();
            }
            frm.BringToFront(); return frm;
        }

        protected override void zj_qcye_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            getgrid();
        }

        protected override void butupdate_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                update_zjye f = new update_zjye(int.Parse(grid1.CurrentRow.Cells["id"].Value.ToString()), grid1.CurrentRow.Cells["账号"].Value.ToString(), decimal.Parse(grid1.CurrentRow.Cells["金额"].Value.ToString()));
                f.gysxg += new SupplierChangedHandler(getgrid);
                f.ShowDialog();
            }
        }
    }
}
