/*
 * Maintains a company's bank branches and their accounts in one WinForms window that is reused
 * rather than recreated. Branch rows are loaded into treeTable and turned into a tree by recursive
 * pranid lookup. Selecting a node records it in currenNode and lbclass and loads that node's
 * accounts into the grid through getgrid. Clicking a grid row copies its cells into khhid and
 * khhxxclass for the edit dialog, and the void and enable buttons set the che flag through
 * changeZt. Each dialog reports back through a handler that reloads the tree, renames the current
 * node or reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using userCo;
using userXx;

namespace 投资担保
{
    public class khhxx : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private myToolStrip myToolStrip1;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Shows the name of the selected tree node, set in tree1_AfterSelect.
        /// </summary>
        private ToolStripLabel labmc;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator5;
        private mysplitContainer mysplitContainer1;
        private myToolStrip myToolStrip2;
        private ToolStripLabel toolStripLabel3;
        /// <summary>
        /// Shows the 账号 value of the last clicked grid row.
        /// </summary>
        private ToolStripLabel labzhmc;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripLabel toolStripLabel5;
        /// <summary>
        /// Picks the account view: index 0 lists enabled accounts and index 1 lists voided ones;
        /// getgrid maps the index to che.
        /// </summary>
        private ToolStripComboBox cmbche;
        private mytreeView tree1;
        private CustomDataGrid grid1;
        private ToolStripLabel toolStripLabel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top toolbar for branch actions and a split container with the tree on the left
        /// and the account toolbar and grid on the right. Panel1 keeps its width of 222 when the
        /// form resizes. Edit and delete start disabled, as do all account buttons; the selection
        /// handlers enable them. Add branch and exit stay enabled.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.labmc = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripLabel2 = new ToolStripLabel();
            this.mysplitContainer1 = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.labzhmc = new ToolStripLabel();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.toolStripLabel5 = new ToolStripLabel();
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
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.labmc,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton3,
            this.toolStripSeparator4,
            this.toolStripButton4,
            this.toolStripSeparator5,
            this.toolStripLabel2});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(975, 25);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(53, 22);
            this.toolStripLabel1.Text = "开户行：";
            // 
            // labmc
            // 
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(11, 22);
            this.labmc.Text = "|";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = 投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(85, 22);
            this.toolStripButton1.Text = "添加开户行";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = 投资担保.Properties.Resources.redo1;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "修改";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = 投资担保.Properties.Resources.delete;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton3.Text = "删除";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = 投资担保.Properties.Resources.NavForward;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "退出";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel2.Text = "开户行及账号设置";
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
            this.tree1.Location = new System.Drawing.Point(0, 0);
            this.tree1.Name = "tree1";
            this.tree1.Size = new System.Drawing.Size(222, 467);
            this.tree1.TabIndex = 0;
            this.tree1.TabStop = false;
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Location = new System.Drawing.Point(3, 28);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(743, 436);
            this.grid1.TabIndex = 1;
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel3,
            this.labzhmc,
            this.toolStripSeparator6,
            this.toolStripButton5,
            this.toolStripSeparator7,
            this.toolStripButton6,
            this.toolStripSeparator8,
            this.toolStripButton7,
            this.toolStripSeparator9,
            this.toolStripButton8,
            this.toolStripSeparator10,
            this.toolStripLabel5,
            this.cmbche});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(749, 25);
            this.myToolStrip2.TabIndex = 0;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(41, 22);
            this.toolStripLabel3.Text = "账号：";
            // 
            // labzhmc
            // 
            this.labzhmc.ForeColor = System.Drawing.Color.Red;
            this.labzhmc.Name = "labzhmc";
            this.labzhmc.Size = new System.Drawing.Size(11, 22);
            this.labzhmc.Text = "|";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = 投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton5.Text = "添加账号";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = 投资担保.Properties.Resources.redo;
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton6.Text = "修改";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = 投资担保.Properties.Resources.delete;
            this.toolStripButton7.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton7.Tag = "0";
            this.toolStripButton7.Text = "作废";
            this.toolStripButton7.Click += new EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = 投资担保.Properties.Resources.RecordHS;
            this.toolStripButton8.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton8.Tag = "1";
            this.toolStripButton8.Text = "启用";
            this.toolStripButton8.Click += new EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(65, 22);
            this.toolStripLabel5.Text = "显示方式：";
            // 
            // cmbche
            // 
            this.cmbche.Items.AddRange(new object[] {
            "启用",
            "作废"});
            this.cmbche.Name = "cmbche";
            this.cmbche.Size = new System.Drawing.Size(80, 25);
            // 
            // khhxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 492);
            this.Controls.Add(this.mysplitContainer1);
            this.Controls.Add(this.myToolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "khhxx";
            this.Text = "开户行及账号设置";
            this.Load += new EventHandler(this.khhxx_Load);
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
        /// Closed in getallxx's finally block; the queries themselves run through separate mySql
        /// instances.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        /// <summary>
        /// Private so that instances come only from createForm.
        /// </summary>
        private  khhxx()
        {
            InitializeComponent();
            // Attached here rather than in InitializeComponent; the grid must already exist when
            // the handler is added.
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
        }

        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so header clicks leave the buttons and the
            // stored selection unchanged.
            if (e.RowIndex > -1)
            {
                toolStripButton6.Enabled = true;
                toolStripButton7.Enabled = true;
                toolStripButton8.Enabled = true;
                // An empty khhid cell gives 0. The other cells are copied into khhxxclass for the
                // edit dialog.
                khhid = grid1.CurrentRow.Cells["khhid"].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells["khhid"].Value.ToString());
                string hh = grid1.CurrentRow.Cells["账号"].Value.ToString();
                string lb = grid1.CurrentRow.Cells["类别"].Value.ToString();
                string dz = grid1.CurrentRow.Cells["地址"].Value.ToString();
                string tel = grid1.CurrentRow.Cells["联系方式"].Value.ToString();
                string lxr = grid1.CurrentRow.Cells["联系人"].Value.ToString();
                string bz = grid1.CurrentRow.Cells["备注"].Value.ToString();
                labzhmc.Text = hh;
                khhxxclass = new khhxx_class(khhid, hh, lb, dz, tel, lxr, bz);
            }

        }
        /// <summary>
        /// The single shared instance returned by createForm; it is replaced only after the old
        /// form is disposed.
        /// </summary>
        private static khhxx frm;
        /// <summary>
        /// Keeps one instance of the form; a new one is made only when none exists or the previous
        /// one was disposed.
        /// </summary>
        public static khhxx createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new khhxx();
                }
            }
            catch { }
            frm.BringToFront();
            return frm;
        }

        /// <summary>
        /// Null until khhxx_Load copies the operator's company id; queries run before load would
        /// pass null.
        /// </summary>
        private int? gsid = null;
        private int? czyid = null;
        private void khhxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // The index is set before the handler is attached, so this first change does not call
            // getgrid while no tree node is selected yet.
            cmbche.SelectedIndex = 0;
            cmbche.SelectedIndexChanged += new EventHandler(cmbche_SelectedIndexChanged);
            getallxx();
        }

        void cmbche_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        /// <summary>
        /// tab is the account table bound to the grid, and treeTable holds the branch rows the tree
        /// is built from.
        /// </summary>
        DataTable tab;
        DataTable treeTable;
        private string czymc;
        /// <summary>
        /// The selected branch, handed to the rename and add-account dialogs; change_mc reads its
        /// name back after the rename dialog.
        /// </summary>
        Lbxx_class lbclass;
        /// <summary>
        /// The account from the last clicked grid row, passed to AccountEditForm.
        /// </summary>
        khhxx_class khhxxclass;
        private void getallxx()
        {
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@che", SqlDbType.Int);
                sql.cmd.Parameters[0].Value = gsid;
                sql.cmd.Parameters[1].Value = cmbche.SelectedIndex;
                // The tree lists only branch rows (lb='hl') with che=1, whatever the display mode
                // in cmbche.
                string s = "select pranid,khhid,khhmc from gld_khhxx where gsid=@gsid and che=1 and lb='hl'";
                sql.sqlstr = s;
                treeTable = sql.getDatable();
                // Must follow the query, because addspxx builds nodes from treeTable; if the query
                // throws, the old tree is kept.
                addspxx();
            }
            catch
            { return; }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch, so any selection is lost and buttons enabled by an
        /// earlier selection stay enabled.
        /// </summary>
        private void addspxx()
        {
            tree1.Nodes.Clear();
            TreeNode root = new TreeNode();
            root.Text = "开户行信息";
            // Tag "0" matches the pranid of top-level branches; selecting the root shows accounts
            // with pranid 0, and toolStripButton5 refuses it.
            root.Tag = "0";
            tree1.Nodes.Add(root);
            CreatTreeViewSp(root.Nodes, 0);
            tree1.ExpandAll();
            // Removing before adding keeps one handler however often the tree is rebuilt after an
            // add.
            tree1.AfterSelect -= new TreeViewEventHandler(tree1_AfterSelect);
            tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
        }
        /// <summary>
        /// Starts as a detached node, so change_mc and removeNod act on nothing in the tree until a
        /// node has been selected.
        /// </summary>
        TreeNode currenNode = new TreeNode();
        void tree1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tree1.SelectedNode != null)
            {
                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
                toolStripButton5.Enabled = true;
                labmc.Text = tree1.SelectedNode.Text;
                currenNode = tree1.SelectedNode;
                // Tags hold khhid as text; selecting the root gives Lbxx_class(0, "开户行信息").
                lbclass = new Lbxx_class(int.Parse(tree1.SelectedNode.Tag.ToString()), tree1.SelectedNode.Text);
                getgrid();
            }
        }
        /// <summary>
        /// Needs a selected tree node: without one the Tag lookup throws, the empty catch swallows
        /// it and the grid stays empty. Example: index 1 in cmbche with branch 5 selected runs the
        /// query with che=0 and pranid=5.
        /// </summary>
        private void getgrid()
        {
            // Cleared first so that a failed query leaves an empty grid rather than rows from the
            // previous branch.
            grid1.DataSource = null;
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@che", SqlDbType.Int);
                sql.cmd.Parameters.Add("@id", SqlDbType.Int);
                sql.cmd.Parameters[0].Value = gsid;
                // Combo index 0 ("启用") queries che=1 and index 1 ("作废") queries che=0, so the
                // index cannot be passed as it stands.
                sql.cmd.Parameters[1].Value = cmbche.SelectedIndex==0?1:0;
                sql.cmd.Parameters[2].Value = int.Parse(tree1.SelectedNode.Tag.ToString());
                // Accounts are rows with lb='khh' whose pranid is the selected branch id, filtered
                // by company and by che.
                string s = "select khhid,rtrim(khhmc) as 账号,rtrim(zhlb) as 类别,rtrim(khhdz) as 地址,rtrim(khhphone) as 联系方式,rtrim(khhlx) as 联系人,rtrim(bz) as 备注,";
                s += "che as 启用 from gld_khhxx where gsid=@gsid and pranid=@id  and che=@che and lb='khh'";
                sql.sqlstr = s;
                tab = sql.getDatable();
                grid1.DataSource = tab;
                // Column 0 is khhid; it stays in the table because grid1_CellClick reads it by
                // name.
                grid1.Columns[0].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Example: rows (pranid 0, khhid 5) and (pranid 5, khhid 9) give root → 5 → 9. A row whose
        /// pranid chain never reaches 0 gets no node.
        /// </summary>
        private void CreatTreeViewSp(TreeNodeCollection parentNode, int pid)
        {
            TreeNode node = null;

            // Children are the rows whose pranid equals pid; each child is then used as the parent
            // for the next level, so starting at 0 builds the whole tree.
            DataRow[] dr = treeTable.Select("pranid= " + pid);
            foreach (DataRow row in dr)
            {
                node = new TreeNode();
                node.Text = row["khhmc"].ToString().Trim();
                node.Tag = row["khhid"].ToString();
                parentNode.Add(node);
                CreatTreeViewSp(node.Nodes, Convert.ToInt32(row["khhid"]));
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // New branches are always created under the root, id 0, whichever node is selected.
            Lbxx_class lbclass = new Lbxx_class(0, "开户行信息");
            AddBankForm add = new AddBankForm(lbclass);
            // After the dialog reports a change, change_tree reloads the whole tree.
            add.SupplierModified += new SupplierChangedHandler(change_tree);
            add.ShowDialog();
        }
        changeTreeview changetreeview;
        deleteTreeview deletetreeview;
        /// <summary>
        /// getallxx rebuilds the tree, then changeTreeview gets the new tree together with
        /// currenNode, the node selected before the rebuild.
        /// </summary>
        private void change_tree()
        {
            getallxx();
            changetreeview = new changeTreeview(ds, tree1, currenNode);
            changetreeview.changeNode();
        }
        /// <summary>
        /// Renames the branch held in lbclass; with the root selected, that is id 0.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            BankNameEditForm add = new BankNameEditForm(lbclass);
            add.SupplierChanged += new SupplierChangedHandler(change_mc);
            add.ShowDialog();
        }
        DataSet ds;
        private void change_mc()
        {
            // Updates only the node text from lbclass, which was handed to the edit dialog; the
            // tree is not reloaded.
            currenNode.Text = lbclass.Lbmc;
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (tree1.SelectedNode != null)
            {
                // The prompt warns that deleting the branch also deletes every account under it.
                string t = "确定删除 " + tree1.SelectedNode.Text + " ！删除本类别将删除该类别下的所有账号，真的确认？";
                DialogResult dr = MessageBox.Show(t, "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    try
                    {
                        mySql sql = new mySql();
                        sql.cmd.Parameters.Add("@khhid", SqlDbType.Int);
                        sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        sql.cmd.Parameters[0].Value = int.Parse(tree1.SelectedNode.Tag.ToString());
                        sql.cmd.Parameters[1].Value = gsid;
                        // The delete runs only when gld_select_khhxx_id returns fewer than 2 ids
                        // for this branch; otherwise nothing is removed, the row count is 0 and
                        // the user sees no message.
                        sql.sqlstr = "if (select count(id) from dbo.gld_select_khhxx_id(@khhid,@gsid))<2 begin delete from gld_khhxx where khhid=@khhid and gsid=@gsid end";
                        if (sql.deletedSql() > 0)
                        {
                            MessageBox.Show("成功");
                            // currenNode still holds the deleted node after the selection is
                            // cleared, so removeNod can find and remove it.
                            tree1.SelectedNode = null;
                            removeNod();
                        }
                    }
                    catch
                    {
                        // Any failure, from parsing the node tag to the database call, ends here
                        // with the same message.
                        MessageBox.Show("请检查信息是否正确");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The grid and its table are cleared because the accounts shown belonged to the removed
        /// branch.
        /// </summary>
        private void removeNod()
        {
            deletetreeview = new deleteTreeview(tree1, currenNode);
            deletetreeview.deleteNod(currenNode);
            tab = null;
            grid1.DataSource = null;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
         {
            // An account needs a real branch, so a missing selection or the root (tag "0") is
            // rejected.
            if (tree1.SelectedNode == null || tree1.SelectedNode.Tag.ToString() == "0")
            {
                MessageBox.Show("请选择一个开户行");
                return;
            }
            AddBankAccountForm add = new AddBankAccountForm(lbclass);
            // getgrid reloads the accounts of the still-selected branch once the dialog reports a
            // new account.
            add.Changed += new SupplierChangedHandler(getgrid);
            add.ShowDialog();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid is empty, so nothing opens; khhxxclass comes from
            // the last row click.
            if (grid1.CurrentCell != null)
            {
                AccountEditForm add = new AccountEditForm(khhxxclass);
                // A saved edit reloads the grid for the same branch and view.
                add.SupplierChanged += new SupplierChangedHandler(getgrid);
                add.ShowDialog();
            }
        }

        /// <summary>
        /// Voiding sets che to 0, after a confirmation that names the account.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                // Cells[1] is the 账号 column, because column 0 is khhid.
                string t = "确定作废 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult dr = MessageBox.Show(t, "确定作废 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    changeZt(0);
                }
            }
        }
        /// <summary>
        /// Set by grid1_CellClick and stored in khhxxclass; changeZt reads the id again from the
        /// current row instead.
        /// </summary>
        int khhid;
        /// <summary>
        /// che=0 voids and che=1 re-enables the current row's account, the one the prompt named. On
        /// success the grid reloads, so the row leaves the current view.
        /// </summary>
        private void changeZt(int che)
        {
            try
            {
                mySql sql = new mySql();
                sql.cmd.Parameters.Add("@khhid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                sql.cmd.Parameters.Add("@che", SqlDbType.Int);
                // Follows the same rule as grid1_CellClick: an empty khhid cell gives 0.
                sql.cmd.Parameters[0].Value = grid1.CurrentRow.Cells["khhid"].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells["khhid"].Value.ToString());
                // The company id is read from CurrentOperator here, not from the gsid field set at
                // load.
                sql.cmd.Parameters[1].Value = CurrentOperator.gsid;
                sql.cmd.Parameters[2].Value = che;
                sql.sqlstr = "update gld_khhxx set che=@che where khhid=@khhid and gsid=@gsid";
                // When no row is updated, no message appears and the grid is not reloaded;
                // exceptions are swallowed silently.
                if (sql.updateSql() > 0)
                {
                    MessageBox.Show("成功");
                    getgrid();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Nothing here checks cmbche, so this button also runs in the 启用 view and sets che=1
        /// again.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                string t = "确定启用 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult dr = MessageBox.Show(t, "确定启用 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.OK)
                {
                    changeZt(1);
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Checks IsDisposed before calling Close, so the form is closed only while not yet
            // disposed.
            if (!IsDisposed)
            {
                Close();
            }
        }
    }

    /// <summary>
    /// Holds a branch id and name taken from the tree; id 0 stands for the root "开户行信息".
    /// </summary>
    public class Lbxx_class
    {
        private int? lbid;
        private string lbmc;
        /// <summary>
        /// The branch id is nullable, but the constructor calls shown here always pass a value
        /// parsed from a node tag or 0.
        /// </summary>
        public int? Lbid
        {
            get { return lbid; }
            set { lbid = value; }
        }

        public string Lbmc
        {
            get { return lbmc; }
            set { lbmc = value; }
        }

        public Lbxx_class(int? lbid,string lbmc)
        {
            this.lbid = lbid;
            this.lbmc = lbmc;
        }
    }
}
