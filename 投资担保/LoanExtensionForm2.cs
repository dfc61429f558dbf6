/*
 * Lets the user extend an existing loan to a new due date and save the extension. On Load, the
 * form copies the loan passed in as insert_Dkhy into the controls, and only then attaches its
 * change handlers. After that, edits to the amount, rate, methods or new date recalculate the
 * extension interest (txtlx), the interest schedule (hxtab2), the repayment plan (hdtab2), the day
 * count and the summary. Saving sends the form values plus the latest hxtab2 and hdtab2 through a
 * new insert_Dkzq. Excel export of the right-hand grid goes through a short-lived thread that
 * hands the work back to the UI thread.
 */
namespace 投资担保
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using userCo;
    using userLx;
    using userXx;

    /// <summary>
    /// The interest steps share the string jtjw as a day offset and parse it with int.Parse each
    /// time. If jtjw is missing or not numeric, getlx blanks txtlx, while createLxTable and getDay
    /// keep their previous output.
    /// </summary>
    public class LoanExtensionForm2 : BaseForm
    {
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabControl tabControl2;
        private myButton butzy;
        private mycombox cmbhdhs;
        private mycombox cmbjkhs;
        private mydatetimepick datjs;
        private mydatetimepick datks;
        private myGroupbox myGroupbox1;
        private mylabel mylabel1;
        private mylabel mylabel10;
        private mylabel mylabel11;
        private mylabel mylabel12;
        private mylabel mylabel2;
        private mylabel mylabel3;
        private mylabel mylabel4;
        private mylabel mylabel5;
        private mylabel mylabel6;
        private mylabel mylabel7;
        private mylabel mylabel8;
        private mylabel mylabel9;
        private myToolStrip myToolStrip1;
        private myToolStrip myToolStrip3;
        private mynosortgrid gridhd;
        private mynosortgrid gridhx;
        private mynosortgrid gridzqlx;
        private CustomAmountTextBox txtday;
        private CustomAmountTextBox txtje;
        private CustomAmountTextBox txtlx;
        private CustomAmountTextBox txtll;
        private mytexbox txthxph;
        private mytexbox txtmc;
        private mytexbox txtph;
        private mytexbox txtzy;

        /// <summary>
        /// Only stores the loan. Nothing is read from it until the Load handler calls getallxx, so
        /// inhy must be ready to load by the time the form is shown.
        /// </summary>
        public LoanExtensionForm2(insert_Dkhy inhy)
        {
            this.InitializeComponent();
            this.inhy = inhy;
        }

        private void addhj()
        {
            AddHj hj = new AddHj(this.tab);
            hj.Total();
        }

        /// <summary>
        /// Changing the repayment method rebuilds only the repayment plan and the summary. The
        /// interest and its schedule stay as they were.
        /// </summary>
        private void cmbhdhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.createHdTable();
            this.setZy();
        }

        /// <summary>
        /// The interest schedule is not rebuilt here directly. It follows through txtlx_TextChanged
        /// when getlx writes a different interest.
        /// </summary>
        private void cmbjkhs_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.getlx();
        }

        /// <summary>
        /// Builds the repayment plan from datks to datjs for the amount and the method text, and
        /// stores it in hdtab2 for the save. An empty amount is used as 0 rather than failing.
        /// </summary>
        private void createHdTable()
        {
            try
            {
                // Any parse or build failure is swallowed, so the repayment grid keeps its
                // previous table while the user is still typing.
                decimal num = (this.txtje.Text == "") ? 0M : decimal.Parse(this.txtje.Text);
                CreateHdTable table = new CreateHdTable(DateTime.Parse(this.datks.Text), DateTime.Parse(this.datjs.Text), num, this.cmbhdhs.Text);
                this.hdtab2 = table.createTable();
                this.gridhd.DataSource = this.hdtab2;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the interest schedule for the extension period. The calculator class is picked
        /// from the text of cmbjkhs, whereas getlx and getDay choose by SelectedIndex, so both the
        /// item text and its position matter. Empty amount, interest or rate boxes count as 0. Any
        /// parse failure keeps the previous hxtab2 and grid.
        /// </summary>
        private void createLxTable()
        {
            try
            {
                decimal num = (this.txtje.Text == "") ? 0M : decimal.Parse(this.txtje.Text);
                decimal num2 = (this.txtlx.Text == "") ? 0M : decimal.Parse(this.txtlx.Text);
                decimal num3 = (this.txtll.Text == "") ? 0M : decimal.Parse(this.txtll.Text);
                CreateLxTable table = fact_CreateLxTable.get_insertLxTableStr(this.cmbjkhs.Text);
                table.jkje = num;
                table.dkll = num3;
                table.ksrq = DateTime.Parse(this.datks.Text);
                // The interest period starts jtjw days after the old due date. For example, an old
                // due date of 1 March with jtjw "1" counts from 2 March.
                int num4 = int.Parse(this.jtjw);
                table.ksrq = table.ksrq.AddDays((double)num4);
                table.jsrq = DateTime.Parse(this.datjs.Text);
                table.yhlx = num2;
                table.jtjw = this.jtjw;
                table.setrq();
                this.hxtab2 = table.createTable();
                // Only an empty box or the exact text "0" clears the schedule. A null hxtab2 is
                // what gets saved when there is no extension interest.
                if ((this.txtlx.Text == "0") || (this.txtlx.Text == ""))
                {
                    this.hxtab2 = null;
                }
                this.gridzqlx.DataSource = this.hxtab2;
            }
            catch
            {
            }
        }

        /// <summary>
        /// getDay and createHdTable follow, so the day count and the repayment plan also use the
        /// new end date.
        /// </summary>
        private void datjs_ValueChanged(object sender, EventArgs e)
        {
            // getlx must run first. Setting txtlx fires txtlx_TextChanged, which rebuilds the
            // interest schedule from a new interest; when it stays the same, the schedule is
            // rebuilt here for the new date.
            this.getlx();
            this.createLxTable();
            this.getDay();
            this.createHdTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the loaded loan into the controls and keeps its stored schedules in hxtab and
        /// hdtab. Everything runs in one try block. If any step throws, for example on a
        /// non-numeric id, the remaining controls stay unfilled and none of these change handlers
        /// are attached. The form then recalculates only through datjs, which Load wires
        /// regardless.
        /// </summary>
        private void getallxx()
        {
            try
            {
                this.inhy.getAllxx();
                this.khid = new int?(int.Parse(this.inhy.id));
                this.txtmc.Text = this.inhy.mc;
                this.txtph.Text = this.inhy.ph;
                this.txtje.Text = this.inhy.je.ToString();
                this.txtll.Text = this.inhy.hyll;
                // Both pickers start at the old due date. The save button refuses to proceed until
                // datjs is moved away from it.
                this.datks.Text = this.inhy.jsrq.ToString();
                this.datjs.Text = this.inhy.jsrq.ToString();
                this.cmbjkhs.Text = this.inhy.jkhs;
                this.cmbhdhs.Text = this.inhy.hdhs;
                // Kept as text, so each calculation parses it again.
                this.jtjw = this.inhy.jtjw;
                // hxtab stays the loaded schedule. The Excel export checks its row count and
                // clones its columns even after a save has replaced the grid's data source.
                this.hxtab = this.inhy.hxtab;
                this.gridhx.DataSource = this.hxtab;
                this.hdtab = this.inhy.hdtab;
                this.gridhd.DataSource = this.hdtab;
                // Handlers are attached only after the controls are filled. This stops the loaded
                // values from triggering recalculation and overwriting the stored schedules.
                this.txtlx.TextChanged += new EventHandler(this.txtlx_TextChanged);
                this.cmbjkhs.SelectedIndexChanged += new EventHandler(this.cmbjkhs_SelectedIndexChanged);
                this.cmbhdhs.SelectedIndexChanged += new EventHandler(this.cmbhdhs_SelectedIndexChanged);
                this.txtje.TextChanged += new EventHandler(this.txtje_TextChanged);
                this.txtll.TextChanged += new EventHandler(this.txtll_TextChanged);
            }
            catch
            {
            }
        }

        private void getcolumn()
        {
            this.gridhx.Columns[0].Visible = false;
            this.gridhx.Columns[1].Width = 80;
            this.gridhx.Columns[2].Width = 80;
        }

        /// <summary>
        /// Shows the day count for the extension. The start is datks plus jtjw days, as in getlx
        /// and createLxTable, so all three use the same period. On failure txtday keeps its old
        /// text.
        /// </summary>
        private void getDay()
        {
            try
            {
                int num = int.Parse(this.jtjw);
                DateTime js = DateTime.Parse(this.datjs.Text);
                // SelectedIndex follows the item order in cmbjkhs (按月计息, 按天计息, 月头息). Reordering
                // those items changes how the days are counted.
                getlxDay day = new getlxDay(DateTime.Parse(this.datks.Text).AddDays((double)num), js, this.jtjw, this.cmbjkhs.SelectedIndex);
                this.txtday.Text = day.getDay();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the right-hand grid as shown, with rows in display order and hidden columns
        /// dropped. An empty hxtab makes this return without writing anything. A null hxtab throws
        /// inside the try and shows the error box.
        /// </summary>
        private void getExce()
        {
            try
            {
                if (this.hxtab.Rows.Count > 0)
                {
                    this.printtable = new DataTable();
                    // Clone copies only the schema. Rows are then taken in the grid's display
                    // order.
                    this.printtable = this.hxtab.Clone();
                    int rowCount = this.gridhx.Rows.Count;
                    for (int k = 0; k < rowCount; k++)
                    {
                        this.printtable.ImportRow((this.gridhx.Rows[k].DataBoundItem as DataRowView).Row);
                    }
                    // Columns are removed from the end backwards so the remaining indices stay
                    // valid. This assumes grid column i maps to table column i.
                    for (int i = this.gridhx.ColumnCount - 1; i >= 0; i--)
                    {
                        if (!this.gridhx.Columns[i].Visible)
                        {
                            this.printtable.Columns.RemoveAt(i);
                        }
                    }
                    string s = "还     息      计       划";
                    // Fills lastbt, clumwithlist and stu, which the exporter needs, so it must run
                    // before the constructor call below.
                    this.Getstu_excel();
                    this.dbtexcel = new ExcelExporter(this.printtable, s, this.lastbt, this.clumwithlist, this.stu);
                    this.dbtexcel.GetExcel();
                }
            }
            catch
            {
                MessageBox.Show("导出Excel错误");
            }
        }

        private void getExcelTable()
        {
            // This is reached on the worker thread from toolStripButton3_Click. The export is
            // marshalled back to the UI thread because it reads grid controls. Called on the UI
            // thread, it does nothing.
            if (base.InvokeRequired)
            {
                // BeginInvoke queues getExce and returns at once, so the worker thread ends
                // without waiting for the export.
                toExcel method = new toExcel(this.getExce);
                base.BeginInvoke(method);
            }
        }

        private void getlx()
        {
            try
            {
                // The calculator type is chosen from jtjw. Its start date then gets the same jtjw
                // day shift as in createLxTable.
                this.lxjs = GetDkLx.createLxjs(int.Parse(this.jtjw));
                this.lxjs.Ksrq = DateTime.Parse(this.datks.Text);
                int num = int.Parse(this.jtjw);
                this.lxjs.Ksrq = this.lxjs.Ksrq.AddDays((double)num);
                this.lxjs.Jsrq = DateTime.Parse(this.datjs.Text);
                this.lxjs.Je = (this.txtje.Text == "") ? 0M : decimal.Parse(this.txtje.Text);
                this.lxjs.Nn = (this.txtll.Text == "") ? 0M : decimal.Parse(this.txtll.Text);
                // Same index rule as in getDay: the calculation is chosen by item position, not by
                // text.
                this.lxjs.Dc = this.cmbjkhs.SelectedIndex;
                this.txtlx.Text = this.lxjs.getDklx();
                this.setZy();
            }
            catch
            {
                this.txtlx.Text = "";
                this.setZy();
            }
        }

        /// <summary>
        /// Prepares the export header: the title, an empty date line, the customer name, and one
        /// width and header text for each visible gridhx column.
        /// </summary>
        private void Getstu_excel()
        {
            this.stu.bt = "还     息      计       划";
            this.stu.rq = "";
            this.stu.spmc = "客户名称：" + this.txtmc.Text;
            this.clumwithlist = new ArrayList();
            this.lastbt = new ArrayList();
            int columnCount = this.gridhx.ColumnCount;
            for (int i = 0; i < columnCount; i++)
            {
                if (this.gridhx.Columns[i].Visible)
                {
                    // Each exported column is 20 wider than on screen, so a width of 80 becomes
                    // 100f. Only visible columns are listed, matching the columns left in
                    // printtable.
                    this.clumwithlist.Add(((float)this.gridhx.Columns[i].Width) + 20f);
                    this.lastbt.Add(this.gridhx.Columns[i].HeaderText);
                }
            }
        }

        private void grid2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.addhj();
        }

        /// <summary>
        /// Lays out the form and wires only the two toolbar buttons and the Load event. The
        /// recalculation handlers are attached later by getallxx and LoanExtensionForm2_Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.myGroupbox1 = new myGroupbox();
            this.mylabel12 = new mylabel();
            this.txtday = new CustomAmountTextBox();
            this.txthxph = new mytexbox();
            this.mylabel11 = new mylabel();
            this.cmbhdhs = new mycombox();
            this.mylabel6 = new mylabel();
            this.tabControl2 = new TabControl();
            this.tabPage2 = new TabPage();
            this.gridzqlx = new mynosortgrid();
            this.tabPage3 = new TabPage();
            this.gridhd = new mynosortgrid();
            this.butzy = new myButton();
            this.cmbjkhs = new mycombox();
            this.mylabel5 = new mylabel();
            this.txtzy = new mytexbox();
            this.mylabel4 = new mylabel();
            this.txtlx = new CustomAmountTextBox();
            this.mylabel2 = new mylabel();
            this.datjs = new mydatetimepick();
            this.mylabel1 = new mylabel();
            this.txtph = new mytexbox();
            this.txtll = new CustomAmountTextBox();
            this.txtmc = new mytexbox();
            this.datks = new mydatetimepick();
            this.txtje = new CustomAmountTextBox();
            this.mylabel10 = new mylabel();
            this.mylabel9 = new mylabel();
            this.mylabel8 = new mylabel();
            this.mylabel7 = new mylabel();
            this.mylabel3 = new mylabel();
            this.myToolStrip1 = new myToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.gridhx = new mynosortgrid();
            this.myToolStrip3 = new myToolStrip();
            this.toolStripButton3 = new ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myGroupbox1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gridzqlx.BeginInit();
            this.tabPage3.SuspendLayout();
            this.gridhd.BeginInit();
            this.myToolStrip1.SuspendLayout();
            this.gridhx.BeginInit();
            this.myToolStrip3.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.gridhx);
            this.splitContainer1.Panel2.Controls.Add(this.myToolStrip3);
            this.splitContainer1.Size = new Size(0x3ea, 0x1d5);
            this.splitContainer1.SplitterDistance = 0x1f6;
            this.splitContainer1.TabIndex = 2;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x1f6, 0x1d5);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.Controls.Add(this.myGroupbox1);
            this.tabPage1.Controls.Add(this.myToolStrip1);
            this.tabPage1.Location = new Point(4, 0x15);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x1ee, 0x1bc);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "融资贷款展期";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.myGroupbox1.Controls.Add(this.mylabel12);
            this.myGroupbox1.Controls.Add(this.txtday);
            this.myGroupbox1.Controls.Add(this.txthxph);
            this.myGroupbox1.Controls.Add(this.mylabel11);
            this.myGroupbox1.Controls.Add(this.cmbhdhs);
            this.myGroupbox1.Controls.Add(this.mylabel6);
            this.myGroupbox1.Controls.Add(this.tabControl2);
            this.myGroupbox1.Controls.Add(this.butzy);
            this.myGroupbox1.Controls.Add(this.cmbjkhs);
            this.myGroupbox1.Controls.Add(this.mylabel5);
            this.myGroupbox1.Controls.Add(this.txtzy);
            this.myGroupbox1.Controls.Add(this.mylabel4);
            this.myGroupbox1.Controls.Add(this.txtlx);
            this.myGroupbox1.Controls.Add(this.mylabel2);
            this.myGroupbox1.Controls.Add(this.datjs);
            this.myGroupbox1.Controls.Add(this.mylabel1);
            this.myGroupbox1.Controls.Add(this.txtph);
            this.myGroupbox1.Controls.Add(this.txtll);
            this.myGroupbox1.Controls.Add(this.txtmc);
            this.myGroupbox1.Controls.Add(this.datks);
            this.myGroupbox1.Controls.Add(this.txtje);
            this.myGroupbox1.Controls.Add(this.mylabel10);
            this.myGroupbox1.Controls.Add(this.mylabel9);
            this.myGroupbox1.Controls.Add(this.mylabel8);
            this.myGroupbox1.Controls.Add(this.mylabel7);
            this.myGroupbox1.Controls.Add(this.mylabel3);
            this.myGroupbox1.Dock = DockStyle.Fill;
            this.myGroupbox1.Location = new Point(3, 0x1c);
            this.myGroupbox1.Name = "myGroupbox1";
            this.myGroupbox1.Size = new Size(488, 0x19d);
            this.myGroupbox1.TabIndex = 1;
            this.myGroupbox1.TabStop = false;
            this.myGroupbox1.Text = "myGroupbox1";
            this.mylabel12.AutoSize = true;
            this.mylabel12.BackColor = Color.Transparent;
            this.mylabel12.Location = new Point(0xe7, 0x84);
            this.mylabel12.Name = "mylabel12";
            this.mylabel12.Size = new Size(0x11, 12);
            this.mylabel12.TabIndex = 0x6d;
            this.mylabel12.Text = "天";
            this.txtday.Location = new Point(0xc2, 0x7f);
            this.txtday.Name = "txtday";
            this.txtday.Size = new Size(0x22, 0x15);
            this.txtday.TabIndex = 0x6c;
            this.txthxph.Location = new Point(0x14b, 0x7f);
            this.txthxph.Name = "txthxph";
            this.txthxph.ReadOnly = true;
            this.txthxph.Size = new Size(0x8f, 0x15);
            this.txthxph.TabIndex = 0x6b;
            this.txthxph.TabStop = false;
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = Color.Transparent;
            this.mylabel11.Location = new Point(260, 0x84);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new Size(0x41, 12);
            this.mylabel11.TabIndex = 0x6a;
            this.mylabel11.Text = "流 水 号：";
            this.cmbhdhs.AutoCompleteCustomSource.AddRange(new string[] { "计划还款", "分期还款" });
            this.cmbhdhs.FormattingEnabled = true;
            this.cmbhdhs.Items.AddRange(new object[] { "每月还息到期还本", "等额本息" });
            this.cmbhdhs.Location = new Point(0x14b, 0x47);
            this.cmbhdhs.Name = "cmbhdhs";
            this.cmbhdhs.Size = new Size(0x8f, 20);
            this.cmbhdhs.TabIndex = 0x69;
            this.mylabel6.AutoSize = true;
            this.mylabel6.BackColor = Color.Transparent;
            this.mylabel6.Location = new Point(260, 0x4b);
            this.mylabel6.Name = "mylabel6";
            this.mylabel6.Size = new Size(0x41, 12);
            this.mylabel6.TabIndex = 0x68;
            this.mylabel6.Text = "还贷方式：";
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Location = new Point(8, 0xb5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(0x1d2, 0xe2);
            this.tabControl2.TabIndex = 0x67;
            this.tabPage2.Controls.Add(this.gridzqlx);
            this.tabPage2.Location = new Point(4, 0x15);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x1ca, 0xc9);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "展期利息";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.gridzqlx.AllowUserToAddRows = false;
            this.gridzqlx.BackgroundColor = Color.White;
            this.gridzqlx.BorderStyle = BorderStyle.Fixed3D;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.gridzqlx.ColumnHeadersDefaultCellStyle = style;
            this.gridzqlx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridzqlx.Dock = DockStyle.Fill;
            this.gridzqlx.Location = new Point(3, 3);
            this.gridzqlx.Name = "gridzqlx";
            this.gridzqlx.ReadOnly = true;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridzqlx.RowsDefaultCellStyle = style2;
            this.gridzqlx.RowTemplate.Height = 0x17;
            this.gridzqlx.Size = new Size(0x1c4, 0xc3);
            this.gridzqlx.TabIndex = 0;
            this.tabPage3.Controls.Add(this.gridhd);
            this.tabPage3.Location = new Point(4, 0x15);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(0x1ca, 0xc9);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "还贷计划";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.gridhd.AllowUserToAddRows = false;
            this.gridhd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridhd.BackgroundColor = Color.White;
            this.gridhd.BorderStyle = BorderStyle.Fixed3D;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.gridhd.ColumnHeadersDefaultCellStyle = style3;
            this.gridhd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridhd.Dock = DockStyle.Fill;
            this.gridhd.Location = new Point(3, 3);
            this.gridhd.Name = "gridhd";
            this.gridhd.ReadOnly = true;
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridhd.RowsDefaultCellStyle = style4;
            this.gridhd.RowTemplate.Height = 0x17;
            this.gridhd.Size = new Size(0x1c4, 0xc3);
            this.gridhd.TabIndex = 0;
            this.butzy.Image = Properties.Resources._11_25_;
            this.butzy.ImageAlign = ContentAlignment.MiddleLeft;
            this.butzy.Location = new Point(0x106, 0x9b);
            this.butzy.Name = "butzy";
            this.butzy.Size = new Size(0x19, 0x17);
            this.butzy.TabIndex = 0x66;
            this.butzy.TextAlign = ContentAlignment.MiddleRight;
            this.butzy.UseVisualStyleBackColor = true;
            this.cmbjkhs.FormattingEnabled = true;
            this.cmbjkhs.Items.AddRange(new object[] { "按月计息", "按天计息", "月头息" });
            this.cmbjkhs.Location = new Point(0x53, 0x47);
            this.cmbjkhs.Name = "cmbjkhs";
            this.cmbjkhs.Size = new Size(0xa5, 20);
            this.cmbjkhs.TabIndex = 0x2d;
            this.mylabel5.AutoSize = true;
            this.mylabel5.BackColor = Color.Transparent;
            this.mylabel5.Location = new Point(6, 0x4b);
            this.mylabel5.Name = "mylabel5";
            this.mylabel5.Size = new Size(0x41, 12);
            this.mylabel5.TabIndex = 0x2c;
            this.mylabel5.Text = "借款方式：";
            this.txtzy.Location = new Point(0x53, 0x9a);
            this.txtzy.Multiline = true;
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new Size(0xa5, 0x18);
            this.txtzy.TabIndex = 0x2b;
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = Color.Transparent;
            this.mylabel4.Location = new Point(5, 0xa1);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new Size(0x41, 12);
            this.mylabel4.TabIndex = 0x2a;
            this.mylabel4.Text = "摘    要：";
            this.txtlx.Location = new Point(0x53, 0x7f);
            this.txtlx.Name = "txtlx";
            this.txtlx.Size = new Size(0x69, 0x15);
            this.txtlx.TabIndex = 0x29;
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = Color.Transparent;
            this.mylabel2.Location = new Point(5, 0x84);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new Size(0x41, 12);
            this.mylabel2.TabIndex = 40;
            this.mylabel2.Text = "展期利息：";
            this.datjs.CustomFormat = "yyyy年M月d日";
            this.datjs.Format = DateTimePickerFormat.Custom;
            this.datjs.Location = new Point(0x14b, 0x63);
            this.datjs.Name = "datjs";
            this.datjs.Size = new Size(0x8f, 0x15);
            this.datjs.TabIndex = 0x27;
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = Color.Transparent;
            this.mylabel1.Location = new Point(260, 0x68);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new Size(0x41, 12);
            this.mylabel1.TabIndex = 0x26;
            this.mylabel1.Text = "展 期 至：";
            this.txtph.Location = new Point(0x14b, 14);
            this.txtph.Name = "txtph";
            this.txtph.ReadOnly = true;
            this.txtph.Size = new Size(0x8f, 0x15);
            this.txtph.TabIndex = 0x23;
            this.txtph.TabStop = false;
            this.txtll.Location = new Point(0x14b, 0x29);
            this.txtll.Name = "txtll";
            this.txtll.Size = new Size(0x8f, 0x15);
            this.txtll.TabIndex = 0x1a;
            this.txtmc.Location = new Point(0x53, 14);
            this.txtmc.Name = "txtmc";
            this.txtmc.ReadOnly = true;
            this.txtmc.Size = new Size(0xa5, 0x15);
            this.txtmc.TabIndex = 0x22;
            this.txtmc.TabStop = false;
            this.datks.CustomFormat = "yyyy年M月d日";
            this.datks.Format = DateTimePickerFormat.Custom;
            this.datks.Location = new Point(0x53, 0x63);
            this.datks.Name = "datks";
            this.datks.Size = new Size(0xa5, 0x15);
            this.datks.TabIndex = 0x1b;
            this.txtje.Location = new Point(0x53, 0x2c);
            this.txtje.Name = "txtje";
            this.txtje.Size = new Size(0xa5, 0x15);
            this.txtje.TabIndex = 0x18;
            this.mylabel10.AutoSize = true;
            this.mylabel10.BackColor = Color.Transparent;
            this.mylabel10.Location = new Point(5, 0x68);
            this.mylabel10.Name = "mylabel10";
            this.mylabel10.Size = new Size(0x4d, 12);
            this.mylabel10.TabIndex = 0x20;
            this.mylabel10.Text = "原还贷日期：";
            this.mylabel9.AutoSize = true;
            this.mylabel9.BackColor = Color.Transparent;
            this.mylabel9.Location = new Point(260, 0x30);
            this.mylabel9.Name = "mylabel9";
            this.mylabel9.Size = new Size(0x41, 12);
            this.mylabel9.TabIndex = 0x1f;
            this.mylabel9.Text = "月 利 率：";
            this.mylabel8.AutoSize = true;
            this.mylabel8.BackColor = Color.Transparent;
            this.mylabel8.Location = new Point(6, 0x30);
            this.mylabel8.Name = "mylabel8";
            this.mylabel8.Size = new Size(0x41, 12);
            this.mylabel8.TabIndex = 0x1e;
            this.mylabel8.Text = "展期金额：";
            this.mylabel7.AutoSize = true;
            this.mylabel7.BackColor = Color.Transparent;
            this.mylabel7.Location = new Point(260, 0x13);
            this.mylabel7.Name = "mylabel7";
            this.mylabel7.Size = new Size(0x41, 12);
            this.mylabel7.TabIndex = 0x1d;
            this.mylabel7.Text = "贷款单号：";
            this.mylabel3.AutoSize = true;
            this.mylabel3.BackColor = Color.Transparent;
            this.mylabel3.Location = new Point(5, 0x13);
            this.mylabel3.Name = "mylabel3";
            this.mylabel3.Size = new Size(0x41, 12);
            this.mylabel3.TabIndex = 0x19;
            this.mylabel3.Text = "客户名称：";
            this.myToolStrip1.AutoSize = false;
            this.myToolStrip1.ImageScalingSize = new Size(0x20, 0x20);
            this.myToolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1 });
            this.myToolStrip1.Location = new Point(3, 3);
            this.myToolStrip1.Name = "myToolStrip1";
            this.myToolStrip1.Size = new Size(488, 0x19);
            this.myToolStrip1.TabIndex = 0;
            this.myToolStrip1.Text = "myToolStrip1";
            this.toolStripButton1.Image = Properties.Resources.AddTableHS;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x31, 0x16);
            this.toolStripButton1.Text = "添加";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x19);
            this.gridhx.AllowUserToAddRows = false;
            this.gridhx.BackgroundColor = Color.White;
            this.gridhx.BorderStyle = BorderStyle.Fixed3D;
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style5.BackColor = SystemColors.Control;
            style5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style5.ForeColor = SystemColors.WindowText;
            style5.SelectionBackColor = SystemColors.Highlight;
            style5.SelectionForeColor = SystemColors.HighlightText;
            style5.WrapMode = DataGridViewTriState.True;
            this.gridhx.ColumnHeadersDefaultCellStyle = style5;
            this.gridhx.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridhx.Dock = DockStyle.Fill;
            this.gridhx.Location = new Point(0, 0x19);
            this.gridhx.Name = "gridhx";
            this.gridhx.ReadOnly = true;
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridhx.RowsDefaultCellStyle = style6;
            this.gridhx.RowTemplate.Height = 0x17;
            this.gridhx.Size = new Size(496, 0x1bc);
            this.gridhx.TabIndex = 1;
            this.myToolStrip3.AutoSize = false;
            this.myToolStrip3.ImageScalingSize = new Size(0x20, 0x20);
            this.myToolStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripButton3 });
            this.myToolStrip3.Location = new Point(0, 0);
            this.myToolStrip3.Name = "myToolStrip3";
            this.myToolStrip3.Size = new Size(496, 0x19);
            this.myToolStrip3.TabIndex = 0;
            this.myToolStrip3.Text = "myToolStrip3";
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = Properties.Resources.TableHS;
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x17, 0x16);
            this.toolStripButton3.Text = "Excel";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3ea, 0x1d5);
            base.Controls.Add(this.splitContainer1);
            base.MaximizeBox = false;
            base.Name = "setdk_zq";
            this.Text = "借出资金展期";
            base.Load += new EventHandler(this.LoanExtensionForm2_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myGroupbox1.ResumeLayout(false);
            this.myGroupbox1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.gridzqlx.EndInit();
            this.tabPage3.ResumeLayout(false);
            this.gridhd.EndInit();
            this.myToolStrip1.ResumeLayout(false);
            this.myToolStrip1.PerformLayout();
            this.gridhx.EndInit();
            this.myToolStrip3.ResumeLayout(false);
            this.myToolStrip3.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Sets up in a fixed order: operator fields first, then the loaded values, then the datjs
        /// handler.
        /// </summary>
        private void LoanExtensionForm2_Load(object sender, EventArgs e)
        {
            // Operator details are captured once at load and reused by the save.
            this.gsid = new int?(CurrentOperator.gsid);
            this.czyid = new int?(CurrentOperator.czyid);
            this.czymc = CurrentOperator.czymc;
            this.getallxx();
            // This handler is attached after getallxx so that setting datjs during loading does
            // not recalculate.
            this.datjs.ValueChanged += new EventHandler(this.datjs_ValueChanged);
        }

        private void setZy()
        {
            // This overwrites any hand-edited summary whenever interest or the repayment method
            // changes. The dates appear in the pickers' "yyyy年M月d日" format.
            this.txtzy.Text = "原借款至" + this.datks.Text + "展期至" + this.datjs.Text + ",展期利息" + this.txtlx.Text;
        }

        /// <summary>
        /// Saves the extension. The checks run in this order: the new date differs from the old
        /// one, the user confirms, the name is filled in, the amount is non-zero. Any parse or
        /// database exception after confirmation ends in the single generic error message.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The dates are compared as displayed text, so any two times on the same day count as
            // unchanged.
            if (this.datks.Text == this.datjs.Text)
            {
                MessageBox.Show("请选择展期日期");
            }
            else if (MessageBox.Show("确定展期 ", "确定展期 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                try
                {
                    if (this.txtmc.Text == "")
                    {
                        MessageBox.Show("名称不能空");
                    }
                    else
                    {
                        // A non-numeric amount throws here and reaches the generic error message.
                        // Only an empty box or a value of 0 gets the specific prompt.
                        decimal num = (this.txtje.Text == "") ? 0M : decimal.Parse(this.txtje.Text);
                        if (num == 0M)
                        {
                            MessageBox.Show("请填金额");
                        }
                        else
                        {
                            decimal num2 = (this.txtlx.Text == "") ? 0M : decimal.Parse(this.txtlx.Text);
                            // This object is used only to fetch the next serial number through the
                            // named procedure.
                            mySql sql = new mySql();
                            sql.sqlstr = "gld_insert_setdkhxph";
                            // The serial number is fetched and shown before the insert. It stays
                            // in txthxph even if the save then fails.
                            this.txthxph.Text = "Zq" + sql.getPh();
                            // The insert uses a new insert_Dkzq, not inhy, and every parameter
                            // below goes onto its command.
                            insert_Dkhy hy = new insert_Dkzq("setdk");
                            // @gsid is read from CurrentOperator at save time, while czyid and
                            // czymc use the values captured at Load.
                            hy.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = CurrentOperator.gsid;
                            hy.sq.cmd.Parameters.Add("@khid", SqlDbType.Int).Value = this.khid;
                            hy.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = this.txtmc.Text;
                            hy.sq.cmd.Parameters.Add("@je", SqlDbType.Decimal).Value = num;
                            hy.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = this.txtph.Text;
                            hy.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = this.txthxph.Text;
                            hy.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = this.txtzy.Text;
                            hy.sq.cmd.Parameters.Add("@dm", SqlDbType.Char, 50).Value = "展期";
                            hy.sq.cmd.Parameters.Add("@jtjw", SqlDbType.Int).Value = int.Parse(this.jtjw);
                            // The stored start date is the loaded due date, not the datks text.
                            // Editing datks changes the calculation but not this value.
                            hy.sq.cmd.Parameters.Add("@ksrq", SqlDbType.DateTime).Value = this.inhy.jsrq;
                            hy.sq.cmd.Parameters.Add("@lx", SqlDbType.Decimal).Value = num2;
                            // @yqrq is the new due date picked in datjs.
                            hy.sq.cmd.Parameters.Add("@yqrq", SqlDbType.DateTime).Value = DateTime.Parse(this.datjs.Text);
                            hy.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = this.czyid;
                            hy.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value = this.czymc;
                            hy.jtjw = this.jtjw;
                            // hxtab2 and hdtab2 are whatever the last recalculation produced.
                            // hxtab2 is null when the interest is zero or empty.
                            hy.insertList(num2, this.hxtab2, this.hdtab2);
                            // After saving, the right-hand grid shows the rows returned by the
                            // database rather than the loaded hxtab.
                            this.gridhx.DataSource = hy.selecthxhdxx();
                            MessageBox.Show("成功");
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("输入信息有误");
                }
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The thread only marshals getExce back to the form, so the export itself runs on the
            // UI thread.
            Thread thread = new Thread(new ThreadStart(this.getExcelTable));
            // The thread is started without being kept or joined.
            thread.Start();
        }

        /// <summary>
        /// A new amount changes both the interest and the repayment plan. Through the interest it
        /// also changes the schedule and the summary.
        /// </summary>
        private void txtje_TextChanged(object sender, EventArgs e)
        {
            this.getlx();
            this.createHdTable();
        }

        /// <summary>
        /// Fires both when the user types and when getlx writes a result, so the schedule follows
        /// the interest shown.
        /// </summary>
        private void txtlx_TextChanged(object sender, EventArgs e)
        {
            this.createLxTable();
        }

        /// <summary>
        /// The rate feeds only the interest calculation. The repayment plan is not rebuilt here.
        /// </summary>
        private void txtll_TextChanged(object sender, EventArgs e)
        {
            this.getlx();
        }

        private void zyf_SummaryChanged()
        {
            this.txtzy.Text = this.zyf.StrZy;
        }

        private IContainer components = null;
        private SqlConnection con = new SqlConnection(Coon.getcoon());
        private int? czyid = null;
        /// <summary>
        /// hdtab and hxtab hold the schedules loaded with the loan. hdtab2 and hxtab2 hold the
        /// latest recalculated ones, which the save sends.
        /// </summary>
        private DataTable hdtab;
        private DataTable hdtab2;
        private insert_Dkhy inhy;
        private DataTable hxtab;
        private DataTable hxtab2;
        private Getxx getxx = new Getxx();
        private int? gsid = null;
        private int? khid = null;
        /// <summary>
        /// Interest calculator, rebuilt on every getlx call.
        /// </summary>
        private InterestCalculator lxjs;
        private int? zhid = null;
        private ArrayList lastbt;
        private ArrayList clumwithlist;
        private ExcelExporter dbtexcel;
        private string czymc;
        /// <summary>
        /// Day offset, as text, between the old due date and the start of extension interest.
        /// </summary>
        private string jtjw;
        private DataSet ds;
        private DataView dv;
        private DataTable printtable;
        private Printstu stu;
        private DataTable tab;
        private zyForm zyf;

        /// <summary>
        /// Signature for getExce, so it can be passed to BeginInvoke.
        /// </summary>
        private delegate void toExcel();
    }
}
