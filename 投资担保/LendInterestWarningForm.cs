/*
 * Supplies the lending variant of InterestWarningForm by fixing the key, flag and titles passed to
 * the base, and keeps one reusable instance.
 */
namespace 投资担保
{
    /// <summary>
    /// 借出资金收息预警: the InterestWarningForm list with selectGetDksql("setdk").gethxbj().
    /// </summary>
    public class LendInterestWarningForm : InterestWarningForm
    {
        private LendInterestWarningForm() : base("setdk", false, "借出资金收息预警", "借 出 资 金 收 息 预 警 信 息")
        {
        }

        static LendInterestWarningForm frm;
        /// <summary>
        /// Declared with new, so only a call through this type gets this instance.
        /// </summary>
        public static new LendInterestWarningForm createForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new LendInterestWarningForm();
            }
            frm.BringToFront();
            return frm;
        }
    }
}
