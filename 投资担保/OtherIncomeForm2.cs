using System;

namespace 投资担保
{
    /// <summary>
    /// 其他收入科目设置: ExpenseAccountForm on gld_qtsyxx (lb 'qtsy' subjects), with the
    /// other-income add/edit dialogs. It is also the subject picker of OtherIncomeForm: a double
    /// click puts the subject in SubjectId and SubjectName and ends the dialog with OK.
    /// </summary>
    public class OtherIncomeForm2 : ExpenseAccountForm
    {
        public int? SubjectId { get { return ResultId; } }
        public string SubjectName { get { return ResultName; } }

        private static OtherIncomeForm2 frm;
        /// <summary>
        /// Keeps one instance; a new one is made only when none exists or the last was disposed.
        /// </summary>
        public static new OtherIncomeForm2 createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new OtherIncomeForm2();
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }

        private OtherIncomeForm2() : base("qtsy", "其他收入科目")
        {
        }

        protected override void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The new category goes under the selected one (under the root when nothing is
            // selected).
            add_qtsylb add = new add_qtsylb(lbclass ?? new Lbxx_class(0, kmmc));
            add.SupplierModified += new SupplierChangedHandler(getallxx);
            add.ShowDialog();
        }

        protected override void toolStripButton2_Click(object sender, EventArgs e)
        {
            update_qtsylbxx edit = new update_qtsylbxx(lbclass);
            edit.SupplierModified += new SupplierChangedHandler(change_mc);
            edit.ShowDialog();
        }

        protected override void toolStripButton5_Click(object sender, EventArgs e)
        {
            add_qtsyxx add = new add_qtsyxx(lbclass);
            add.gysxg += new SupplierChangedHandler(getgrid);
            add.ShowDialog();
        }

        protected override void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                update_qtsyxx edit = new update_qtsyxx(new hyxx_class(int.Parse(grid1.CurrentRow.Cells[0].Value.ToString()), grid1.CurrentRow.Cells[2].Value.ToString(), grid1.CurrentRow.Cells[1].Value.ToString()));
                edit.ItemUpdated += new update_qtsyxx.ItemUpdatedHandler(getgrid);
                edit.ShowDialog();
            }
        }
    }
}
