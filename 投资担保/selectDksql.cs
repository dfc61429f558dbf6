/*
 * Builds SQL text for one transaction kind and loads the results into form controls that a
 * subclass of this abstract base assigns to the public fields: handler combos, a customer tree and
 * date pickers. The kind passed to the constructor ("getdk" or "setdk") picks the table-name list
 * in addinsertgetDkTableName, and each query-string method rebuilds that list before use. getAllxx
 * and getYgxx run a query through mySql with @gsid from czy.gsid, keep the result in ds, bind it
 * and put a placeholder row first. getAllxx then builds the tree from that same DataSet. Many
 * virtual methods here return null and are filled in by subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;

namespace 投资担保
{
    /// <summary>
    /// 查询系统单据
    /// </summary>
    public abstract class selectDksql
    {
        /// <summary>经办人命令框</summary>
        public ToolStripComboBox cmbyg;
        /// <summary>
        /// 经办人命令框
        /// </summary>
        public mycombox cmbyg2;
        /// <summary>树显示整个客户档案</summary>
        public TreeView tree;
        /// <summary>客户简名命令框</summary>
        public mycombox cmbjm;
        /// <summary>查询起始日期</summary>
        public mydatetimepick datks;
        /// <summary>查询截至日期</summary>
        public mydatetimepick datjs;

        /// <summary>命令框联动年份</summary>
        public ToolStripComboBox cmbld;

        /// <summary>
        /// Shared by the load methods and the tree builder; it holds the customer rows in Tables[0]
        /// only after getAllxx, because getYgxx replaces it with a one-table result.
        /// </summary>
        private DataSet ds;
        ///<summary>查询表名</summary>
        protected List<string> selectTabName;
        /// <summary>
        /// 交易单据名称
        /// </summary>
        protected string jd;
        /// <summary>
        /// 查询修改引用
        /// </summary>
        /// <param name="jd">交易单据名称</param>
        public selectDksql(string jd)
        {
            // Only addinsertgetDkTableName reads this; a value other than "getdk" or "setdk"
            // leaves selectTabName null, and the index into it in getSelectStr or getAddKhStr then
            // throws.
            this.jd = jd;
        }
        /// <summary>
        /// 查询客户名称代码和名称
        /// </summary>
        public virtual String getSelectStr()
        {
            // Rebuilding the list here makes index 2 below the customer table for the current
            // kind.
            addinsertgetDkTableName();

            // Two statements in one batch give two result tables: Tables[0] holds the lb='hl' rows
            // with pranid and khid used for the tree, and Tables[1] holds the users bound to
            // cmbyg. Both use the one @gsid parameter.
            string str = "select pranid,khid,rtrim(mc) as mc from " + selectTabName[2] + " where gsid=@gsid and che=1 and lb='hl' " +
                "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and che=1";
            return str;
        }
        /// <summary>
        /// 往表名集里各表名
        /// </summary>
        protected virtual void addinsertgetDkTableName()
        {
            // Each case makes a fresh list of 12 names in a fixed order, and callers read it by
            // position, so inserting or reordering a name shifts every index. The two lists differ
            // only in getdk versus setdk inside each name.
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
                    selectTabName.Add("gld_select_getdkkhxx_id");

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
                    selectTabName.Add("gld_select_setdkkhxx_id");
                    break;
                default:
                    break;
            }
        }

        #region 添加、修改用到的方法
        /// <summary>
        /// 查询客户档案简名和名称
        /// </summary>
        public virtual String getAddKhStr()
        {
            // Same customer table as getSelectStr, but it keeps lb='kh' rows and also returns the
            // short name jm.
            addinsertgetDkTableName();

            string str = "select khid as id,rtrim(jm) as jm,rtrim(mc) as mc from " + selectTabName[2] + " where gsid=@gsid and lb='kh' and che=1";
            return str;
        }
        /// <summary>
        /// 加载客户简名和名称
        /// </summary>
        public virtual void addKh()
        {
        }

        public virtual string getYgSelectStr()
        {
            // This query names its table directly, so the call only refreshes selectTabName.
            addinsertgetDkTableName();

            string str = "select usid as id,rtrim(usmc) as mc from gld_userdata where gsid=@gsid and che=1";
            return str;
        }
        /// <summary>
        /// 查询员工
        /// </summary>
        public void getYgxx()
        {
            mySql sq = new mySql();
            // @gsid is added before the text is set because the query filters on it.
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            sq.sqlstr = getYgSelectStr();
            ds = sq.getDataset();
            //绑定员工
            cmbyg2.DataSource = ds.Tables[0];
            cmbyg2.DisplayMember = "mc";
            cmbyg2.ValueMember = "id";

            // The placeholder is added after binding and placed at position 0, so it is listed
            // first with value 0.
            DataRow ydr = ds.Tables[0].NewRow();
            ydr["id"] = 0;
            ydr["mc"] = "--请选择经办人或默认--";
            ds.Tables[0].Rows.InsertAt(ydr, 0);
            cmbyg2.SelectedIndex = 0;
        }
        /// <summary>
        /// 查询所有的信息
        /// </summary>
        public void getAllxx()
        {

            mySql sq = new mySql();
            sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = czy.gsid;
            sq.sqlstr = getSelectStr();
            ds = sq.getDataset();
            //绑定雇员
            cmbyg.ComboBox.DataSource = ds.Tables[1];
            cmbyg.ComboBox.DisplayMember = "mc";
            cmbyg.ComboBox.ValueMember = "id";

            DataRow ydr = ds.Tables[1].NewRow();
            ydr["id"] = 0;
            ydr["mc"] = "--请选择经办人或默认--";
            ds.Tables[1].Rows.InsertAt(ydr, 0);
            // Index 0 is the placeholder row just inserted at the top. It is selected on the
            // ComboBox itself: Mono's ToolStripComboBox.SelectedIndex shows the row's ToString().
            cmbyg.ComboBox.SelectedIndex = 0;

            // addtree reads ds.Tables[0], so it must run after the query above.
            addtree();
        }
        /// <summary>
        /// 加载数客户端
        /// </summary>
        private void addtree()
        {
            // Clearing first keeps repeated loads from adding duplicate nodes; the root's tag "0"
            // matches the pranid of top-level customers.
            tree.Nodes.Clear();
            TreeNode tnode = new TreeNode();
            tnode.Text = "客户";
            tnode.Tag = "0";
            tree.Nodes.Add(tnode);
            CreatTreeViewSp(tnode.Nodes, 0);
        }
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            TreeNode node = null;
            // Filters the in-memory table by parent id, then recurses on each row's khid. For
            // example, a row with khid 5 and pranid 0 goes under the root, and rows with pranid 5
            // go under it. The pranid links must form a tree, because a row that points back to an
            // ancestor makes the recursion never end.
            DataRow[] dr = ds.Tables[0].Select("pranid= " + pid);

            foreach (DataRow r in dr)
            {
                node = new TreeNode();
                node.Text = r["mc"].ToString().Trim();
                // The tag keeps khid as text, and the next step converts it to an int, so khid
                // must be numeric.
                node.Tag = r["khid"].ToString();
                parentNode.Add(node);
                CreatTreeViewSp(node.Nodes, Convert.ToInt32(r["khid"]));
            }
        }

        /// <summary>
        ///添加客户明细
        /// </summary>
        public virtual DataView getKhmx()
        {
            // Base versions of these virtual queries return null, so callers get data only from an
            // override.
            return null;
        }
        #endregion

        /// <summary>
        /// 款，还款，合同保存银行
        /// </summary>
        public virtual DataView getdk_hxhd_yh(DateTime ksrq, DateTime jsrq, int ygid)
        {
            return null;
        }
        /// <summary>
        /// 款，还款，合同保存银行
        /// </summary>
        public virtual DataView getdk_hxhd_yh_kh(DateTime ksrq, DateTime jsrq, int? khid)
        {
            return null;
        }
        /// <summary>
        /// 利润预算表
        /// </summary>
        public virtual DataTable ld_ysyh(DateTime ksrq, DateTime jsrq)
        {
            return null;
        }
        /// <summary>
        /// 利润表报
        /// </summary>
        public virtual DataTable lybb(DateTime ksrq, DateTime jsrq)
        {
            return null;
        }

        /// <summary>
        /// 预警信息
        /// </summary>
        public virtual DataSet getbj()
        {
            return null;
        }

        /// <summary>
        /// 获得还贷预警信息
        /// </summary>
        public virtual DataSet gethdbj()
        {
            return null;
        }

        /// <summary>
        /// 获得还息预警信息
        /// </summary>
        public virtual DataSet gethxbj()
        {
            return null;
        }
        /// <summary>
        /// 加载日期事件
        /// </summary>
        public virtual void getDatetime()
        {
            // Adds the current year and the four years before it, newest first; for year Y the
            // items are Y, Y-1, Y-2, Y-3 and Y-4. Items are not cleared, so a second call adds
            // five more.
            int nian = DateTime.Now.Year;
            int nub = 5;
            for (int i = 0; i < nub; i++)
            {
                cmbld.Items.Add((nian - i).ToString());
            }
            int ld = DateTime.Now.Year;
            // Sets the two pickers to span the whole current year, from January 1 to December 31,
            // and writes them through Text in the current culture's date format.
            DateTime sdate = DateTime.Parse(ld + "-01-01");
            DateTime edate = DateTime.Parse(ld + "-12-31");
            datks.Text = sdate.ToString();
            datjs.Text = edate.ToString();
        }
    }
}
