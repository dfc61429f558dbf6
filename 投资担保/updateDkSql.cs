/*
 * Reads, updates and deletes the records stored under one serial number (ph) for one company
 * (gsid). The work is done on one of two parallel sets of eleven tables, chosen by jd. Each public
 * method first calls addinsertgetDkTableName to rebuild selectTabName, then builds SQL that
 * splices in table names by list index and filters them through the @gsid and @ph parameters.
 * getallxx returns a three-table DataSet and appends total rows through addTableHj. getMx returns
 * one ledger table with a running balance and a totals row. update and delete gather their
 * statements in cmdList and pass the list to insertList on sq.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace 投资担保
{
    /// <summary>
    /// 业务更的抽象类,根据贷款或存款的不同传递不同的值
    /// </summary>
    public abstract class updateDkSql
    {
        protected string ph;//流水

        protected Int32? gsid;//公司

        protected string jd;//进度

        /// <summary>
        /// Every query takes table names by position (0 to 10, in the order set in the switch), so
        /// entries must stay in that order. New tables can only be appended.
        /// </summary>
        protected List<string> selectTabName;//表名集合
        /// <summary>
        /// Rebuilt at the start of update and delete, so statements from an earlier call are not
        /// sent again.
        /// </summary>
        protected List<string> cmdList;
        public mySql sq;

        public updateDkSql(string jd,string ph, Int32? gsid)
        {
            this.jd = jd;
            this.ph = ph;
            this.gsid = gsid;
            this.sq = new mySql();
        }
        /// <summary>
        /// 对表名集合进行添加
        /// </summary>
        protected virtual void addinsertgetDkTableName()
        {
           this.selectTabName = new List<string>();
            // Any jd other than getdk or setdk leaves the list empty. The first selectTabName[0]
            // access in a caller then throws ArgumentOutOfRangeException.
            switch (this.jd)
            {
                case "getdk":
                    this.selectTabName.Add("gld_getdkdata");//贷款表0
                    this.selectTabName.Add("gld_getdkhxhd");//贷款还款表1 
                    this.selectTabName.Add("gld_getdkkhdata");//客户表2
                    this.selectTabName.Add("gld_getdk_khh");//开户行表3
                    this.selectTabName.Add("gld_getdk_dbh");//保费表4
                    this.selectTabName.Add("gld_getdk_tc");//提成表5
                    this.selectTabName.Add("gld_getdk_ssh");//手续费表6
                    this.selectTabName.Add("gld_getdk_dk");//贷款计划表7
                    this.selectTabName.Add("gld_getdklx");//利息计划表8
                    this.selectTabName.Add("gld_getdk_ll");//利率表9
                    this.selectTabName.Add("gld_getdkyqlx");//延期利息计划表10
                    break;
                case "setdk":
                    this.selectTabName.Add("gld_setdkdata");//贷款表0
                    this.selectTabName.Add("gld_setdkhxhd");//贷款还款表1 
                    this.selectTabName.Add("gld_setdkkhdata");//客户表2
                    this.selectTabName.Add("gld_setdk_khh");//开户行表3
                    this.selectTabName.Add("gld_setdk_dbh");//保费表4
                    this.selectTabName.Add("gld_setdk_tc");//提成表5
                    this.selectTabName.Add("gld_setdk_ssh");//手续费表6
                    this.selectTabName.Add("gld_setdk_dk");//贷款计划表7
                    this.selectTabName.Add("gld_setdklx");//利息计划表8
                    this.selectTabName.Add("gld_setdk_ll");//利率表9
                    this.selectTabName.Add("gld_setdkyqlx");//延期利息计划表10
                    break;
            }
        }
       /// <summary>
       /// 查询出业务下的所有信息
       /// </summary>
       /// <returns>DataTable形式的dataset</returns>
        public virtual DataSet getallxx()
       { 
           this.addinsertgetDkTableName();
           // A new instance is used so that @gsid and @ph are added to a fresh command; adding
           // them twice to the same command would repeat the names.
           this.sq=new mySql();
           this.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value =this.gsid;
           this.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 30).Value =this.ph;
            string sqlstr;
            // Subquery b groups the payment table by ph and sums dklx separately for each dm kind.
            // For example, rows 还贷 2000, 还贷 1000 and 付利息 300 give 已还贷款 3000, 已付利息 300 and a null
            // 已付保费, because a sum with no matching rows is null. The left joins keep the loan row
            // even when no payment, bank or fee row exists. Customer table c is filtered by gsid
            // alone and joined on khid. The two trailing SELECTs in the same batch become
            // Tables[1] (loan plan) and Tables[2] (interest plan), both ordered by id.
            sqlstr = "select a.khid as khid,a.khmc as 客户名称,c.dz as 客户地址,c.ryzjh as 营业执照,"
                    + "c.lxr as 联系人,c.phone as 联系方式,c.zjh as 身份证号,a.khh as 开户银行,a.zhm as 账户名称,a.zh as 账户号码,a.dkje as 贷款金额,b.hd as 已还贷款,a.jkhs as 借款方式,a.hdhs as 还贷方式,a.dkrq as 贷款日期,a.hkrq as 还款日期,"
                    + "a.dkll as 月利率, a.yhlx as 利息,b.hx as 已付利息,"
                    + "e.dbll as 担保费率,e.dbh as 担保费,b.hdbh as 已付保费,"
                    + "f.tcll as 提成费率,f.tc as 提成,b.htc as 已付提成, "
                    + "g.sshll as 手续率,g.ssh as 手续费,b.hssh as 已付手续,"
                    + "a.yqll as 延期率,a.yqlx as 延期费,"
                    + "a.ph as 流水号,a.hth as 合同编号,a.dbrid as dbrid,a.dbrxx as 担保人,a.dywid as dywid,a.dywxx as 抵押物,"
                    + "d.hkhs as 付款方式,d.khh as 开户行,d.zhid as zhid,d.zh as 账号,"
                    + "a.ygid as ygid,a.ygmc as 业务员,a.djrq as 签订日期,rtrim(a.zy) as 摘要,rtrim(a.jtjw) as jtjw from (select khid, rtrim(khmc) as khmc,rtrim(ph) as ph,rtrim(hth) as hth,dywid,rtrim(dywxx) as dywxx,dbrid,rtrim(dbrxx) as dbrxx,"
                    + "dkje,convert(varchar(10),dkrq,120) as dkrq, convert(varchar(10),hkrq,120) as hkrq,dkll,yhlx,yqlx,isnull(yqll,0) as yqll,rtrim(khh) as khh,rtrim(zhm) as zhm,rtrim(zh) as zh,rtrim(jtjw) as jtjw,rtrim(jkhs) as jkhs,"
                    + "rtrim(hdhs) as hdhs,ygid,rtrim(ygmc) as ygmc,convert(varchar(10),djrq,120) as djrq,rtrim(zy) as zy from "+this.selectTabName[0]+"   where gsid=@gsid and ph=@ph )a"
                    + " left join (select rtrim(ph) as ph,sum(case  when dm='还贷' then dklx else null end) as hd,sum(case  when dm='付利息' then dklx else null end) as hx,sum(case  when dm='付担保费' then dklx else null end) as hdbh,"
                    + "sum(case  when dm='付提成费' then dklx else null end) as htc,sum(case  when dm='付手续费' then dklx else null end) as hssh from "+this.selectTabName[1]+" where gsid=@gsid and ph=@ph  group by ph ) b on a.ph=b.ph "
                    + "left join (select khid,rtrim(dz) as dz,rtrim(ryzjh) as ryzjh,rtrim(lxr) as lxr,rtrim(phone) as phone,rtrim(zjh) as zjh from "+this.selectTabName[2]+" where gsid=@gsid)c on a.khid=c.khid "
                    + "left join (select rtrim(ph) as ph,zhid,rtrim(hkhs) as hkhs,rtrim(khh) as khh,rtrim(zh) as zh from "+this.selectTabName[3]+" where gsid=@gsid and ph=@ph)d on a.ph=d.ph "
                    + "left join (select rtrim(ph) as ph,isnull(hyll,0) as dbll,isnull(je,0) as dbh from "+this.selectTabName[4]+" where gsid=@gsid and ph=@ph)e on a.ph=e.ph "
                    + "left join (select rtrim(ph) as ph,isnull(hyll,0) as tcll,isnull(je,0) as tc from "+this.selectTabName[5]+" where gsid=@gsid and ph=@ph)f on a.ph=f.ph "
                    + "left join (select rtrim(ph) as ph,isnull(hyll,0) as sshll,isnull(je,0) as ssh from "+this.selectTabName[6]+" where gsid=@gsid and ph=@ph)g on a.ph=g.ph "
                    + "select convert(varchar(10),yhrq,120) as 还贷日期,yhje as 应付贷款 ,hdje as 已付贷款 from "+this.selectTabName[7]+" where gsid=@gsid and ph=@ph order by id "
                    + " select convert(varchar(10),dkrq,120) as 利息日期 ,convert(varchar(10),hkrq,120) as 至,lx as 应付利息,yqlx as 延期利息,hx as 还息 from "+this.selectTabName[8]+" where gsid=@gsid and ph=@ph order by id ";
            this.sq.sqlstr =sqlstr;
            DataSet db = this.sq.getDataset();
            // Totals are appended before returning, so callers see them as the last row of
            // Tables[1] and Tables[2].
            this.addTableHj(db);
            return db;
        }
        /// <summary>
        /// 对查询后的datatable进行添加合计行
        /// </summary>
        /// <param name="ds">含有datatable的dataset</param>
        private void addTableHj(DataSet ds)
        {
            // Columns are filled by position. For Tables[1] these are 还贷日期, 应付贷款 and 已付贷款.
            DataTable dt = ds.Tables[1];
            int dtrowsnum = dt.Rows.Count;
            if (dtrowsnum > 0)
            {
                Decimal hjdk = 0;
                for (int i = 0; i < dtrowsnum; i++)
                {
                    // A database null prints as an empty string and counts as 0. For example, 已付贷款
                    // values 1000, null and 500 give hjdk 1500.
                    hjdk += (dt.Rows[i]["已付贷款"].ToString() == "" ? 0 : decimal.Parse(dt.Rows[i]["已付贷款"].ToString()));
                }
                DataRow dr = dt.NewRow();
                dr[0] ="合计";
                // The 应付贷款 total is the loan amount read from the summary row, not the sum of the
                // plan rows. This requires Tables[0] to have a row whenever the plan has one;
                // otherwise Rows[0] throws.
                dr[1] = ds.Tables[0].Rows[0]["贷款金额"].ToString() == "" ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["贷款金额"].ToString());
                dr[2] = hjdk.ToString();
                dt.Rows.Add(dr);
            }

             dt = ds.Tables[2];
             dtrowsnum = dt.Rows.Count;
            if (dtrowsnum > 0)
            {
               decimal hjlx= 0;
                for (int i = 0; i < dtrowsnum; i++)
                {
                    hjlx += (dt.Rows[i]["还息"].ToString() == "" ? 0 : decimal.Parse(dt.Rows[i]["还息"].ToString()));
                }
                DataRow dr = dt.NewRow();
                // In the interest plan, 合计 sits under 至 and the 利息日期 cell is left empty. The
                // due-interest and extension totals come from the summary's 利息 and 延期费 columns,
                // and only 还息 is summed from the rows.
                dr[0] = "";
                dr[1] = "合计";
                dr[2] = ds.Tables[0].Rows[0]["利息"].ToString() == "" ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["利息"].ToString());
                dr[3] = ds.Tables[0].Rows[0]["延期费"].ToString() == "" ? 0 : decimal.Parse(ds.Tables[0].Rows[0]["延期费"].ToString());
                dr[4] = hjlx.ToString();
                dt.Rows.Add(dr);
            }
        }
        /// <summary>
        /// 对数据库进行更新变更
        /// </summary>
        public virtual void update()
        {
            // Only the loan, bank, guarantee-fee, commission and handling-fee tables are changed.
            // The payment and plan tables are left as they are. This method adds no values for the
            // @ names it uses; getallxx and getMx show the pattern of adding them through
            // sq.cmd.Parameters.
            this.cmdList=new List<string>();
            this.addinsertgetDkTableName();
            string strselect;
            //业务贷款表
            strselect = "update "+this.selectTabName[0]+"  set hkhs=@hkhs,dbrid=@dbrid,dbrxx=@dbrxx,khh=@khkhh,dywid=@dywid,dywxx=@dywxx,zhm=@khzhm,zh=@khzh,hth=@hth,ygid=@ygid,ygmc=@ygmc,zy=@zy  where gsid=@gsid and ph=@ph";
            this.cmdList.Add(strselect);
            //贷款费用计划开户行表
            strselect = "update "+this.selectTabName[3]+" set hkhs=@hkhs,zhid=@zhid,khh=@khh,zh=@zh where gsid=@gsid and ph=@ph";
            this.cmdList.Add(strselect);
            //贷款费用计划担保表
            strselect = "update "+this.selectTabName[4]+" set hyid=@dbrid,hyxx=@dbrxx where gsid=@gsid and ph=@ph";
            this.cmdList.Add(strselect);
            //贷款费用计划提成表
            strselect = "update "+this.selectTabName[5]+" set hyid=@ygid,hyxx=@ygmc where gsid=@gsid and ph=@ph";
            this.cmdList.Add(strselect);
            //贷款费用计划手续费表
            strselect = "update "+this.selectTabName[6]+" set hyid=@ygid,hyxx=@ygmc where gsid=@gsid and ph=@ph";
            this.cmdList.Add(strselect);
            this.sq.insertList(this.cmdList);
        }
        /// <summary>
        /// 删除业务下的所有信息
        /// </summary>
        public virtual void delete()
        {
            // Statements are built for every table except index 2, the customer table. Customer
            // rows are matched by khid and read by gsid alone, not by ph.
            this.cmdList=new List<string>();
            this.addinsertgetDkTableName();
            string strselect;
            //业务贷款表
            strselect = "delete from   "+this.selectTabName[0]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //业务贷款还贷表
            strselect = "delete from  "+this.selectTabName[1]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //贷款费用计划开户行表
            strselect = "delete from "+this.selectTabName[3]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //贷款费用计划担保表
            strselect = "delete from "+this.selectTabName[4]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //贷款费用计划提成表
            strselect = "delete from "+this.selectTabName[5]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //贷款费用计划手续费表
            strselect = "delete from "+this.selectTabName[6]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //贷款计划表
            strselect = "delete from "+this.selectTabName[7]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //利息计划表
            strselect = "delete from "+this.selectTabName[8]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //利率表
            strselect = "delete from "+this.selectTabName[9]+" where gsid=@gsid and ph=@ph ";
            this.cmdList.Add(strselect);
            //延期利息计划表
            strselect = "delete from "+this.selectTabName[10]+" where gsid=@gsid and ph=@ph ";

            this.cmdList.Add(strselect);

            this.sq.insertList(this.cmdList);

        }

        /// <summary>
        /// 根据业务查询出所有的业务明细
        /// </summary>
        /// <returns></returns>
        public virtual DataTable getMx()
        {
            // Builds #t in date order. Within a day, px orders rows as: 1 loan, 2 to 4 fee plans,
            // 5 interest paid, 6 fees paid, 7 extension or rate change, 8 repayment. pxid numbers
            // rows in that order: row_number's own ORDER BY sets it, since the server may ignore an
            // ORDER BY inside a subquery.
            this.addinsertgetDkTableName();
            // A fresh instance again, as in getallxx, so the two parameters are added only once to
            // its command.
            this.sq=new mySql();
            this.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value =this.gsid;
            this.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 30).Value =this.ph;
            string sqlstr;
            // Only the loan row carries dkje. Fee-plan rows put je into 贷款费用, and only when it is
            // non-zero. Interest payments fill 还息, fee payments fill 付贷款费用 and repayments fill 还贷.
            // A negative yqlx is shown as null. 应还贷款 is total dkje minus total hd over rows with
            // pxid up to the current row. For example, a loan of 10000 at pxid 1 and a 还贷 of 3000
            // at pxid 6 give 10000 on rows 1 to 5 and 7000 from row 6 on. The final union adds a
            // totals row with 合计 under 票号 and a null balance, and #t is dropped within the same
            // batch.
            sqlstr = "select pxid=row_number() over(order by rq,px),* into #t from(Select   TOP   100   Percent rq,zy,ph,hkhs,zh,dkje,dkll,yhlx, yqlx,hx,hd,qthy,hqthy,ye,px,dm  from (select dkrq as rq,rtrim(zy) as zy,rtrim(ph) as ph,rtrim(khh) as hkhs,rtrim(zh) as zh,dkje,dkll,yhlx,null as yqlx,null as hx,null as hd,null as qthy,null as hqthy,dkje as ye,px=1,rtrim(dm) as dm from "+this.selectTabName[0]+" where gsid=@gsid and ph=@ph union all select rq,rtrim(hyxx) as zy,rtrim(ph),'','',null as dkje,null as dkll,null as yhlx,null as yqlx,null as hx,null as hd,je as qthy,null as hqthy,0 as ye,px=2,rtrim(hymc) from "+this.selectTabName[4]+" where gsid=@gsid  and ph=@ph and isnull(je,0)!=0 union all select rq,rtrim(hyxx) as zy,rtrim(ph),'','',null as dkje,null as dkll,null as yhlx,null as yqlx,null as hx,null as hd,je as qthy,null as hqthy,0 as ye,px=3,rtrim(hymc) from "+this.selectTabName[5]+" where gsid=@gsid  and ph=@ph  and isnull(je,0)!=0 union all select rq,rtrim(hyxx) as zy,rtrim(ph),'','',null as dkje,null as dkll,null as yhlx,null as yqlx,null as hx,null as hd,je as qthy,null as hqthy,0 as ye,px=4,rtrim(hymc) from "+this.selectTabName[6]+" where gsid=@gsid  and ph=@ph and isnull(je,0)!=0 union all select hxrq,rtrim(zy),rtrim(hxph),rtrim(khh) ,rtrim(zh),null as dkje ,null as dkll,null as yhlx,case when yqlx>=0 then yqlx else null end,dklx as hx,null as hd,null as qthy,null as hqthy ,0 as ye,px=5,rtrim(dm) from "+this.selectTabName[1]+" where gsid=@gsid  and ph=@ph  and dm='付利息' union all select hxrq,rtrim(zy),rtrim(hxph),rtrim(khh),rtrim(zh),null as dkje,null as dkll,null as yhlx,case when yqlx>=0 then yqlx else null end,null as hx,null as hd,null as qthy,dklx,0 as ye,px=6,rtrim(dm) from "+this.selectTabName[1]+" where gsid=@gsid  and ph=@ph  and dm in ('付担保费','付提成费','付手续费') union all select hxrq,rtrim(zy),rtrim(hxph),rtrim(khh),rtrim(zh),null as dkje,null as dkll,null as yhlx,null,null as hx,null as hd,null as qthy,null,0 as ye,px=7,rtrim(dm) from "+this.selectTabName[1]+" where gsid=@gsid  and ph=@ph  and dm in ('展期','利率调整') union all select hxrq,rtrim(zy),rtrim(hxph),rtrim(khh),rtrim(zh),null as dkje,null as dkll,null as yhlx,case when yqlx>=0 then yqlx else null end,null as hx,dklx as hd,null as qthy,null as hqthy,0 as ye,px=8,rtrim(dm) from "+this.selectTabName[1]+" where gsid=@gsid  and ph=@ph  and dm='还贷' )a order by rq,px)b select year(rq) as 年,month(rq) as 月,day(rq) as 日,zy as 摘要,ph as 票号,hkhs as 付款方式,zh as 账号,dkje as 贷款金额,dkll as 利率,yhlx as 应付利息,yqlx as 逾期利息,hx as  还息,hd as 还贷,qthy as 贷款费用,hqthy as 付贷款费用,(select sum(isnull(dkje,0))-isnull(sum(hd),0) from #t b where b.pxid<=#t.pxid) as 应还贷款,dm as 方式 from #t union all select null,null,null,null,'合计',null,null,sum(dkje),null,sum(yhlx),sum(yqlx),sum(hx),sum(hd),sum(qthy),sum(hqthy),null,null from #t drop table #t";
            this.sq.sqlstr =sqlstr;
            return this.sq.getDatable();
        }
        
    }
}
