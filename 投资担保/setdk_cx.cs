namespace 投资担保
{
    /// <summary>
    /// 借出资金查询 (Tag setdk_cx): BorrowedFundsQuery on the lent loans.
    /// </summary>
    public class setdk_cx : BorrowedFundsQuery
    {
        public setdk_cx() : base("setdk")
        {
        }
    }
}
