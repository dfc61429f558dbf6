/*
 * Holds the shared inputs for interest calculation and exposes them as properties; subclasses
 * implement getDklx on these fields.
 */
using System;
namespace userLx
{
   public abstract class InterestCalculator
   {
        protected  DateTime startDate;
        protected DateTime endDate;

        protected decimal  rate;
        protected decimal  principal;

       protected String typeCode;
       /// <summary>
       /// Any value other than 1, including this default, selects the month-plus-day method.
       /// </summary>
       protected int dayCountConvention = 0;  // 1 表示按天计算

     public  abstract String getDklx();


       /// <summary>
       /// Subclasses may reassign startDate and endDate during getDklx, so these properties can
       /// read differently afterwards.
       /// </summary>
       public  DateTime Ksrq
       {
           get { return startDate; }
           set { startDate = value; }
       }
       public DateTime Jsrq
       {
           get { return endDate; }
           set { endDate = value; }
       }

       public decimal Nn
       {
           get { return rate; }
           set { rate = value; }
       }
       public decimal Je
       {
           get { return principal; }
           set { principal = value; }
       }

       public String TypeCode
       {
           get { return typeCode; }
           set { typeCode = value; }
       }

       public int Dc
       {
           get { return dayCountConvention; }
           set { dayCountConvention = value; }
       }
   }
}
