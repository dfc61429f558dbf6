/*
 * Prints a DataTable as a ruled table on landscape pages through a PrintDocument, either directly
 * or through a preview dialog. The constructor pads the table with blank rows to a whole multiple
 * of getdj.PrintHs, counts the pages and sums the column widths. Each PrintPage call draws the
 * title and heading lines from stu, then the wrapped column headings from lastbt. It then draws
 * data rows from currentrow until PrintHs rows are on the page, and ends with the signature line
 * and page counter. BeginPrint resets the paging counters, so a preview followed by a print starts
 * again at the first row.
 */
namespace 投资担保{
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;

using userXx;
using userCo;

public class bb_print   //合同打印
    {
    /// <summary>
    /// Scale factor applied to column widths and font sizes; it stays 1 unless the summed widths
    /// exceed the printable width.
    /// </summary>
    private float n = 1;
    private int page = 1;
    private int zpage = 0;
    /// <summary>
    /// Index of the first table row the next PrintPage call draws.
    /// </summary>
    private int currentrow = 0;
    /// <summary>
    /// Rows drawn on the current page; compared with PrintHs to decide a page break.
    /// </summary>
    private int prinths = 0;

    private getBbPrintxx getdj;

    private float x;
    private float y;
    private float zjx;//左间隔
    /// <summary>
    /// Sum of the unscaled column widths, filled in by the constructor.
    /// </summary>
    private float rrx;
    private float rx;
    private float zx;
    private float by;
    private DataTable ptab;
    ArrayList lastbt=new ArrayList();
    private Printstu stu;
    private System.Collections.ArrayList clumwithlist;
    private  float cellheight;

    private PrintDocument pdoc = new PrintDocument();
    protected PrintPreviewDialog pdia = new PrintPreviewDialog();
    public bb_print(System.Data.DataTable tabl, System.Collections.ArrayList clumwithlist,ArrayList lastbt,float cellheight, Printstu stu)
    {
        getdj = new getBbPrintxx();
        getdj.getWidth();


        ptab = tabl;

        this.clumwithlist = clumwithlist;
        this.cellheight = cellheight;

        this.stu = stu;
        this.lastbt = lastbt;

        pdia.Document = pdoc;

        pdoc.BeginPrint += new PrintEventHandler(pdoc_BeginPrint);

        pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
        PageSettings page = new PageSettings();
        page.Landscape = true;
        pdoc.DefaultPageSettings = page;

        // Padding runs before the page count so the division below comes out exact; for example 25
        // rows with PrintHs 10 become 30 rows and zpage is 3, and an empty table gets one page of
        // blank rows.
        addtableRow();
        int zy = tabl.Rows.Count % getdj.PrintHs;
        if (zy == 0)
        {
            zpage = tabl.Rows.Count / getdj.PrintHs;
        }
        else
        {
            zpage = tabl.Rows.Count / getdj.PrintHs + 1;
        }
        //计算总宽度
        for (int i = 0; i < clumwithlist.Count; i++)
        {
            rrx += Convert.ToSingle(clumwithlist[i].ToString());
        }
    }

    public void Tjprint()  //打印设置过程
    {
        pdoc.Print();       
    }
    public void Tjprintshow()
    {
        pdia.ShowDialog();
    }

    private void pdoc_BeginPrint(object sender, PrintEventArgs e)
    {
        currentrow = 0;
        page = 1;
        prinths = 0;
        Application.DoEvents();
    }

