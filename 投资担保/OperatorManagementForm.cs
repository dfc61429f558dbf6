/*
 * Lists the current branch's operators in a grid and lets the user add, edit, disable or re-enable
 * them, through a single instance handed out by createForm. Load reads the operator context and
 * fills the grid through getgrid, which every action reruns after a change. The add and edit
 * dialogs reach getgrid through their events, while disable and enable call it directly after a
 * successful update. The combo box chooses whether enabled (che=1) or disabled (che=0) operators
 * are shown. Clicking a data row unlocks the edit, disable and enable buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using userXx;

namespace 投资担保
{
    public class OperatorManagementForm : BaseForm
    {
        /// <summary>
        /// 定义连接字符串
        /// </summary>
        SqlConnection con = new SqlConnection(userCo.Coon.getcoon());
        /// <summary>
        /// 定义系统方法变量
        /// </summary>
        Getxx getxx = new Getxx();
        /// <summary>
        /// 分公司ID和操作员ID
        /// </summary>
        int? gsid = null, czyid = null;
        /// <summary>
        /// Taken from CurrentOperator in Load. gsid filters the grid query and is also passed to
        /// the enable procedure.
        /// </summary>
        string czymc;

        public int id;
        public string DisplayName;

        private System.Windows.Forms.TreeNode currenNode = new System.Windows.Forms.TreeNode();

        /// <summary>
        /// 构造
        /// </summary>
        private OperatorManagementForm()
        {
            InitializeComponent();
            // The grid handlers are attached after InitializeComponent because grid1 does not
            // exist before it runs.
            grid1.CellClick += grid1_CellClick;
            grid1.CellDoubleClick+=grid1_CellDoubleClick;
            
        }
        /// <summary>
        /// 修改操作员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so a double-click on the header is ignored.
            if (e.RowIndex > -1)
            {
                // An empty id cell becomes 0. The named cells below depend on the column aliases
                // in getgrid's query, so renaming an alias there breaks these lookups.
                int id =grid1.CurrentRow.Cells[0].Value.ToString()==""?0:int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                string mc = grid1.CurrentRow.Cells["操作员名称"].Value.ToString();
                string shz = grid1.CurrentRow.Cells["身份证号"].Value.ToString();
                string dz = grid1.CurrentRow.Cells["地址"].Value.ToString();
                string sdphone = grid1.CurrentRow.Cells["联系方式"].Value.ToString();
                string khh = grid1.CurrentRow.Cells["开户行"].Value.ToString();
                string zhm = grid1.CurrentRow.Cells["账户名"].Value.ToString();
                string zh = grid1.CurrentRow.Cells["账号"].Value.ToString();
                string user = grid1.CurrentRow.Cells["是否登录系统"].Value.ToString();
                string qx = grid1.CurrentRow.Cells["权限"].Value.ToString();
                update_czyxx frm = new update_czyxx(id,mc,shz,dz,sdphone,khh,zhm,zh,user,qx);
                // The edit dialog raises gysxg to have this grid reloaded; ShowDialog blocks until
                // the dialog closes.
                frm.gysxg += getgrid;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Grid的单元格单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // These three buttons start disabled in InitializeComponent and are switched on by
                // the first click on a data row; nothing in this form turns them off again.
                butupdate.Enabled = true;
                butdt.Enabled = true;
                butok.Enabled = true;
            }
        }



        /// <summary>
        /// Holds the instance returned by createForm. A new one is built only when this is null or
        /// has been disposed.
        /// </summary>
        static OperatorManagementForm frm;
        /// <summary>
        /// 初始化框体
        /// </summary>
        /// <returns></returns>
        public static OperatorManagementForm createForm()
        {
            try
            {
                // Reuses the live instance, so repeated calls bring the same window forward
                // instead of opening copies.
                if (frm == null || frm.IsDisposed)
                {

                    frm = new OperatorManagementForm();
                }
            }
            catch
            {
            }
            frm.BringToFront();
            return frm;
        }


        private void czyxx_Load(object sender, EventArgs e)
        {
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            // The index is set before the handler is attached, so this first selection does not
            // start a query; the explicit getgrid call below does the first load.
            cmbche.SelectedIndex = 0;
            cmbche.SelectedIndexChanged += cmbche_SelectedIndexChanged;
            getgrid();
        }
        /// <summary>
        /// 禁用删除与未删除下拉框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbche_SelectedIndexChanged(object sender, EventArgs e)
        {
            getgrid();
        }

        /// <summary>
        /// grif获取值
        /// </summary>
        private void getgrid()
        {
            // Any failure is swallowed, and the grid keeps its previous contents.
            try
            {
                mySql msql = new mySql();
                msql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                msql.cmd.Parameters.Add("@che", SqlDbType.Int);
                msql.cmd.Parameters[0].Value = gsid;
                // Combo index 0 (启用) maps to che=1 and index 1 (禁用) maps to che=0, so the order of
                // the combo items in InitializeComponent must match this.
                msql.cmd.Parameters[1].Value = cmbche.SelectedIndex == 0 ? 1 : 0;
                string str =
"select usid as id, rtrim(usmc) as 操作员名称,rtrim(shz) as 身份证号,rtrim(usdz)as 地址,rtrim(usphone) as 联系方式,rtrim(khh) as 开户行,";
                str += "rtrim(zhm) as 账户名,rtrim(zh) as 账号,dl as 是否登录系统,rtrim(qx) as 权限 from gld_userdata where gsid=@gsid and che=@che";
                msql.sqlstr = str;
                // Each load sets a new table as the DataSource, so the id column is hidden again
                // after every load. The column stays in the grid because the actions read the id
                // from column 0.
                grid1.DataSource =msql.getDatable();

                if (grid1.Columns["id"] != null)
                {
                    grid1.Columns["id"].Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// 操作员添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            add_czy frm = new add_czy();
            // getgrid is subscribed to InfoChanged, so a saved operator appears without reopening
            // this form.
            frm.InfoChanged += getgrid;
            frm.ShowDialog();
        }
        /// <summary>
        /// 禁用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butdt_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell !=null)
            {
                // Cells[1] is the operator name because the hidden id occupies column 0.
                string msg = "确定作废 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult result = MessageBox.Show(msg, "确定作废 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    try
                    {
                        mySql msql = new mySql();
                        msql.cmd.Parameters.Add("@id", SqlDbType.Int);
                        msql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
                        // Reads the id the same way the edit handlers do, sending an empty cell as
                        // 0.
                        msql.cmd.Parameters[0].Value =grid1.CurrentRow.Cells[0].Value.ToString()==""?0: int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                        msql.cmd.Parameters[1].Value = gsid;
                        // Disabling only clears che and keeps the row, so the operator then shows
                        // under the 禁用 view and can be restored by the enable action.
                        string str = "update gld_userdata set che=0 where usid=@id";
                        msql.sqlstr = str;
                        // A result above zero counts as success. Otherwise, or on an exception, no
                        // message is shown and the grid is not reloaded.
                        if(msql.deletedSql()>0)
                        {
                            MessageBox.Show("成功");
                            getgrid();
                        }
                    }
                    catch { return; }
                }
            }
        }


        /// <summary>
        /// 启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butok_Click(object sender, EventArgs e)
        {
            if (grid1.CurrentCell != null)
            {
                string msg = "确定启用 " + grid1.CurrentRow.Cells[1].Value.ToString() + " 真的确认？";
                DialogResult result = MessageBox.Show(msg, "确定启用 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.OK)
                {
                    try
                    {
                        SqlParameter[] sqlstr ={
                                         new SqlParameter("@id",SqlDbType.Int),
                                         new SqlParameter("@gsid",SqlDbType.Int)                                         
                                     };
                        sqlstr[0].Value = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                        sqlstr[1].Value = gsid;
                        // The shared connection is opened here and closed in finally, which also
                        // runs when the catch returns, so the next click finds it closed.
                        con.Open();
                        // Enabling goes through the gld_ok_czyxx stored procedure with the
                        // operator id and branch id, not through inline SQL as disabling does.
                        if (getxx.updatexx("gld_ok_czyxx", sqlstr, con) > 0)
                        {
                            MessageBox.Show("成功");
                            getgrid();
                        }
                    }
                    catch { return; }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }


        /// <summary>
        /// 修改操作员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butupdate_Click(object sender, EventArgs e)
        {
            // Follows the same path as the row double-click but is guarded by CurrentCell instead
            // of a row index; the dialog's gysxg event reloads the grid.
            if (grid1.CurrentCell != null)
            {
                int id = grid1.CurrentRow.Cells[0].Value.ToString() == "" ? 0 : int.Parse(grid1.CurrentRow.Cells[0].Value.ToString());
                string mc = grid1.CurrentRow.Cells["操作员名称"].Value.ToString();
                string shz = grid1.CurrentRow.Cells["身份证号"].Value.ToString();
                string dz = grid1.CurrentRow.Cells["地址"].Value.ToString();
                string sdphone = grid1.CurrentRow.Cells["联系方式"].Value.ToString();
                string khh = grid1.CurrentRow.Cells["开户行"].Value.ToString();
                string zhm = grid1.CurrentRow.Cells["账户名"].Value.ToString();
                string zh = grid1.CurrentRow.Cells["账号"].Value.ToString();
                string user = grid1.CurrentRow.Cells["是否登录系统"].Value.ToString();
                string qx = grid1.CurrentRow.Cells["权限"].Value.ToString();
                update_czyxx frm = new update_czyxx(id, mc, shz, dz, sdphone, khh, zhm, zh, user, qx);
                frm.gysxg += getgrid;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip2 = new myToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.labzhmc = new System.Windows.Forms.ToolStripLabel();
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
            this.toolStripLabel3,
            this.labzhmc,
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
            this.myToolStrip2.Size = new System.Drawing.Size(773, 25);
            this.myToolStrip2.TabIndex = 1;
            this.myToolStrip2.Text = "myToolStrip2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(77, 22);
            this.toolStripLabel3.Text = "操作员名称：";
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
            this.toolStripButton5.Image = 投资担保.Properties.Resources.AddTableHS;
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
            this.butupdate.Image = 投资担保.Properties.Resources.redo;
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
            this.butdt.Image = 投资担保.Properties.Resources.delete;
            this.butdt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.butdt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butdt.Name = "butdt";
            this.butdt.Size = new System.Drawing.Size(49, 22);
            this.butdt.Text = "禁用";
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
            this.butok.Image = 投资担保.Properties.Resources.redo;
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
            "禁用"});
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
            this.grid1.Size = new System.Drawing.Size(773, 390);
            this.grid1.TabIndex = 2;
            // 
            // OperatorManagementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 415);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "czyxx";
            this.Text = "操作员管理";
            this.Load += new System.EventHandler(this.czyxx_Load);
            this.myToolStrip2.ResumeLayout(false);
            this.myToolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }

        private myToolStrip myToolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel labzhmc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton butupdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton butdt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton butok;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox cmbche;
        private CustomDataGrid grid1;

    }
}
