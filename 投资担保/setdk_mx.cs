/*
 * Shows one customer's document details in a read-only grid and lets the user print, preview or
 * export them to Excel. On Load the operator's ids are read and getgrid fills the shared table
 * tab, either from the procedure named by jd when it starts with "gld_" or from
 * updateGetDkSql.getMx(). Then getcolumn sets widths, freezes 摘要 and turns off sorting. Print,
 * preview and export each copy tab, drop the columns hidden in the grid, and call Getstu to build
 * matching header and width lists before passing them to bb_print or ExcelExporter. These all read
 * fields that getgrid fills, so they depend on it having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;
using userXx;
using System.Collections;

namespace 投资担保
{
    public class setdk_mx : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private myToolStrip myToolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator7;
        private CustomDataGrid grid1;
        private ToolStripLabel labmc;
        /// <summary>
        /// Filled by getgrid and bound to grid1; print and export read it, and it stays null if
        /// loading throws.
        /// </summary>
        private DataTable tab;
        private string czymc;
        private Printstu stu;
        private bb_print print;
        /// <summary>
        /// A copy of tab without the hidden columns, rebuilt on every print or export.
        /// </summary>
        private DataTable printtable;
        /// <summary>
        /// Header texts of the visible columns, in grid order and parallel to clumwithlist.
        /// </summary>
        private ArrayList lastbt;
        private ArrayList clumwithlist;
        private ExcelExporter dbtexcel;
        private string ph;
        private int khid;
        private string khmc;
        private string jd;
        /// <summary>
        /// One connection per form, handed to getxxcs and closed in getgrid's finally block.
        /// </summary>
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        Getxx getxx = new Getxx();
        private int? gsid = null;
        private int? czyid = null;
        int yhs = prant_hs.yhs; Gridchangepage page = new Gridchangepage();
        int clumnWidth = 80;
        /// <summary>
        /// The arguments are only stored here; nothing is read from them until Load runs getgrid.
        /// </summary>
        public setdk_mx(int khid, string khmc, string ph, string jd)
        {

            this.khid = khid;
            this.khmc = khmc;
            this.ph = ph;
            this.jd = jd;
            InitializeComponent();
           
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.grid1 = new CustomDataGrid();
            this.labmc = new ToolStripLabel();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new Size(32, 32);
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripButton4,
            this.toolStripSeparator6,
            this.toolStripButton5,
            this.toolStripSeparator7,
            this.labmc});
            this.myToolStrip1.Location = new Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(959, 25);
            this.myToolStrip1.TabIndex = 1;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = 投资担保.Properties.Resources.print16;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(49, 22);
            this.toolStripButton2.Text = "打印";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = 投资担保.Properties.Resources.printview;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(60, 22);
            this.toolStripButton3.Text = "预览";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = 投资担保.Properties.Resources.TableHS;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = 投资担保.Properties.Resources.NavForward;
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(49, 22);
            this.toolStripButton5.Text = "退出";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 25);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.BackgroundColor = Color.White;
            this.grid1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.grid1.Dock = DockStyle.Fill;
            this.grid1.Location = new Point(0, 25);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new Size(959, 516);
            this.grid1.TabIndex = 4;
            // 
            // labmc
            // 
            this.labmc.ForeColor = Color.Red;
            this.labmc.Name = "labmc";
            this.labmc.Size = new Size(53, 22);
            this.labmc.Text = "单据明细";
            // 
            // setdk_mx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(959, 541);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip1);
            this.Name = "setdk_mx";
            this.Text = "单据明细";
            this.Load += new EventHandler(this.setdk_mx_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);
        }

        private void setdk_mx_Load(object sender, EventArgs e)
        {
            this.labmc.Text = khmc+"单据明细";
            this.gsid = CurrentOperator.gsid;
            this.czyid = CurrentOperator.czyid;
            this.czymc = CurrentOperator.czymc;
       
            // Runs after the operator fields are set.
            getgrid();
           
        }
        
        /// <summary>
        /// Any exception is swallowed: the grid stays unfilled and no message is shown.
        /// </summary>
        private void getgrid()
        {
            try
            {
                
                // The query takes its parameters after construction; @gsid and @ph must be added
                // here before getMx runs.
                updateDkSql updk = new updateGetDkSql(jd, ph, CurrentOperator.gsid); 
                updk.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                updk.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = ph;
                // The merged view (同客户合并查询) passes a procedure name as jd: every loan of the customer khid.
                tab = jd.StartsWith("gld_") ? getxx.getxxcs(jd, new SqlParameter[] { new SqlParameter("@gsid", CurrentOperator.gsid), new SqlParameter("@khid", khid) }, con).Tables[0] : updk.getMx();
                // Binding creates the grid columns, so getcolumn must come after this line.
                grid1.DataSource = tab;
                getcolumn();
               
        }
            catch { return; }
                finally
                {
                    // Closes the connection whether loading succeeded or failed.
                    con.Close();
                }
        }
       
        private void getcolumn()
        {
            #region 划分列的宽度                                                                                                           
            
            // Widths are set only for columns the result actually contains, so the query may
            // return any subset of these.
            if (grid1.Columns["年"] != null)  { grid1.Columns["年"].Width = 40; }
            if (grid1.Columns["月"] != null)  { grid1.Columns["月"].Width = 40; }
            if (grid1.Columns["日"] != null)    { grid1.Columns["日"].Width = 40; }
            
            if (grid1.Columns["利率"] != null) {grid1.Columns["利率"].Width = 40;}
            if (grid1.Columns["延期"] != null) { grid1.Columns["延期"].Width = 40; }
                 if (grid1.Columns["担保"] != null) { grid1.Columns["担保"].Width = 40; }

               
                 // Unlike the width lines there is no null check, so a result without this column
                 // throws into the catch below, leaving sorting enabled.
                 grid1.Columns["摘要"].Frozen = true;
                 #endregion
            // 禁制列排序功能
                 for (int a = grid1.ColumnCount, i = 0; i < a; i++)
                 { grid1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable; }
        }
     
        /// <summary>
        /// Preview; if the table has no rows or loading failed, print is null and the printer
        /// message appears.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprintshow();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        /// <summary>
        /// Same path as preview, but prints at once instead of showing the preview.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                getprint();
                print.Tjprint();
            }
            catch
            {
                MessageBox.Show("请检查打印机是否联机");
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The worker thread only posts getExce back to the form, so the export itself runs on
            // the UI thread.
            Thread th = new Thread(new ThreadStart(getExcelTable));
            th.Start();
        }
        private delegate void toExcel();
        private void getExcelTable()
        {
            // From the UI thread InvokeRequired is false and nothing is exported.
            if (this.InvokeRequired)
            {
                toExcel fd = new toExcel(getExce);
                // BeginInvoke only queues getExce on the form and returns, so the worker thread
                // ends at once.
                this.BeginInvoke(fd); 
            }
        }
        private void getExce()
        {
            #region excel
            try
            {
                // An empty table exports nothing and shows no message.
                if (tab.Rows.Count > 0)
                {
                    // A copy, so that removing columns does not change the table bound to the
                    // grid.
                    printtable = tab.Copy();
                    //剔除不打印的列
                    for (int j = grid1.ColumnCount - 1; j >= 0; j--)
                    {
                        // The loop runs from the last column back so that each removal leaves the
                        // indexes still to be checked unchanged. It relies on grid columns lining
                        // up by index with the table's columns.
                        if (!grid1.Columns[j].Visible)
                        {
                            printtable.Columns.RemoveAt(j);
                        }
                    }
                    string bt = khmc +"  单  据  明  细";
                    Getstu();
                    // lastbt and clumwithlist were just rebuilt by Getstu from the same visible
                    // columns, so they match printtable's columns one for one.
                    dbtexcel = new ExcelExporter(printtable, bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch { MessageBox.Show("导出Excel错误"); }
            #endregion
        }
        /// <summary>
        /// Reads the widths getcolumn gave the columns, so it gives correct sizes only after
        /// getgrid has run. It also sets stu.bt, the same title the export uses.
        /// </summary>
        private void Getstu()
        {
            stu.bt = khmc + "  单  据  明  细";
            clumwithlist = new ArrayList();
            lastbt = new ArrayList();
            for (int a = grid1.ColumnCount, i = 0; i < a; i++)
            {
                if (grid1.Columns[i].Visible)
                {
                    // Adds 20 padding per column, so a 40-wide column becomes 60f; the entries
                    // line up with lastbt.
                    clumwithlist.Add((float)grid1.Columns[i].Width + 20);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }
        }
        private void getprint()
        {
            // Cleared first, so an empty table never reuses a bb_print left from an earlier call.
            print = null;
            #region 打印
                // With no rows print is left null, and the caller ends in the printer message.
                if (tab.Rows.Count > 0)
                {
                    printtable = tab.Copy();
                    //剔除不打印的列
                    for (int j = grid1.ColumnCount - 1; j >= 0; j--)
                    {
                        if (!grid1.Columns[j].Visible)
                        {
                            printtable.Columns.RemoveAt(j);
                        }
                    }
                    // Rows[0] exists because of the check above; a 23-high row gives 26.
                    float height = grid1.Rows[0].Height + 3;
                    Getstu();
                    // Built from printtable together with the header and width lists from Getstu.
                    print = new bb_print(printtable, clumwithlist, lastbt, height, stu);
                }
          #endregion
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Calls Close only while the form is not yet disposed.
            if (!this.IsDisposed)
            {
                this.Close();
            }
        }
    }
}
