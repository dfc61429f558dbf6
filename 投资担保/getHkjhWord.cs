/*
 * Fills a Word interest-plan document from a DataTable through Word interop. The constructor
 * stores the table, the output file name (ph) and the output folder (lb). openWord starts Word and
 * opens the template htmb/还款计划.doc under the startup path, if it exists. inserttable then needs
 * that open document: it writes a title, adds and fills a table, saves a copy, and closes Word.
 * Set deleteColum and khmc before calling inserttable. openNewWord passes ph and lb to an opener
 * from factOpenWord.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Microsoft.Office.Interop.Word;

namespace 投资担保
{
    public class getHkjhWord
    {
        private DataTable tab;
        private Microsoft.Office.Interop.Word._Application wapp;
        private Microsoft.Office.Interop.Word._Document wdoc;
        private string ph;
        private string lb;
        /// <summary>
        /// Columns are read from index 0, so the last deleteColum columns of the DataTable are left
        /// out; with 6 columns and deleteColum 2, the table gets 4.
        /// </summary>
        public Int32 deleteColum;
        /// <summary>
        /// Text put in front of the title "利息计划".
        /// </summary>
        public string khmc = "";
        public getHkjhWord(DataTable tab, string ph, string lb)
        {
            this.tab = tab;
            this.ph = ph;
            this.lb = lb;
        }
        //打开word
        private Object miss = System.Reflection.Missing.Value;
        public void openWord()
        {
            wapp = new ApplicationClass();
            Object tou = "";
            tou = Application.StartupPath + @"/htmb/还款计划.doc";
            if (File.Exists(tou.ToString()))
            {
                Object Templatefile = false;
                object isVisibal = true; //显示建议使用真
                // false goes to the ReadOnly parameter so the template opens editable, and
                // isVisibal goes to the Visible parameter.
                wdoc = wapp.Documents.Open(ref tou, ref miss, ref Templatefile, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref isVisibal, ref miss, ref miss, ref miss, ref miss);
            }
        }
        //表格生成
        public void inserttable()
        {
            try
            {
                // A range built from two missing arguments covers the whole document, and it grows
                // to include the title after InsertAfter, so the font size and centring apply to
                // the title.
                Range r = wdoc.Range(ref miss, ref miss);
                string biaotou = khmc + "利息计划";//标题
                r.InsertAfter(biaotou);
                r.Font.Size = 16;
                r.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                // Count - 1 is the spot just before the final paragraph mark, so the table is
                // added after the title.
                int length = wdoc.Characters.Count - 1;  //最后面加入表格
                Object start = length;
                Object end = length;
                Range rng = wdoc.Range(ref start, ref end);
                int rows = tab.Rows.Count;
                // The table always has at least 24 data rows; with 10 DataTable rows it gets 25
                // rows with the header, and the last 15 stay empty.
                if (rows < 24)
                {
                    rows = 24;
                }
                Table newTb = wdoc.Tables.Add(rng, rows + 1, tab.Columns.Count  - deleteColum, ref miss, ref miss);
                newTb.Rows.HeightRule = WdRowHeightRule.wdRowHeightAtLeast;//需要指定行高度则先处理
                Microsoft.Office.Interop.Word._Application wordApp = new ApplicationClass();
                newTb.Rows.Height = wordApp.CentimetersToPoints(float.Parse("0.8"));
                newTb.Range.Font.Size = 10.5f;
                newTb.Range.Font.Name = "宋体";
                newTb.Range.Font.Bold = 0;
                newTb.Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;//文本居中
                newTb.Range.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;//垂直居中
                newTb.Borders.OutsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;//表格外框
                newTb.Borders.InsideLineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;//表格内边框
                int c = tab.Columns.Count - deleteColum; //加载列数
                // Each column gets the page width divided by one more than the column count; a
                // 595-point page with 4 columns gives about 119 points each.
                float cellwidth = wdoc.PageSetup.PageWidth / (c + 1f); //单元格宽度
                for (int i = 0; i < c; i++)
                {
                    newTb.Columns[i + 1].Width = cellwidth;
                    newTb.Cell(1, i + 1).Range.Text = tab.Columns[i].ColumnName;
                }
                int r1 = tab.Rows.Count;
                // Data starts at Word row 2 because row 1 holds the column names, and Word cells
                // count from 1.
                for (int i = 0; i < r1; i++)
                {
                    for (int j = 0; j < c; j++)
                    {
                        newTb.Cell(i + 2, j + 1).Range.Text = tab.Rows[i][j].ToString();
                    }
                }
                // The filled copy is saved here, before the finally block closes the document
                // without saving.
                save();
            }
            catch
            {
                MessageBox.Show("生成错误");
            }
            finally
            {
                // This runs whether generation succeeded or failed, so Word is quit on both paths.
                if (wdoc != null)
                {
                    object saveChanges = WdSaveOptions.wdDoNotSaveChanges;
                    wdoc.Close(ref saveChanges, ref miss, ref miss);
                }
                wapp.Quit(ref miss, ref miss, ref miss);
            }
        }
        //文档保存
        private void save()
        {
            string filename = ph;
            string path = Application.StartupPath + "/" +lb+"/"+ filename;
            // An existing file at this path is kept, and the new document is not written.
            if (!File.Exists(path))
            {
                Object filepath = path;
                wdoc.SaveAs(ref filepath, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                ref miss, ref miss, ref miss, ref miss, ref miss);
            }
        }
        //直接打开方法
        public void openNewWord()
        {
            // The opener is chosen from lb, the same folder name that save writes into.
            open_word factoryWord = factOpenWord.create_openWord(lb);
            factoryWord.Ph = ph;
            factoryWord.openWord();
        }
    }
}
