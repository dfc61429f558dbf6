namespace 投资担保
{
    /// <summary>
    /// 银行存款明细账 (Tag yhck_mxz): the xj_mxz ledger for the bank account chosen on the screen.
    /// </summary>
    public class yhck_mxz : xj_mxz
    {
        public yhck_mxz() : base(true)
        {
        }
    }
}
