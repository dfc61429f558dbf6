/*
 * Fee summary screen that runs the query gld_select_hy_hz with the operator's company id and the
 * member, staff and date range held in hy_stau, appends a total row, and binds the result to
 * grid1. Print and preview copy tab, drop the columns hidden in the grid, let Getstu build the
 * title, widths and headers, and hand everything to bb_print. Export runs the same steps on the
 * grid's bound rows and hands them to ExcelExporter on the UI thread. tab, printtable,
 * clumwithlist, lastbt and stu are shared form state that each action rebuilds. getmxxx has to
 * have loaded tab before print or export can work.
 */
using userXx;
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using userCo;

namespace 投资担保
{
    /// <summary>
    /// Fee summary screen: loads totals for the date range in hy_stau, appends a 合计 row, and
    /// prints, previews or exports what the grid shows. MonthlyIncomeForm derives from it with its
    /// own query, 合计 row and print title.
    /// </summary>
    public class SummaryForm : BaseForm
    {
        /// <summary>
        /// One connection is kept for the form's lifetime, and getmxxx closes it after every query.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());
        /// <summary>
        /// The last loaded result plus its total row; print and export both start from it.
        /// </summary>
        protected DataTable tab;
        Getxx getxx = new Getxx();
        /// <summary>
        /// Print structure whose title bt Getstu sets; it is passed to both bb_print and
        /// ExcelExporter.
        /// </summary>
        protected Printstu stu; 
        bb_print print;
        /// <summary>
        /// Working copy rebuilt by each print or export, holding only the columns visible in the
        /// grid.
        /// </summary>
        DataTable printtable;
        //当前打印列表
        protected ArrayList lastbt;
        /// <summary>
        /// Column widths, kept index-aligned with lastbt and with printtable's columns.
        /// </summary>
        protected ArrayList clumwithlist;
        /// <summary>
        /// Signature used to post getExce back to the UI thread with BeginInvoke.
        /// </summary>
        delegate void toExcel();
        ExcelExporter dbtexcel;

        private myToolStrip myToolStrip1;
        protected CustomDataGrid grid1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.ComponentModel.IContainer components = null;

        public SummaryForm()
        {
          InitializeComponent();
        }

        private void hy_cx_hz_Load(object sender, EventArgs e)
        {
            // Opens the form at the screen position stored in hy_stau.
            this.Location = new Point(hy_stau.W,hy_stau.H);
        }
        //汇总查询
        public void getmxxx()
        {
            // Any failure, including a Ksrq or Jsrq that DateTime.Parse rejects, is swallowed and
            // leaves the grid unchanged; the connection is closed either way.
            try
            {            
                // Five typed parameters: the company comes from the logged-in operator, and the
                // rest from the query criteria in hy_stau.
                SqlParameter[] parm = {new SqlParameter("@gsid",SqlDbType.Int),
                                       new SqlParameter("@hyid",SqlDbType.Int),
                                       new SqlParameter("@ygid",SqlDbType.Int),
                                       new SqlParameter("@ksrq",SqlDbType.DateTime),
                                       new SqlParameter("@jsrq",SqlDbType.DateTime)};
                parm[0].Value = CurrentOperator.gsid;
                parm[1].Value = hy_stau.Hyid;
                parm[2].Value = hy_stau.Ygid;
                parm[3].Value = DateTime.Parse(hy_stau.Ksrq);
                parm[4].Value = DateTime.Parse(hy_stau.Jsrq);
                string sql = "gld_select_hy_hz "; 
                // Only the first table of the returned DataSet is used, and it replaces any
                // earlier result.
                tab = getxx.getxxcs(sql, parm, con).Tables[0];
                // The total row is added before binding, so it appears in the grid and is carried
                // into print and export.
                addhj();
                grid1.DataSource = tab;
            }
            catch
            {
              
            }
            finally
            {
                con.Close();
            }
         }

        /// <summary>
        /// Builds the 合计 row: string columns get "" and others DBNull, so only 科目名称 and 金额 show
        /// text. Both columns must exist in the result.
        /// </summary>
        protected virtual void addhj()
        {
            DataRow dr = tab.NewRow();// 创建新行 
            int c = tab.Columns.Count;// 检索列数 
            for (int i = 0; i < c; i++)
            {
                if (tab.Columns[i].DataType == typeof(string))
                {
                    dr[i] = "";
                }
                else
                {
                    dr[i] =System.DBNull.Value;
                }
            }
            // Counted before the new row is added, so the total never sums itself.
            int co = tab.Rows.Count;
            decimal d = 0;
            for (int i = 0; i < co; i++)
            {
                // A null amount converts to "" and counts as 0. For example, 100.50, null and 20
                // give 120.50.
                d = d + (tab.Rows[i]["金额"].ToString()==""?0:decimal.Parse(tab.Rows[i]["金额"].ToString()));
            }
             dr["科目名称"] = "合计";
            dr["金额"] = d;
            // The row is added only after summing, so a second call on the same tab would count
            // the old total as data.
            tab.Rows.Add(dr);          
        }

