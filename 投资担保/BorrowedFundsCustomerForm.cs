/*
 * Shows one table, gld_ plus jd plus khdata, in two parts, all limited to the operator's gsid:
 * rows with lb 'hl' form a category tree on the left, and rows with lb 'kh' are the customers in
 * the grid on the right. Load sets gsid and builds the tree, then selects the root, whose
 * AfterSelect sets lbclass and calls getgrid. The grid query depends on both lbclass and cmbche. A
 * row click fills khclass and enables the row buttons. The add and edit dialogs refresh the view
 * by calling getallxx, getgrid or change_mc from their events, and voiding or re-enabling only
 * flips che.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// 借入资金客户设置: the category tree and the customers of gld_getdkkhdata (lb 'hl' categories,
    /// lb 'kh' customers, che 1 active). It is also the customer picker of LoanRegistrationForm: a
    /// double click puts the row in khclass and raises CustomerSelected. setdkkhxx derives from it
    /// with jd "setdk" (gld_setdkkhdata, 借出资金客户设置) and opens its own add/edit dialogs.
    /// </summary>
    public class BorrowedFundsCustomerForm : BaseForm
    {
        public delegate void SelectHandler();
        public event SelectHandler CustomerSelected;
        /// <summary>
        /// Filled from the current grid row by a single or double click. getgrid does not clear it,
        /// so it keeps the last picked customer after a reload.
        /// </summary>
        public khxx_class khclass;

        private System.ComponentModel.IContainer components = null;
        private myToolStrip myToolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel labmc;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton4;
        private ToolStripLabel toolStripLabel2;
        private mysplitContainer mysplitContainer1;
        protected mytreeView tree1;
        protected CustomDataGrid grid1;
        private myToolStrip myToolStrip2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel labkhmc;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox cmbche;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image is drawn at its own size, and Magenta pixels in it become transparent.
        /// </summary>
        private ToolStripButton newButton(string text, System.Drawing.Bitmap image, bool enabled, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text, image, click);
            b.Enabled = enabled;
            b.ImageScaling = ToolStripItemImageScaling.None;
            b.ImageTransparentColor = System.Drawing.Color.Magenta;
            return b;
        }

        /// <summary>
        /// Reads jd for the title label and for Name. Category edit and add customer start disabled
        /// until a tree node is selected, and the three row buttons start disabled until a grid row
        /// is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripLabel1 = new ToolStripLabel("类别：");
            this.labmc = new ToolStripLabel("|");
            this.toolStripButton1 = newButton("添加类别", 投资担保.Properties.Resources.AddTableHS, true, this.toolStripButton1_Click);
            this.toolStripButton2 = newButton("修改", 投资担保.Properties.Resources.redo1, false, this.toolStripButton2_Click);
            this.toolStripButton4 = newButton("退出", 投资担保.Properties.Resources.NavForward, true, this.toolStripButton4_Click);
            this.toolStripLabel2 = new ToolStripLabel(jd == "getdk" ? "借入资金客户设置" : "借出资金客户设置");
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripLabel3 = new ToolStripLabel("客户：");
            this.labkhmc = new ToolStripLabel("|");
            this.toolStripButton5 = newButton("添加客户", 投资担保.Properties.Resources.AddTableHS, false, this.toolStripButton5_Click);
            this.toolStripButton6 = newButton("修改", 投资担保.Properties.Resources.redo, false, this.toolStripButton6_Click);
            this.toolStripButton7 = newButton("作废", 投资担保.Properties.Resources.delete, false, this.toolStripButton7_Click);
            this.toolStripButton8 = newButton("启用", 投资担保.Properties.Resources.RecordHS, false, this.toolStripButton8_Click);
            this.toolStripLabel5 = new ToolStripLabel("显示方式：");
            this.cmbche = new ToolStripComboBox();
            this.myToolStrip1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.myToolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1, this.labmc, new ToolStripSeparator(),
            this.toolStripButton1, new ToolStripSeparator(),
            this.toolStripButton2, new ToolStripSeparator(),
            this.toolStripButton4, new ToolStripSeparator(),
            this.toolStripLabel2});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(975, 25);
            this.myToolStrip1.TabIndex = 0;
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Red;
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(0, 25);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.Controls.Add(this.tree1);
            this.mysplitContainer1.Panel2.Controls.Add(this.grid1);
            this.mysplitContainer1.Panel2.Controls.Add(this.myToolStrip2);
            this.mysplitContainer1.Size = new System.Drawing.Size(975, 467);
            this.mysplitContainer1.SplitterDistance = 222;
            this.mysplitContainer1.TabIndex = 1;
            // 
            // tree1
            // 
            this.tree1.Dock = DockStyle.Fill;
            this.tree1.HideSelection = false;
            this.tree1.Name = "tree1";
            this.tree1.TabIndex = 0;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid1.TabIndex = 1;
            this.grid1.CellClick += new DataGridViewCellEventHandler(this.grid1_CellClick);
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.grid1_CellDoubleClick);
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3, this.labkhmc, new ToolStripSeparator(),
            this.toolStripButton5, new ToolStripSeparator(),
            this.toolStripButton6, new ToolStripSeparator(),
            this.toolStripButton7, new ToolStripSeparator(),
            this.toolStripButton8, new ToolStripSeparator(),
            this.toolStripLabel5, this.cmbche});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(749, 25);
            this.myToolStrip2.TabIndex = 0;
            this.labkhmc.ForeColor = System.Drawing.Color.Red;
            // 
            // cmbche
            // 
            this.cmbche.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbche.Items.AddRange(new object[] {
            "启用",
            "已作废"});
            this.cmbche.Name = "cmbche";
            this.cmbche.Size = new System.Drawing.Size(80, 25);
            // 
            // BorrowedFundsCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 492);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = jd + "khxx";
            this.Text = this.toolStripLabel2.Text;
            this.Load += new EventHandler(this.khxx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shared by every createForm call, so all callers get the same window while it is open.
        /// </summary>
        private static BorrowedFundsCustomerForm frm;
        /// <summary>
        /// Keeps one instance; a new one is made only when none exists or the last was disposed.
        /// </summary>
        public static BorrowedFundsCustomerForm createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new BorrowedFundsCustomerForm("getdk");
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }

        // "getdk" (借入资金, gld_getdkkhdata) or "setdk" (借出资金, gld_setdkkhdata, setdkkhxx)
        private string jd;

        protected BorrowedFundsCustomerForm(string jd)
        {
            // jd must be set before InitializeComponent, which builds the title and Name from it.
            this.jd = jd;
            InitializeComponent();
        }

        /// <summary>
        /// Null until Load copies CurrentOperator.gsid, so no query runs before the form loads.
        /// </summary>
        private int? gsid = null;
        protected Lbxx_class lbclass;
        TreeNode currenNode;
        /// <summary>
        /// Kept after getallxx so that the recursive CreatTreeViewSp can Select from it without
        /// querying again.
        /// </summary>
        DataTable treeTable;

        private void khxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            // Set before the handler is attached, so loading queries the grid once, from the
            // root's selection in addspxx.
            cmbche.SelectedIndex = 0;
            cmbche.SelectedIndexChanged += new EventHandler(cmbche_SelectedIndexChanged);
            tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
            getallxx();
        }

        void cmbche_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        /// <summary>
        /// Reads the active categories (lb 'hl') and rebuilds the tree under the root.
        /// </summary>
        protected void getallxx()
        {
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                // Only active categories are read, so a voided category and its whole subtree are
                // missing from the tree, because their pranid chain never reaches the root.
                sql.sqlstr = "select pranid,khid,rtrim(mc) as mc from gld_" + jd + "khdata where gsid=@gsid and che=1 and lb='hl'";
                treeTable = sql.getDatable();
                // Rebuilding resets the selection to the root. After a category is added, the grid
                // therefore shows all customers again.
                tree1.Nodes.Clear();
                TreeNode root = new TreeNode("客户类别");
                // Tag "0" is the pranid of the top-level rows.
                root.Tag = "0";
                tree1.Nodes.Add(root);
                CreatTreeViewSp(root.Nodes, 0);
                tree1.ExpandAll();
                // Selecting the root fires tree1_AfterSelect, since Load attaches that handler
                // before calling getallxx, and that loads the grid.
                tree1.SelectedNode = root;
            }
            catch { }
        }

        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            // Builds the tree depth-first by pranid. For example, a call with pid 0 adds the rows
            // whose pranid is 0; if one of them has khid 5, a recursive call adds the rows whose
            // pranid is 5 under it.
            foreach (DataRow row in treeTable.Select("pranid= " + pid))
            {
                TreeNode node = new TreeNode(row["mc"].ToString());
                node.Tag = row["khid"].ToString();
                parentNode.Add(node);
                CreatTreeViewSp(node.Nodes, Convert.ToInt32(row["khid"]));
            }
        }

        void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            currenNode = tree1.SelectedNode;
            labmc.Text = currenNode.Text;
            // Every Tag is a khid string, and the root's is "0", so the parse gives Lbid 0 for the
            // root, which getgrid treats as every category.
            lbclass = new Lbxx_class(int.Parse(currenNode.Tag.ToString()), currenNode.Text);
            // The root is not a stored row, so it cannot be renamed.
            toolStripButton2.Enabled = currenNode.Tag.ToString() != "0";
            toolStripButton5.Enabled = true;
            getgrid();
        }

        /// <summary>
        /// Lists the customers of the selected category (all customers on the root) whose che
        /// matches the display mode: index 0 "启用" is che 1, index 1 "已作废" is che 0.
        /// </summary>
        protected void getgrid()
        {
            // Cleared first, so a failed query leaves an empty grid. The row buttons are turned
            // off because there is no current row.
            grid1.DataSource = null;
            toolStripButton6.Enabled = toolStripButton7.Enabled = toolStripButton8.Enabled = false;
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                sql.cmd.Parameters.Add("@che", SqlDbType.Int).Value = cmbche.SelectedIndex == 0 ? 1 : 0;
                // With @id 0 every customer matches. With @id 5 only customers whose pranid is 5
                // match, so customers in sub-categories of 5 are not listed.
                sql.cmd.Parameters.Add("@id", SqlDbType.Int).Value = lbclass.Lbid;
                // Column order is the order of the 15-value khxx_class constructor read in getkhclass.
                sql.sqlstr = "select khid,rtrim(mc) as 客户名称,rtrim(jm) as 简码,rtrim(dz) as 地址,rtrim(lxr) as 联系人,rtrim(phone) as 联系方式,rtrim(zjh) as 身份证号,rtrim(ryzjh) as 营业执照,rtrim(jgdm) as 机构代码,rtrim(dhhm) as 座机,rtrim(qzhm) as 传真,rtrim(khh) as 开户银行,rtrim(zhm) as 账户名称,rtrim(zh) as 账户号码,rtrim(zy) as 摘要 from gld_" + jd + "khdata where gsid=@gsid and lb='kh' and che=@che and (pranid=@id or @id=0)";
                grid1.DataSource = sql.getDatable();
                // Hides khid, which getkhclass still reads from cell 0.
                grid1.Columns[0].Visible = false;
            }
            catch { }
        }

        protected khxx_class getkhclass()
        {
            // Reads the current row by column position. A NULL field arrives as DBNull, whose
            // ToString gives an empty string.
            string[] v = new string[15];
            for (int i = 0; i < 15; i++)
                v[i] = grid1.CurrentRow.Cells[i].Value.ToString();
            return new khxx_class(int.Parse(v[0]), v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14]);
        }

        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with RowIndex -1 and are ignored.
            if (e.RowIndex > -1)
            {
                khclass = getkhclass();
                labkhmc.Text = khclass.Mc;
                toolStripButton6.Enabled = toolStripButton7.Enabled = toolStripButton8.Enabled = true;
            }
        }

        /// <summary>
        /// Picks the customer: khclass holds the row, CustomerSelected tells the caller, and the
        /// form closes.
        /// </summary>
        protected void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                khclass = getkhclass();
                // No handler is attached when the form is opened on its own, only when a picker
                // caller subscribes.
                if (CustomerSelected != null)
                    CustomerSelected();
                this.Close();
            }
        }

        protected virtual void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The new category goes under the selected one (under the root when nothing is
            // selected).
            AddCustomerCategoryForm add = new AddCustomerCategoryForm(lbclass ?? new Lbxx_class(0, "客户类别"));
            // The whole tree is rebuilt so that the new category appears under its parent.
            add.DataChanged += new SupplierChangedHandler(getallxx);
            add.ShowDialog();
        }

        protected virtual void toolStripButton2_Click(object sender, EventArgs e)
        {
            CustomerCategoryEditForm edit = new CustomerCategoryEditForm(lbclass);
            // Only the node and label text change; the tree is not reloaded.
            edit.SupplierChanged += new SupplierChangedHandler(change_mc);
            edit.ShowDialog();
        }

        protected void change_mc()
        {
            // The dialog wrote the new name into lbclass before raising its event.
            currenNode.Text = lbclass.Lbmc;
            labmc.Text = lbclass.Lbmc;
        }

        protected virtual void toolStripButton5_Click(object sender, EventArgs e)
        {
            AddCustomerForm add = new AddCustomerForm(lbclass);
            // The new customer shows up only if it belongs to the selected category, or the root
            // is selected, and cmbche is on 启用.
            add.SupplierChanged += new SupplierChangedHandler(getgrid);
            add.ShowDialog();
        }

        protected virtual void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                update_getdkkhxx edit = new update_getdkkhxx(getkhclass());
                edit.Modified += new SupplierChangedHandler(getgrid);
                edit.ShowDialog();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            changeZt(0, "作废");
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            changeZt(1, "启用");
        }

        /// <summary>
        /// che=0 voids and che=1 re-enables the current customer, after the user confirms.
        /// </summary>
        private void changeZt(int che, string cz)
        {
            if (grid1.CurrentRow == null)
                return;
            // Cell 1 is the 客户名称 column, so the prompt names the customer.
            string t = "确定" + cz + " " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
            if (MessageBox.Show(t, "确定" + cz, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = getkhclass().Khid;
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                sql.cmd.Parameters.Add("@che", SqlDbType.Int).Value = che;
                // lb='kh' keeps the update to customer rows, so a category row with the same khid
                // is never changed.
                sql.sqlstr = "update gld_" + jd + "khdata set che=@che where khid=@khid and gsid=@gsid and lb='kh'";
                // When no row changes, or the update throws, nothing is shown and the grid stays
                // as it was.
                if (sql.updateSql() > 0)
                {
                    MessageBox.Show("成功");
                    getgrid();
                }
            }
            catch { }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
