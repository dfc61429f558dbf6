/*
 * Computes interest on a principal between a start and end date and returns it as a whole-number
 * string, without charging the end day. With dayCountConvention 1 it charges every elapsed day;
 * otherwise it charges whole calendar months plus leftover days, where a day is one thirtieth of a
 * month's amount. The inputs come from the base class fields, and the calculation may move
 * startDate forward, so the dates should be set again before another call.
 */
using System;

namespace userLx
{
    public class ExclusiveInterestCalculator:InterestCalculator
    {
        public override String getDklx()
        {
            string retStr = "";
            // Counts only calendar month boundaries and ignores days, so Jan 31 to Feb 1 gives 1.
            int dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);
          
            int ksrqDay = int.Parse(startDate.Day.ToString());
            int jsrqDay = int.Parse(endDate.Day.ToString());

            // Day method example: principal 1000 and rate 0.6 over 30 days give 30*1000*0.6/3000 =
            // 6.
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
                    retStr = (principal * rate * dklxMonthCount / 100).ToString("F0");
                }
                else
                {
                    // When the end day is later than the start day, the result is whole months
                    // plus the extra days. For example, Jan 15 to Mar 20 with principal 1000 and
                    // rate 0.6 gives 12 + 1 = "13".
                    if (jsrqDay>ksrqDay)
                    {
                        dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);
                        jsrqDay = int.Parse(endDate.Day.ToString());
                         decimal amount1 = principal * rate * dklxMonthCount / 100;
                        decimal amount2 = (jsrqDay - ksrqDay) * principal * rate / 3000;
                        retStr = (amount1 + amount2).ToString("F0");

                    }
                    if (jsrqDay < ksrqDay)
                    {
                        dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month);
                        if (dklxMonthCount == 0)
                        {

                            TimeSpan ts = endDate - startDate; // 天数计算
                            int daysCount = ts.Days;
                            retStr = (daysCount * principal * rate / 3000).ToString("F0"); ;
                        }
                        else
                        {
                            //年月小一个月进行处理
                            dklxMonthCount = (endDate.Year - startDate.Year) * 12 + (endDate.Month - startDate.Month) -1;
                            // This changes the stored start date. AddMonths clamps to month end,
                            // e.g. Jan 31 plus one month is Feb 28 or 29.
                            startDate = startDate.AddMonths(dklxMonthCount);
                            // Moving startDate forward by the whole months lets the day count
                            // cross a month boundary. For example, Jan 20 to Mar 10 charges one
                            // month plus the 18 days from Feb 20.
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
