/*
 * Loads a loan with both a repayment plan and an interest schedule, records a payment that pushes
 * the current due rows forward, and can undo such a payment. getAllxx returns the loan row, the
 * plan rows and the interest rows as three tables for addall. insertList queues the payment,
 * shifts the latest due plan and interest rows by jtjw days, and adds plan and interest rows from
 * the passed tables before sq runs the list. deleteHxHd reverses one payment by its hxph, shifts
 * the latest rows back, and returns refreshed detail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data ;
namespace 投资担保
{
    /// <summary>
    /// 插入贷款中期合同
    /// </summary>
   public class insert_Dkzq:insert_Dkhy
    {
       public insert_Dkzq(string jd)
            : base(jd)
       { }
       protected override List<string> addSelectSqlstr()
       {
           addinsertgetDkTableName();

           selectSqlStr = new List<string>();
           string selectstr;

           selectstr = "select a.khid as khid, a.khmc as mc,a.ph as ph,isnull(a.dkje,0)-isnull(b.hd,0) as ye," +
                        "a.dkll as dkll,a.hkrq as hkrq, a.jtjw as jtjw, a.jkhs as jkhs, a.hdhs as hdhs from " +
                        "(select khid, rtrim(khmc) as khmc,rtrim(ph) as ph,dkje,dkll, CONVERT(VARCHAR(10),hkrq,120) as hkrq,jtjw,jkhs,hdhs " +
                        " from " + selectTabName[0] + "  where gsid=@gsid and ph=@ph )a left join" +
                        "(select rtrim(ph) as ph,sum(dklx) as hd from " + selectTabName[1] + "  " +
                        "where gsid=@gsid and ph=@ph and dm='还贷' group by ph ) b on a.ph=b.ph ";// 取出客户的相信息

           selectSqlStr.Add(selectstr);

           // Plan rows come from selectTabName[7], ordered by id.
           selectstr = "select convert(varchar(10),yhrq,120) as 还贷日期,yhje as 应付贷款 ,hdje as 已付贷款 " +
                       "from " + selectTabName[7] + " where gsid=@gsid and ph=@ph order by id  ";// 取出 贷款的 还款计划信息 

           selectSqlStr.Add(selectstr);

           selectstr = "select convert(varchar(10),dkrq,120) as 利息日期 ,convert(varchar(10),hkrq,120) as 至,"+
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
           //取得还款信息
           sb.Append(selectSqlStr[1]);
           //取得利息资料
           sb.Append(selectSqlStr[2]);
           // The three queries form one batch. Their result sets land in Tables[0], [1] and [2] in
           // the order appended, which addall relies on.
           sq.sqlstr = sb.ToString();
           ds = sq.getDataset();
           addall();

       }

       //提取相关的信息，包括利息、还款信息
       protected override void addall()
       {

           // Needs at least one loan row; an unknown ph makes Rows[0] throw.
           id = ds.Tables[0].Rows[0]["khid"].ToString();
           mc = ds.Tables[0].Rows[0]["mc"].ToString();
           ph = ds.Tables[0].Rows[0]["ph"].ToString();
           je = (ds.Tables[0].Rows[0]["ye"].ToString() == "") ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["ye"].ToString());
           hyll = ds.Tables[0].Rows[0]["dkll"].ToString();
           jsrq = DateTime.Parse(ds.Tables[0].Rows[0]["hkrq"].ToString());
           jkhs = ds.Tables[0].Rows[0]["jkhs"].ToString();
           hdhs = ds.Tables[0].Rows[0]["hdhs"].ToString();
           jtjw = ds.Tables[0].Rows[0]["jtjw"].ToString();
           hdtab = ds.Tables[1];
           hxtab = ds.Tables[2];
           addTableHj(hxtab);

       }

       //插入 相关的数据

       public override void insertList(decimal yqlx, DataTable hxtab, DataTable hdtab)
       {
           //增加还款记录
           addinsertgetDkTableName();
        
           selectSqlStr = new List<string>();

           // 还贷记录带lx  

           string sqlstr;
           // The payment amount @je is stored as dklx and @ksrq as the payment date hxrq, with
           // @yqrq kept as the new due date.
           sqlstr = "insert into " + selectTabName[1] + " (gsid,khid,khmc,dklx,hxrq,ph,hxph,dm,zy,czyid,czymc,lx,yqrq) " +
                    "values(@gsid,@khid,@khmc,@je,@ksrq,@ph,@hxph,@dm,@zy,@czyid,@czymc,@lx,@yqrq)";

           selectSqlStr.Add(sqlstr);

           // The loan's own due date hkrq also moves to @yqrq.
           sqlstr = "update " + selectTabName[0] + " set hkrq=@yqrq,yhlx=isnull(yhlx,0)+@lx where gsid=@gsid and khid=@khid and ph=@ph ";
           selectSqlStr.Add(sqlstr);


           //应还记录表 - 只修改最后一次记录 时间为 新的时间 
           sqlstr = "update " + selectTabName[7] + " set yhrq=dateadd(day,@jtjw,yhrq) ,yhje=isnull(yhje,0)-@je where gsid=@gsid and khid=@khid and ph=@ph " +
                    " and yhrq=(select max(yhrq)  from " + selectTabName[7] + " where gsid=@gsid  and ph=@ph  and @ksrq>=yhrq) ";
           // Picks the last plan row due on or before @ksrq, pushes its date out by @jtjw days and
           // lowers its amount by @je. For example, rows due on days 10, 40 and 70 with @ksrq on
           // day 50 select the day-40 row; with @jtjw 30 and @je 500 it becomes due on day 70 and
           // is 500 smaller.
           selectSqlStr.Add(sqlstr);

           //利息到期记录表 - 只修改最后一次记录 时间为 新的时间 
           sqlstr = "update "+selectTabName[8]+" set hkrq=dateadd(day,@jtjw,hkrq)  where gsid=@gsid and khid=@khid and  ph=@ph " +
            " and hkrq=(select max(hkrq) from " + selectTabName[8] + " where gsid=@gsid  and ph=@ph  and @ksrq>=hkrq) ";

           // The interest row chosen the same way only has its end date hkrq moved by @jtjw days.
           selectSqlStr.Add(sqlstr);

           //增加还息记录 
           hxTableStr(hxtab);

           // 还贷记录  
           hdTableStr(hdtab);

           //修改利息

           updateHx();

           //修改还贷 

           updateHd();

           // Nothing reaches the database until this call. The list is handed over in the order
           // built, so the date shifts come before the new plan and interest rows.
           sq.insertList(selectSqlStr);

       }


       //增加还贷记录 不修改汇总
       
       protected void hdTableStr(DataTable hdtab)
       {
           // An empty table adds nothing.
           if (hdtab.Rows.Count > 0)
           {
               string sqlstr = "";
               int m = hdtab.Rows.Count - 1;
               decimal je;
               DateTime yhwrq;
               // The loop stops one short of the last row, so a table of 4 rows gives 3 inserts
               // and a single-row table gives none. Each row's index n becomes px. Date and amount
               // go into the text as quoted literals in their default string form, while the ids
               // and numbers come from parameters.
               for (int n = 0; n < m; n++)
               {
                   // An empty 金额 cell counts as 0.
                   je = (hdtab.Rows[n]["金额"].ToString() == "") ? 0 : decimal.Parse(hdtab.Rows[n]["金额"].ToString());
                   yhwrq = DateTime.Parse(hdtab.Rows[n]["还贷日期"].ToString());

                   sqlstr = "insert into " + selectTabName[7] + "(gsid,khid,px,yhrq,yhje,ph,hxph) values " +
                            "(@gsid,@khid,'" + n + "','" + yhwrq + "','" + je + "',@ph,@hxph)";
                   selectSqlStr.Add(sqlstr);
               }
           }
       }


       //把还款计划插入到数据库中 
       protected override void hxTableStr(DataTable hxtab)
       {
           // Only null is guarded; an empty table gives m = -1, so the loop does not run.
           if (hxtab != null)
           {
               string sqlstr;
               DateTime dkwrq, hkwrq;
               decimal lixi;
               int m = hxtab.Rows.Count - 1;
               // As in hdTableStr, the last row is not inserted. The passed table needs 利息日期, 至
               // and 利息 columns, and the same interest value goes to both mrlx and lx.
               for (int n = 0; n < m; n++)
               {
                   dkwrq = DateTime.Parse(hxtab.Rows[n]["利息日期"].ToString());
                   hkwrq = DateTime.Parse(hxtab.Rows[n]["至"].ToString());
                   lixi = (hxtab.Rows[n]["利息"].ToString() == "") ? 0 : decimal.Parse(hxtab.Rows[n]["利息"].ToString());

                   sqlstr = "insert into "+selectTabName[8]+"(px,gsid,khid,ph,hxph,dkrq,hkrq,mrlx,lx) values ('" + n + "'," +
                            "@gsid,@khid,@ph,@hxph,'" + dkwrq + "','" + hkwrq + "','" + lixi + "','" + lixi + "')";

                   selectSqlStr.Add(sqlstr);
               }
           }
       }

       #region 删除记录

       /// <summary>
       /// 获取还贷明细 - 删除记录时用到 
       ///  删除记录 - 更新客户记录 
       /// </summary>
       public override DataTable deleteHxHd(string ph, string hxph,int? gsid)
       {
           selectSqlStr = new List<string>();
           addinsertgetDkTableName();

           // This method references @gsid, @hxph, @ph and @jtjw but adds none of them, so sq's
           // command must already carry them. The ph and gsid arguments are only passed on to
           // updateGetDkSql.
           sq.sqlstr = "select hxrq,dklx,yqlx,lx from " + selectTabName[1] + " where gsid=@gsid and hxph=@hxph";
           DataTable dt = sq.getDatable();

           int m = dt.Rows.Count;
           decimal lx = 0, dklx = 0, yqlx = 0;
           DateTime hxrq;
           string sqlstr = "";
           
          // 记录中存在还贷 - 则还多次
           if (m > 0)
           { 
               // Only the first payment row with this hxph is read. Its lx and yqlx are taken off
               // the loan totals, and its hxrq is restored as the loan's due date hkrq.
               dklx = (dt.Rows[0]["dklx"].ToString() == "") ? 0 : decimal.Parse(dt.Rows[0]["dklx"].ToString());
               yqlx = (dt.Rows[0]["yqlx"].ToString() == "") ? 0 : decimal.Parse(dt.Rows[0]["yqlx"].ToString());
               lx = (dt.Rows[0]["lx"].ToString() == "") ? 0 : decimal.Parse(dt.Rows[0]["lx"].ToString());
               hxrq = DateTime.Parse(dt.Rows[0]["hxrq"].ToString());

               sqlstr = "update " + selectTabName[0]+" set yhlx=isnull(yhlx,0)-'" + lx + "',yqlx=isnull(yqlx,0)-'" + yqlx + "',hkrq='" + hxrq + "'" +
                        "where gsid=@gsid and ph=@ph  ";
               selectSqlStr.Add(sqlstr);
           }

           // The payment, plan and interest rows tagged with hxph are deleted before the shifts
           // below, so max(yhrq) and max(hkrq) are taken over the rows that remain.
           sqlstr = "delete from " + selectTabName[1] + " where  gsid=@gsid and hxph=@hxph ";
           selectSqlStr.Add(sqlstr);

           sqlstr = "delete from " + selectTabName[7] + " where  gsid=@gsid and hxph=@hxph ";
           selectSqlStr.Add(sqlstr);

           sqlstr = "delete from " + selectTabName[8] + " where  gsid=@gsid and hxph=@hxph ";
           selectSqlStr.Add(sqlstr);


         // 恢复应还率及还利率   
           sqlstr = "update " + selectTabName[7] + " set yhrq=dateadd(day,0-@jtjw,yhrq),yhje=isnull(yhje,0)+'" + dklx + "'  where gsid=@gsid  and ph=@ph " +
                    "and yhrq=(select max(yhrq) from " + selectTabName[7] + " where gsid=@gsid  and ph=@ph ) ";
           // Reverses the insertList shift on the latest plan row: the date moves back @jtjw days
           // and dklx is added back, so yhje 1000 with dklx 500 becomes 1500. This targets the
           // latest row overall, not the latest before a given date.
           selectSqlStr.Add(sqlstr);

        
           sqlstr = "update " + selectTabName[8] + " set hkrq=dateadd(day,0-@jtjw,hkrq)  where gsid=@gsid and ph=@ph " +
                    "and hkrq=(select max(hkrq) from " + selectTabName[8] + " where gsid=@gsid  and ph=@ph ) ";
           selectSqlStr.Add(sqlstr);

           updateHx();
           updateHd();
           // All queued statements run here, before the detail is read back.
           sq.insertList(selectSqlStr);

           updateGetDkSql setget = new updateGetDkSql(jd, ph, gsid);
           // Returns the detail that updateGetDkSql builds from the same jd, ph and gsid after the
           // changes.
           return setget.getMx();
       }
       #endregion
    }
}