    private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
    {
        //宽度处理
        if (rrx > e.PageBounds.Width-getdj.LeftWidth-180)
        {
            n = (e.PageBounds.Width-getdj.LeftWidth-180) / rrx;
        }
        //确定左边
        zx = (e.PageBounds.Width+getdj.LeftWidth-rrx*n) / 2;
        //确定右边
        rx = zx;
        rx += rrx*n;

        //确定高度
        y = getdj.TopHeight;

        by = 0;
        Font f1 = new Font("黑体", 14*n);
        SizeF s1 = e.Graphics.MeasureString(stu.bt, f1);
        x = (e.PageBounds.Width - s1.Width) / 2;      
        e.Graphics.DrawString(stu.bt, f1, Brushes.Black, x, y);
        y += s1.Height + 6;

        //打印表头部分
        Font f2 = new Font("宋体", 10*n);
        Font f3 = new Font("宋体", 10*n);
        Pen p1 = new Pen(Brushes.Black);
     
        SizeF s = e.Graphics.MeasureString("样", f2);

        //打印标题
        SizeF size;
        

        string vrq = stu.rq;
        string vspmc = stu.spmc;

        // The first heading line holds mdmc at the left edge; the next holds spmc at the left and
        // rq centred on the same line, so y advances only after rq.
        string vmdmc = stu.mdmc;
        size = e.Graphics.MeasureString(vmdmc, f2);
        e.Graphics.DrawString(vmdmc, f2, Brushes.Black, zx, y);
        y += size.Height;

        e.Graphics.DrawString(vspmc, f2, Brushes.Black, zx, y);

        size = e.Graphics.MeasureString(vrq, f2);
        x = (e.PageBounds.Width - size.Width)/2;
        e.Graphics.DrawString(vrq, f2, Brushes.Black, x, y);
        y += size.Height;

        //打印横线
        e.Graphics.DrawLine(p1, zx, y, rx, y);

        //从这里开始偏移量发生的变化

        //初始化x开始的坐标
        x = zx;
        by = y + cellheight;

        //记住原始坐标
        float tempy = y;
        float uy = y;

        float tby = by;

        for (int i = 0; i < lastbt.Count; i++)
        {
            String csrow = lastbt[i].ToString();
            // x moves to the right edge of column i, so x - zjx is the column centre, where each
            // heading is centred.
            x = x + Convert.ToSingle(clumwithlist[i].ToString()) * n;
            zjx = Convert.ToSingle(clumwithlist[i].ToString()) * n / 2;

            s = e.Graphics.MeasureString(csrow, f2);


            //依据列相比较判断
            int k0 = (int)(s.Width * 1.3333f / (Convert.ToDouble(clumwithlist[i].ToString()) * n));

            if (k0 > 0)
            {
                uy = y;
                tby = by;

                s = e.Graphics.MeasureString("样", f2);
                // k1 is how many characters fit on one line, estimated from the width of one wide
                // CJK character; e.g. a column of 60 and a character width of 14 give 60 / 14 *
                // 1.3333 = 5.7, so 5 characters.
                int k1 = (int)(Convert.ToDouble(clumwithlist[i].ToString()) * n / s.Width * 1.3333f);


                int k2 = csrow.Length > k1 ? k1 : csrow.Length;
                string ms = csrow.Substring(0, k2);
                s = e.Graphics.MeasureString(ms, f2);

                // The first line of the heading sits on the base row; the loop below draws the
                // rest.
                e.Graphics.DrawString(ms, f2, Brushes.Black, x - zjx - s.Width / 2, tby - s.Height);
                csrow = csrow.Substring(k2, csrow.Length - k2);

                // Every extra line is drawn one text height below the previous line.
                for (int sk = 0; sk < k0; sk++)
                {
                    tby = tby + s.Height;
                    // Takes up to k1 more characters, or all that remain, so csrow is used up by
                    // the last pass.
                    k2 = (csrow.Length - k1) > 0 ? k1 : csrow.Length;
                    ms = csrow.Substring(0, k2);

                    s = e.Graphics.MeasureString(csrow, f2);
                    e.Graphics.DrawString(ms, f2, Brushes.Black, x - zjx - s.Width / 1.3333f / 2, tby - s.Height);
                    csrow = csrow.Substring(k2);
                    uy = tby;
                }
            }
            else
            {
                e.Graphics.DrawString(csrow, f2, Brushes.Black, x - zjx - s.Width / 2, by - s.Height);
            }

        }//end add
        // Vertical lines are drawn after the headings, from the heading top tempy down to tby as
        // the heading loop left it.
        x = zx;//初始化起点的x
        for (int i = 0; i < lastbt.Count; i++)
        {

            e.Graphics.DrawLine(p1, x, tempy, x, tby);//1st竖线
            
            x = x + Convert.ToSingle(clumwithlist[i].ToString()) * n;
            e.Graphics.DrawLine(p1, x, tempy, x, tby);//2end竖线
        }

        //打印完表头的横线
        e.Graphics.DrawLine(p1, zx, tby, rx, tby);//横线       
        x = zx;        
        // Data rows start below the heading block; by is both each row's text bottom and its lower
        // rule.
        y = tby;
        by = tby + cellheight;

        //打印内容
        for (int j = currentrow; j < ptab.Rows.Count; j++)
        {
            //按各列相比较，是主的非零。
            for (int k = 0; k < ptab.Columns.Count; k++)
            {

                String s0 = ptab.Rows[j][k].ToString();
                // String columns estimate characters per cell from a wide CJK character and other
                // columns from the digit 1, so numeric cells fit more characters.
                if (ptab.Columns[k].DataType == typeof(string))
                {
                    s = e.Graphics.MeasureString("样", f2);
                }
                else
                {
                    s = e.Graphics.MeasureString("1", f2);
                }
                int k1 = (int)(Convert.ToDouble(clumwithlist[k].ToString()) * n / s.Width * 1.3333f);

                e.Graphics.DrawLine(p1, x, y, x, by);//竖线
                x = x + Convert.ToSingle(clumwithlist[k].ToString()) * n;
                int k2 = s0.Length > k1 ? k1 : s0.Length;

                // Text longer than k1 characters is cut off, and what remains is right-aligned
                // against the cell's right edge x.
                s0 = s0.Substring(0, k2);
                s = e.Graphics.MeasureString(s0, f2);
                e.Graphics.DrawString(s0, f2, Brushes.Black, x - s.Width, by - s.Height);

                //最后一根竖线
                e.Graphics.DrawLine(p1, rx, y, rx, by);
            }//end
            prinths++;

            y = by;
            x = zx;
            e.Graphics.DrawLine(p1, zx, y, rx, y);//这才是内容的横线
            by = by + cellheight;//高度需要变化

            // A page break happens only when the page is full and rows remain; because of the
            // padding, the last page is also full and falls through to the footer after the loop.
            if (prinths == getdj.PrintHs && j < ptab.Rows.Count - 1)
            {
                //打印最后说明
                size = e.Graphics.MeasureString("主管", f2);
                // Footer labels sit at the left edge, the middle of the table and near the right
                // edge, with the page counter one text line below.
                e.Graphics.DrawString("主管：", f2, Brushes.Black, x, y);
                e.Graphics.DrawString("财务：", f2, Brushes.Black, (rx - zx) / 2 + zx, y);
                size = e.Graphics.MeasureString("主管：" + czy.czymc, f2);
                e.Graphics.DrawString("制表：", f2, Brushes.Black, rx - size.Width * 1.2f, y);
                x = zx;
                e.Graphics.DrawString("共" + zpage + "页" + "   当前第" + page + "页", f2, Brushes.Black, x, y + size.Height);

                page++;

                prinths = 0;
                e.HasMorePages = true;

                // Next PrintPage call resumes from this row; currentrow, page and prinths are
                // reset in BeginPrint for each print run.
                currentrow = j + 1;
                return;
            }
        }//end for

        // Footer for the last page, drawn below its final row; HasMorePages stays false, so
        // printing ends here.
        x = zx;
        size = e.Graphics.MeasureString("主管", f2);
        e.Graphics.DrawString("主管：", f2, Brushes.Black, x, y);
        e.Graphics.DrawString("财务：", f2, Brushes.Black, (rx - zx) / 2 + zx, y);
        size = e.Graphics.MeasureString("制表：" + czy.czymc, f2);
        e.Graphics.DrawString("制表：", f2, Brushes.Black, rx - size.Width * 1.2f, y);
        x = zx;
        e.Graphics.DrawString("共" + zpage + "页" + "   当前第" + page + "页", f2, Brushes.Black, x, y + size.Height);
        f1.Dispose();
        f2.Dispose();
        f3.Dispose();
        p1.Dispose();
        ptab.Dispose();
    }

    /// <summary>
    /// Appends blank rows until the row count is a multiple of PrintHs, filling string columns with
    /// empty strings and other columns with DBNull; e.g. 23 rows with PrintHs 10 leave 23 % 10 = 3,
    /// so k = 7 rows are added.
    /// </summary>
    private void addtableRow()
    {
        // The second test covers an empty table, where 0 % PrintHs is 0 yet PrintHs blank rows are
        // still added.
        if (ptab.Rows.Count % getdj.PrintHs != 0 || ptab.Rows.Count < getdj.PrintHs)
        {
            int k = getdj.PrintHs - ptab.Rows.Count % getdj.PrintHs;
            DataRow row = ptab.NewRow();
            for (int s = 0; s < k; s++)
            {
                row = ptab.NewRow();
                for (int i = 0; i < ptab.Columns.Count; i++)
                {
                    //别让datarow报错
                    if (ptab.Columns[i].DataType == typeof(string))
                    {
                        row[i] = "";
                    }
                    else
                    {
                        row[i] = DBNull.Value;
                    }
                }
                ptab.Rows.Add(row);
            }
        }
    }
}
}
