using System;

namespace 投资担保
{
    /// <summary>
    /// 借出资金客户设置: BorrowedFundsCustomerForm on gld_setdkkhdata, with the lent-funds add/edit
    /// dialogs. It is also the customer picker of LendingForm: a double click puts the row in
    /// khclass and raises g.
    /// </summary>
    public class setdkkhxx : BorrowedFundsCustomerForm
    {
        public delegate void setkhxxclass();
        public event setkhxxclass g;

        private static setdkkhxx frm;
        /// <summary>
        /// Keeps one instance; a new one is made only when none exists or the last was disposed.
        /// </summary>
        public static new setdkkhxx createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new setdkkhxx();
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }

        private setdkkhxx() : base("setdk")
        {
            this.CustomerSelected += delegate
            {
                if (g != null)
                    g();
            };
        }

        protected override void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The new category goes under the selected one (under the root when nothing is
            // selected).
            LendingClientCategoryForm add = new LendingClientCategoryForm(lbclass ?? new Lbxx_class(0, "客户类别"));
            add.RefreshRequested += new SupplierChangedHandler(getallxx);
            add.ShowDialog();
        }

        protected override void toolStripButton2_Click(object sender, EventArgs e)
        {
            LoanCustomerCategoryEditForm edit = new LoanCustomerCategoryEditForm(lbclass);
            edit.SupplierChanged += new SupplierChangedHandler(change_mc);
            edit.ShowDialog();
        }

        protected override void toolStripButton5_Click(object sender, EventArgs e)
        {
            add_setdkkhxx add = new add_setdkkhxx(lbclass);
            add.SupplierChanged += new SupplierChangedHandler(getgrid);
            add.ShowDialog();
        }

        protected override void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                update_setdkkhxx edit = new update_setdkkhxx(getkhclass());
                edit.SupplierChanged += new SupplierChangedHandler(getgrid);
                edit.ShowDialog();
            }
        }
    }
}
