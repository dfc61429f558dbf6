/*
 * Loads one loan by company id and loan number, with its interest schedule, and records an
 * interest payment against it. getAllxx builds two SELECTs through addSelectSqlstr, runs them as
 * one batch and hands the result to addall, which copies the loan row into fields. insertList
 * queues a payment insert and a yhlx update, lets hxTableStr and updateHx append more statements,
 * then runs the list through sq.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data ;
namespace 投资担保
{
   public class insert_Dkll:insert_Dkhy
    {
        public insert_Dkll(string jd)
            : base(jd)
        { }

        protected override List<string> addSelectSqlstr()
        {
            // The queries below read selectTabName[0], [1] and [8], so the table names are set up
            // before the SQL is built.
            addinsertgetDkTableName();

            selectSqlStr = new List<string>();
            string selectstr;

            // The balance ye is dkje minus the summed dklx of 还贷 rows. The left join keeps loans
            // with no repayment, and isnull turns the missing sum into 0. For example, dkje 10000
            // with repayments 2000 and 1000 gives ye 7000; with none, ye is 10000.
            selectstr = "select a.khid as khid, a.khmc as mc,a.ph as ph,isnull(a.dkje,0)-isnull(b.hd,0) as ye," +
                         "a.dkll as dkll,a.hkrq as hkrq, a.jtjw as jtjw, a.jkhs as jkhs, a.hdhs as hdhs from " +
                         "(select khid, rtrim(khmc) as khmc,rtrim(ph) as ph,dkje,dkll, CONVERT(VARCHAR(10),hkrq,120) as hkrq,jtjw,jkhs,hdhs " +
                         " from " + selectTabName[0] + "  where gsid=@gsid and ph=@ph )a left join" +
                         "(select rtrim(ph) as ph,sum(dklx) as hd from " + selectTabName[1] + "  " +
                         "where gsid=@gsid and ph=@ph and dm='还贷' group by ph ) b on a.ph=b.ph ";// 取出客户的相信息

            selectSqlStr.Add(selectstr);

            selectstr = "select convert(varchar(10),dkrq,120) as 利息日期 ,convert(varchar(10),hkrq,120) as 至," +
                        "lx as 应付利息,yqlx as 延期利息,hx as 还息 " +
                        "from " + selectTabName[8] + " where gsid=@gsid and ph=@ph order by id ";

            selectSqlStr.Add(selectstr);
            return selectSqlStr;
        }

        public override void getAllxx()
        {
            //生成 查询的数据表
            addSelectSqlstr();

            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            if (id == "")
            {
                sq.cmd.Parameters.Add("@id", SqlDbType.Int).Value = System.DBNull.Value;
            }
            else
            {
                sq.cmd.Parameters.Add("@id", SqlDbType.Int).Value = int.Parse(id);

            }
            sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 30).Value = ph;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            //取得客户信息
            sb.Append(selectSqlStr[0]);
            //取得利息资料
            sb.Append(selectSqlStr[1]);
            // Both SELECTs share one command text, so the DataSet holds the loan row in Tables[0]
            // and the interest rows in Tables[1], the order addall reads them in.
            sq.sqlstr = sb.ToString();
            ds = sq.getDataset();
            addall();
        }

        //提取相关的信息，包括利息信息
        protected override void addall()
        {


            // An unknown ph leaves Tables[0] empty, and Rows[0] throws.
            id = ds.Tables[0].Rows[0]["khid"].ToString();
            mc = ds.Tables[0].Rows[0]["mc"].ToString();
            ph = ds.Tables[0].Rows[0]["ph"].ToString();
            je = (ds.Tables[0].Rows[0]["ye"].ToString() == "") ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["ye"].ToString());
            hyll = ds.Tables[0].Rows[0]["dkll"].ToString();
            jsrq = DateTime.Parse(ds.Tables[0].Rows[0]["hkrq"].ToString());
            jkhs = ds.Tables[0].Rows[0]["jkhs"].ToString();
            hdhs = ds.Tables[0].Rows[0]["hdhs"].ToString();
            this.jtjw = ds.Tables[0].Rows[0]["jtjw"].ToString();
            hxtab = ds.Tables[1];
            addTableHj(hxtab);

        }
        //插入 相关的数据

        public override void insertList(decimal yqlx,DataTable tqhdtab)
        {
            //增加还款记录
            addinsertgetDkTableName();

            selectSqlStr = new List<string>();

            // 还贷记录带lx  

            string sqlstr;
            // The one @lx value fills both dklx and lx, and @hxrq fills both hxrq and yqrq.
            sqlstr = "insert into " + selectTabName[1] + " (gsid,khid,khmc,dklx,hxrq,ph,hxph,dm,zy,czyid,czymc,lx,yqrq) " +
                    "values(@gsid,@khid,@khmc,@lx,@hxrq,@ph,@hxph,@dm,@zy,@czyid,@czymc,@lx,@hxrq)";
            selectSqlStr.Add(sqlstr);

            sqlstr = "update " + selectTabName[0] + " set yhlx=isnull(yhlx,0)+@lx where gsid=@gsid and ph=@ph ";
            selectSqlStr.Add(sqlstr);

            //增加还息记录 
            hxTableStr(tqhdtab);

            //修改利息

            updateHx();

            // The list is handed over in the order built: payment row, yhlx increase, then
            // whatever hxTableStr and updateHx appended.
            sq.insertList(selectSqlStr);

        }
    }
}
