/*
 * Reads and rewrites an XML settings file beside the executable, and builds and runs loan queries
 * through a small class family. fact_get_dkcx picks one of four get_dkcx_class subclasses by
 * index. Each subclass's getallxx runs the same three steps in order: getsqlparm creates the
 * shared mySql command with its parameters, addSelectTabName picks the source tables from jd, and
 * addSelestStr builds four SQL fragments from those tables. Each subclass then joins the fragments
 * with its own filter and returns the DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml;

using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Holds a file path relative to Application.StartupPath and reads or writes "val" attributes
    /// on the root element's children.
    /// </summary>
    public class getXml
    {
        private string path;
        private List<string> xmlItem;

        public getXml(string path)
        {
            this.path = path;
        }
        //获得帮助文档中头尾备楼宇
        public List<string> getxmlItem()
        {
            // A new list is built on every call, so earlier results are not added to.
            xmlItem = new List<string>();
            XmlDocument xml = new XmlDocument();
            xml.Load(Application.StartupPath+"\\"+path);
            // Throws if the file has no "root" element; every child must carry a "val" attribute
            // or the loop below throws.
            XmlNodeList nodelist = xml.SelectSingleNode("root").ChildNodes;
            int count = nodelist.Count;
            // Values are returned in document order, one for each child of root.
            for (int i = 0; i < count; i++)
            {
                xmlItem.Add(nodelist[i].Attributes["val"].Value);
            }
            return xmlItem;
        }
        //更新备注头尾备注
        public void updateXml(Dictionary<string, string> xmlD)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(Application.StartupPath + "\\" + path);
            XmlNodeList nodelist = xml.SelectSingleNode("root").ChildNodes;
             int count = xmlD.Count;
             // Every child whose "name" attribute equals the key gets the new value, so duplicate
             // names are all updated, and a key with no match changes nothing.
             foreach (string key in xmlD.Keys)
             {
                 foreach (XmlNode node in nodelist )
                 {
                     if (key == node.Attributes["name"].Value)
                     {
                         node.Attributes["val"].Value = xmlD[key].ToString();
                     }
                 }
             }
            // The whole document is written back to the same file it was loaded from.
            xml.Save(Application.StartupPath + "\\" + path);
        }
    }
    //获得存储过程sql字符串
    public class fact_get_dkcx
    {
        /// <summary>
        /// Maps index 0–3 to the four query variants; any other index falls back to the same
        /// variant as 0.
        /// </summary>
        public static get_dkcx_class creatSpsx_yg(int index, int? khid,int ygid,string ld,string jd)
        {
            get_dkcx_class spsx = null;
            switch (index)
            {
                case 0:
                    spsx = new get_dkcx_wh(khid,ygid,ld,jd);
                    break;
                case 1:
                    spsx = new get_dkcx_yh(khid, ygid,ld,jd);
                    break;
                case 2:
                    spsx = new get_dkcx_ld(khid, ygid,ld,jd);
                    break;
                case 3:
                    spsx = new get_dkcx_rq(khid, ygid,ld,jd);
                    break;
                default:
                    spsx = new get_dkcx_wh(khid, ygid,ld,jd);
                    break;
            }
            return spsx; 
        }
    }
    //抽象类获得存储过程
    public abstract class get_dkcx_class
    {
        /// <summary>
        /// Created anew by getsqlparm and then filled with sqlstr by getallxx, so getsqlparm must
        /// run first.
        /// </summary>
        protected mySql sq;
        /// <summary>
        /// Filled by addSelectTabName and read by index in addSelestStr, which expects four
        /// entries.
        /// </summary>
        protected List <string> selectTabName;
        /// <summary>
        /// Four fragments in a fixed order: the inner select with its WHERE clause, the customer
        /// filter, the staff filter, and the closing join.
        /// </summary>
        protected List <string> selectSqlStr;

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

        /// <summary>
        /// Only the by-date variant relies on these two bounds, so callers must set them before
        /// getallxx; the by-year variant overwrites them inside the SQL.
        /// </summary>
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
        private string jd;
        public get_dkcx_class(int? khid, int? ygid, string ld,string jd)
        {
            this.khid = khid;
            this.ygid = ygid;
            this.ld = ld;
            this.jd = jd;
        }
        protected virtual void getsqlparm()
        {
            // A new command on each call means parameters from an earlier run do not pile up.
            sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            // A null customer id is sent as SQL NULL.
            sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = (object)khid ?? DBNull.Value;
            sq.cmd.Parameters.Add("@ygid", SqlDbType.Int).Value = ygid;
            // ld is declared as varchar(10), so the year string is not padded with spaces when SQL
            // Server builds dates from it in the by-year query.
            sq.cmd.Parameters.Add("@ld", SqlDbType.VarChar, 10).Value = ld;
            sq.cmd.Parameters.Add("@ksrq", SqlDbType.DateTime).Value = ksrq;
            sq.cmd.Parameters.Add("@jsrq", SqlDbType.DateTime).Value = jsrq;
        }
        protected virtual List<string> addSelectTabName()
        {
            // jd must be "getdk" or "setdk"; the same staff table is used for both, while the
            // loan, customer and repayment tables differ.
            switch (jd)
            {
                case "getdk":
                    selectTabName = new List<string>();
                    selectTabName.Add("gld_getdkdata");
                    selectTabName.Add("gld_select_getdkkhxx_id");
                    selectTabName.Add("gld_select_ygxx_id");
                    selectTabName.Add("gld_getdkhxhd");
                    break;
                case "setdk":
                    selectTabName = new List<string>();
                    selectTabName.Add("gld_setdkdata");
                    selectTabName.Add("gld_select_setdkkhxx_id");
                    selectTabName.Add("gld_select_ygxx_id");
                    selectTabName.Add("gld_setdkhxhd");
                    break;
            }
            return selectTabName;
        }
        protected virtual List<string> addSelestStr()
        {
            selectSqlStr = new List<string>();
            string sql;
            // The inner select ends with "where gsid=@gsid ", so each later fragment that starts
            // with "and" extends that WHERE clause. The trailing spaces keep the fragments apart
            // once they are joined.
            sql = "select a.id,a.khid,a.khmc as 客户名称,a.ph as 票号,CONVERT(VARCHAR(10),a.dkrq,120) as 贷款日期,CONVERT(VARCHAR(10),a.hkrq,120) as 还贷日期,a.dkll as 利率,a.dkje as 贷款金额,b.hd as 累计还贷,a.yhlx as 应付利息,b.hx as 累计还息,a.ygmc as 经办人 from " +
                "(select id,khid,rtrim(khmc) as khmc,rtrim(ph) as ph, dkrq, hkrq,dkje ,dkll ,isnull(yhlx,0)+isnull(yqlx,0) as yhlx ,rtrim(ygmc) as ygmc from " + selectTabName[0] + " where gsid=@gsid ";
            selectSqlStr.Add(sql);
            // Keeps only loans whose khid appears in the rows returned by the second table for
            // (@khid, @gsid).
            sql = "and exists (select distinct id  from " + selectTabName[1] + "(@khid,@gsid ) where id=" + selectTabName[0] + ".khid) ";
            selectSqlStr.Add(sql);
            sql = "and exists (select distinct id  from " + selectTabName[2] + "(@ygid,@gsid ) where id=" + selectTabName[0] + ".ygid) ";
            selectSqlStr.Add(sql);
            // Closes the inner select as "a" and left-joins per-customer, per-ticket totals. hd
            // sums dklx where dm is '还贷' and hx sums it where dm is '付利息', so a loan with no
            // matching rows gets NULL totals.
            sql = ")a left join (select khid,rtrim(ph)as ph ,sum(case when dm='还贷' then dklx  else null end) as  hd,sum(case when dm='付利息' then dklx  else null end) as  hx from "+
                selectTabName[3] + " where gsid=@gsid group by khid,ph)b on a.khid=b.khid and a.ph=b.ph ";
            selectSqlStr.Add(sql);
            return selectSqlStr;
        }
        public abstract DataSet getallxx();
    }
    public class get_dkcx_wh : get_dkcx_class
    {
        public get_dkcx_wh(int? khid, int ygid, string ld, string jd)
            :base(khid,ygid,ld,jd)
        { }
        protected override List<string> addSelectTabName()
        {
            return base.addSelectTabName();
        }
        protected override List<string> addSelestStr()
        {
            return base.addSelestStr();
        }
        /// <summary>
        /// Keeps loans whose amount minus repaid total is nonzero. For example, 1000 lent with 400
        /// repaid gives 600, so the row stays; with no repayments, hd is NULL, isnull turns it into
        /// 0, and the row also stays.
        /// </summary>
        public override DataSet  getallxx ()
        {
            getsqlparm();
            addSelectTabName();
            addSelestStr();

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSqlStr[0]);
            sb.Append(selectSqlStr[1]);
            sb.Append(selectSqlStr[2]);
            sb.Append(selectSqlStr[3]);
            sb.Append("where isnull(a.dkje,0)-isnull(b.hd,0) !=0");
            sq.sqlstr = sb.ToString();
            return sq.getDataset();
        }
    }
     public class get_dkcx_yh : get_dkcx_class
    {
        public get_dkcx_yh (int? khid, int ygid,string ld,string jd)
            :base(khid  ,ygid,ld, jd){}
        protected override List<string> addSelectTabName()
        {
            return base.addSelectTabName();
        }
        protected override List<string> addSelestStr()
        {
            return base.addSelestStr();
        }
        /// <summary>
        /// Opposite of the previous filter: only loans whose repaid total equals the amount remain,
        /// for example 1000 lent and 1000 repaid.
        /// </summary>
        public override DataSet getallxx()
        {
            getsqlparm();
            addSelectTabName();
            addSelestStr();

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSqlStr[0]);
            sb.Append(selectSqlStr[1]);
            sb.Append(selectSqlStr[2]);
            sb.Append(selectSqlStr[3]);
            sb.Append("where isnull(a.dkje,0)-isnull(b.hd,0) =0");
            sq.sqlstr = sb.ToString();
            return sq.getDataset();
        }
    }
     public class get_dkcx_ld : get_dkcx_class
    {
        public get_dkcx_ld(int? khid, int ygid,string ld,string jd)
            :base(khid ,ygid,ld,jd){}
        protected override List<string> addSelectTabName()
        {
            return base.addSelectTabName();
        }
        protected override List<string> addSelestStr()
        {
            return base.addSelestStr();
        }
        /// <summary>
        /// Treats ld as a year and rebinds the date bounds in SQL before the select. For example,
        /// ld "2020" gives 2020-01-01 through 2020-12-31.
        /// </summary>
        public override DataSet getallxx()
        {
            getsqlparm();
            addSelectTabName();
            addSelestStr();

            StringBuilder sb = new StringBuilder();
            sb.Append("set @ksrq=@ld+'-01'+'-01' ");
            sb.Append("set @jsrq=@ld+'-12'+'-31' ");
            sb.Append(selectSqlStr[0]);
            // Placed right after the first fragment so the date test lands inside the inner WHERE
            // clause, before ")a" closes it.
            sb.Append("and dkrq between @ksrq and @jsrq ");
            sb.Append(selectSqlStr[1]);
            sb.Append(selectSqlStr[2]);
            sb.Append(selectSqlStr[3]);
            sq.sqlstr = sb.ToString();
            return sq.getDataset();
        }
    }
     public class get_dkcx_rq : get_dkcx_class
    {
        public get_dkcx_rq(int? khid , int ygid,string ld,string jd)
            :base(khid ,ygid,ld,jd){}
        protected override List<string> addSelectTabName()
        {
            return base.addSelectTabName();
        }
        protected override List<string> addSelestStr()
        {
            return base.addSelestStr();
        }
        /// <summary>
        /// Uses the caller's Ksrq and Jsrq as inclusive loan-date bounds, again inserted inside the
        /// inner WHERE clause.
        /// </summary>
        public override DataSet getallxx()
        {
            getsqlparm();
            addSelectTabName();
            addSelestStr();

            StringBuilder sb = new StringBuilder();
            sb.Append(selectSqlStr[0]);
            sb.Append("and dkrq between @ksrq and @jsrq ");
            sb.Append(selectSqlStr[1]);
            sb.Append(selectSqlStr[2]);
            sb.Append(selectSqlStr[3]);
            sq.sqlstr = sb.ToString();
            return sq.getDataset();
        }
    }
}
