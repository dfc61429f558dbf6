/*
 * Counts interest days between ksrq and jsrq and returns the count as a string. getDay first moves
 * jsrq by jtjw days. It then takes either the actual day difference (dc 1) or counts whole months
 * as 30 days each plus the leftover days.
 */
namespace 投资担保{
using System;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using userXx;

public class getlxDay  //获取利息的天数
    {
    public DateTime ksrq;//开始日期
    public DateTime jsrq;//结束日期
    public string jtjw;//交通局位
    public int dc;//【1】按两个日期相隔天数计息;【其他】按约定每月日期为计息周期;

    public getlxDay(DateTime ksrq, DateTime jsrq,string jtjw,int dc)
    {
        this.ksrq = ksrq;
        this.jsrq = jsrq;
        this.jtjw = jtjw;
        this.dc = dc;
    }

    public string getDay()
    {
        int fullDay = 0;//相差的天数

        int hssj = Int32.Parse(this.jtjw);

        // The shifted date is written back to the public field, so each call adds the offset
        // again; a non-numeric jtjw makes Int32.Parse throw.
        jsrq = jsrq.AddDays(hssj);//交通局相差天数

        int zmh = (jsrq.Year-ksrq.Year) * 12 + (jsrq.Month-ksrq.Month);
        int jsdax = Int32.Parse(jsrq.Day.ToString());
        int ksdax = Int32.Parse(ksrq.Day.ToString());

        if (dc == 1)
        {
            TimeSpan timespan = jsrq - ksrq;
            fullDay = timespan.Days;
        }
        else
        {
            if (jsdax == ksdax)
            {
                fullDay = zmh * 30;
            }
            else if (jsdax > ksdax)
            {
                zmh = (jsrq.Year-ksrq.Year) * 12 + (jsrq.Month-ksrq.Month);
                jsdax = Int32.Parse(jsrq.Day.ToString());
                fullDay = zmh * 30;
                // E.g. 15 Jan to 20 Mar: zmh = 2, so 60 + 5 = 65 days.
                fullDay = fullDay + (jsdax - ksdax);
            }
            else if (jsdax < ksdax)
            {
                zmh = (jsrq.Year - ksrq.Year) * 12 + (jsrq.Month - ksrq.Month);
                if (zmh == 0)
                {
                    //日期小，不到一个月
                    TimeSpan timespan = jsrq - ksrq;
                    fullDay = timespan.Days;
                }
                else
                {
                    // One month fewer is counted and the real days from the moved start are added;
                    // e.g. 20 Jan to 10 Mar gives zmh = 1, ksrq becomes 20 Feb, and 30 + 18 = 48
                    // days in a non-leap year.
                    zmh = (jsrq.Year - ksrq.Year) * 12 + (jsrq.Month - ksrq.Month) - 1;
                    ksrq = ksrq.AddMonths(zmh);
                    fullDay = zmh * 30;
                    TimeSpan timespan = jsrq - ksrq;
                    fullDay = fullDay + timespan.Days;
                }
            }
        }

        return fullDay.ToString();
    }
}
}
