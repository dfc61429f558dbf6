/*
 * Shows the collateral records of the signed-in operator's company in a grid, filtered by whether
 * their che flag is on or off. The form can add and edit records through dialogs, and it can void
 * or reactivate a record. Double-clicking a row returns that record's id and name through
 * PledgeSelected and closes the form. Load must copy the operator's company id before the first
 * query, because every query and update filters on it. The click handlers, the edit handler and
 * changeChe all depend on the hidden id column staying first in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace 投资担保
{
    /// <summary>
    /// 委托，返回选中的抵押物
    /// </summary>
    /// <param name="arg"></param>
    public delegate void PledgeSelectedHandler(delegateArg arg);
    /// <summary>
    /// Lists the collateral items of the operator's company, filtered by the che flag, and returns
    /// a double-clicked item through PledgeSelected.
    /// </summary>
    public class PledgeManagerForm : BaseForm
    {
        ///<summary>
        ///定义事件
        ///</summary> 
        public event PledgeSelectedHandler PledgeSelected;

        private System.Nullable<int> gsid = null;
        private System.Nullable<int> czyid = null;
        private string czymc;
        private IContainer components = null;
        /// <summary>
        /// Hides an inherited member with the same name; holds the id of the last clicked or
        /// double-clicked data row.
        /// </summary>
        public new int id;
        /// <summary>
        /// Also hides an inherited member; it is set only on double-click and is sent out together
        /// with id.
        /// </summary>
        public new string PledgeName;
        /// <summary>
        /// The single instance that createForm hands out.
        /// </summary>
        private static PledgeManagerForm frm;
        /// <summary>
        /// Private so that instances come only from createForm.
        /// </summary>
        private PledgeManagerForm()
        {
            // Builds the controls and wires the Load handler, which does the first query.
            InitializeComponent();
        }
        /// <summary>
        /// Returns the shared instance without showing it, so the caller still decides whether to
        /// call Show or ShowDialog.
        /// </summary>
        public static PledgeManagerForm createForm()
        {
            try
            {
                // One shared instance; a new one is created only when none exists or the last one
                // was disposed.
                if (frm == null || frm.IsDisposed)
                {
                    frm = new PledgeManagerForm();
                }
            }
            catch
            {
            }
            // Raises an instance that is already open above other windows, so a repeat request
            // surfaces it instead of opening a second copy.
            frm.BringToFront();
            return frm;
        }
        /// <summary>
        /// The operator values are read here rather than in the constructor, and before getgrid,
        /// because the query needs gsid to be set.
        /// </summary>
        private void dywxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // The first item is selected before the change handler is attached, so this does not
            // trigger a load; the first load is the getgrid call below.
            this.cmbche.SelectedIndex = 0;
            this.cmbche.SelectedIndexChanged += new EventHandler(cmbche_SelectedIndexChanged);

            getgrid();
            // The grid's click handlers are attached only after the first load.
            this.grid1.CellClick += new DataGridViewCellEventHandler(grid1_CellClick);
            this.grid1.CellDoubleClick += new DataGridViewCellEventHandler(grid1_CellDoubleClick);
        }

        /// <summary>
        /// 表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the header is double-clicked, and that is ignored.
            if (e.RowIndex > -1)
            {
                // An empty id cell gives 0 instead of a parse error.
                id = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                // The cell is looked up by the column alias set in getgrid's SQL, so renaming that
                // alias breaks this lookup.
                PledgeName = grid1.CurrentRow.Cells["抵押物名称"].Value.ToString();
                // onDy raises PledgeSelected and then closes this form.
                onDy(new delegateArg(id, PledgeName));
            }
        }

        /// <summary>
        /// 返回代办委托
        /// </summary>
        /// <param name="arg"></param>
        private void onDy(delegateArg arg)
        {
            // With no subscriber the event is null, and this check avoids calling it.
            if (PledgeSelected != null)
            {
                PledgeSelected(arg);
            }
            // The form closes after the selection is handed back, even when nothing is subscribed.
            this.Close();
        }

        /// <summary>
        /// 表格单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex is -1 for a header click; the edit, void and enable buttons start disabled
            // and are enabled only after a click on a data row.
            if (e.RowIndex > -1)
            {
                this.butupdate.Enabled = true;
                this.butdt.Enabled = true;
                this.butok.Enabled = true; 
                // Only the field is updated here; the edit, void and enable handlers read the
                // current row again instead of using this value.
                id = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
            }
        }

        /// <summary>
        /// 转换状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbche_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the display filter runs the query again with the new che value.
            getgrid();
        }

        /// <summary>
        /// 查询抵押物
        /// </summary>
        private void getgrid()
        {
            // Any failure while building or running the query is swallowed, so the grid keeps what
            // it showed before.
            try
            {
                // Parameters are set by index, so index 0 is @gsid and index 1 is @che, in the
                // order they are added.
                mySql a = new mySql();
                a.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                a.cmd.Parameters.Add("@che", SqlDbType.Int); 
                a.cmd.Parameters[0].Value = gsid;
                // Combo index 0 ("启用") filters on che=1 and index 1 ("已作废") on che=0, which is why
                // voiding writes 0 and reactivating writes 1.
                a.cmd.Parameters[1].Value = this.cmbche.SelectedIndex == 0 ? 1 : 0;
                // The Chinese aliases become the grid's column names, which the handlers look up
                // by text, and id is first so that it lands at column index 0.
                a.sqlstr = "select id as id, rtrim(mc)as 抵押物名称,rtrim(hm)as 编号,rtrim(gg)as 规格,rtrim(je) as 价值,rtrim(zy) as 摘要,che as 启用 from gld_dywdata where gsid=@gsid and  che=@che";
                // Binding a new table replaces all rows and regenerates the columns from the
                // table.
                this.grid1.DataSource = a.getDatable();
                // The id column is hidden but stays at index 0, where the click handlers read the
                // id.
                if (this.grid1.Columns["id"] != null) { this.grid1.Columns["id"].Visible = false; }

            }
            catch
            {
                
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Opens the add dialog; its DataChanged event is the link back to this list.
            add_dyw fm = new add_dyw();
            // getgrid is the handler, so the list reloads once the dialog reports a change.
            fm.DataChanged += new SupplierChangedHandler(getgrid);
            // Modal, so this form waits until the dialog is closed.
            fm.ShowDialog();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butupdate_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, and then nothing opens.
            if (grid1.CurrentCell != null)
            {
                // This local id is separate from the field and is read again from the current row.
                int id = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                string mc = grid1.CurrentRow.Cells["抵押物名称"].Value.ToString();
                string hm = grid1.CurrentRow.Cells["编号"].Value.ToString();
                string gg = grid1.CurrentRow.Cells["规格"].Value.ToString();
                string je = grid1.CurrentRow.Cells["价值"].Value.ToString();
                string zy = grid1.CurrentRow.Cells["摘要"].Value.ToString();
                // The dialog gets the row's current values as strings to prefill its fields.
                update_dywxx fm = new update_dywxx(id, mc, hm, gg, je, zy);
                fm.SupplierChanged += new SupplierChangedHandler(getgrid);
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butdt_Click(object sender, EventArgs e)
        {
            // Same empty-grid guard as the edit button.
            if (grid1.CurrentCell != null)
            {
                // Cells[1] is the name column, since column 0 holds the id.
                string mess = "确定作废 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                // Only OK goes on to the update; Cancel or closing the box changes nothing.
                DialogResult a = MessageBox.Show(mess, "确定作废 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (a == DialogResult.OK)
                {
                    // Worked case: voiding a row in the 启用 view sets che to 0, and the reload with
                    // che=1 then drops that row from the list.
                    changeChe(0);
                }
            }
        }


        /// <summary>
        ///启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butok_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                string mess = "确定启用 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult a = MessageBox.Show(mess, "确定启用 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (a == DialogResult.OK)
                {
                    // Reactivating from the 已作废 view writes che=1, so after the reload the row
                    // leaves that view and appears under 启用 again.
                    changeChe(1);
                }
            }
        }

        /// <summary>
        /// 操作函数
        /// </summary>
        private void changeChe(int che)
        {
            // A failed update or parse is swallowed with no message and no reload.
            try
            {
                // Each update uses a new mySql with its own parameter list, separate from the one
                // in getgrid.
                mySql a1 = new mySql();
                a1.cmd.Parameters.Add("@id", SqlDbType.Int);
                a1.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                a1.cmd.Parameters.Add("@che", SqlDbType.Int);
                // This uses the id of the row that is current when the button is pressed.
                a1.cmd.Parameters[0].Value = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                // The update also matches the company, so only rows of the operator's company can
                // change.
                a1.cmd.Parameters[1].Value = CurrentOperator.gsid;
                a1.cmd.Parameters[2].Value = che;
                a1.sqlstr = "update gld_dywdata set che=@che where id=@id and gsid=@gsid";
                // The message and the reload happen only when at least one row was updated; zero
                // rows shows nothing.
                if (a1.updateSql() > 0)
                {
                    MessageBox.Show("成功");
                    getgrid(); 
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Layout code: the edit, void and enable buttons start disabled, and cmbche gets 启用 then
        /// 已作废, the order that getgrid's index mapping relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip2 = new 投资担保.myToolStrip();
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
            this.grid1 = new 投资担保.CustomDataGrid();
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
            this.myToolStrip2.Size = new System.Drawing.Size(769, 25);
            this.myToolStrip2.TabIndex = 3;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = System.Drawing.Color.White;
            this.grid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid1.Location = new System.Drawing.Point(0, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(769, 378);
            this.grid1.TabIndex = 4;
            // 
            // PledgeManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 403);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip2);
            this.MaximizeBox = false;
            this.Name = "dywxx";
            this.Text = "抵押物管理";
            this.Load += new System.EventHandler(this.dywxx_Load);
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Disposes the components container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
        /// <summary>
        /// Read-only with no new-row line, so every row shown comes from the last query.
        /// </summary>
        private CustomDataGrid grid1;

    }
}
