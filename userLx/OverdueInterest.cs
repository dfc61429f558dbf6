using System;

namespace userLx
{
    /// <summary>
    /// Interest on an overdue amount from StartDate to EndDate. As in the other interest rules, the
    /// rate is a monthly percentage, so one day costs OverdueRate * LoanAmount / 3000.
    /// </summary>
    public class OverdueInterest
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal OverdueRate { get; set; }
        public decimal LoanAmount { get; set; }

        public int getYqlxDay()
        {
            return (EndDate - StartDate).Days;
        }
        public string getYqlx()
        {
            return (getYqlxDay() * LoanAmount * OverdueRate / 3000).ToString("F0");
        }
    }
}
