/*
 * Picks one of four query classes by an index; each runs a named stored procedure through
 * getxx.getxxcs on its connection and returns the resulting DataSet. The base class holds khid,
 * ygid, ld and a date range. getsqlparm builds the shared parameter set from czy.gsid plus khid,
 * ygid and ld. Three subclasses differ only in the procedure name. get_getdkcx_rq builds its own
 * parameters, sending Ksrq and Jsrq instead of ld, so a caller must set those dates before calling
 * getallxx.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using userCo;
using userXx;
using 投资担保;

namespace 投资担保
{
    public class fact_get_getdkcx
    {
        /// <summary>
        /// Returns the base type so callers can call getallxx without knowing which procedure runs.
        /// </summary>
        public static get_getdkcx_class creatSpsx_yg(int index, int khid,int ygid,String ld)
        {
            get_getdkcx_class spsx_yg = null;
            // Index 0 and any value outside 0 to 3 both give get_getdkcx_wh; for example, index 7
            // or -1 yields the same query as 0.
            switch (index)
            {
                case 0:
                    spsx_yg = new get_getdkcx_wh(khid, ygid, ld);
                    break;
                case 1:
                    spsx_yg = new get_getdkcx_yh(khid, ygid, ld);
                    break;
                case 2:
                    spsx_yg = new get_getdkcx_ld(khid, ygid, ld);
                    break; 
                case 3:
                    spsx_yg = new get_getdkcx_rq(khid, ygid, ld);
                    break;
                default:
                    spsx_yg = new get_getdkcx_wh(khid, ygid, ld);
                    break;
            }
            return spsx_yg;
        }

    }
    public abstract class get_getdkcx_class
    {
        /// <summary>
        /// Each instance creates its own SqlConnection from Coon.getcoon() when it is constructed,
        /// and every getallxx call on that instance reuses it.
        /// </summary>
        protected SqlConnection con = new SqlConnection(Coon.getcoon());
        protected Getxx getxx = new Getxx();
        private Nullable<int> khid;
        private Nullable<int> ygid;
        private String ld;
        /// <summary>
        /// The constructor does not set Ksrq or Jsrq, so they stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        private DateTime ksrq;
        private DateTime jsrq;

        public Nullable<int> Khid
        {
            get { return khid; }
            set { khid = value; }
        }
        public Nullable<int> Ygid
        {
            get { return ygid; }
            set { ygid = value; }
        }
        public String Ld
        {
            get { return ld; }
            set { ld = value; }
        }
        public DateTime Ksrq
        {
            get { return ksrq; }
            set { ksrq = value; }
        }
        public DateTime Jsrq
        {
            get { return jsrq; }
            set { jsrq = value; }
        }
        public get_getdkcx_class(Nullable<int> khid, Nullable<int> ygid, String ld)
        {
            this.khid = khid;
            this.ygid = ygid;
            this.ld = ld;
        }
        public virtual SqlParameter[] getsqlparm()
        {
            // The parameters are built fresh on each call, in the order gsid, khid, ygid, ld. ld
            // is typed as Char of length 10.
            SqlParameter[] spm = { new SqlParameter("@gsid", SqlDbType.Int),new SqlParameter("@khid", SqlDbType.Int),
            new SqlParameter("@ygid", SqlDbType.Int), new SqlParameter("@ld", SqlDbType.Char,10) };
            // The company id comes from czy.gsid at call time, not from a constructor argument.
            spm[0].Value = czy.gsid;
            spm[1].Value = khid;
            spm[2].Value = ygid;
            spm[3].Value = ld;
            return spm;
        }
        public abstract DataSet getallxx();

    }
    public class get_getdkcx_wh : get_getdkcx_class
    {
        public get_getdkcx_wh(int khid, int ygid, String ld)
            : base(khid, ygid, ld)
        {

        }
        public override DataSet getallxx()
        {
            String sql = "gld_getdk_cx_wh";
            return getxx.getxxcs(sql, getsqlparm(), con);
        }
    }
    public class get_getdkcx_yh : get_getdkcx_class
    {
        public get_getdkcx_yh(int khid, int ygid, String ld)
            : base(khid, ygid, ld)
        {

        }
        public override DataSet getallxx()
        {
            String sql = "gld_getdk_cx_yh";
            return getxx.getxxcs(sql, getsqlparm(), con);
        }

    }
    public class get_getdkcx_ld : get_getdkcx_class
    {
        public get_getdkcx_ld(int khid, int ygid, String ld)
            : base(khid, ygid, ld)
        {

        }
        public override DataSet getallxx()
        {
            String sql = "gld_getdk_cx_ld";
            return getxx.getxxcs(sql, getsqlparm(), con);
        }

    }
    public class get_getdkcx_rq : get_getdkcx_class
    {
        public get_getdkcx_rq(int khid, int ygid, String ld)
            : base(khid, ygid, ld)
        {

        }
        public override DataSet getallxx()
        {
            String sql = "gld_getdk_cx_rq";
            // This procedure gets no @ld, so Ld is ignored here. The Ksrq and Jsrq properties are
            // read at the moment of the call.
            SqlParameter[] spm = { new SqlParameter("@gsid", SqlDbType.Int),new SqlParameter("@khid", SqlDbType.Int),
            new SqlParameter("@ygid", SqlDbType.Int),new SqlParameter("@ksrq", SqlDbType.DateTime),new SqlParameter("@jsrq", SqlDbType.DateTime)};
            spm[0].Value = czy.gsid;
            spm[1].Value = Khid;
            spm[2].Value = Ygid;
            spm[3].Value = Ksrq;
            spm[4].Value = Jsrq;
            return getxx.getxxcs(sql, spm, con);
        }

    }
}
