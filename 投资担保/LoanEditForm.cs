/*
 * Backs a form that loads one existing loan record, identified by ticket number and direction
 * flag, and shows it for editing. On load it fills the lookup combo boxes, then reads the record
 * with its repayment and interest tables. It also wires tab switching so the fee, interest and
 * repayment tabs each host a freshly built child form seeded from the current field values.
 * Toolbar handlers save or delete the record, delete detail rows, regenerate Word contracts and
 * plans, and print or export through Excel. The direction flag `jd` picks titles, document
 * templates and voucher prefixes throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;


namespace 投资担保
{
    public partial class LoanEditForm : BaseForm
    {

        int? gsid = null;//选择的公司ID

        int? czyid = null;

        /// <summary>
        /// `ph` is the ticket number passed in by the caller for the initial load; the rest are
        /// filled from the record's column positions 0, 32, 34 and 44 in getallxx. `jtjw` is parsed
        /// as an int when a detail row is deleted.
        /// </summary>
        string czymc, ph,
            dbrid,//担保人ID 用于自动完成已选择担保人信息
            dywid,//抵押物ID 用于自动完成已选择抵押物信息
            jtjw, khid;

        /// <summary>
        /// Kept as a field so the SummaryChanged callback can read the edited text back from the
        /// same dialog instance.
        /// </summary>
        zyForm zyf;
        /// <summary>
        /// Repayment-plan and interest-plan tables from the record query; they are bound to the
        /// grids and passed by reference to the interest and repayment child forms.
        /// </summary>
        DataTable hxtab, hdtab;
        sksjExcel sk;
        ArrayList lastbt, clumwithlist;
        /// <summary>
        /// `lastbt` and `clumwithlist` hold the visible headers and widths built by Getstu_excel,
        /// which this exporter consumes.
        /// </summary>
        ExcelExporter dbtexcel;
        /// <summary>
        /// Voucher data filled by Getstu for printing or previewing, and by Getstu_excel for the
        /// export title.
        /// </summary>
        Printstu stu;
        /// <summary>
        /// "getdk" selects the borrowed-funds wording and templates; any other value selects the
        /// lent-funds variants.
        /// </summary>
        string jd;

        /// <summary>
        /// Both values are stored before InitializeComponent, so the Load handler wired there can
        /// rely on them.
        /// </summary>
        public LoanEditForm(string jd, string ph)
        {
            this.jd = jd;
            this.ph = ph;           
            InitializeComponent();
            
         
        }

        //初始化修改界面
        private void getdk_xg1_Load(object sender, EventArgs e)
        {
            // The operator identity is read here rather than in the constructor, so it reflects
            // CurrentOperator when the form is actually shown.
            this.gsid = CurrentOperator.gsid;
            this.czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            if (jd == "getdk")
            {
                this.Text = "借入资金修改";
            }
            else
            {
                this.Text = "借出资金修改";
            }
           
            // Combos are filled before getallxx sets their Text from the record.
            getjcxx();
            getallxx();
            // Subscribed only after the record is loaded, so the child forms built on tab switches
            // always see populated fields.
            mytabPage.SelectedIndexChanged += new EventHandler(mytabPage_SelectedIndexChanged);
            gridmx.CellClick += new DataGridViewCellEventHandler(gridmx_CellClick);
        }

        #region 还贷查询
        private void gridmx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex > -1)
            {
                // Row 0 is treated as the main record. Only rows whose ticket number differs from
                // it can be deleted, and the same comparison is repeated in butdelete_Click.
                string ph1 = gridmx.Rows[0].Cells["票号"].Value.ToString();
                string ph2 = gridmx.CurrentRow.Cells["票号"].Value.ToString();
                if (ph1 != ph2)
                {
                    butdelete.Enabled = true;
                }
                else
                {
                    butdelete.Enabled = false;
                }

            
            }
        }
        #endregion
        

        //跳转主页面选择tabPage
        private void mytabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
           // Tab indexes follow the order the pages were added in the designer. 0 is the edit
           // page, 1 is the detail list, and 2 through 6 are interest, guarantee fee, commission,
           // handling fee and loan repayment.
           int i= mytabPage.SelectedIndex;
           string soccess = mytabPage.TabPages[i].Text;
           if (i > 1)
           {

               // The old child form is discarded on every visit, so each switch builds a new one
               // from the current field values.
               mytabPage.TabPages[i].Controls.Clear();

               insert_Dkhy c;
               Form f;

               // The match is on the tab caption, so renaming a tab page in the designer changes
               // which branch runs.
               switch (soccess)
               {
                   case "付提成费":
                       c = new insert_ygDkHy(jd);
                       c.ph = txtph.Text;
                       c.hyll = txttcll.Text;
                       c.hy = txttc.Text;
                       c.yhhy = txthtc.Text;
                       c.id = cmbyg.SelectedValue.ToString();
                       // The commission and handling-fee branches both use the salesperson-based
                       // object and differ only in which rate, amount and paid-amount boxes they
                       // read.
                       f = new PayCommissionForm(jd, c);
                       break;
                   case "付担保费":
                       c = new insert_dbrDkHy(jd);
                       c.ph = txtph.Text;
                       c.hyll = txtdbll.Text;
                       c.hy = txtdbh.Text;
                       c.yhhy = txthdbh.Text;
                       c.id = cmbdbr.SelectedValue.ToString();
                       f = new GuaranteeFeeForm(jd, c);
                       break;
                   case "付手续费":
                       c = new insert_ygDkHy(jd);
                       c.ph = txtph.Text;
                       c.hyll = txtsshll.Text;
                       c.hy = txtssh.Text;
                       c.yhhy = txthssh.Text;
                       c.id = cmbyg.SelectedValue.ToString();
                       f = new PaymentFeeForm(jd, c);
                       break;
                   case "付利息":
                       c = new insert_DkHx(jd);
                       c.ph = txtph.Text;
                       c.hyll = txtll.Text;
                       c.yqll = txtyqll.Text;
                       c.hxtab = hxtab;
                       // The outstanding principal is the loan amount minus what has already been
                       // repaid, with an empty box counted as 0. For example, 100000 − 30000 gives
                       // 70000.
                       c.je = (txtje.Text == "" ? 0 : decimal.Parse(txtje.Text)) - (txthd.Text == "" ? 0 : decimal.Parse(txthd.Text));
                       // The interest and repayment forms get the customer id from the record, not
                       // a combo value, plus the shared hxtab for their calculations.
                       c.id = khid;
                       // Parses the picker's displayed text, which uses the custom "yyyy年M月d日"
                       // format set in the designer.
                       c.ksrq = DateTime.Parse(datks.Text);
                       c.jsrq = DateTime.Parse(datjs.Text);    
                       f = new PayInterestForm(jd, c);
                       break;
                   case "还贷款":
                       c = new insert_DkHd(jd);
                       c.ph = txtph.Text;
                       c.hyll = txtll.Text;
                       c.yqll = txtyqll.Text;
                       c.hxtab = hxtab;
                       c.hdtab = hdtab;
                       c.je = (txtje.Text == "" ? 0 : decimal.Parse(txtje.Text)) - (txthd.Text == "" ? 0 : decimal.Parse(txthd.Text));
                       c.id = khid;
                       c.ksrq = DateTime.Parse(datks.Text);
                       c.jsrq = DateTime.Parse(datjs.Text);      
                       f = new RepayLoanForm(jd, c);
                       break;

                   default:
                       c = new insert_ygDkHy(jd);
                       c.ph = txtph.Text;
                       c.hyll = txttcll.Text;
                       c.hy = txttc.Text;
                       c.yhhy = txthtc.Text;
                       c.id = cmbyg.SelectedValue.ToString();
                       f = new PayInterestForm(jd, c);     
                       break;
               }

               // A Form must stop being top-level and lose its border before it can be placed
               // inside a tab page as a child control.
               f.TopLevel = false;
               f.FormBorderStyle = FormBorderStyle.None;
              
               mytabPage.TabPages[i].Controls.Clear();
               mytabPage.TabPages[i].Controls.Add(f);
               f.Show();

           }

             // The detail list is loaded lazily the first time tab 1 is shown. After that, only
             // the refresh button reloads it.
             if (mytabPage.SelectedIndex == 1)
            {
                if (gridmx.Rows.Count == 0)
                {
                    getmx();
                }
            }
        }

        //填充明细表
        private void getmx()
        {
            try
            {
                // The ticket number is passed both to the constructor and as the @ph parameter,
                // together with @gsid, on the command that getMx runs.
                updateDkSql a = new updateGetDkSql(jd, txtph.Text,gsid);
                a.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                a.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value =txtph.Text;
                // On any exception the empty catch leaves the grid as it was, without telling the
                // user.
                gridmx.DataSource = (DataTable)a.getMx();
                columnsWidth();
            }
            catch { }
        }
        private void columnsWidth()
        {
            // Only the first three columns are narrowed, and the loop starts at index 4, so column
            // 3 keeps the width it was bound with.
            gridmx.Columns[0].Width = 30; //单据号
            gridmx.Columns[1].Width = 25; //单据类型
            gridmx.Columns[2].Width = 25; //票据号
            for (int i = 4, iLen = gridmx.Columns.Count; i < iLen; i++)
            {
                gridmx.Columns[i].Width = 78;
            }
        }

        //获取下拉框
        private void getjcxx()
        {
            try
            {
                cmbdyw.DataSource = null;
                cmbdyw.DataSource = null;
                cmbkhh.DataSource = null;
                cmbzh.DataSource = null;

                // The target combos are handed to the SQL helper, which fills them itself in
                // getjcxx. Any failure leaves them unbound without a message.
                Dksql a = new insertGetDksql(jd);
                a.cmbdbr = cmbdbr;
                a.cmbdyw = cmbdyw;
                a.cmbkhh = cmbkhh;
                a.cmbyg = cmbyg;
                a.cmbzh = cmbzh;
                a.cmbhkhs = cmbhkhs;
                a.getjcxx();
            }
            catch { }
        }

        //获取贷款登记信息
        private void getallxx()
        {
            // The query returns three tables: the record itself, the repayment plan and the
            // interest plan.
            updateDkSql a = new updateGetDkSql(jd,ph,gsid);
            DataSet ds = a.getallxx();

            // Fields are read by column position from the first row, so the query's column order
            // must match these indexes exactly. An empty result throws here, because this method
            // has no catch.
            DataTable dtkhxx = ds.Tables[0];
            khid = dtkhxx.Rows[0][0].ToString();
            txtmc.Text = dtkhxx.Rows[0][1].ToString();
            txtdz.Text = dtkhxx.Rows[0][2].ToString();
            txtryzjh.Text = dtkhxx.Rows[0][3].ToString();
            txtlxr.Text = dtkhxx.Rows[0][4].ToString();
            txtphone.Text = dtkhxx.Rows[0][5].ToString();
            txtshz.Text = dtkhxx.Rows[0][6].ToString();
            txtkhh.Text = dtkhxx.Rows[0][7].ToString();
            txtzhm.Text = dtkhxx.Rows[0][8].ToString();
            txtzh.Text = dtkhxx.Rows[0][9].ToString();


            txtje.Text = dtkhxx.Rows[0][10].ToString();
            txthd.Text = dtkhxx.Rows[0][11].ToString();
            cmbjkhs.Text = dtkhxx.Rows[0][12].ToString();
            cmbhdhs.Text = dtkhxx.Rows[0][13].ToString();
            datks.Text = dtkhxx.Rows[0][14].ToString();
            datjs.Text = dtkhxx.Rows[0][15].ToString();
            txtll.Text = dtkhxx.Rows[0][16].ToString();
            string lx=dtkhxx.Rows[0][17].ToString();
            txtlx.Text = lx;
            txthx.Text =dtkhxx.Rows[0][18].ToString();
            txtdbll.Text = dtkhxx.Rows[0][19].ToString();
            txtdbh.Text = dtkhxx.Rows[0][20].ToString();
            txthdbh.Text = dtkhxx.Rows[0][21].ToString();
            txttcll.Text = dtkhxx.Rows[0][22].ToString();
            txttc.Text = dtkhxx.Rows[0][23].ToString();
            txthtc.Text = dtkhxx.Rows[0][24].ToString();
            txtsshll.Text = dtkhxx.Rows[0][25].ToString();
            txtssh.Text = dtkhxx.Rows[0][26].ToString();
            txthssh.Text = dtkhxx.Rows[0][27].ToString();
            txtyqll.Text = dtkhxx.Rows[0][28].ToString();
            string yqh=dtkhxx.Rows[0][29].ToString();
            txtyqh.Text =yqh;
            // The interest total is the interest plus the extension fee, with an empty value
            // counted as 0. For example, 1200 + 300 shows 1500.
            decimal  dlx=lx==""?0:decimal.Parse(lx);
            decimal dyqh = yqh == "" ? 0 : decimal.Parse(yqh);
            txtlxhj.Text = (dlx + dyqh).ToString();
            txtph.Text = dtkhxx.Rows[0][30].ToString();
            txthth.Text = dtkhxx.Rows[0][31].ToString();
            dbrid = dtkhxx.Rows[0][32].ToString();
            cmbdbr.Text = dtkhxx.Rows[0][33].ToString();
            dywid = dtkhxx.Rows[0][34].ToString();
            cmbdyw.Text = dtkhxx.Rows[0][35].ToString();
            cmbhkhs.Text = dtkhxx.Rows[0][36].ToString();
            cmbkhh.Text = dtkhxx.Rows[0][37].ToString();
            string zhd = dtkhxx.Rows[0][38].ToString();
            cmbzh.Text = dtkhxx.Rows[0][39].ToString();
            string ygids = dtkhxx.Rows[0][40].ToString();
            cmbyg.Text = dtkhxx.Rows[0][41].ToString();
            datdjrq.Text = dtkhxx.Rows[0][42].ToString();
            txtzy.Text = dtkhxx.Rows[0][43].ToString();
            jtjw = dtkhxx.Rows[0][44].ToString();

            // The repayment plan feeds the plan tab on the edit page, while the interest plan
            // feeds the right-hand grid and the Excel export.
            hdtab = ds.Tables[1];
            grid1.DataSource = hdtab;

            hxtab = ds.Tables[2];

            grid2.DataSource = hxtab;
            // Attached after the combos' Text has been set from the record, so loading does not
            // replace the ids read from columns 32 and 34.
            cmbdbr.SelectedIndexChanged += new EventHandler(cmbdbr_SelectedIndexChanged);
            cmbdyw.SelectedIndexChanged += new EventHandler(cmbdyw_SelectedIndexChanged);
        }

        private void cmbdyw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the stored pledge id in step with the user's choice; it is later sent as
            // @dywid on save.
            dywid = cmbdyw.SelectedValue.ToString();
        }
        private void cmbdbr_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbrid = cmbdbr.SelectedValue.ToString();
        }

        #region 担保人信息
        private void butdbr_Click(object sender, EventArgs e)
        {
            // Opens the guarantor picker modally; the selection comes back through dbr_db.
            GuarantorForm a = GuarantorForm.createForm();
            a.SelectedGuarantor += new GuarantorSelectedHandler(dbr_db);
            a.ShowDialog();
        }
        private void dbr_db(delegateArg arg)
        {
            // The picked guarantor's id and name replace the stored id and the combo text used on
            // save.
            dbrid = arg.id.ToString();
            cmbdbr.Text = arg.Name;
        }
        

        #endregion
          
        #region 抵押物信息
         private void butdyw_Click(object sender, EventArgs e)
        {
           // Same pattern as the guarantor picker: a modal dialog whose selection arrives through
           // dyw_dy.
           PledgeManagerForm a=PledgeManagerForm.createForm();
           a.PledgeSelected += new PledgeSelectedHandler(dyw_dy);
           a.ShowDialog();
        }
         private void dyw_dy( delegateArg arg)
        { 
            dywid=arg.id.ToString();
            cmbdyw.Text = arg.Name;
        }
        #endregion  

         private void butzy_Click(object sender, EventArgs e)
         {
             // The dialog starts with the current summary and writes the edited value back through
             // zyf_g.
             zyf = new zyForm(txtzy.Text);
             zyf.StartPosition = FormStartPosition.CenterScreen;
             zyf.SummaryChanged += new getstr(zyf_g);
             zyf.ShowDialog();
         }
         private void zyf_g()
         {
             txtzy.Text = zyf.StrZy;
         }
 

         //生成合同
         private void toolStripButton3_Click(object sender, EventArgs e)
         {
             // Amount and monthly rate are both parsed below, so an empty value stops the contract
             // from being generated.
             if (txtje.Text == "" || txtll.Text == "")
             {
                 MessageBox.Show("金额、利息或利率都不能空");
             }
             else
             {
                 // The contract number, not the ticket number, identifies the document, and the
                 // category string picks the borrowed or lent template.
                 createHt h = new createGetDkHt();
                 h.Ph = txthth.Text.Trim();
                 if (jd == "getdk")
                 {
                     h.Lb = "getdkht";
                 }
                 else
                 {
                     h.Lb = "setdkht";
                 }
                 h.khmc=txtmc.Text;
                 h.khh=txtkhh.Text;
                 h.zhm=txtzhm.Text;
                 h.zh=txtzh.Text;
                 h.je=txtje.Text==""?0:decimal.Parse(txtje.Text);
                 h.yll = txtll.Text == "" ? 0 : decimal.Parse(txtll.Text);
                 h.ksrq=DateTime.Parse(datks.Text);
                 h.jsrq=DateTime.Parse(datjs.Text);  
                 
                 // openWord is called before openNewWord; the header fields are assigned first so
                 // they are available to both.
                 h.openWord();
                 h.openNewWord();
             }
         }

         
         //生成计划书
         private void toolStripButton4_Click(object sender, EventArgs e)
         {
             toHxWord();
         }
         private void toHxWord()
         {
             // An empty interest plan produces no document and shows no message.
             if (hxtab.Rows.Count > 0)
             {
                 string sgj = "";
                 if (jd == "getdk")
                 {
                     sgj = "getdkjh";
                 }
                 else
                 {
                     sgj = "setdkjh";
                 }

                 getHkjhWord f = new getHkjhWord(hxtab, txtph.Text.Trim(),sgj);
                 // Sets deleteColum to 0 before building the table; the plan table and customer
                 // name feed the Word document.
                 f.deleteColum = 0;
                 f.khmc = txtmc.Text;
                 f.openWord();
                 f.inserttable();
                 f.openNewWord();

             }
 
         }

         private void toolStripButton10_Click(object sender, EventArgs e)
         {
             // Any failure while building or showing the voucher, not just a printer problem, ends
             // in the printer message.
             try
             {
                 Getstu();
                 sk = new sksjExcel(stu);
                 sk.ShowExcel();
             }
             catch
             {
                 MessageBox.Show("请检查打印机是否联机");
             }
 
         }

         private void Getstu()
         {
             // The voucher number prefix depends on direction, followed by the ticket number.
             string ph = "№：Rz";

             decimal je = txtje.Text == "" ? 0 : decimal.Parse(txtje.Text);

             // The amount is also written out in words for the voucher.
             AmountInWords dx_je = new AmountInWords(je);

             if (jd == "getdk")
             {
                 stu.bt = "收   款   凭    条";
             }
             else
             {
                 ph = "№：Hd";
                 stu.bt = "付   款   凭    条";
             }

             stu.rq = datdjrq.Text;
             stu.ph = ph + txtph.Text;
             stu.khmc = txtmc.Text;
             stu.phone = txtphone.Text;
             stu.shz = txtshz.Text;
             stu.jkhs = cmbjkhs.Text;
             stu.ksrq = datks.Text;
             stu.jsrq = datjs.Text;
             // The "F" format gives two decimals, so 50000 prints as 50000.00.
             stu.hjjeXx = string.Format("{0:F}", je);
             stu.ll = txtll.Text;
             stu.yqll = txtyqll.Text;
             stu.hjjeDx = dx_je.ConvertMoney();
             stu.zy = txtzy.Text;


         }
         private void toolStripButton9_Click(object sender, EventArgs e)
         {
             try
             {
                 Getstu();
                 sk = new sksjExcel(stu);
                 sk.PrintExcel();
             }
             catch
             {
                 MessageBox.Show("请检查打印机是否联机");
             }
         }

         //显示还息计划
         private void toolStripButton6_Click(object sender, EventArgs e)
         {
             try
             {
                 // Exports nothing when the interest plan is empty.
                 if (hxtab.Rows.Count > 0)
                 {

                     DataTable dt = new DataTable();
                     // Clone copies only the schema. Rows are then imported in the grid's current
                     // display order, so the export follows what the user sees.
                     dt = hxtab.Clone();

                     int iRows = grid2.Rows.Count;
                     for (int i = 0; i < iRows; i++)
                     {

                         dt.ImportRow((grid2.Rows[i].DataBoundItem as DataRowView).Row);
                     }

                     //导出Excel
                     int iLen = grid2.ColumnCount - 1;

                     // Hidden columns are removed from the last index down, so each removal never
                     // shifts a column that is still to be checked. This relies on grid column j
                     // matching table column j.
                     for (int j = iLen; j >= 0; j--)
                     {
                         if (grid2.Columns[j].Visible == false)
                         {
                             dt.Columns.RemoveAt(j);

                         }
                     }
                     string ph = txtmc.Text + "利息计划";
                     // Builds the header and width lists and the title before the exporter reads
                     // them.
                     Getstu_excel();
                     dbtexcel = new ExcelExporter(dt, ph, lastbt, clumwithlist, stu);
                     dbtexcel.GetExcel();
                 }
             }
             catch
             {

                 MessageBox.Show("导出Excel错误");
             }


         }
         private void Getstu_excel()
         {
             stu.bt = txtmc.Text + "利息计划";
             stu.rq = "";
             clumwithlist = new ArrayList();
             lastbt = new ArrayList();
             for (int i = 0, iLen = grid2.ColumnCount; i < iLen; i++)
             {
                 if (grid2.Columns[i].Visible == true)
                 {
                     // Each visible column's width is widened by 20 for the sheet. For example, an
                     // 80-pixel column becomes 100.
                     clumwithlist.Add(grid2.Columns[i].Width + 20f);
                     lastbt.Add(grid2.Columns[i].HeaderText);
                 }
             }

         }

        //修改
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            DialogResult dr = MessageBox.Show("确定修改 ", "确定修改 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                try
                {
                    // All editable header fields are sent as parameters. The loan terms themselves
                    // are read-only here, and none of them is sent.
                    updateDkSql a = new updateGetDkSql(jd,txtph.Text,gsid);
                    a.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                    a.sq.cmd.Parameters.Add("@khmc", SqlDbType.Char, 50).Value = txtmc.Text;
                    // An empty id is stored as NULL. Otherwise the id captured from the record,
                    // the combo or the picker is sent.
                    a.sq.cmd.Parameters.Add("@dywid", SqlDbType.Int).Value =dywid==""?DBNull.Value:(object)int.Parse(dywid);
                    a.sq.cmd.Parameters.Add("@dywxx", SqlDbType.Char, 100).Value = cmbdyw.Text;
                    a.sq.cmd.Parameters.Add("@dbrid", SqlDbType.Int).Value =dbrid==""?DBNull.Value:(object)int.Parse(dbrid);
                    a.sq.cmd.Parameters.Add("@dbrxx", SqlDbType.Char, 100).Value = cmbdbr.Text;
                    a.sq.cmd.Parameters.Add("@khkhh", SqlDbType.Char, 50).Value =txtkhh.Text;
                    a.sq.cmd.Parameters.Add("@khzhm", SqlDbType.Char, 50).Value = txtzhm.Text;
                    a.sq.cmd.Parameters.Add("@khzh", SqlDbType.Char, 50).Value = txtzh.Text;
                    a.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = txtph.Text;
                    a.sq.cmd.Parameters.Add("@hth", SqlDbType.Char, 50).Value = txthth.Text;
                    a.sq.cmd.Parameters.Add("@ygid", SqlDbType.Int).Value = cmbyg.SelectedValue;
                    a.sq.cmd.Parameters.Add("@ygmc", SqlDbType.Char, 50).Value =cmbyg.Text;
                    a.sq.cmd.Parameters.Add("@zy", SqlDbType.Char, 300).Value = txtzy.Text;
                    a.sq.cmd.Parameters.Add("@czyid", SqlDbType.Int).Value = czyid;
                    a.sq.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30).Value =czymc;
                    a.sq.cmd.Parameters.Add("@hkhs", SqlDbType.Char, 30).Value =cmbhkhs.Text;
                    a.sq.cmd.Parameters.Add("@khh", SqlDbType.Char, 50).Value = cmbkhh.Text;
                    // With no account selected, the account id is stored as NULL instead of
                    // reading SelectedValue.
                    a.sq.cmd.Parameters.Add("@zhid", SqlDbType.Int).Value =cmbzh.Text==""?DBNull.Value:cmbzh.SelectedValue;
                    a.sq.cmd.Parameters.Add("@zh", SqlDbType.Char, 50).Value =cmbzh.Text;

                    a.update();
                    MessageBox.Show("成功");
                }
                catch
                {
                    MessageBox.Show("输入信息有误");
                    // After a failed save, the delete button is set to enabled.
                    toolStripButton2.Enabled = true;
                }
            }
        }

        //删除
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

                DialogResult dr =MessageBox.Show("确定删除 ", "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (dr == DialogResult.OK)
                {
                    try
                    {
                        updateDkSql a = new updateGetDkSql(jd, txtph.Text, gsid);
                        a.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value =gsid;
                        a.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value =txtph.Text;
                        // On success the record is gone, so the form closes rather than showing
                        // stale data.
                        a.delete();
                        MessageBox.Show("成功");
                        Close();
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                    }
                }
          
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Reloads every field and both plan tables from the database.
            getallxx();
        }






        //删除选择行
        private void butdelete_Click(object sender, EventArgs e)
        {
            string ph1 = gridmx.Rows[0].Cells["票号"].Value.ToString();
            string ph2 = gridmx.CurrentRow.Cells["票号"].Value.ToString();
            // The "方式" column decides which helper performs the delete: extension rows use the
            // extension helper, and all others use the repayment helper.
            string lb = gridmx.CurrentRow.Cells["方式"].Value.ToString();
            if (ph1!=ph2)
            {

                DialogResult dr = MessageBox.Show("确定删除 ", "确定删除 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (dr == DialogResult.OK)
                {
                    try
                    {
                        insert_Dkhy a;
                        switch (lb)
                        {    
                            case "展期": 
                                a = new insert_Dkzq(jd);
                                break;
                            default: 
                                a = new insert_DkHd(jd);
                                break;
                        }
                        a.sq.cmd.Parameters.Add("@gsid", SqlDbType.Int).Value = gsid;
                        // @ph is the main record's ticket number from row 0, and @hxph is the
                        // selected detail row's ticket number.
                        a.sq.cmd.Parameters.Add("@ph", SqlDbType.Char, 50).Value = ph1;
                        a.sq.cmd.Parameters.Add("@hxph", SqlDbType.Char, 50).Value = ph2;
                        a.sq.cmd.Parameters.Add("@jtjw", SqlDbType.Int).Value = int.Parse(jtjw);
                        // The helper returns the refreshed detail list, which is bound straight
                        // back to the grid.
                        gridmx.DataSource = a.deleteHxHd(ph1,ph2,gsid);
                        MessageBox.Show("成功");
                    }
                    catch
                    {
                        MessageBox.Show("输入信息有误");
                        // After a failure the button stays enabled so the user can retry the same
                        // row.
                        butdelete.Enabled = true;
                        return;
                    }
                }
            }

          
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Forces a reload of the detail list, unlike the tab switch, which loads it only while
            // the grid is empty.
            getmx();
        }

    }

}
