/*
 * Keeps a single InterestWarningForm subclass built from fixed constructor arguments; the hiding
 * createForm returns the open form and makes a new one only when none exists or it was disposed.
 */
namespace 投资担保
{
    /// <summary>
    /// 融资还贷预警: the InterestWarningForm list with selectGetDksql("getdk").gethdbj().
    /// </summary>
    public class RepayWarningForm : InterestWarningForm
    {
        private RepayWarningForm() : base("getdk", true, "融资还贷预警", "融  资 还 贷 预  警  信  息")
        {
        }

        static RepayWarningForm frm;
        public static new RepayWarningForm createForm()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new RepayWarningForm();
            }
            frm.BringToFront();
            return frm;
        }
    }
}
