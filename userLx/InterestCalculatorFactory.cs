namespace userLx
{
    public class GetDkLx
    {
       /// <summary>
       /// 1 gives the variant that also charges the repayment day; any other code gives the
       /// exclusive one.
       /// </summary>
       public static InterestCalculator createLxjs(int lxxx)
          {
            InterestCalculator ljs = null;
            switch (lxxx)
            {
                case 0:
                    ljs = new ExclusiveInterestCalculator();
                   break;
                case 1:
                   ljs = new InclusiveInterestCalculator();
                   break;
                default:
                    ljs = new ExclusiveInterestCalculator();

                   break;

            }
            return ljs;
          }
    }
}