        /// <summary>
        /// Preview handler. Any exception raised while building or showing the print job produces
        /// the printer message, including errors that do not come from the printer.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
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
        /// Prints directly, with the same error handling as preview.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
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

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
               // The worker thread only posts getExce back to the UI thread, so the export itself
               // runs on the UI thread.
               System.Threading.Thread ts = new System.Threading.Thread(new System.Threading.ThreadStart(getExcelTable));
                ts.Start();
        }

        void getprint()
        {
            // Cleared first, so that with no rows the print object from an earlier call is not
            // reused.
            print = null;
            if (tab.Rows.Count > 0)
            {
                // Copy keeps tab's own row order, whereas export follows the grid's current sort.
                printtable = tab.Copy(); //内容列
                int temp = grid1.ColumnCount - 1;
                // Columns are removed from last to first so earlier indices stay valid. This
                // assumes grid column i is table column i.
                for (int i = temp; i >= 0; i--) //移除隐藏列
                {
                    if (grid1.Columns[i].Visible == false)
                    {
                        printtable.Columns.RemoveAt(i);
                    }
                }
                // The print row height is the grid row height plus 3, e.g. 23 gives 26.
                float hh = grid1.Rows[0].Height + 3;
                Getstu();
                print = new bb_print(printtable, clumwithlist, lastbt, hh, stu);
            }
        }
        //形成打印结构
        protected virtual void Getstu()
        {
            // clumwithlist and lastbt are rebuilt on each call, one entry per visible column, in
            // the same order as the columns left in printtable.
            stu.bt = hy_stau.Ksrq + "至" + hy_stau.Jsrq + "费用汇总"; //报表标题
            clumwithlist = new ArrayList();//列宽
            lastbt = new ArrayList(); //最后标题

            int cont = grid1.Columns.Count;
            for (int i = 0; i < cont; i++)
            {
                if (grid1.Columns[i].Visible == true)
                {
                    // Each visible column gets the fixed width 300. For example, four columns with
                    // one hidden give three widths of 300 and three headers.
                    clumwithlist.Add(300);
                    lastbt.Add(grid1.Columns[i].HeaderText);
                }
            }

        }

        private void getExcelTable()
        {
            // From the worker thread InvokeRequired is true, so getExce is queued on the UI
            // thread; called on the UI thread directly, this method does nothing.
            if (this.InvokeRequired)
            {
                toExcel pab = new toExcel(getExce);
                this.BeginInvoke(pab);
            }
        }

        void getExce()
        {
            try
            {
                if (tab.Rows.Count > 0)
                {
                    // Clone copies only the schema, so rows are added one by one in grid order
                    // below.
                    printtable = tab.Clone(); //内容列
                    int rowcount = grid1.Rows.Count;
                    for (int i = 0; i < rowcount; i++)
                    {
                        // Rows are taken from the grid's bound items, so the export follows the
                        // grid's current row order.
                        printtable.ImportRow((grid1.Rows[i].DataBoundItem as DataRowView).Row);
                    }
                    // Hidden columns are removed by grid index after the import, on the same
                    // assumption that grid column i is table column i.
                    int temp = grid1.ColumnCount - 1;
                    for (int i = temp; i >= 0; i--) //移除隐藏列
                    {
                        if (grid1.Columns[i].Visible == false)
                        {
                            printtable.Columns.RemoveAt(i);
                        }
                    }
                    Getstu();
                    // The report title built by Getstu is passed both separately and inside stu.
                    dbtexcel = new ExcelExporter(printtable, stu.bt, lastbt, clumwithlist, stu);
                    dbtexcel.GetExcel();
                }
            }
            catch
            {
                // Failures while building the table or writing the workbook all end here.
                MessageBox.Show("导出Excel错误");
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// AllowUserToAddRows is false, which keeps the new-row placeholder out of grid1.Rows;
        /// getExce casts every row's DataBoundItem to DataRowView.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.grid1 = new CustomDataGrid();
            this.myToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).BeginInit();
            this.SuspendLayout();
            // 
            // myToolStrip1
            // 
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.myToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3});
            this.myToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new System.Drawing.Size(309, 25);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = 投资担保.Properties.Resources.print16;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = 投资担保.Properties.Resources.printview;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(65, 22);
            this.toolStripButton2.Text = "预览";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = 投资担保.Properties.Resources.TableHS;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // grid1
            // 
            this.grid1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grid1.Location = new System.Drawing.Point(1, 28);
            this.grid1.Name = "grid1";
            this.grid1.ReadOnly = true;
            this.grid1.RowTemplate.Height = 23;
            this.grid1.Size = new System.Drawing.Size(308, 383);
            this.grid1.TabIndex = 5;
            // 
            // SummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 412);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.myToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SummaryForm";
            this.ShowInTaskbar = false;
            this.Text = "费用汇总查询";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.hy_cx_hz_Load);
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
