/*
 * Keeps a category tree and its subjects, all stored in one table gld_<lb>xx, and lets the user
 * add, rename, void and re-enable them. On Load the form reads the operator's company id and fixes
 * the display mode, then getallxx builds the tree from active category rows and selects the root.
 * That selection sets lbclass and currenNode, and calls getgrid to fill the grid. lbclass is
 * shared state: getgrid, change_mc and the add and edit dialogs all read it. The dialogs write
 * through their own events, which call back into getallxx, getgrid or change_mc to refresh the
 * view.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// 费用科目设置: the category tree and the expense subjects of gld_hyxx (lb 'hl' categories,
    /// lb 'hy' subjects, che 1 active). It is also the subject picker of ExpensePaymentForm: a
    /// double click puts the subject in ResultId and ResultName and ends the dialog with OK.
    /// OtherIncomeForm2 derives from it with lb "qtsy" (gld_qtsyxx, 其他收入科目) and opens its own
    /// add/edit dialogs.
    /// </summary>
    public class ExpenseAccountForm : BaseForm
    {
        /// <summary>
        /// Stays null until a grid row is double-clicked; it is set together with ResultName.
        /// </summary>
        public int? ResultId;
        public string ResultName;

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
        private ToolStripLabel labhymc;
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
        /// The click handler is wired when the button is built; images keep their size and show
        /// magenta as transparent.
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
        /// Reads lb and kmmc for the form's Name and titles, so both must be set before this runs.
        /// The edit, add-subject, void and enable buttons start disabled; tree and grid selection
        /// turn them on.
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
            this.toolStripLabel2 = new ToolStripLabel(kmmc + "设置");
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripLabel3 = new ToolStripLabel("科目：");
            this.labhymc = new ToolStripLabel("|");
            this.toolStripButton5 = newButton("添加科目", 投资担保.Properties.Resources.AddTableHS, false, this.toolStripButton5_Click);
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
            this.toolStripLabel3, this.labhymc, new ToolStripSeparator(),
            this.toolStripButton5, new ToolStripSeparator(),
            this.toolStripButton6, new ToolStripSeparator(),
            this.toolStripButton7, new ToolStripSeparator(),
            this.toolStripButton8, new ToolStripSeparator(),
            this.toolStripLabel5, this.cmbche});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(749, 25);
            this.myToolStrip2.TabIndex = 0;
            this.labhymc.ForeColor = System.Drawing.Color.Red;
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
            // ExpenseAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 492);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = lb + "xx";
            this.Text = kmmc + "设置";
            this.Load += new EventHandler(this.kmxx_Load);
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
        /// The one shared instance that createForm hands out.
        /// </summary>
        private static ExpenseAccountForm frm;
        /// <summary>
        /// Keeps one instance; a new one is made only when none exists or the last was disposed.
        /// </summary>
        public static ExpenseAccountForm createForm()
        {
            try
            {
                // A disposed form cannot be shown again, so a closed instance is replaced rather
                // than reused.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new ExpenseAccountForm("hy", "费用科目");
                }
            }
            catch { }
            // A form that is already open is brought forward instead of being duplicated.
            frm.BringToFront();
            return frm;
        }

        // "hy" (费用科目, gld_hyxx: hyid, hymc, lb 'hy') or "qtsy" (其他收入科目, gld_qtsyxx, OtherIncomeForm2)
        private string lb;
        // the root's name, and with 设置 the title
        protected string kmmc;

        /// <summary>
        /// The constructor is protected, so instances come only from createForm or a derived class.
        /// Both fields are assigned before InitializeComponent, which reads them.
        /// </summary>
        protected ExpenseAccountForm(string lb, string kmmc)
        {
            this.lb = lb;
            this.kmmc = kmmc;
            InitializeComponent();
        }

        /// <summary>
        /// Null until Load copies CurrentOperator.gsid; every query and update is scoped by it.
        /// </summary>
        private int? gsid = null;
        /// <summary>
        /// The selected category: Lbid 0 with kmmc for the root, otherwise the node's id and text.
        /// </summary>
        protected Lbxx_class lbclass;
        /// <summary>
        /// The node whose text change_mc rewrites after a rename.
        /// </summary>
        TreeNode currenNode;
        /// <summary>
        /// Active category rows, filtered by pranid in CreatTreeViewSp.
        /// </summary>
        DataTable treeTable;

        private void kmxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            // Set before the handler is attached, so loading queries the grid once, from the
            // root's selection in addspxx.
            cmbche.SelectedIndex = 0;
            cmbche.SelectedIndexChanged += new EventHandler(cmbche_SelectedIndexChanged);
            // Attached before getallxx, so the root selection made there fills the grid the first
            // time.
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
                // lb is placed into the column and table names. With lb "hy" this reads hyid and
                // hymc from gld_hyxx; only gsid is a parameter.
                sql.sqlstr = "select pranid," + lb + "id as id,rtrim(" + lb + "mc) as mc from gld_" + lb + "xx where gsid=@gsid and che=1 and lb='hl'";
                treeTable = sql.getDatable();
                tree1.Nodes.Clear();
                TreeNode root = new TreeNode(kmmc);
                // Tag "0" is the pranid of the top-level rows.
                root.Tag = "0";
                tree1.Nodes.Add(root);
                // The root's children are the rows with pranid 0.
                CreatTreeViewSp(root.Nodes, 0);
                tree1.ExpandAll();
                // Setting SelectedNode raises AfterSelect, which sets lbclass, the buttons and the
                // grid.
                tree1.SelectedNode = root;
            }
            catch { }
        }

        /// <summary>
        /// Adds the rows whose pranid equals pid, then recurses with each row's id. For example,
        /// rows (pranid 0, id 5) and (pranid 5, id 8) give root, then 5, then 8. A row whose parent
        /// is not active never appears.
        /// </summary>
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            foreach (DataRow row in treeTable.Select("pranid= " + pid))
            {
                TreeNode node = new TreeNode(row["mc"].ToString());
                node.Tag = row["id"].ToString();
                parentNode.Add(node);
                CreatTreeViewSp(node.Nodes, Convert.ToInt32(row["id"]));
            }
        }

        void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            currenNode = tree1.SelectedNode;
            labmc.Text = currenNode.Text;
            // The root's Tag "0" gives Lbid 0, which getgrid reads as "all categories".
            lbclass = new Lbxx_class(int.Parse(currenNode.Tag.ToString()), currenNode.Text);
            // The root is not a stored row, so it cannot be renamed.
            toolStripButton2.Enabled = currenNode.Tag.ToString() != "0";
            toolStripButton5.Enabled = true;
            getgrid();
        }

        /// <summary>
        /// Lists the subjects of the selected category (all subjects on the root) whose che
        /// matches the display mode: index 0 "启用" is che 1, index 1 "已作废" is che 0.
        /// </summary>
        protected void getgrid()
        {
            // The grid is cleared and the row buttons disabled first. If the query fails, the grid
            // is left empty, and no stale row remains for the buttons to act on.
            grid1.DataSource = null;
            toolStripButton6.Enabled = toolStripButton7.Enabled = toolStripButton8.Enabled = false;
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                // Index 0 "启用" gives che 1; index 1 "已作废" gives che 0.
                sql.cmd.Parameters.Add("@che", SqlDbType.Int).Value = cmbche.SelectedIndex == 0 ? 1 : 0;
                sql.cmd.Parameters.Add("@id", SqlDbType.Int).Value = lbclass.Lbid;
                sql.cmd.Parameters.Add("@lb", SqlDbType.Char).Value = lb;
                // The lb filter keeps category ('hl') rows out of the grid. The term @id=0 drops
                // the parent filter, so the root lists every subject.
                sql.sqlstr = "select " + lb + "id,rtrim(" + lb + "mc) as 科目名称,rtrim(jm) as 简码 from gld_" + lb + "xx where gsid=@gsid and lb=@lb and che=@che and (pranid=@id or @id=0)";
                grid1.DataSource = sql.getDatable();
                // Column 0 is the id. It is hidden but still read as Cells[0] by gethyclass and
                // changeZt.
                grid1.Columns[0].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// The subject of the current row, as the id and name the edit dialog takes.
        /// </summary>
        private Lbxx_class gethyclass()
        {
            // Cells[0] is the id column and Cells[1] is 科目名称, in the order the getgrid query
            // selects them.
            return new Lbxx_class(int.Parse(grid1.CurrentRow.Cells[0].Value.ToString()), grid1.CurrentRow.Cells[1].Value.ToString());
        }

        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; clicking it leaves the row buttons as they are.
            if (e.RowIndex > -1)
            {
                labhymc.Text = grid1.CurrentRow.Cells[1].Value.ToString();
                toolStripButton6.Enabled = toolStripButton7.Enabled = toolStripButton8.Enabled = true;
            }
        }

        /// <summary>
        /// Picks the subject; a modal caller reads ResultId and ResultName after DialogResult.OK.
        /// </summary>
        protected void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                Lbxx_class hy = gethyclass();
                ResultId = hy.Lbid;
                ResultName = hy.Lbmc;
                // Setting DialogResult ends a ShowDialog call, and the caller then reads the two
                // Result fields.
                this.DialogResult = DialogResult.OK;
            }
        }

        protected virtual void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The new category goes under the selected one (under the root when nothing is
            // selected).
            add_hylb add = new add_hylb(lbclass ?? new Lbxx_class(0, kmmc));
            // After an add, the whole tree is rebuilt, so the selection returns to the root.
            add.gysxg += new SupplierChangedHandler(getallxx);
            add.ShowDialog();
        }

        protected virtual void toolStripButton2_Click(object sender, EventArgs e)
        {
            update_hylbxx edit = new update_hylbxx(lbclass);
            // A rename updates only the current node's text, through change_mc; the tree is not
            // reloaded.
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
            add_hyxx add = new add_hyxx(lbclass);
            // The grid is reloaded after an add, so the row buttons stay disabled until a row is
            // clicked again.
            add.SupplierChanged += new SupplierChangedHandler(getgrid);
            add.ShowDialog();
        }

        protected virtual void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentRow != null)
            {
                // update_hylbxx renames any row of gld_hyxx by its id, a subject as well as a category.
                update_hylbxx edit = new update_hylbxx(gethyclass());
                // After a rename, the grid is reloaded and the row buttons are disabled again.
                edit.SupplierChanged += new SupplierChangedHandler(getgrid);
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
        /// che=0 voids and che=1 re-enables the current subject, after the user confirms.
        /// </summary>
        private void changeZt(int che, string cz)
        {
            if (grid1.CurrentRow == null)
                return;
            // The prompt names the action and the subject's name from Cells[1].
            string t = "确定" + cz + " " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
            if (MessageBox.Show(t, "确定" + cz, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@id", SqlDbType.Int).Value = gethyclass().Lbid;
                sql.cmd.Parameters.Add("@lb", SqlDbType.Char).Value = lb;
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                sql.cmd.Parameters.Add("@che", SqlDbType.Int).Value = che;
                // The lb filter limits the change to subject rows of this kind for the current
                // company.
                sql.sqlstr = "update gld_" + lb + "xx set che=@che where " + lb + "id=@id and gsid=@gsid and lb=@lb";
                // Success is shown only when a row actually changed. The reload then hides the
                // row, because its che no longer matches the display mode.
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
            // Close runs the form's normal closing; createForm replaces the instance once it is
            // disposed.
            this.Close();
        }
    }
}
