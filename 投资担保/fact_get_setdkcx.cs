/*
 * Selects and runs one of four loan queries for the current company, customer and employee, each
 * through a named stored procedure. The static factory picks a subclass by index. Each subclass's
 * getallxx passes its procedure name, a parameter array and the instance's connection to
 * getxx.getxxcs and returns the resulting DataSet. Three queries share getsqlparm's four
 * parameters, while the date-range query builds its own with Ksrq and Jsrq in place of Ld.
 */
using System;
using userXx;
using userCo;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace 投资担保
{
    /// <summary>
    /// 工厂模式获取贷款查询类
    /// </summary>
    public class fact_get_setdkcx
    {
        public static get_setdkcx_class creatSpsx_yg(int index, int khid, int ygid, string ld)
        {
            get_setdkcx_class get_Class = null;
            // Index 0 and any value outside 0 to 3 both give get_setdkcx_wh.
            switch (index)
            {
                case 0:
                    get_Class = new get_setdkcx_wh(khid, ygid, ld);
                    break;
                case 1:
                    get_Class = new get_setdkcx_yh(khid, ygid, ld);
                    break;
                case 2:
                    get_Class = new get_setdkcx_ld(khid, ygid, ld);
                    break;
                case 3:
                    get_Class = new get_setdkcx_rq(khid, ygid, ld);
                    break;
                default:
                    get_Class = new get_setdkcx_wh(khid, ygid, ld);
                    break;
            }
            return get_Class;
        }
    }
    /// <summary>
    /// Holds the filter values and one connection per instance. The subclasses differ only in the
    /// procedure they call and, for the date query, the parameters.
    /// </summary>
    public abstract class get_setdkcx_class   //获取设置贷款方法
    {
        private int? khid;

        public int? Khid
        {
            get { return khid; }
            set { khid = value; }
        }
        private int? ygid;

        public int? Ygid
        {
            get { return ygid; }
            set { ygid = value; }
        }
        private string ld;

        public string Ld
        {
            get { return ld; }
            set { ld = value; }
        }
        private DateTime ksrq;

        public DateTime Ksrq
        {
            get { return ksrq; }
            set { ksrq = value; }
        }
        private DateTime jsrq;

        public DateTime Jsrq
        {
            get { return jsrq; }
            set { jsrq = value; }
        }
        /// <summary>
        /// Built from Coon.getcoon() when each query object is created, then handed to every
        /// getxxcs call of that object.
        /// </summary>
        protected SqlConnection con = new SqlConnection(Coon.getcoon());
        protected Getxx getxx = new Getxx();
        /// <summary>
        /// Subclass constructors pass non-null ints, so Khid and Ygid become null only through
        /// their setters.
        /// </summary>
        public get_setdkcx_class(int? khid, int? ygid, string ld)
        {
            this.khid = khid;
            this.ygid = ygid;
            this.ld = ld;
        }
        public abstract DataSet getallxx();
        /// <summary>
        /// 获取参数表
        /// </summary>
        /// <returns></returns>
        public virtual SqlParameter[] getsqlparm()
        {
            // Ld is sent as a fixed-length Char(10).
            SqlParameter[] sqlparm = new SqlParameter[] 
                { new SqlParameter("@gsid",SqlDbType.Int),
                    new SqlParameter("@khid",SqlDbType.Int),
                    new SqlParameter("@ygid",SqlDbType.Int),
                    new SqlParameter("@ld",SqlDbType.Char,10)
                
                };
            // The company id comes from the static czy.gsid at the time of the call, not from this
            // object.
            sqlparm[0].Value = czy.gsid;
            sqlparm[1].Value = khid;
            sqlparm[2].Value = ygid;
            sqlparm[3].Value = ld;

            return sqlparm;
        }
    }
    public class get_setdkcx_wh : get_setdkcx_class
    {
        public get_setdkcx_wh(int khid, int ygid, string ld)
            : base(khid, ygid, ld)
        {
        }
        public override DataSet getallxx()
        {
            string mystr = "gld_setdk_cx_wh";
            return getxx.getxxcs(mystr, this.getsqlparm(), con);
        }

    }
    public class get_setdkcx_yh : get_setdkcx_class
    {
        public get_setdkcx_yh(int khid, int ygid, string ld)
            : base(khid, ygid, ld)
        {
        }
        public override DataSet getallxx()
        {
            string mystr = "gld_setdk_cx_yh";
            return getxx.getxxcs(mystr, this.getsqlparm(), con);
        }

    }
    public class get_setdkcx_ld : get_setdkcx_class
    {
        public get_setdkcx_ld(int khid, int ygid, string ld)
            : base(khid, ygid, ld)
        {
        }
        public override DataSet getallxx()
        {
            string mystr = "gld_setdk_cx_ld";
            return getxx.getxxcs(mystr, this.getsqlparm(), con);
        }

    }
    public class get_setdkcx_rq : get_setdkcx_class
    {
        public get_setdkcx_rq(int khid, int ygid, string ld)
            : base(khid, ygid, ld)
        {
        }
        public override DataSet getallxx()
        {
            string mystr = "gld_setdk_cx_rq";
            // Sends @ksrq and @jsrq instead of @ld. Ksrq and Jsrq must be set through their
            // properties first, since at the default DateTime.MinValue they fall below the SQL
            // Server datetime range.
            SqlParameter[] sqlparm = new SqlParameter[] 
                { new SqlParameter("@gsid",SqlDbType.Int),
                    new SqlParameter("@khid",SqlDbType.Int),
                    new SqlParameter("@ygid",SqlDbType.Int),
                   new SqlParameter("@ksrq",SqlDbType.DateTime),
                   new SqlParameter("@jsrq",SqlDbType.DateTime)                
                };
            sqlparm[0].Value = czy.gsid;
            sqlparm[1].Value = this.Khid;
            sqlparm[2].Value = this.Ygid;
            sqlparm[3].Value = this.Ksrq;
            sqlparm[4].Value = this.Jsrq;
            return getxx.getxxcs(mystr, sqlparm, con);
        }

    }


}
