/*
 * Builds and runs parameterised SQL Server queries over loan, repayment and interest tables, and
 * returns the results as DataView, DataTable or DataSet. Each query method calls
 * addinsertgetDkTableName, creates a fresh mySql, binds @gsid from czy.gsid plus its own inputs,
 * sets sqlstr and reads the result. Table names come from selectTabName by index: 0 holds loan
 * rows, 1 holds records tagged 还贷 or 付利息, 2 account details, 8 interest rows, and 11 is a function
 * of (@khid,@gsid). The reports and warning counts name fixed gld_ tables instead. Temp tables are
 * created and dropped within one batch, and get_lxxx carries the warning-day settings from getbj
 * to gethdbj and gethxbj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using userCo;
namespace 投资担保
{
    /// <summary>
    /// 查询系统单据
    /// </summary>
    public class selectGetDksql : selectDksql
    {
        /// <summary>
        /// jd goes unchanged to the base class. In the code here it is read only by gethdbj and
        /// gethxbj, which compare it with "getdk".
        /// </summary>
        public selectGetDksql(string jd) : base(jd) { }

        public override string getSelectStr()
        {
            return base.getSelectStr();
        }

        #region 添加、修改用到的方法
        public override string getAddKhStr()
        {
            return base.getAddKhStr();
        }
        /// <summary>
        /// 加载客户简名和名称
        /// </summary>
        public override void addKh()
        {
            // The query text still uses @gsid, so the parameter is added to the helper's command
            // before it loads the list.
            String str = getAddKhStr();
            addCombox add = new addCombox(str, cmbjm);
            add.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            add.getkhthred();
        }

        /// <summary>
        /// Builds one SQL batch from selectTabName entries and the khid of the customer picked in
        /// cmbjm, and returns the filled table's DefaultView.
        /// </summary>
        public override DataView getKhmx()
        {
            // Returns null when nothing is selected or the selected item is not a khxx_class.
            khxx_class kh = cmbjm.SelectedItem as khxx_class;

            if (kh != null)
            {
                // Must run before the query text below is built, because that text concatenates
                // selectTabName[0], [1] and [11].
                addinsertgetDkTableName();

                mySql sq = new mySql();
                sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
                // kh.Khid is bound as an integer parameter. Table names cannot be parameters, so
                // they are joined into the text.
                sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = kh.Khid;

                // Lists the customer's loans (through the id function at index 11) that are not
                // fully repaid; outstanding = loan amount minus the sum of '还贷' records, e.g.
                // 100000 - 40000 = 60000 keeps the row, 0 drops it. Interest owed adds normal and
                // overdue interest.
                sq.sqlstr = "select a.id,a.khid,a.khmc as 客户名称,a.ph as 票号,convert(varchar(10),a.dkrq,120) as 贷款日期,convert(varchar(10),a.hkrq,120) as 还贷日期,a.dkll as 利率,a.dkje as 贷款金额,b.hd as 累计还贷,a.yhlx as 应付利息,b.hx as 累计还息,a.ygmc as 经办人 from ( " +
                    "select id,khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq ,hkrq,dkje ,dkll ,isnull(yhlx,0)+isnull(yqlx,0) as yhlx ,rtrim(ygmc) as ygmc from " + selectTabName[0] + " where gsid=@gsid and exists (select distinct id " +
                    " from " + selectTabName[11] + "(@khid,@gsid ) where id=" + selectTabName[0] + ".khid) )a left join (select khid,rtrim(ph)as ph ,sum(case when dm='还贷' then dklx  else null end) as  hd,sum(case when dm='付利息' then dklx  else null end) as  hx from " + selectTabName[1] + " where gsid=@gsid " +
                    "and khid=@khid group by khid,ph)b on a.khid=b.khid and a.ph=b.ph  where isnull(a.dkje,0)-isnull(b.hd,0) !=0";

                // Dates come back as yyyy-mm-dd text, through CONVERT style 120 cut to ten
                // characters. Repayment sums join on both khid and ph, so a payment counts only
                // against the same ticket of the same customer. A row whose repayments exceed the
                // amount leaves a negative balance, and the != 0 test keeps it too.
                return sq.getDatable().DefaultView;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region 查询使用

        /// <summary>
        /// 加载日期事件
        /// </summary>
        public override void getDatetime()
        {
            base.getDatetime();
        }
        /// <summary>
        /// Builds a period statement for one handler between ksrq and jsrq. The rows come from a
        /// UNION ALL of two sets. The first holds loans due on or before jsrq that still had
        /// principal outstanding before ksrq; only repayments dated earlier than ksrq are
        /// subtracted, so 100000 - 100000 = 0 drops the loan. The second holds loans made by jsrq
        /// but due after it. Only the first set adds overdue interest yqlx into yhlx.
        /// </summary>
        public override DataView getdk_hxhd_yh(DateTime ksrq, DateTime jsrq, int ygid)
        {
            addinsertgetDkTableName();

            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            sq.cmd.Parameters.Add("@ksrq", SqlDbType.DateTime).Value = ksrq;
            sq.cmd.Parameters.Add("@jsrq", SqlDbType.DateTime).Value = jsrq;
            // ygid feeds only gld_select_ygxx_id. A loan is kept when its ygid is among the ids
            // that function returns.
            sq.cmd.Parameters.Add("@ygid", SqlDbType.Int).Value = ygid;

            // #t holds the ids from gld_select_ygxx_id for the chosen handler; it is dropped at
            // the end of the same batch so the next call can create it again on the same session.
            sq.sqlstr = " create table #t(id int) " +
                " insert into #t select id from gld_select_ygxx_id(@ygid,@gsid ) " +
                " select a.khmc as 客户名称,a.ph as 票号,CONVERT(VARCHAR(10),a.dkrq,120) as 贷款日期,CONVERT(VARCHAR(10),a.hkrq,120) as 还贷日期," +
                  "a.dkll as 利率,a.dkje as 贷款金额,b.hd as 累计还贷,case when datediff(month,hkrq,@jsrq)=0 then isnull(a.dkje,0)-isnull(b.hd,0) else null end as 本月应付贷款,c.hd as 本月还贷," +
                 "case when  isnull(b.hd,0)-isnull(a.dkje,0)>=0 then '√' else null end as 结清,a.yhlx as 应付利息,b.hx as 累计还息,d.lx 本月应付利息,d.hx 本月还息," +
                 "case when isnull(d.hx,0)-isnull(d.lx,0)>=0 then '√' else null end as 月清,e.zhm as 账户名称,e.khh as 开户行,e.zh as 账号,a.ygmc as 经办人 " +
                "from ( " +

                "select khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq,hkrq,dkje,dkll,isnull(yhlx,0)+isnull(yqlx,0) as yhlx,rtrim(ygmc) as ygmc from " + selectTabName[0] + " a where gsid=@gsid and  hkrq <= @jsrq and exists " +
                "(select distinct id  from #t where id=a.ygid) " +
                "and dkje-(select isnull(sum(dklx),0) from " + selectTabName[1] + " b where gsid=@gsid and hxrq<@ksrq " +
                   "and b.ph=a.ph " +
                "and dm='还贷')>0 union all " +

                "select khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq,hkrq,dkje,dkll,yhlx,rtrim(ygmc) as ygmc from  " + selectTabName[0] + " a where gsid=@gsid and  dkrq<=@jsrq and hkrq>@jsrq " +
                "and exists (select distinct id  from #t where id=a.ygid)" +
                ")a " +
                "left join ( " +
                "select rtrim(ph) as ph ,sum(case when dm='还贷'  then dklx else null end ) as hd,sum(case when dm='付利息'  then dklx else null end ) as hx from " + selectTabName[1] + " where gsid=@gsid " +
                "group by ph  " +
                ")b on a.ph=b.ph  " +
                "left join ( " +
                "select rtrim(ph) as ph ,sum(dklx) as hd from " + selectTabName[1] + " where gsid=@gsid and hxrq between @ksrq and @jsrq " +
                 "and  dm='还贷'  group by ph " +
                ")c on a.ph=c.ph  " +
                "left join (select rtrim(ph) as ph,sum(isnull(lx,0)+isnull(yqlx,0)) as lx,sum(hx) as hx from " + selectTabName[8] + " where gsid=@gsid and  dkrq between @ksrq and @jsrq group by ph) d on a.ph=d.ph left join " +
                 "(select khid,rtrim(zhm) as zhm,rtrim(khh) as khh,rtrim(zh) as zh from " + selectTabName[2] + " where gsid=@gsid  ) e on a.khid=e.khid " +
                " drop table #t ";

                // Join b sums all repayments and interest payments per ph, regardless of date.
                // Join c sums only repayments dated from ksrq to jsrq. Join d gives period
                // interest due (lx plus yqlx) and paid, from selectTabName[8], and join e gives
                // the account from selectTabName[2]. 本月应付贷款 shows the remaining principal only
                // when hkrq falls in jsrq's calendar month, e.g. 100000 - 30000 = 70000. 月清 gets a
                // tick when period interest paid is at least interest due, including when both are
                // missing and count as 0.
                return sq.getDatable().DefaultView;
        }
        public override DataView getdk_hxhd_yh_kh(DateTime ksrq, DateTime jsrq, int? khid)
        {
            addinsertgetDkTableName();

            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            sq.cmd.Parameters.Add("@ksrq", SqlDbType.DateTime).Value = ksrq;
            sq.cmd.Parameters.Add("@jsrq", SqlDbType.DateTime).Value = jsrq;
            // A null khid is sent as SQL NULL, so every khid=@khid test fails and no rows come
            // back.
            sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = (object)khid ?? DBNull.Value;

            // Same layout as getdk_hxhd_yh, limited to one customer instead of a handler.
            sq.sqlstr = "select a.khmc as 客户名称,a.ph as 票号,CONVERT(VARCHAR(10),a.dkrq,120) as 贷款日期,CONVERT(VARCHAR(10),a.hkrq,120) as 还贷日期," +
                  "a.dkll as 利率,a.dkje as 贷款金额,b.hd as 累计还贷,case when datediff(month,hkrq,@jsrq)=0 then isnull(a.dkje,0)-isnull(b.hd,0) else null end as 本月应付贷款,c.hd as 本月还贷," +
                 "case when  isnull(b.hd,0)-isnull(a.dkje,0)>=0 then '√' else null end as 结清,a.yhlx as 应付利息,b.hx as 累计还息,d.lx 本月应付利息,d.hx 本月还息," +
                 "case when isnull(d.hx,0)-isnull(d.lx,0)>=0 then '√' else null end as 月清,e.zhm as 账户名称,e.khh as 开户行,e.zh as 账号,a.ygmc as 经办人 " +
                "from ( " +

                "select khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq,hkrq,dkje,dkll,isnull(yhlx,0)+isnull(yqlx,0) as yhlx,rtrim(ygmc) as ygmc from " + selectTabName[0] + " a where gsid=@gsid and  hkrq <= @jsrq and khid=@khid and dkje-(select isnull(sum(dklx),0) from " + selectTabName[1] + " b where gsid=@gsid and hxrq<@ksrq and b.ph=a.ph " +
                "and dm='还贷')>0 union all " +
                "select khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq,hkrq,dkje,dkll,yhlx,rtrim(ygmc) as ygmc from  " + selectTabName[0] + " a where gsid=@gsid and  dkrq<=@jsrq and hkrq>@jsrq and khid=@khid " +
                ")a " +
                "left join ( " +
                "select rtrim(ph) as ph ,sum(case when dm='还贷'  then dklx else null end ) as hd,sum(case when dm='付利息' then dklx else null end ) as hx from " + selectTabName[1] + " where gsid=@gsid and khid=@khid group by ph  " +
                ")b on a.ph=b.ph  " +
                "left join ( " +
                "select rtrim(ph) as ph ,sum(dklx) as hd from " + selectTabName[1] + " where gsid=@gsid and hxrq between @ksrq and @jsrq " +
                 "and  khid=@khid and dm='还贷' group by ph " +
                ")c on a.ph=c.ph  " +
                "left join (select rtrim(ph) as ph,sum(isnull(lx,0)+isnull(yqlx,0)) as lx,sum(hx) as hx from " + selectTabName[8] + " where gsid=@gsid and  dkrq between @ksrq and @jsrq and khid=@khid group by ph) d on a.ph=d.ph left join " +
                 "(select khid,rtrim(zhm) as zhm,rtrim(khh) as khh,rtrim(zh) as zh from " + selectTabName[2] + " where gsid=@gsid and khid=@khid ) e on a.khid=e.khid ";



            // Every subquery, the b, c, d and e joins included, also filters on khid, so all
            // totals cover only this customer's records. No temporary table is used here.
            return sq.getDatable().DefaultView;
        }
        #endregion
        #region 报表使用
        /// <summary>
        /// 利润预算
        /// </summary>
        public override DataTable ld_ysyh(DateTime ksrq, DateTime jsrq)
        {
            // Builds a monthly budget report from fixed tables, reading both the gld_getdk_* and
            // the gld_setdk_* tables whatever jd holds. The batch fills #y and turns each date
            // into its month number. It left-joins four monthly sums onto those months and stores
            // the result in #k with an identity column pxid.
            addinsertgetDkTableName();
            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            sq.cmd.Parameters.Add("@qcrq", SqlDbType.DateTime).Value = ksrq;
            // @qcrq and @qmrq are the batch's names for ksrq and jsrq. The same range also filters
            // yhrq and dkrq in each monthly sum.
            sq.cmd.Parameters.Add("@qmrq", SqlDbType.DateTime).Value = jsrq;
            // #y holds one date per month from @qcrq stepping a month at a time while not past
            // @qmrq; e.g. 1 Jan to 31 Dec gives 12 rows.
            sq.sqlstr = "declare @minrq datetime " +
            "create table #y(rq datetime) " +
            "set @minrq=@qcrq " +
            "while @minrq<=@qmrq  " +
            "begin  " +
            "insert into  #y values(@minrq)  " +
            "set @minrq=dateadd(month,1,@minrq)  " +
            "end   " +
            "select pxid=identity(int,1,1),* into #k from ( " +
            "Select   TOP   100   Percent  " +
            "yh,byyhdk,byhd,byyhlx,byhx,byysdk,bysd,byyslx,bysx from( " +
            "select a.rq as yh,getdk_dk.dkje as byyhdk, getdk_dk.hdje as byhd,getdk_lx.lx as byyhlx,getdk_lx.hx as byhx,setdk_dk.dkje as byysdk,setdk_dk.hdje as bysd,setdk_lx.lx as byyslx,setdk_lx.hx as bysx from   " +
            "(	select month(rq) as rq from #y ) a left join ( " +
             "select month(yhrq) as rq,sum(yhje) as dkje,sum(hdje) as hdje  from gld_getdk_dk  where gsid=@gsid and yhrq between @qcrq and @qmrq group by month(yhrq) " +
            ")getdk_dk on a.rq=getdk_dk.rq left join ( " +
             "select month(dkrq) as rq,sum(lx+yqlx) as lx,sum(hx) as hx from gld_getdklx where gsid=@gsid and dkrq between @qcrq and @qmrq group by month(dkrq) " +
            ")getdk_lx  on a.rq=getdk_lx.rq left join ( " +
             "select month(yhrq) as rq,sum(yhje) as dkje,sum(hdje) as hdje  from gld_setdk_dk  where gsid=@gsid and yhrq between @qcrq and @qmrq group by month(yhrq) " +
            ")setdk_dk on a.rq=setdk_dk.rq left join ( " +
            "select month(dkrq) as rq,sum(lx+yqlx) as lx,sum(hx) as hx from gld_setdklx where gsid=@gsid and dkrq between @qcrq and @qmrq group by month(dkrq) " +
            ")setdk_lx  on a.rq=setdk_lx.rq " +
            ") c )k " +
            "select yh as 月份,1 as px,'本月业务' as 摘要, " +
            "case when byyhdk=0 then null else byyhdk end as 月应还借款, " +
            "case when byhd=0 then null else byhd end as 实还借款, " +
            "case when byyhlx=0 then null else byyhlx end  as 月应还利息, " +
            "case when byhx=0 then null else byhx end  as 实还利息, " +
            "case when byysdk=0 then null else byysdk end  as 月应收借款, " +
            "case when bysd=0 then null else bysd end  as 实收借款, " +
            "case when byyslx=0 then null else byyslx end  as 月应收利息, " +
            "case when bysx=0 then null else bysx end  as 实收利息, " +
            "case when (-isnull(byyhlx,0)+isnull(byyslx,0))=0 then null else -isnull(byyhlx,0)+isnull(byyslx,0) end as 利息差额 " +
            "from #k union all   " +

            "select yh,2,'累计',(select sum(byyhdk) from #k a where b.yh >=a.yh), " +
            "(select sum(byhd) from #k a where b.yh >=a.yh), " +
            "(select sum(byyhlx) from #k a where b.yh >=a.yh),(select sum(byhx) from #k a where b.yh >=a.yh), " +
            "(select sum(byysdk) from #k a where b.yh >=a.yh),(select sum(bysd) from #k a where b.yh >=a.yh), " +
            "(select sum(byyslx) from #k a where b.yh >=a.yh),(select sum(bysx) from #k a where b.yh >=a.yh), " +
            "(select sum(-isnull(byyhlx,0)+isnull(byyslx,0)) from #k a where b.yh>=a.yh) " +
            "from #k b  group by yh  order by yh,px " +
            "drop table #k " +
            "drop table #y ";

            // The output has two rows per month, ordered by month and then px. The px 1 row is the
            // month itself, with zeros shown as null. The px 2 row is a running total over every
            // #k row whose month number is up to this one, so 实还借款 of 10, 20 and 30 in months 1 to
            // 3 gives 10, 30 and 60. Rows match by month() alone, so the same month of two years
            // is summed together, and totals accumulate by month number. 利息差额 is interest
            // receivable minus interest payable, e.g. 500 - 300 = 200.
            return sq.getDatable();
        }
        /// <summary>
        /// 利润表
        /// </summary>
        public override DataTable lybb(DateTime ksrq, DateTime jsrq)
        {
            // Builds a monthly profit report from fixed gld_ tables, each summed by month() within
            // ksrq to jsrq. Interest paid is 付利息 in gld_getdkhxhd, and expenses come from
            // gld_hydata. Commission and fee records (付提成费, 付手续费) come from both gld_getdkhxhd and
            // gld_setdkhxhd. Interest received is 付利息 in gld_setdkhxhd, and other income comes
            // from gld_qtsydata.
            addinsertgetDkTableName();
            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            sq.cmd.Parameters.Add("@ksrq", SqlDbType.DateTime).Value = ksrq;
            // Months outside the range still get rows, with every amount null, because the range
            // filters only the joined sums.
            sq.cmd.Parameters.Add("@jsrq", SqlDbType.DateTime).Value = jsrq;

            // #y always holds months 1 to 12, whatever range is passed.
            sq.sqlstr = "declare @i int " +
                        "set @i=1 " +
                        "create table #y(yh int) " +

                        "while @i<13 " +
                        "begin  " +
                        "insert into  #y values(@i)  " +
                        "set @i=@i+1  " +

                        "end  " +
                        "select id=identity(int,1,1),* into #t from ( " +
                        "select   TOP   100   Percent  " +
                        "a.yh as yh,b.hx as hx,c.hy as hy,isnull(getdktc.hy,0)+isnull(getdkssh.hy,0)+isnull(setdktc.hy,0)+isnull(setdkssh.hy,0) as tc,d.sx as sx,e.qtsy as qtsy, " +
                        "isnull(d.sx,0)+isnull(e.qtsy,0)-isnull(b.hx,0)-isnull(c.hy,0)-(isnull(getdktc.hy,0)+isnull(getdkssh.hy,0)+isnull(setdktc.hy,0)+isnull(setdkssh.hy,0)) as ly " +
                        " from( " +
                        "select yh from #y " +
                        ")a " +
                        "left join ( " +
                        "select month(hxrq) as yh, sum(dklx) as hx from gld_getdkhxhd where gsid=@gsid and hxrq between @ksrq and @jsrq and dm='付利息' group by month(hxrq) " +
                        ")b " +
                        "on a.yh=b.yh left join ( " +
                        "select month(rq) as yh, sum(je) as hy from gld_hydata where gsid=@gsid and rq between @ksrq and @jsrq group by month(rq) " +
                        ")c " +
                        " on a.yh=c.yh left join ( " +
                        "select month(hxrq) as yh, sum(dklx) as hy from gld_getdkhxhd where gsid=@gsid and dm='付提成费' and hxrq  between @ksrq and @jsrq group by month(hxrq)  " +
                        ")getdktc on a.yh=getdktc.yh left join ( " +
                        "select month(hxrq) as yh, sum(dklx) as hy from gld_getdkhxhd where gsid=@gsid and dm='付手续费' and hxrq between @ksrq and @jsrq group by month(hxrq) " +
                        ")getdkssh on a.yh=getdkssh.yh left join ( " +
                        "select month(hxrq) as yh, sum(dklx) as hy from gld_setdkhxhd where gsid=@gsid and dm='付提成费' and hxrq between @ksrq and @jsrq group by month(hxrq) " +
                        ")setdktc on a.yh=setdktc.yh left join ( " +
                        "select month(hxrq) as yh, sum(dklx) as hy from gld_setdkhxhd where gsid=@gsid and dm='付手续费' and hxrq between @ksrq and @jsrq group by month(hxrq) " +
                        ")setdkssh on a.yh=setdkssh.yh left join ( " +
                        "select month(hxrq) as yh, sum(case when dm='付利息' then dklx else null end) as sx from gld_setdkhxhd where gsid=@gsid and hxrq between @ksrq and @jsrq group by month(hxrq) " +
                        ")d " +
                        " on a.yh=d.yh left join ( " +
                        " select month(rq) as yh, sum(je) as qtsy from gld_qtsydata where gsid=@gsid and rq between @ksrq and @jsrq group by month(rq) " +
                        ")e " +
                        "on a.yh=e.yh" +
                        " )a " +
                        "order by a.yh " +
                        "select yh as 月份,1 as px,'本月业务' as 摘要,hx as 还息,hy as 费用,tc as 提成手续费,sx as 收息,qtsy as 其他收入, " +
                        "case when ly=0 then null else ly end as 利润 " +
                        "from #t union all " +
                        "select yh,2,'累计',hx=(select sum(hx) from #t a where b.yh >=a.yh),hy=(select sum(hy) from #t a where b.yh >=a.yh), " +
                        "tc=(select sum(tc) from #t a where b.yh >=a.yh),sx=(select sum(sx) from #t a where b.yh >=a.yh),qtsy=(select sum(qtsy) from #t a where b.yh >=a.yh), " +
                        "ly=(select sum(ly) from #t a where b.yh >=a.yh) " +
                        "from #t b group by yh  order by yh,px " +
                        "drop table #y " +
                        "drop table #t ";
            // 利润 is received interest plus other income, minus interest paid, expenses, and
            // commissions and fees, e.g. 5000 + 1000 - 2000 - 500 - 300 = 3200. A month with no
            // data gives 0, which is shown as null. As in ld_ysyh, each month has a px 1 row and a
            // px 2 running total from month 1, and data from the same month of different years
            // merges.
            return sq.getDatable();
        }
        #endregion
        #region 预警用
        /// <summary>
        /// 预警信息
        /// </summary>
        public override DataSet getbj()
        {
            addinsertgetDkTableName();
            // The config file's first four items, in order: borrowed repayment, borrowed interest,
            // lent repayment, lent interest warning days. They are stored for gethdbj and gethxbj,
            // which therefore need this call to run first.
            getXml gx = new getXml("yjxx.xml");
            List<string> LX = new List<string>();
            // The list must hold at least four items, or the index reads below throw.
            LX = gx.getxmlItem();
            get_lxxx.get_getdkhdbj = LX[0];
            get_lxxx.get_getdkhxbj = LX[1];
            get_lxxx.get_setdkhdbj = LX[2];
            get_lxxx.get_setdkhxbj = LX[3];

            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            // int.Parse throws if a configured value is not a whole number.
            sq.cmd.Parameters.Add("@hdbjrq", SqlDbType.Int).Value = int.Parse(get_lxxx.get_getdkhdbj);
            sq.cmd.Parameters.Add("@hxbjrq", SqlDbType.Int).Value = int.Parse(get_lxxx.get_getdkhxbj);
            sq.cmd.Parameters.Add("@sdbjrq", SqlDbType.Int).Value = int.Parse(get_lxxx.get_setdkhdbj);
            sq.cmd.Parameters.Add("@sxbjrq", SqlDbType.Int).Value = int.Parse(get_lxxx.get_setdkhxbj);


            // Four single-value result sets: counts of open items due within the configured days,
            // including overdue ones since a past date gives a negative difference.
            sq.sqlstr = "select count(id) from gld_getdk_dk where gsid=@gsid  and yhje-hdje>0 and datediff(day,getdate(),yhrq)<@hdbjrq " +
                "select count(id) from gld_getdklx  where gsid=@gsid  and lx+yqlx-hx>0 and datediff(day,getdate(),dkrq)<@hxbjrq " +
                "select count(id) from gld_setdk_dk where gsid=@gsid  and yhje-hdje>0 and datediff(day,getdate(),yhrq)<@sdbjrq " +
                "select count(id) from gld_setdklx  where gsid=@gsid  and lx+yqlx-hx>0 and datediff(day,getdate(),dkrq)<@sxbjrq ";

            // The counts read fixed gld_ tables for both sides, whatever jd holds, and return as
            // four tables in one DataSet, in the order of the settings. An item is open when yhje
            // - hdje > 0, or when lx + yqlx - hx > 0 for interest. datediff(day, getdate(), date)
            // < N counts whole days to the due date, so with N = 7 an item due in 6 days counts
            // and one due in 7 does not.
            return sq.getDataset();
        }

        /// <summary>
        /// 还贷的白细
        /// </summary>
        public override DataSet gethdbj()
        {
            addinsertgetDkTableName();
            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            int hdbjrq = 0;
            // Any jd other than "getdk" takes the lent-money setting.
            if (jd == "getdk")
                hdbjrq = int.Parse(get_lxxx.get_getdkhdbj);
            else
                hdbjrq = int.Parse(get_lxxx.get_setdkhdbj);
            sq.cmd.Parameters.Add("@hdbjrq", SqlDbType.Int).Value = hdbjrq;
            // A warning period of zero or less returns one placeholder row instead of a query, so
            // callers always get a table with these columns.
            sq.sqlstr = "if @hdbjrq >0 " +
                        "begin " +
                        "select a.khmc as 客户名称,a.ph as 票号,a.dkrq as 贷款日期,a.hkrq as 还贷日期," +
                        "a.dkll as 利率,a.dkje as 贷款金额,b.hd as 累计还贷,a.yhlx as 应付利息,b.hx as 累计还息,a.ygmc as 经办人 from ( " +
                        "select id,khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq ,hkrq,dkje ,dkll ,isnull(yhlx,0)+isnull(yqlx,0) as yhlx ,rtrim(ygmc) as ygmc " +
                        "from " + selectTabName[0] + " where gsid=@gsid )a " +
                        "left join (select khid,rtrim(ph)as ph ,sum(case when  dm='还贷' then  dklx else null end) as  hd," +
                        "sum(case when  dm='付利息' then  dklx else null end) as  hx from " + selectTabName[1] + " where gsid=@gsid and  hxrq<=getdate() " +
                        " group by khid,ph)b on a.khid=b.khid and a.ph=b.ph where isnull(a.dkje,0)-isnull(b.hd,0) >0 and datediff(day,getdate(),a.hkrq)<@hdbjrq " +
                        "end " +
                        "else " +
                        "begin " +
                        "select '' as 客户名称,null as 票号,null as 贷款日期,null as 还贷日期,null as 利率,null as 贷款金额,null as 累计还贷,null as 应付利息,null as 累计还息,null as 经办人 " +
                        "end";
            // Lists loans from selectTabName[0] with principal still outstanding that fall due
            // within the warning days. Only repayment records dated up to now (hxrq <= getdate())
            // are counted. With a setting of 5, a loan due in 3 days (3 < 5) is listed, and so is
            // an overdue one, whose difference is negative. Either branch returns one table in the
            // DataSet.
            return sq.getDataset();
        }

        /// <summary>
        /// 获得还息预警信息
        /// </summary>
        public override DataSet gethxbj()
        {
            addinsertgetDkTableName();
            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            int hxbjrq = 0;
            // Makes the same jd choice as gethdbj, applied to the interest-warning settings.
            if (jd == "getdk")
                hxbjrq = int.Parse(get_lxxx.get_getdkhxbj);
            else
                hxbjrq = int.Parse(get_lxxx.get_setdkhxbj);
            sq.cmd.Parameters.Add("@hxbjrq", SqlDbType.Int).Value = hxbjrq;

            // Groups interest by customer, due date and ticket number, and lists unpaid interest
            // due within the configured days; the placeholder row below has no 还息日期 column, unlike
            // the real result.
            sq.sqlstr = "if @hxbjrq >0 " +
                        "begin " +
                        "select b.khmc as 客户名称,b.ph as 票号,b.dkrq as 贷款日期,b.hkrq as 还贷日期, " +
                        "b.dkll as 利率,b.dkje as 贷款金额,a.dkrq as 还息日期,a.lx as 本月应付利息,a.hx as 本月还息,b.ygmc as 经办人 from ( " +
                        "select khid,rtrim(ph) as ph ,dkrq,sum(isnull(lx,0)+isnull(yqlx,0)) as lx,sum(hx) as hx from " + selectTabName[8] + " where gsid=@gsid " +
                        " group by khid,dkrq,rtrim(ph) )a " +
                        "left join (select id,khid,rtrim(khmc) as khmc,rtrim(ph) as ph,dkrq ,hkrq,dkje ,dkll ,yhlx ,rtrim(ygmc) as ygmc from " + selectTabName[0] + " where gsid=@gsid " +
                        " )b on a.ph=b.ph where isnull(a.lx,0)-isnull(a.hx,0)>0 and datediff(day,getdate(),a.dkrq)<@hxbjrq " +
                        "end " +
                        "else " +
                        "begin " +
                        "select '' as 客户名称,null as 票号,null as 贷款日期,null as 还贷日期,null as 利率,null as 贷款金额, " +
                        "null as 本月应付利息,null as 本月还息,null as 经办人 " +
                        "end";
            // An interest group is listed while lx plus yqlx exceeds hx, e.g. 1000 - 400 = 600 >
            // 0, and its dkrq falls within the warning days. Loan details join on ph alone through
            // a LEFT JOIN, so a group with no matching loan row is still listed, with those
            // columns null.
            return sq.getDataset();
        }
        #endregion
    }
}
