/*
 * Builds and runs the SQL behind a WinForms entry screen: getAllxx loads users, one person's
 * details, banks and branches into the caller's controls, while insertList and deleteHxHd record
 * or reverse an entry keyed by @ph and @hxph. jd picks one of two parallel sets of eleven tables,
 * and all table names are read from selectTabName by position, so addinsertgetDkTableName must run
 * before any statement that uses them. Write statements are collected in selectSqlStr and passed
 * to sq.insertList in one call. updateHx and updateHd append recalculations that spread paid
 * totals over schedule rows in id order. Subclasses change the detail query, the summary table and
 * which insertList overload does work.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace 投资担保
{
    /// <summary>
    /// The instance carries the bound controls, the statement list and the loaded DataSet between
    /// calls, so most methods depend on fields set by earlier calls rather than on their arguments.
    /// </summary>
    public abstract class insert_Dkhy
    {
        /// <summary>
        /// Shared command wrapper; insertHxData, selecthxhdxx and deleteHxHd add no parameters, so
        /// their @ names are resolved from whatever is already on sq.cmd.
        /// </summary>
        public mySql sq;
        /// <summary>
        /// Order matters: addall reads the query results as Tables[0] to [3] in Add order, and the
        /// write paths run the statements in list order.
        /// </summary>
        protected List<string> selectSqlStr;
        /// <summary>
        /// Filled by addinsertgetDkTableName and only ever indexed: 0 the main data table, 1 the
        /// entry table, 2 the customer table, 7 the _dk schedule, 8 the lx schedule, 10 the yqlx
        /// table.
        /// </summary>
        protected List<string> selectTabName;
        public System.Windows.Forms.TextBox txtmc, txtphone, txtshz, txtkhh, txtzhm, txtzh;
        public System.Windows.Forms.ComboBox cmbyg, cmbkhh, cmbzh, cmbhkhs;
        public string id, ph;
        protected DataSet ds;
        /// <summary>
        /// Filtered view over the branch table (Tables[3]) that getzh narrows to the chosen bank.
        /// </summary>
        protected DataView dv;
        public string hyll, hy, yhhy, yqll;
        public decimal je;
        public string jkhs,hdhs;
        public string jtjw, mc;
        public DateTime ksrq, jsrq;
        public DataTable hxtab, hdtab;
        /// <summary>
        /// Expected to be "getdk" or "setdk"; it selects the table set.
        /// </summary>
        protected string jd;
        public insert_Dkhy(string jd)
        {
            sq = new mySql();
            this.jd = jd;
        }

        protected virtual List<string> addSelectSqlstr()
        {
            this.selectSqlStr = new List<string>();
            string selectSqlStr;
            selectSqlStr = "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and  che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select usid as id,rtrim(usmc) as mc,rtrim(usphone) as phone,rtrim(shz) as zjh,rtrim(khh) as khh,rtrim(zhm) as zhm,rtrim(zh) as zh  from gld_userdata where gsid=@gsid and usid=@id ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl'and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            return this.selectSqlStr;

        }

        /// <summary>
        /// Only "getdk" and "setdk" fill the list; any other jd leaves selectTabName unchanged,
        /// which on a new instance is null, so later indexed reads throw.
        /// </summary>
        protected virtual void addinsertgetDkTableName()
        {
            switch (jd)
            {
                case "getdk":
                    selectTabName = new List<string>();
                    selectTabName.Add("gld_getdkdata");
                    selectTabName.Add("gld_getdkhxhd");
                    selectTabName.Add("gld_getdkkhdata");
                    selectTabName.Add("gld_getdk_khh");
                    selectTabName.Add("gld_getdk_dbh");
                    selectTabName.Add("gld_getdk_tc");
                    selectTabName.Add("gld_getdk_ssh");
                    selectTabName.Add("gld_getdk_dk");
                    selectTabName.Add("gld_getdklx");
                    selectTabName.Add("gld_getdk_ll");
                    selectTabName.Add("gld_getdkyqlx");
                    break;
                case "setdk":
                    selectTabName = new List<string>();
                    selectTabName.Add("gld_setdkdata");
                    selectTabName.Add("gld_setdkhxhd");
                    selectTabName.Add("gld_setdkkhdata");
                    selectTabName.Add("gld_setdk_khh");
                    selectTabName.Add("gld_setdk_dbh");
                    selectTabName.Add("gld_setdk_tc");
                    selectTabName.Add("gld_setdk_ssh");
                    selectTabName.Add("gld_setdk_dk");
                    selectTabName.Add("gld_setdklx");
                    selectTabName.Add("gld_setdk_ll");
                    selectTabName.Add("gld_setdkyqlx");
                    break;
                default:
                    break;

            }
        }

        public virtual void insertHxData()
        {
            addinsertgetDkTableName();
            sq.sqlstr = "insert into " + selectTabName[1] + " (gsid,khid,khmc,dklx,hkhs,khh,zhid,zh,khkhh,khzhm,khzh,hxrq,ph,hxph,dm,zy,czyid,czymc) values(@gsid,@khid,@khmc,@je,@hkhs,@khh,@zhid,@zh,@khkhh,@khzhm,@khzh,@hxrq,@ph,@hxph,@dm,@zy,@czyid,@czymc)";
            sq.insertSql();
        }


        /// <summary>
        /// Concatenates the four queries into one batch so that one round trip yields all four
        /// result tables. Any exception, including int.Parse on a non-numeric id, is caught and
        /// shown only as a message box.
        /// </summary>
        public virtual void getAllxx()
        {
            try
            {
                addSelectSqlstr();
                // This local mySql hides the field, so the parameters added here never reach the
                // sq used by the insert and select methods.
                mySql sq = new mySql();
                sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
                // An empty id binds NULL; usid=NULL matches no row in SQL, so table 1 comes back
                // empty and addall leaves the text boxes as they were.
                if (id == "")
                {
                    sq.cmd.Parameters.Add("@id", SqlDbType.Int).Value = DBNull.Value;
                }
                else
                {
                    sq.cmd.Parameters.Add("@id", SqlDbType.Int).Value = int.Parse(id);
                }
                // Bound even though the base queries ignore it, because the insert_DkHx and
                // insert_DkHd detail queries filter on @ph.
                sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 30).Value = ph;
                StringBuilder getSqlstr = new StringBuilder();
                getSqlstr.Append(selectSqlStr[0]);
                getSqlstr.Append(selectSqlStr[1]);
                getSqlstr.Append(selectSqlStr[2]);
                getSqlstr.Append(selectSqlStr[3]);
                sq.sqlstr = getSqlstr.ToString();
                ds = sq.getDataset();
                addall();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("运行错误或条件有误");
            }
        }


        /// <summary>
        /// Binds the user and bank combo boxes, copies the first detail row into the text boxes,
        /// then wires the bank box to the branch box. This is the only place the event handlers are
        /// attached.
        /// </summary>
        protected virtual void addall()
        {
            cmbyg.DataSource = ds.Tables[0];
            cmbyg.DisplayMember = "mc";
            cmbyg.ValueMember = "id";
            if (ds.Tables[1].Rows.Count > 0)
            {
                txtmc.Text = ds.Tables[1].Rows[0]["mc"].ToString();
                txtphone.Text = ds.Tables[1].Rows[0]["phone"].ToString();
                txtshz.Text = ds.Tables[1].Rows[0]["zjh"].ToString();
                txtkhh.Text = ds.Tables[1].Rows[0]["khh"].ToString();
                txtzhm.Text = ds.Tables[1].Rows[0]["zhm"].ToString();
                txtzh.Text = ds.Tables[1].Rows[0]["zh"].ToString();

            }


            cmbkhh.DataSource = ds.Tables[2];
            cmbkhh.DisplayMember = "mc";
            cmbkhh.ValueMember = "id";
            // A blank first row with a NULL id stands for "no bank"; getzh and the cmbhkhs handler
            // both treat SelectedIndex 0 as that state.
            DataRow dr = ds.Tables[2].NewRow();
            dr["id"] = DBNull.Value;
            dr["mc"] = "";
            ds.Tables[2].Rows.InsertAt(dr, 0);
            cmbkhh.SelectedIndex = 0;
            dv = new DataView();
            dv.Table = ds.Tables[3];
            getzh();
            // Handlers are attached only after the initial selection and the first getzh, so those
            // programmatic index changes do not fire them.
            cmbkhh.SelectedIndexChanged+=new EventHandler(cmbkhh_SelectedIndexChanged);
            cmbhkhs.SelectedIndexChanged += new EventHandler(cmbhkhs_SelectedIndexChanged);

        }

        /// <summary>
        /// Sets cmbhkhs to 0 when the blank bank is chosen and to 1 otherwise, then rebinds cmbzh
        /// to the branches whose pranid equals the chosen bank id. Errors are swallowed, leaving
        /// the boxes as far as they got.
        /// </summary>
        protected void getzh()
        {
            try
            {
                if (cmbkhh.SelectedIndex == 0)
                {
                    cmbhkhs.SelectedIndex = 0;
                }
                else
                {
                    cmbhkhs.SelectedIndex = 1;
                }
                // Clearing first means that when the filter finds no branch, cmbzh ends up empty
                // rather than still showing the previous bank's branches.
                cmbzh.DataSource = null;
                dv.AllowNew = true;
                // The blank bank gives pranid 0. For example, bank id 12 produces the filter
                // "pranid = '12'", and only the branches of bank 12 remain in dv.
                int pranid = cmbkhh.Text == "" ? 0 : int.Parse(cmbkhh.SelectedValue.ToString());
                dv.RowFilter = "pranid = '" + pranid + "'";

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

        /// <summary>
        /// The reverse link: index 1 picks the first real bank when no bank is chosen yet, and index
        /// 0 the blank one. The two handlers call each other but stop once the index is unchanged,
        /// since setting the same SelectedIndex raises no event.
        /// </summary>
        void cmbhkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbhkhs.SelectedIndex == 1)
                {
                    if (cmbkhh.SelectedIndex == 0)
                    {
                        cmbkhh.SelectedIndex = 1;
                    }
                }
                else
                {
                    // Any index other than 1 forces the blank bank, which fires cmbkhh's handler
                    // and reruns getzh with pranid 0.
                    cmbkhh.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each bank change refilters the branch list and re-syncs cmbhkhs through getzh.
        /// </summary>
        protected void cmbkhh_SelectedIndexChanged(object sender, EventArgs e)
        {
            getzh();
        }

        /// <summary>
        /// The base overloads do nothing. In this file insert_DkHx overrides only the one-argument
        /// form, insert_DkHd only the two-argument form, and no class overrides the three-argument
        /// form, so calling another overload is a no-op.
        /// </summary>
        public virtual void insertList(decimal yqlx)
        {

        }
        public virtual void insertList(decimal yqlx, DataTable tqhdtab)
        {

        }
        public virtual void insertList(decimal yqlx,DataTable hxtab, DataTable hdtab)
        {

        }
        /// <summary>
        /// Appends, but does not run, a statement that rebuilds column hx of table 8 from the total
        /// of entry rows in table 1 marked dm='付利息' with che=1. It must be added after the
        /// statements that change table 1 in the same list, and selectTabName and selectSqlStr must
        /// already exist.
        /// </summary>
        public virtual void updateHx()
        {

            string selectSqlStr;
            // Waterfall in id order: each row gets its full lx+yqlx while the running total fits,
            // then the remainder, then 0. For example, with 150 paid and three rows of 100, the
            // cumulative sums are 100, 200 and 300, so hx becomes 100, 50 and 0.
            selectSqlStr = "declare @yhlxhj dec(10,2) set @yhlxhj=isnull((select sum(dklx) from "
                + this.selectTabName[1] + " where gsid=@gsid and ph=@ph and che=1 and dm='付利息'),0) update " + this.selectTabName[8]
                 + " set hx=( case when @yhlxhj- (select sum(isnull(lx,0)+isnull(yqlx,0)) from  " + this.selectTabName[8] + " a where  a.ph=" + this.selectTabName[8] + ".ph and  a.gsid="+this.selectTabName[8]+".gsid and a.id<="+this.selectTabName[8]+".id)>=0 then isnull(lx,0)+isnull(yqlx,0) when  @yhlxhj- (select sum(isnull(lx,0)+isnull(yqlx,0)) from  " + this.selectTabName[8] + " a where  a.ph=" + this.selectTabName[8] + ".ph and  a.gsid=" + this.selectTabName[8] + ".gsid and a.id<=" + this.selectTabName[8] + ".id)<0 and @yhlxhj-  (select sum(isnull(lx,0)+isnull(yqlx,0)) from  " + this.selectTabName[8] + " a where  a.ph=" + this.selectTabName[8] + ".ph and  a.gsid=" + this.selectTabName[8] + ".gsid and a.id<=" + this.selectTabName[8] + ".id) >-(isnull(lx,0)+isnull(yqlx,0)) then @yhlxhj- isnull((select sum(isnull(lx,0)+isnull(yqlx,0)) from  " + this.selectTabName[8] + " a where  a.ph=" + this.selectTabName[8] + ".ph and  a.gsid=" + this.selectTabName[8] + ".gsid and a.id<" + this.selectTabName[8] + ".id),0) else 0 end) where gsid=@gsid and ph=@ph ";

            this.selectSqlStr.Add(selectSqlStr);
        }

        /// <summary>
        /// Same waterfall as updateHx, but over table 7: the total of dm='还贷' entries fills hdje
        /// against each row's yhje in id order. For example, 250 paid over rows of 100 gives 100,
        /// 100 and 50.
        /// </summary>
        public virtual void updateHd()
        {

            string selectSqlStr;

            selectSqlStr = "declare @yhlxhj dec(10,2) set @yhlxhj=isnull((select sum(dklx) from "
                + this.selectTabName[1] + " where gsid=@gsid and ph=@ph and che=1 and dm='还贷'),0) update " + this.selectTabName[7] + " set hdje=( case when @yhlxhj- (select sum(isnull(yhje,0)) from  " + this.selectTabName[7] + " a where  a.ph=" + this.selectTabName[7] + ".ph and  a.gsid=" + this.selectTabName[7] + ".gsid and a.id<=" + this.selectTabName[7] + ".id)>=0 then isnull(yhje,0) when  @yhlxhj- (select sum(isnull(yhje,0)) from  " + this.selectTabName[7] + " a where  a.ph=" + this.selectTabName[7] + ".ph and  a.gsid=" + this.selectTabName[7] + ".gsid and a.id<=" + this.selectTabName[7] + ".id)<0 and @yhlxhj-  (select sum(isnull(yhje,0)) from  " + this.selectTabName[7] + " a where  a.ph=" + this.selectTabName[7] + ".ph and  a.gsid=" + this.selectTabName[7] + ".gsid and a.id<=" + this.selectTabName[7] + ".id) >-(isnull(yhje,0)) then @yhlxhj- isnull((select sum(isnull(yhje,0)) from  " + this.selectTabName[7] + " a where  a.ph=" + this.selectTabName[7] + ".ph and  a.gsid=" + this.selectTabName[7] + ".gsid and a.id<" + this.selectTabName[7] + ".id),0) else 0 end) where gsid=@gsid and ph=@ph ";

            this.selectSqlStr.Add(selectSqlStr);
        }

        /// <summary>
        /// Turns each row of tqhdtab into two statements: a record in table 10 and an addition to
        /// lx of the table 8 period that contains the row's end date. A null table adds nothing.
        /// </summary>
        protected virtual void hxTableStr(DataTable tqhdtab)
        {
            if (tqhdtab != null)
            {
                string selectSqlStr = "";
                // Using Count - 1 as the bound means the last row is never read; a table with zero
                // or one row adds nothing.
                int tablenum = tqhdtab.Rows.Count - 1;
                DateTime dkrq, hkrq;
                decimal lx;
                for (int i = 0; i < tablenum; i++)
                {
                    dkrq = DateTime.Parse(tqhdtab.Rows[i]["利息日期"].ToString());
                    hkrq = DateTime.Parse(tqhdtab.Rows[i]["至"].ToString());
                    // An empty 利息 cell counts as 0.
                    lx = tqhdtab.Rows[i]["利息"].ToString() == "" ? 0 : decimal.Parse(tqhdtab.Rows[i]["利息"].ToString());

                    // The dates and the amount are concatenated as quoted literals, so their text
                    // takes the current culture's DateTime and decimal formatting.
                    selectSqlStr = "insert into " + selectTabName[10] + "(gsid,khid,ph,hxph,dkrq,hkrq,tqlx) values (@gsid,@khid,@ph,@hxph,'" + dkrq + "','" + hkrq + "','" + lx + "')";
                    this.selectSqlStr.Add(selectSqlStr);
                    // The date must fall inside (dkrq, hkrq]. A date equal to one period's end and
                    // the next period's start therefore updates only the earlier period.
                    selectSqlStr = "update " + selectTabName[8] + " set lx=isnull(lx,0)+'" + lx + "' where gsid=@gsid and ph=@ph and '" + hkrq + "' between dkrq and hkrq and '" + hkrq + "'!=dkrq";
                    this.selectSqlStr.Add(selectSqlStr);
                }
            }
        }

        public virtual DataTable selecthxhdxx()
        {
            string selectstr = "select convert(varchar(10),dkrq,120) as 利息日期 ,convert(varchar(10),hkrq,120) as 至,lx as 应付利息,yqlx as 延期利息,hx as 还息 from " + selectTabName[8] + " where gsid=@gsid and ph=@ph order by id ";
            sq.sqlstr = selectstr;
            DataTable dt = sq.getDatable();
            addTableHj(dt);
            return dt;
        }

        /// <summary>
        /// Appends a 合计 row summing the three amount columns; empty cells add 0, and an empty table
        /// gets no total row. For example, 应付利息 values of 100 and 50 give 150 in column 2.
        /// </summary>
        protected virtual void addTableHj(DataTable tab)
        {
            int tablenum = tab.Rows.Count;
            if (tablenum > 0)
            {
                decimal lx = 0, yqlx = 0, hx = 0;
                for (int i = 0; i < tablenum; i++)
                {
                    lx += tab.Rows[i]["应付利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["应付利息"].ToString());
                    yqlx += tab.Rows[i]["延期利息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["延期利息"].ToString());
                    hx += tab.Rows[i]["还息"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["还息"].ToString());
                }
                DataRow dr = tab.NewRow();
                dr[0] = "";
                dr[1] = "合计";
                dr[2] = lx.ToString();
                dr[3] = yqlx.ToString();
                dr[4] = hx.ToString();
                tab.Rows.Add(dr);
            }
        }

        public virtual DataTable deleteHxHd(string ph, string hxph,int? gsid)
        {
            // A fresh list, so statements left over from earlier calls are not rerun.
            selectSqlStr = new List<string>();
            addinsertgetDkTableName();
            // The filter reads @gsid and @hxph from sq.cmd; the ph, hxph and gsid arguments are
            // not bound here.
            sq.sqlstr = "select hkrq,yqlx,tqlx from " + selectTabName[10] + " where gsid=@gsid and hxph=@hxph";
            DataTable dt = sq.getDatable();
            int num = dt.Rows.Count;
            decimal yqlx = 0;
            decimal tqlx = 0;
            decimal yqlxhj = 0;
            decimal tqlxhj = 0;
            DateTime hkrq;
            string str = "";
            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {
                    hkrq = DateTime.Parse(dt.Rows[i]["hkrq"].ToString());
                    yqlx = dt.Rows[i]["yqlx"].ToString() == "" ? 0 : decimal.Parse(dt.Rows[i]["yqlx"].ToString());
                    yqlxhj += yqlx;
                    tqlx = dt.Rows[i]["tqlx"].ToString() == "" ? 0 : decimal.Parse(dt.Rows[i]["tqlx"].ToString());
                    tqlxhj += tqlx;
                    // Mirrors hxTableStr and insertList: it subtracts the yqlx and tqlx of each
                    // record from the table 8 period containing its hkrq, using the same (dkrq,
                    // hkrq] rule.
                    str = "update " + selectTabName[8] + " set yqlx=isnull(yqlx,0)-'" + yqlx + "',lx=isnull(lx,0)-'" + tqlx + "' where gsid=@gsid and ph=@ph and '" + hkrq + "' between dkrq and hkrq and '" + hkrq + "'!=dkrq ";
                    selectSqlStr.Add(str);
                }
                // The per-record totals come off table 0 once. For example, records with yqlx 10
                // and 5 reduce its yqlx by 15.
                str = "update " + selectTabName[0] + " set yhlx=isnull(yhlx,0)-'" + tqlxhj + "',yqlx=isnull(yqlx,0)-'" + yqlxhj + "' where gsid=@gsid and ph=@ph ";
                selectSqlStr.Add(str);
            }
            // The deletes come before the updateHx and updateHd statements in the list, so the
            // recomputed totals no longer include the removed entry.
            str = "delete from " + selectTabName[10] + " where  gsid=@gsid and hxph=@hxph ";
            selectSqlStr.Add(str);
            str = "delete from " + selectTabName[1] + " where  gsid=@gsid and hxph=@hxph ";
            selectSqlStr.Add(str);
            this.updateHx();
            this.updateHd();
            sq.insertList(selectSqlStr);
            // The ph and gsid arguments are used only here, to build the object whose getMx result
            // is returned.
            updateDkSql gsql = new updateGetDkSql(jd, ph, gsid);
            return gsql.getMx();
        }

    }

    public class insert_ygDkHy : insert_Dkhy
    {

        public insert_ygDkHy(string jd)
            : base(jd)
        {
        }


    }
    public class insert_dbrDkHy : insert_Dkhy
    {
        public insert_dbrDkHy(string jd)
            : base(jd)
        {
        }

        /// <summary>
        /// Only the detail query differs: it reads gld_dbrdata, aliasing its columns to phone, zjh,
        /// khh, zhm and zh so that the base addall can fill the text boxes unchanged.
        /// </summary>
        protected override List<string> addSelectSqlstr()
        {
            this.selectSqlStr = new List<string>();
            string selectSqlStr;
            selectSqlStr = "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and  che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select id,rtrim(mc) as mc,rtrim(dhhm) as phone,rtrim(ryzj) as zjh,rtrim(khh) as khh,rtrim(zhm) as zhm,rtrim(zh) as zh  from gld_dbrdata where gsid=@gsid and id=@id ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl'and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            return this.selectSqlStr;

        }

       
    }


    public class insert_DkHx : insert_Dkhy
    {
        public insert_DkHx(string jd)
            : base(jd)
        {
        }

        /// <summary>
        /// The detail query names tables 0 and 2, so the table names must be filled before the
        /// string is built.
        /// </summary>
        protected override List<string> addSelectSqlstr()
        {
            addinsertgetDkTableName();
            this.selectSqlStr = new List<string>();
            string selectSqlStr;
            selectSqlStr = "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and  che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            // Details come from the main data row for @ph joined to the customer table on khid,
            // adding the jtjw and jkhs columns that addall stores.
            selectSqlStr = "select a.khid as id,rtrim(a.khmc) as mc,rtrim(b.phone) as phone,rtrim(b.zjh) as zjh,rtrim(a.khh) as khh,rtrim(a.zhm) as zhm,rtrim(a.zh) as zh,rtrim(a.jtjw) as jtjw,rtrim(a.jkhs) as jkhs  from " + selectTabName[0] + " a ," + selectTabName[2] + " b where a.gsid=@gsid  and a.ph=@ph and a.khid=b.khid ";
            
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl'and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            return this.selectSqlStr;

        }

        protected override void addall()
        {
            this.jkhs = ds.Tables[1].Rows[0]["jkhs"].ToString();
            this.jtjw = ds.Tables[1].Rows[0]["jtjw"].ToString();
            base.addall();
        }

        /// <summary>
        /// Builds one batch: the entry row in table 1, optional yqlx bookkeeping, then the hx
        /// recalculation, and runs it with sq.insertList.
        /// </summary>
        public override void insertList(decimal yqlx)
        {
            addinsertgetDkTableName();
            this.selectSqlStr = new List<string>();
            string insertSqlStr = "insert into " + this.selectTabName[1]
                + " (gsid,khid,khmc,dklx,hkhs,khh,zhid,zh,khkhh,khzhm,khzh,hxrq,ph,hxph,dm,zy,czyid,czymc,yqlx,yqrq) values(@gsid,@khid,@khmc,@je,@hkhs,@khh,@zhid,@zh,@khkhh,@khzhm,@khzh,@hxrq,@ph,@hxph,@dm,@zy,@czyid,@czymc,@yqlx,@yqrq)";
            this.selectSqlStr.Add(insertSqlStr);

            // Any non-zero yqlx, negative included, is added in three places: the table 0 total, a
            // table 10 record under @hxph (which deleteHxHd later reverses), and the table 8
            // period containing @yqrq.
            if (yqlx != 0)
            {
                insertSqlStr = "update " + this.selectTabName[0] + " set yqlx=isnull(yqlx,0)+@yqlx where gsid=@gsid and ph=@ph ";
                this.selectSqlStr.Add(insertSqlStr);
                insertSqlStr = "insert into " + this.selectTabName[10] + " (gsid,khid,ph,hxph,hkrq,yqlx) values(@gsid,@khid,@ph,@hxph,@yqrq,@yqlx) ";
                this.selectSqlStr.Add(insertSqlStr);
                insertSqlStr = "update " + this.selectTabName[8] + " set yqlx=isnull(yqlx,0)+@yqlx where gsid=@gsid and khid=@khid and ph=@ph  and @yqrq between dkrq and hkrq  and @yqrq!=dkrq  ";
                this.selectSqlStr.Add(insertSqlStr);
            }
            // Added last so that the waterfall sees the entry row inserted above.
            this.updateHx();
            sq.insertList(selectSqlStr);



        }

    }



    public class insert_DkHd : insert_Dkhy
    {
        public insert_DkHd(string jd)
            : base(jd)
        {
        }

        protected override List<string> addSelectSqlstr()
        {
            addinsertgetDkTableName();
            this.selectSqlStr = new List<string>();
            string selectSqlStr;
            selectSqlStr = "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and  che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            // Same as insert_DkHx's detail query, with the customer table also filtered by @gsid.
            selectSqlStr = "select a.khid as id,rtrim(a.khmc) as mc,rtrim(b.phone) as phone,rtrim(b.zjh) as zjh,rtrim(a.khh) as khh,rtrim(a.zhm) as zhm,rtrim(a.zh) as zh,rtrim(a.jtjw) as jtjw,rtrim(a.jkhs) as jkhs  from " + selectTabName[0] + " a ," + selectTabName[2] + " b where a.gsid=@gsid  and a.ph=@ph and a.khid=b.khid and b.gsid=@gsid ";

            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='hl'and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            selectSqlStr = "select khhid as id,pranid,rtrim(khhmc) as mc from gld_khhxx where gsid=@gsid and lb='khh' and che=1 ";
            this.selectSqlStr.Add(selectSqlStr);
            return this.selectSqlStr;

        }

        protected override void addall()
        {
            this.jkhs = ds.Tables[1].Rows[0]["jkhs"].ToString();
            this.jtjw = ds.Tables[1].Rows[0]["jtjw"].ToString();
            base.addall();
        }


        /// <summary>
        /// Always inserts the entry row and recalculates hd. The sign of yqlx selects the extra
        /// work: positive adds yqlx bookkeeping, negative applies the rows of tqhdtab, and zero
        /// adds nothing more.
        /// </summary>
        public override void insertList(decimal yqlx, DataTable tqhdtab)
        {
            addinsertgetDkTableName();
            this.selectSqlStr = new List<string>();
            string insertSqlStr = "insert into " + this.selectTabName[1]
                + " (gsid,khid,khmc,dklx,hkhs,khh,zhid,zh,khkhh,khzhm,khzh,hxrq,ph,hxph,dm,zy,czyid,czymc,yqlx,lx,yqrq) values(@gsid,@khid,@khmc,@je,@hkhs,@khh,@zhid,@zh,@khkhh,@khzhm,@khzh,@hxrq,@ph,@hxph,@dm,@zy,@czyid,@czymc,@yqlx,@lx,@yqrq)";
            this.selectSqlStr.Add(insertSqlStr);
            // Positive yqlx also inserts a second entry row whose amount is @yqlx, under @hxph2
            // and @dm2, with the same bookkeeping as insert_DkHx.
            if (yqlx > 0)
            {
                insertSqlStr = "insert into " + this.selectTabName[1]
                + " (gsid,khid,khmc,dklx,hkhs,khh,zhid,zh,khkhh,khzhm,khzh,hxrq,ph,hxph,dm,zy,czyid,czymc,yqrq) values(@gsid,@khid,@khmc,@yqlx,@hkhs,@khh,@zhid,@zh,@khkhh,@khzhm,@khzh,@hxrq,@ph,@hxph2,@dm2,@zy,@czyid,@czymc,@yqrq)";
                this.selectSqlStr.Add(insertSqlStr);
                insertSqlStr = "update " + this.selectTabName[0] + " set yqlx=isnull(yqlx,0)+@yqlx where gsid=@gsid and ph=@ph ";
                this.selectSqlStr.Add(insertSqlStr);
                insertSqlStr = "insert into " + this.selectTabName[10] + " (gsid,khid,ph,hxph,hkrq,yqlx) values(@gsid,@khid,@ph,@hxph,@yqrq,@yqlx) ";
                this.selectSqlStr.Add(insertSqlStr);
                insertSqlStr = "update " + this.selectTabName[8] + " set yqlx=isnull(yqlx,0)+@yqlx where gsid=@gsid and khid=@khid and ph=@ph and  @yqrq between dkrq and hkrq and @yqrq!=dkrq ";
                this.selectSqlStr.Add(insertSqlStr);
            }
            // Negative yqlx adds @lx to yhlx in table 0 and then applies the table rows through
            // hxTableStr; deleteHxHd subtracts these same amounts.
            if (yqlx < 0)
            {
                insertSqlStr = "update " + this.selectTabName[0] + " set yhlx=isnull(yhlx,0)+@lx where gsid=@gsid and ph=@ph ";
                this.selectSqlStr.Add(insertSqlStr);
                hxTableStr(tqhdtab);
            }
            // hx is recalculated only when yqlx is non-zero, because only then can the batch touch
            // table 8 or interest entries.
            if (yqlx != 0)
            {
                this.updateHx();
            }
            this.updateHd();
            sq.insertList(selectSqlStr);
           


        }


        public override DataTable selecthxhdxx()
        {
            string selectstr = "select convert(varchar(10),yhrq,120) as 还贷日期,yhje as 应付贷款 ,hdje as 已付贷款 from " + selectTabName[7] + " where gsid=@gsid and ph=@ph order by id  ";
            sq.sqlstr = selectstr;
            DataTable dt = sq.getDatable();
            addTableHj(dt);
            return dt;
        }

        /// <summary>
        /// The 合计 label goes in column 0 here, since this table has no second date column. Empty
        /// cells count as 0, and an empty table gets no total row.
        /// </summary>
        protected override void addTableHj(DataTable tab)
        {
            int tablenum = tab.Rows.Count;
            if (tablenum > 0)
            {
                decimal yhje = 0, hdje = 0;
                for (int i = 0; i < tablenum; i++)
                {
                    yhje += tab.Rows[i]["应付贷款"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["应付贷款"].ToString());
                    hdje += tab.Rows[i]["已付贷款"].ToString() == "" ? 0 : decimal.Parse(tab.Rows[i]["已付贷款"].ToString());
                }
                DataRow dr = tab.NewRow();
                dr[0] = "合计";
                dr[1] = yhje.ToString();
                dr[2] = hdje.ToString();
                tab.Rows.Add(dr);
            }
        }



    }
}
