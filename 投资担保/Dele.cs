using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// 委托人、担保人回调函数
    /// </summary>
     public delegate void EventHantlerGetxx();

    /// <summary>
    /// 与投资相关的类 
    /// </summary>
    public struct hy_stau
    {
      /// <summary>
       /// 合约 ID
       /// </summary>
        public static int? Hyid =null ;
      /// <summary>
      /// 员工ID
      /// </summary>
        public static int? Ygid=null ;
      /// <summary>
      /// 开始日期
      /// </summary>
        public static string Ksrq=null ;
      /// <summary>
      /// 结束日期
      /// </summary>
        public static string Jsrq=null ;
        /// <summary>
        /// These statics are shared by the whole process even though they sit in a struct; every
        /// copy sees the same values.
        /// </summary>
        public static string Ld=null ;
        /// <summary>
        /// 银行、传票
        /// </summary>
        public static string Yh=null ;
        public static string Mc=null ;
        /// <summary>
        /// 高
        /// </summary>
        public static int H ;
        /// <summary>
        /// 宽
        /// </summary>
        public static int W ;
    }


    /// <summary>
    /// 删除 页的 接口 
    /// </summary>
   public interface InterfaceDelePage
    {
        /// <summary>
        /// Called when a page is being deleted.
        /// </summary>
        void deletePage();
    }
 
       /// <summary>
       /// Callback with no arguments.
       /// </summary>
       public delegate void getstr();

    public interface Interface_hyhz
    {
        /// <summary>
        /// Raised so that listeners can refresh.
        /// </summary>
        void Notify();
    }

    
    /// <summary>
    /// Callbacks that receive a delegateArg.
    /// </summary>
    public delegate void getdbrstr(delegateArg arg);
    public delegate void getsdywtr(delegateArg arg);

    /// <summary>
    /// The id and name of the guarantor or pledge picked in a selection dialog.
    /// </summary>
    public class delegateArg
    {
        public int id;
        public string Name;
        public delegateArg(int id, string name)
        {
            this.id = id;
            this.Name = name;
        }
    }

   
}
