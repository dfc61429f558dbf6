/*
 * Shows the guarantor rows of gld_dbrdata for the operator's gsid, filtered by the che flag chosen
 * in cmbche, and lets the user add, edit, void or restore a row or pick one. createForm hands out
 * a single shared instance. On load the form copies the operator values, sets the filter, wires
 * its handlers and fills the grid through getgrid. A single click records the row id and unlocks
 * the edit buttons. A double click raises SelectedGuarantor and closes the form. Void and restore
 * go through changeChe, while add and edit open dialogs whose SupplierChanged event calls getgrid
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Receives the delegateArg that onDb builds from the picked row's id and name.
    /// </summary>
    public delegate void GuarantorSelectedHandler(delegateArg arg);
    /// <summary>
    /// Guarantor register window: lists active or voided guarantors and returns one through
    /// SelectedGuarantor on double click.
    /// </summary>
    public class GuarantorForm:BaseForm
    {
        private System.Nullable<int> gsid = null;
        private System.Nullable<int> czyid = null;
        /// <summary>
        /// Raised only from onDb, after a double click on a data row.
        /// </summary>
        public event GuarantorSelectedHandler SelectedGuarantor;
        private string czymc;
        /// <summary>
        /// Written by both click handlers and public, so a caller can still read the last picked id
        /// after the form has closed.
        /// </summary>
        public int guarantorId;
        public string guarantorName;
        /// <summary>
        /// Shared instance that createForm reuses; it is replaced only after the previous form is
        /// disposed.
        /// </summary>
        private static GuarantorForm frm;
        private myToolStrip myToolStrip2;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton butupdate;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton butdt;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton butok;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox cmbche;
        private CustomDataGrid grid1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Private, so the only way to get an instance is through createForm.
        /// </summary>
        private GuarantorForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps one instance; a new form is built only when none exists or the last one was
        /// disposed.
        /// </summary>
        public static GuarantorForm createForm()
        {
            try
            {
                if (frm == null || frm.IsDisposed)
                {
                    frm = new GuarantorForm();
                }
            }
            catch { }
            // BringToFront runs on every call, so asking for a form that is already open raises it
            // instead of building a second one.
            frm.BringToFront(); return frm;
        }
        private void dbrxx_Load(object sender, EventArgs e)
        {
            // Read on every load, so a reopened form uses whatever CurrentOperator holds at that
            // time.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // The index is set before the handler is attached, so loading runs the query only
            // once, through the getgrid call below.
            cmbche.SelectedIndex = 0;
            cmbche.SelectedIndexChanged += new EventHandler(cmbche_SelectedIndexChanged);
            getgrid();
            grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                // An empty id cell gives 0; any other non-numeric text makes int.Parse throw.
                this.guarantorId = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                // The id is read by position but the name by its alias, so both the column order
                // and the alias in getgrid matter here.
                this.guarantorName = grid1.CurrentRow.Cells["担保人名称"].Value.ToString();
                onDb(new delegateArg(guarantorId,guarantorName));
            }
        }
        /// <summary>
        /// Closes the form whether or not anyone subscribed, so a double click always ends the
        /// pick.
        /// </summary>
        private void onDb(delegateArg arg)
        {
            // With no subscriber the event is null, and invoking it would throw.
            if (SelectedGuarantor != null)
                SelectedGuarantor(arg);
            this.Close();
        }
        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Stores the id of the clicked row. Edit, void and restore stay disabled until
                // a row has been clicked.
                this.guarantorId = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                butupdate.Enabled = true;
                butdt.Enabled = true;
                butok.Enabled = true;
            }
        }
        /// <summary>
        /// Attached only in dbrxx_Load, so it fires only for changes the user makes after loading.
        /// </summary>
        private void cmbche_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        /// <summary>
        /// Any query failure is swallowed and leaves the grid as it was.
        /// </summary>
        private void getgrid()
        {
            try
            {
                mySql mysql = new mySql();
                // Parameters are added in this order, so index 0 is @gsid and index 1 is @che in
                // the assignments below.
                mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                mysql.cmd.Parameters.Add("@che", SqlDbType.Int);
                mysql.cmd.Parameters[0].Value = gsid;
                // Index 0 ("启用") lists rows with che = 1 and index 1 ("已作废") lists che = 0, so 1
                // means active and 0 voided; changeChe writes the same two values.
                mysql.cmd.Parameters[1].Value = cmbche.SelectedIndex == 0 ? 1 : 0;
                // The Chinese aliases are read back by name in grid1_CellDoubleClick and
                // butupdate_Click, so renaming one breaks those lookups.
                mysql.sqlstr = "select id as id, rtrim(mc) as 担保人名称,rtrim(hrdb) as 法人代表,rtrim(dz)as 地址,rtrim(lxr) as 联系人,rtrim(dhhm) as 联系方式,rtrim(ryzj) as 执照号码,rtrim(khh) as 开户行,rtrim(zhm) as 账户名,rtrim(zh) as 账号,rtrim(zy) as 摘要,che as 启用 from gld_dbrdata where gsid=@gsid and  che=@che";
                // Binding a new table rebuilds the columns, which is why the id column has to be
                // hidden again after every load.
                grid1.DataSource = mysql.getDatable();
                // Guards against a bound source that has no id column; the hidden column is still
                // read as cell 0 by the click handlers.
                if (grid1.Columns["id"] != null)
                {
                    this.grid1.Columns["id"].Visible = false;
                }
            }
            catch { }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            add_dbr frmgys = new add_dbr();
            // Reloads the list once the add form reports a change.
            frmgys.SupplierChanged += new SupplierChangedHandler(getgrid);
            frmgys.ShowDialog();
        }

        private void butdt_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, so the prompt and update are skipped.
            if (grid1.CurrentCell != null)
            {
                // Cell 1 is the name column, since id is selected first.
                string msg = "确定作废 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult Result;
                Result = MessageBox.Show(msg, "确定作废 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (Result == DialogResult.OK)
                {
                    // Sets che to 0. After the reload the row drops out of the 启用 view and shows
                    // under 已作废.
                    changeChe(0);
                }
            }

        }

        private void butok_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                string msg = "确定启用 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult Result;
                Result = MessageBox.Show(msg, "确定启用 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (Result == DialogResult.OK)
                {
                    // Sets che to 1, which moves a voided row back to the 启用 view.
                    changeChe(1);
                }
            }
        }
        /// <summary>
        /// Updates the current row, the one the prompt named, limited to the operator's gsid. The
        /// grid reloads only when at least one row changed.
        /// </summary>
        private void changeChe(int che)
        {
            try
            {
                mySql mysql = new mySql();
                mysql.cmd.Parameters.Add("@id", SqlDbType.Int);
                mysql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                mysql.cmd.Parameters.Add("@che", SqlDbType.Int);
                // Uses the same id parsing rule as the click handlers: an empty cell gives 0, and
                // 0 matches no row.
                mysql.cmd.Parameters[0].Value = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                // Reads gsid from CurrentOperator directly rather than from the field cached in
                // dbrxx_Load.
                mysql.cmd.Parameters[1].Value = CurrentOperator.gsid;
                mysql.cmd.Parameters[2].Value = che;
                mysql.sqlstr = "update gld_dbrdata set che=@che where id=@id and gsid=@gsid";

                // When no row matches, for example id 0, no message is shown and the grid is not
                // reloaded.
                if (mysql.updateSql() > 0)
                {
                    MessageBox.Show("成功");
                    getgrid();
                }
            }
            catch { }
        }

        private void butupdate_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                // The values are passed to update_dbrxx in this order, and each is looked up by an
                // alias that getgrid must keep.
                int id = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                string mz = grid1.CurrentRow.Cells["担保人名称"].Value.ToString();
                string fr = grid1.CurrentRow.Cells["法人代表"].Value.ToString();
                string dz = grid1.CurrentRow.Cells["地址"].Value.ToString();
                string lxr = grid1.CurrentRow.Cells["联系人"].Value.ToString();
                string lxfs = grid1.CurrentRow.Cells["联系方式"].Value.ToString();
                string ryzj = grid1.CurrentRow.Cells["执照号码"].Value.ToString();
                string khh = grid1.CurrentRow.Cells["开户行"].Value.ToString();
                string zhm = grid1.CurrentRow.Cells["账户名"].Value.ToString();
                string zh = grid1.CurrentRow.Cells["账号"].Value.ToString();
                string zy = grid1.CurrentRow.Cells["摘要"].Value.ToString();
                update_dbrxx frmup = new update_dbrxx(id, mz, fr, dz, lxr, lxfs, ryzj, khh, zhm, zh, zy);
                // Reloads the list after the edit dialog reports a change, in the same way as the
                // add button.
                frmup.SupplierChanged += new SupplierChangedHandler(getgrid);
                frmup.ShowDialog();

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar and grid. butupdate, butdt and butok start disabled until
        /// grid1_CellClick enables them. The order of cmbche's two items fixes the index-to-che
        /// mapping in getgrid. The grid is read-only, has no new-row line and fills the space below
        /// the toolbar. Load is wired here to dbrxx_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.butupdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.butdt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.butok = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.cmbche = new System.Windows.Forms.ToolStripComboBox();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip2
            // 
            this.myToolStrip2.AutoSize = false;
            this.myToolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator6,
            this.toolStripButton5,
            this.toolStripSeparator7,
            this.butupdate,
            this.toolStripSeparator8,
            this.butdt,
            this.toolStripSeparator9,
            this.butok,
            this.toolStripSeparator10,
            this.toolStripLabel5,
            this.cmbche});
            this.myToolStrip2.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip2.Name = "myToolStrip2";
            this.myToolStrip2.Size = new System.Drawing.Size(771, 25);
            this.myToolStrip2.TabIndex = 2;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "添加";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // butupdate
            // 
            this.butupdate.Enabled = false;
            this.butupdate.Image = global::投资担保.Properties.Resources.redo;
            this.butupdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butupdate.Name = "butupdate";
            this.butupdate.Size = new System.Drawing.Size(49, 22);
            this.butupdate.Text = "修改";
            this.butupdate.Click += new System.EventHandler(this.butupdate_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // butdt
            // 
            this.butdt.Enabled = false;
            this.butdt.Image = global::投资担保.Properties.Resources.delete;
            this.butdt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butdt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butdt.Name = "butdt";
            this.butdt.Size = new System.Drawing.Size(49, 22);
            this.butdt.Text = "作废";
            this.butdt.Click += new System.EventHandler(this.butdt_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // butok
            // 
            this.butok.Enabled = false;
            this.butok.Image = global::投资担保.Properties.Resources.redo;
            this.butok.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butok.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butok.Name = "butok";
            this.butok.Size = new System.Drawing.Size(49, 22);
            this.butok.Text = "启用";
            this.butok.Click += new System.EventHandler(this.butok_Click);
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
            "已作废"});
            this.cmbche.Name = "cmbche";
            this.cmbche.Size = new System.Drawing.Size(80, 25);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = cellStyle;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(771, 380);
            this.grid1.TabIndex = 3;
            // 
            // GuarantorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 405);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip2);
            this.MaximizeBox = false;
            this.Name = "dbrxx";
            this.Text = "担保人管理";
            this.Load += new System.EventHandler(this.dbrxx_Load);
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
