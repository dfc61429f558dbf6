/*
 * Fills the combo boxes of a loan form from the database and builds the SQL insert statements that
 * save a loan. The jd string given to Dksql ("getdk" or "setdk") picks the customer table that is
 * read and the nine tables that are written. getAllxx and getjcxx send six selects as one batch,
 * and addkh and addall read the results as Tables[0] to Tables[5]. addall also hooks up handlers
 * that keep the bank, account type and account boxes in step. getdkSqlList builds the insert
 * strings in a fixed order and passes the whole list to sq.insertList. The public ComboBox fields
 * must be set before any load method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userCo;
using userXx;
namespace 投资担保
{
    public class addDkCx
    {
        public addDkCx(int? khid, String sqlstr)
        {
            this.khid = khid;
            this.sqlstr = sqlstr;
        }
        int? khid;
        String sqlstr;
        /// <summary>
        /// Created with the object from Coon.getcoon() and passed to Getxx.getxxcs on each getds
        /// call.
        /// </summary>
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        userXx.Getxx getxx = new userXx.Getxx();
        public DataSet getds()
        {
            SqlParameter[] pm=
           {
               new SqlParameter("@gsid",SqlDbType.Int),
               new SqlParameter("@khid",SqlDbType.Int)
           };
            pm[0].Value = czy.gsid;
            pm[1].Value = khid;
            return getxx.getxxcs(sqlstr, pm, con);
        }


    }
    /// <summary>
    /// Abstract only in name: it has no abstract members, and insertGetDksql is the concrete type
    /// that gets created.
    /// </summary>
    public abstract class Dksql
    {
        /// <summary>
        /// Holds only the most recently built customer; each one is also added to cmbjm.
        /// </summary>
        protected khxx_class khclass;
        protected DataView dv;
        protected DataSet ds;
        /// <summary>
        /// Receives the finished statement list in insertGetdk.
        /// </summary>
        public mySql sq = new mySql();
        /// <summary>
        /// Only "getdk" and "setdk" add table names; any other value leaves the name lists empty,
        /// so indexing them throws ArgumentOutOfRangeException.
        /// </summary>
        string jd;
        public ComboBox cmbjm;
        public ComboBox cmbdbr;
        public ComboBox cmbdyw;
        public ComboBox cmbkhh;
        public ComboBox cmbzh;
        public ComboBox cmbyg;
        public ComboBox cmbhkhs;
        protected List<String> cmdList;
        protected List<String> insertTabName;
        protected List<string> selectTabName;
        protected List<string> selectSqlStr;
        public Dksql(string jd)
        {
            this.jd = jd;
        }
        #region 数据库操作
        /// <summary>
        /// 取得所有信息
        /// </summary>
        public void getAllxx()
        {
            try
            {
                // Table names must exist first, because the customer select built in
                // addSelectSqlstr reads selectTabName[0].
                addSelestTabName();
                addSelectSqlstr();
                mySql my = new mySql();
                // This one parameter serves all six statements in the batch.
                my.cmd.Parameters.Add("@gsid", SqlDbType.Int);//公司ID
                my.cmd.Parameters[0].Value = czy.gsid;
                // Each select string ends with a space, except the last, so joining them without
                // separators still gives a valid batch.
                StringBuilder s = new StringBuilder();
                s.Append(selectSqlStr[0]);
                s.Append(selectSqlStr[1]);
                s.Append(selectSqlStr[2]);
                s.Append(selectSqlStr[3]);
                s.Append(selectSqlStr[4]);
                s.Append(selectSqlStr[5]);

                my.sqlstr = s.ToString();
                ds = my.getDataset();
                // Customers go into cmbjm as khxx_class items, and addall then binds tables 1 to
                // 5.
                addkh();
                addall();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 取得所有信息,但不获取客户
        /// </summary>
        public void getjcxx()
        {
            try
            {
                addSelestTabName();
                addSelectSqlstr();
                mySql my = new mySql();
                my.cmd.Parameters.Add("@gsid", SqlDbType.Int);//公司ID
                my.cmd.Parameters[0].Value = czy.gsid;
                StringBuilder s = new StringBuilder();
                // The 1!=1 condition returns an empty first result set, so tables 1 to 5 keep the
                // positions addall expects while no customer is loaded.
                string str = "select khid  from " + selectTabName[0] + " where gsid=@gsid and 1!=1";
                s.Append(str);
                s.Append(selectSqlStr[1]);
                s.Append(selectSqlStr[2]);
                s.Append(selectSqlStr[3]);
                s.Append(selectSqlStr[4]);
                s.Append(selectSqlStr[5]);

                my.sqlstr = s.ToString();
                ds = my.getDataset();
                addall();
            }
            catch
            {
            }
        }
        #endregion
        #region new
        /// <summary>
        /// Fixed order: 0 customers, 1 employees, 2 banks, 3 accounts, 4 collateral, 5 guarantors;
        /// callers read them by these indices.
        /// </summary>
        protected List<string> addSelectSqlstr()
        {
            selectSqlStr = new List<string>();

            String kh = "select khid,rtrim(jm) as jm,rtrim(mc) as mc,rtrim(ryzjh) as ryzjh,rtrim(dz) as dz,rtrim(lxr) as lxr,rtrim(phone) as phone,rtrim(zjh) as zjh,rtrim(khh) as khh,rtrim(zhm) as zhm,rtrim(zh) as zh from " + selectTabName[0] + " where gsid=@gsid and  lb='kh' and che=1 ";
            selectSqlStr.Add(kh);
            String yg = "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and  che=1 ";
            selectSqlStr.Add(yg);
            String hl = "select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl'and che=1 ";
            selectSqlStr.Add(hl);
            // pranid links each account to its bank's khhid, and getzh filters on it.
            String zh = "select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1 ";
            selectSqlStr.Add(zh);
            // Only the ten newest collateral and guarantor rows, by descending id, are loaded.
            String dyw = "select top 10  id,rtrim(mc) as mc from gld_dywdata  where gsid=@gsid and che=1 order by id desc ";
            selectSqlStr.Add(dyw);
            String dbr = "select top 10  id,rtrim(mc) as mc from gld_dbrdata  where gsid=@gsid and che=1 order by id desc";
            selectSqlStr.Add(dbr);
            return selectSqlStr;
        }
        /// <summary>
        /// 添加了查询表名
        /// </summary>
        protected virtual void addSelestTabName()
        {
            selectTabName = new List<string>();
            //客户
            switch (jd)
            {
                case "getdk":
                    selectTabName.Add("gld_getdkkhdata");
                    break;
                case "setdk":
                    selectTabName.Add("gld_setdkkhdata");
                    break;
                default:
                    break;
            }
            
        }
        /// <summary>
        /// 添加客户信息
        /// </summary>
        protected void addkh()
        {
            //客户
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Cleared only when customers were returned, so an empty result leaves the
                // previous items in place.
                cmbjm.Items.Clear();
                int count = ds.Tables[0].Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    // khid goes through int.Parse, so a row whose khid is not a whole number
                    // throws and ends the load.
                    khclass = new khxx_class(
                        int.Parse(ds.Tables[0].Rows[i]["khid"].ToString()),//客户ID
                        ds.Tables[0].Rows[i]["jm"].ToString(),//姓名/简称
                        ds.Tables[0].Rows[i]["mc"].ToString(),//全称
                        ds.Tables[0].Rows[i]["ryzjh"].ToString(),//证件号
                        ds.Tables[0].Rows[i]["dz"].ToString(),//住址
                        ds.Tables[0].Rows[i]["lxr"].ToString(),//联系人
                        ds.Tables[0].Rows[i]["phone"].ToString(),//电话
                        ds.Tables[0].Rows[i]["zjh"].ToString(),//组织结构代码证
                        ds.Tables[0].Rows[i]["khh"].ToString(),//开户行
                        ds.Tables[0].Rows[i]["zhm"].ToString(),//帐户名
                        ds.Tables[0].Rows[i]["zh"].ToString()//帐号
                    );
                    cmbjm.Items.Add(khclass);
                }
            }
        }

        /// <summary>
        /// 添加其它信息
        /// </summary>
        protected void addall()
        {
            //员工
            cmbyg.DataSource = ds.Tables[1];
            cmbyg.DisplayMember = "mc";
            cmbyg.ValueMember = "id";
            //户主
            cmbkhh.DataSource = ds.Tables[2];
            cmbkhh.DisplayMember = "mc";
            cmbkhh.ValueMember = "id";
            // A blank row with a DBNull id goes in at index 0 after binding, so selecting index 0
            // means no bank is chosen; the same is done for collateral and guarantors.
            DataRow dr = ds.Tables[2].NewRow();
            dr["id"] = DBNull.Value;
            dr["mc"] = "";
            ds.Tables[2].Rows.InsertAt(dr, 0);
            cmbkhh.SelectedIndex = 0;
            // Views the account table; getzh narrows it to the selected bank with RowFilter.
            dv = new DataView();
            dv.Table = ds.Tables[3];
            //账户
            getzh();
            // Each call of addall adds another subscription to this event and to cmbhkhs.
            cmbkhh.SelectedIndexChanged += new EventHandler(cmbkhh_SelectedIndexChanged);
            //抵押物
            cmbdyw.DataSource = ds.Tables[4];
            cmbdyw.DisplayMember = "mc";
            cmbdyw.ValueMember = "id";
            dr = ds.Tables[4].NewRow();
            dr["id"] = DBNull.Value;
            dr["mc"] = "";
            ds.Tables[4].Rows.InsertAt(dr, 0);
            cmbdyw.SelectedIndex = 0;
            //担保人
            cmbdbr.DataSource = ds.Tables[5];
            cmbdbr.DisplayMember = "mc";
            cmbdbr.ValueMember = "id";
            dr = ds.Tables[5].NewRow();
            dr["id"] = DBNull.Value;
            dr["mc"] = "";
            ds.Tables[5].Rows.InsertAt(dr, 0);
            cmbdbr.SelectedIndex = 0;
            //事件关联
            cmbhkhs.SelectedIndexChanged += new EventHandler(cmbhkhs_SelectedIndexChanged);
        }
        /// <summary>
        /// 放款账户与帐户类型关联
        /// </summary>
        void cmbhkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 of cmbkhh is the first real bank, because of the blank row at 0; it is
                // chosen only when no bank is. Any other choice of account type goes back to the
                // blank bank.
                if (cmbhkhs.SelectedIndex == 1)
                {
                    if (cmbkhh.SelectedIndex == 0)
                    {
                        cmbkhh.SelectedIndex = 1;
                    }
                }
                else
                {
                    cmbkhh.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Reloads the account list whenever the selected bank changes.
        /// </summary>
        protected void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }
        /// <summary>
        /// 帐户与帐户类型关联
        /// </summary>
        protected void getzh()
        {
            try
            {
                // This sets cmbhkhs, whose handler may set cmbkhh back to 0 or 1. Setting the index
                // it already has raises no new change, so the two handlers do not keep triggering
                // each other.
                if (cmbkhh.SelectedIndex == 0)//选择“请选择”
                {
                    cmbhkhs.SelectedIndex = 0;
                }
                else
                {
                    cmbhkhs.SelectedIndex = 1;
                }
                // Cleared first so that a bank with no matching accounts leaves cmbzh empty.
                cmbzh.DataSource = null;
                dv.AllowNew = true;
                // The blank row has empty text and gives 0; for a bank with id 7, the filter
                // becomes pranid = '7'.
                int id = cmbkhh.Text == "" ? 0 : int.Parse(cmbkhh.SelectedValue.ToString());
                dv.RowFilter = "pranid = '" + id + "'";
                if (dv.Count > 0)
                {
                    cmbzh.DataSource = dv;
                    cmbzh.DisplayMember = "mc";
                    cmbzh.ValueMember = "id";
                }
            }
            catch
            {
            }
        }
        #endregion

      

        #region insert
        /// <summary>
        /// 添加插入表名
        /// </summary>
        public virtual void addinsertgetDkTableName()
        {
            insertTabName = new List<string>();
            switch (jd)
            {
                case "getdk":
                    insertTabName.Add("gld_getdkdata");//0
                    insertTabName.Add("gld_getdk_ll");//1
                    insertTabName.Add("gld_getdk_khh");//2
                    insertTabName.Add("gld_getdk_dbh");//3
                    insertTabName.Add("gld_getdk_tc");//4
                    insertTabName.Add("gld_getdk_ssh");//5
                    insertTabName.Add("gld_getdk_dk");//6
                    insertTabName.Add("gld_getdklx");//7
                    insertTabName.Add("gld_getdkhxhd");//8
                    break;
                case "setdk":
                    insertTabName.Add("gld_setdkdata");//0
                    insertTabName.Add("gld_setdk_ll");//1
                    insertTabName.Add("gld_setdk_khh");//2
                    insertTabName.Add("gld_setdk_dbh");//3
                    insertTabName.Add("gld_setdk_tc");//4
                    insertTabName.Add("gld_setdk_ssh");//5
                    insertTabName.Add("gld_setdk_dk");//6
                    insertTabName.Add("gld_setdklx");//7
                    insertTabName.Add("gld_setdkhxhd");//8
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 添加各种输出语句
        /// </summary>
        /// <param name="hdtable">还贷表</param>
        /// <param name="hxtable">还息表</param>
        public void getdkSqlList(DataTable hdtable, DataTable hxtable)
        {
            // A fresh list on each call, filled in this order: main loan row, rate, bank details,
            // guarantor, commission, fee, then the repayment and interest rows.
            cmdList = new List<string>();
            // Names are rebuilt here, so the indices 0 to 7 used below always follow jd.
            addinsertgetDkTableName();
            //放款表
            String getdkdata = "insert into  " + insertTabName[0] + " (gsid,khid,khmc,dywid,dywxx,dbrid,dbrxx,dkje,dkll,yqll,dkrq,hkrq,djrq,yhlx,hkhs,khh,zhm,zh,ph,hth,ygid,ygmc,zy,dm,czyid,czymc,jtjw,dc,jkhs,hdhs) values (@gsid,@khid,@khmc,@dywid,@dywxx,@dbrid,@dbrxx,@dkje,@dkll,@yqll,@dkrq,@hkrq,@djrq,@yhlx,@hkhs,@khkhh,@khzhm,@khzh,@ph,@hth,@ygid,@ygmc,@zy,@dm,@czyid,@czymc,@jtjw,@dc,@jkhs,@hdhs)";
            cmdList.Add(getdkdata);
            //利率表
            String getdkll = "insert into " + insertTabName[1] + "(gsid,khid,dkll,rq,ph) values (@gsid,@khid,@dkll,@dkrq,@ph)";
            cmdList.Add(getdkll); ;
            //客户信息表
            String getdkkh = "insert into " + insertTabName[2] + "(gsid,khid,hkhs,zhid,khh,zh,ph) values (@gsid,@khid,@hkhs,@zhid,@khh,@zh,@ph)";
            cmdList.Add(getdkkh);
            //担保信息表
            String getdkdb = "insert into " + insertTabName[3] + "(gsid,hyid,hyxx,hyll,je,rq,ph) values (@gsid,@dbrid,@dbrxx,@dbll,@dbh,@dkrq,@ph)";
            cmdList.Add(getdkdb);
            //贴水
            String getdktc = "insert into " + insertTabName[4] + "(gsid,hyid,hyxx,hyll,je,rq,ph) values (@gsid,@ygid,@ygmc,@tcll,@tc,@dkrq,@ph)";
            cmdList.Add(getdktc);
            //手续费
            String getdkssh = "insert into " + insertTabName[5] + "(gsid,hyid,hyxx,hyll,je,rq,ph) values (@gsid,@ygid,@ygmc,@sshll,@ssh,@dkrq,@ph)";
            cmdList.Add(getdkssh);
            //还贷表
            hdTableStr(cmdList, hdtable);
            //还息表变换
            hxTableStr(cmdList, hxtable);
            //合到主字符串
            insertGetdk();
        }
        /// <summary>
        /// 添加还贷日期表
        /// </summary>
        protected void hdTableStr(List<string> cmdList, DataTable hdtab)
        {
            // A null or empty table adds nothing.
            if (hdtab != null && hdtab.Rows.Count > 0)
            {
                String str = "";
                // The final row is left out: with 4 rows, i runs 0 to 2, giving three inserts with
                // px '0', '1' and '2'.
                int count = hdtab.Rows.Count - 1;
                for (int i = 0; i < count; i++)
                {
                    // A blank amount is stored as 0, but a blank or invalid date makes
                    // DateTime.Parse throw a FormatException, which this method does not catch.
                    decimal je = hdtab.Rows[i]["金额"].ToString() == "" ? 0 : decimal.Parse(hdtab.Rows[i]["金额"].ToString());//金额
                    DateTime rq = DateTime.Parse(hdtab.Rows[i]["还贷日期"].ToString());//还贷日期
                    // The date and amount are written into the SQL as text using the current
                    // culture's formats, while gsid, khid and ph stay as parameters.
                    str = "insert into " + insertTabName[6] + "(gsid,khid,px,yhrq,yhje,ph) " + "values (@gsid,@khid,'" + i + "','" + rq + "','" + je + "',@ph)";
                    cmdList.Add(str);
                }
            }
        }
        /// <summary>
        /// 添加还息利息表
        /// </summary>
        protected void hxTableStr(List<string> cmdList, DataTable hxtab)
        {
            if (hxtab != null)
            {
                String str;
                // Like the repayment table, the final row is skipped, and a null table simply adds
                // no statements.
                int count = hxtab.Rows.Count - 1;
                // An empty table gives a count of -1, so the loop does not run.
                for (int i = 0; i < count; i++)
                {
                    DateTime rq1 = DateTime.Parse(hxtab.Rows[i]["利息日期"].ToString());//利息日期
                    DateTime rq2 = DateTime.Parse(hxtab.Rows[i]["至"].ToString());//至
                    decimal lx = hxtab.Rows[i]["利息"].ToString() == "" ? 0 : decimal.Parse(hxtab.Rows[i]["利息"].ToString());
                    // The same interest value lx goes into both mrlx and lx.
                    str = "insert into " + insertTabName[7] + "(px,gsid,khid,ph,dkrq,hkrq,mrlx,lx) values ('" + i + "',@gsid,@khid,@ph,'" + rq1 + "','" + rq2+ "','"+lx+"','"+lx+"')";
                    cmdList.Add(str);
                }
            }
        }
        /// <summary>
        /// 输出还款计划sql字符串
        /// </summary>
        protected void insertGetdk()
        {
            // The whole list, built in order, is handed over in one call.
            sq.insertList(cmdList);
        }
        #endregion
    }
    /// <summary>
    /// Both overrides only call the base methods, so this class behaves exactly like Dksql for the
    /// jd it is given.
    /// </summary>
    public class insertGetDksql : Dksql
    {
        public insertGetDksql(String jd)
            : base(jd)
        {
        }
        protected override void addSelestTabName()
        {
            base.addSelestTabName();
        }

        public override void addinsertgetDkTableName()
        {
            base.addinsertgetDkTableName();
        }
    }
  
}
