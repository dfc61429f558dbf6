namespace userLx
{
    public class InterestCalculatorFactory
    {
       /// <summary>
       /// "1" gives the variant that also charges the repayment day; any other code, null included,
       /// gives the exclusive one.
       /// </summary>
       public static InterestCalculator createLxjs(string lxxx)
          {
            InterestCalculator ljs = null;
            switch (lxxx)
            {
                case "0":
                    ljs = new ExclusiveInterestCalculator();
                   break;
                case "1":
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
