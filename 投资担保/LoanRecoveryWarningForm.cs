namespace 投资担保
{
    /// <summary>
    /// 借出资金收贷预警: the InterestWarningForm list with selectGetDksql("setdk").gethdbj().
    /// </summary>
    public class LoanRecoveryWarningForm : InterestWarningForm
    {
        private LoanRecoveryWarningForm() : base("setdk", true, "借出资金收贷预警", "借 出 资 金 收 贷 预 警 信 息")
        {
        }

        static LoanRecoveryWarningForm frm;
        public static new LoanRecoveryWarningForm createForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new LoanRecoveryWarningForm();
            }
            frm.BringToFront();
            return frm;
        }
    }
}
