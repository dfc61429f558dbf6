/*
 * Computes the same month-plus-day or day-count interest as the exclusive calculator, but first
 * shifts the end date one day later so the repayment day itself is charged. Every later step works
 * on the shifted date, which can change the month count as well as the day difference. Both stored
 * dates may be left changed after the call.
 */
using System;

namespace userLx
{
    public class InclusiveInterestCalculator:InterestCalculator
    {
        public override String getDklx()
        {
            string retStr = "";
            // This changes the stored end date, so it stays one day later after the call and a
            // second call adds another day.
            endDate= endDate.AddDays(1);//按还款当日计算利息

            // With the shift, Jan 15 to Mar 14 becomes Jan 15 to Mar 15, so the days match and
            // exactly 2 months are charged.
            int dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);

            int jsrqDay = int.Parse(endDate.Day.ToString());
            int ksrqDay = int.Parse(startDate.Day.ToString());



            // For the same inputs, the day method here counts one more day than the exclusive
            // calculator.
            if (dayCountConvention == 1)
            {
                TimeSpan ts = endDate - startDate; // 天数计算
                int daysCount = ts.Days;
                retStr = (daysCount * principal * rate / 3000).ToString("F0");
            }
            else
            {

                if (jsrqDay == ksrqDay)
                {
                    // 按自然月计算
                    retStr = (principal * rate * dklxMonthCount  / 100).ToString("F0");
                }
                else
                {
                    if (jsrqDay>ksrqDay)
                    {
                        dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);
                        jsrqDay = int.Parse(endDate.Day.ToString());
                       
                        decimal amount1 = principal * rate * dklxMonthCount / 100;
                        decimal amount2 = (jsrqDay-ksrqDay) * principal * rate / 3000;
                        retStr = (amount1 + amount2).ToString("F0");                      
                    }
                    // For example, with start Jan 15 and end Jan 31, the shifted end Feb 1 gives 1
                    // month, which is reduced to 0 below. Only the 17 days from Jan 15 to Feb 1
                    // are charged.
                    if (jsrqDay < ksrqDay)
                    {
                        dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);
                        if (dklxMonthCount==0)
                        {

                            TimeSpan ts = endDate - startDate; // 天数计算
                            int daysCount = ts.Days;
                            retStr = (daysCount * principal * rate / 3000).ToString("F0"); ;
                        }
                        else
                        {
                        //年月小一个月进行处理
                        dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month)-1;
                        // This changes the stored start date. AddMonths clamps to month end, e.g.
                        // Jan 31 plus one month is Feb 28 or 29.
                        startDate = startDate.AddMonths(dklxMonthCount);

                        // amount1 covers the whole months up to the moved start date, and amount2
                        // covers the remaining days up to the shifted end.
                        decimal amount1 = principal * rate * dklxMonthCount / 100;

                        TimeSpan ts = endDate - startDate; // 天数计算
                            int daysCount = ts.Days;

                            decimal amount2 = daysCount * principal * rate / 3000;
                            retStr = (amount1 + amount2).ToString("F0");
                        }
                    }
                }
               
               
              
            

            }

            return retStr;
        }
    }
}
