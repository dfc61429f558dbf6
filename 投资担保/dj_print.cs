/*
 * Prints a single-page receipt on a custom-sized sheet whose bounds and margins come from
 * getDjPrintxx. The constructor attaches the PrintPage handler to one PrintDocument and sets its
 * paper size. Tjprint sends the page to the printer, and Tjprintshow shows it in a preview dialog;
 * both paths render the page through pdoc_PrintPage. That handler draws the layout from top to
 * bottom by moving a y cursor, taking its text from the Printstu fields.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace 投资担保
{
    public class dj_print
    {
        PrintDocument pdoc = new PrintDocument();
        protected PrintPreviewDialog pdia = new PrintPreviewDialog();
        /// <summary>
        /// In pdoc_PrintPage, x and y are the drawing cursor, zx is the left edge, rx is the right
        /// edge and by is the y of the frame's top border.
        /// </summary>
        float x, y, zjx, rrx, rx, zx, by;
        /// <summary>
        /// Scale factor applied to every font size; 1.0 keeps the base sizes.
        /// </summary>
        float n = 1.0f;
        private Printstu stu;
        private getDjPrintxx getdj = null;

        public dj_print(Printstu stu)
        {
            getdj = new getDjPrintxx();
            // getWidth is called before BoundWidth and BoundHeight are read for the paper size
            // below.
            getdj.getWidth();
            this.stu = stu;
            pdia.Document = pdoc;
            pdoc.BeginPrint += new PrintEventHandler(pdoc_BeginPrint);
            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
            System.Drawing.Printing.PageSettings Xpage = new System.Drawing.Printing.PageSettings();
            // PaperSize takes its width and height in hundredths of an inch.
            Xpage.PaperSize = new System.Drawing.Printing.PaperSize("OverrunPrint", getdj.BoundWidth, getdj.BoundHeight);
            pdoc.DefaultPageSettings = Xpage;
        }

        public void Tjprint()
        {
            pdoc.Print();
        }
        public void Tjprintshow()
        {
            
            // The preview shows pdoc because the constructor assigned it to pdia.Document.
            pdia.ShowDialog();
        }
        
        void pdoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Lets the UI message loop run before the first page is rendered.
            Application.DoEvents();
        }

        void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            /*标题*/
            zx = getdj.LeftWidth;
            x = zx;
            rx = getdj.BoundWidth - 20;
            y = getdj.TopHeight;
            by = 0;
            Font titleFont = new Font("黑体", 13 * n);
            SizeF titleLength = e.Graphics.MeasureString(stu.bt, titleFont);
            // Centres the title across the full page width, overwriting the left-margin x.
            x = (e.PageBounds.Width - titleLength.Width) / 2f;
            e.Graphics.DrawString(stu.bt, titleFont, Brushes.Black, x, y);
            y += titleLength.Height + 6;
            /*画表的格式*/

            Font daXie = new Font("宋体", 10 * n);
            Font daXieD = new Font("宋体", 10 * n);
            Font xiaoXie = new Font("宋体", 10 * n);

            Pen p = new Pen(Brushes.Black, 1.5f);
            Pen p2 = new Pen(Brushes.Black, .6f);
            SizeF gd2 = e.Graphics.MeasureString("样", daXie);

            SizeF gd1;
            /*以上是系统自动加载的格式*/


            string str1 = stu.rq;/*日期*/
            string str2 = stu.khmc;
            string str3 = "№ " + stu.ph;

            titleLength = e.Graphics.MeasureString(str1, xiaoXie);
            gd1 = e.Graphics.MeasureString(str3, xiaoXie);
            x = (e.PageBounds.Width - titleLength.Width) / 2f;
            e.Graphics.DrawString(str1, xiaoXie, Brushes.Black, x, y);
            // Right-aligns the receipt number so that it ends at rx.
            e.Graphics.DrawString(str3, xiaoXie, Brushes.Black, rx - gd1.Width, y);
            x = zx;
            y += gd1.Height;
            by = y;
            // by holds the y of this top border, and the vertical frame sides are drawn down from
            // it at the end.
            e.Graphics.DrawLine(p, zx, y, rx, y);
            y += gd1.Height;
            gd1 = e.Graphics.MeasureString("交  来", xiaoXie);

            y += gd1.Height;
            // The "今收到" label is indented by one label width, and the payer name follows one
            // further width along.
            x += gd1.Width;
            e.Graphics.DrawString("今收到", xiaoXie, Brushes.Black, x, y);
            x += gd1.Width;
            e.Graphics.DrawString(stu.khmc, xiaoXie, Brushes.Black, x, y);
            x = zx;
            gd1 = e.Graphics.MeasureString("交  来今收到", xiaoXie);
            y += gd1.Height;

            e.Graphics.DrawLine(p2, zx + gd1.Width, y, rx - 10, y);
            y += gd1.Height;

            /*交来*/
            x = zx + gd2.Width;
            e.Graphics.DrawString("交  来", xiaoXie, Brushes.Black, x, y);
            x += gd2.Width * 3;

            #region 获取来款内容


            // Splits zy into three printed lines at fixed character counts. For a length of 100,
            // s[0] holds characters 0–38, s[1] holds 39–81 and s[2] holds 82–99. A length of 39 or
            // less fills only s[0].
            string[] s = new string[3];
            if (stu.zy.Length < 40)
            {
                s[0] = stu.zy; s[1] = ""; s[2] = "";
            }
            if (stu.zy.Length >= 40 && stu.zy.Length < 82)
            {
                s[0] = stu.zy.Substring(0, 39);
                s[1] = stu.zy.Substring(39, stu.zy.Length - 39);
                s[2] = "";
            }
            if (stu.zy.Length >= 82)
            {
                s[0] = stu.zy.Substring(0, 39);
                s[1] = stu.zy.Substring(39, 43);
                s[2] = stu.zy.Substring(82, stu.zy.Length - 82);
            }

            #endregion

            #region 开始打印交来

            // Each part is drawn with an underline one line height below it, whether or not the
            // part is empty.
            e.Graphics.DrawString(s[0].ToString(), xiaoXie, Brushes.Black, x, y);
            y += gd1.Height;
            e.Graphics.DrawLine(p2, x, y, rx - 10, y);
            y += gd1.Height;

            x = zx + gd2.Width;
            e.Graphics.DrawString(s[1].ToString(), xiaoXie, Brushes.Black, x, y);
            y += gd1.Height;
            e.Graphics.DrawLine(p2, x, y, rx - 10, y);

            y += gd1.Height;
            x = zx + gd2.Width;
            e.Graphics.DrawString(s[2].ToString(), xiaoXie, Brushes.Black, x, y);
            y += gd1.Height;
            e.Graphics.DrawLine(p2, x, y, rx - 10, y);
            #endregion
            /*金额大写*/
            y += gd1.Height;
            x = zx + gd2.Width;

            gd1 = e.Graphics.MeasureString("金额（大写）", xiaoXie);
            e.Graphics.DrawString("金额（大写）", xiaoXie, Brushes.Black, x, y);
            x += gd1.Width;
            e.Graphics.DrawString(stu.hjjeDx, xiaoXie, Brushes.Black, x, y);
            y += gd1.Height;
            e.Graphics.DrawLine(p2, x, y, rx - 10, y);
            y += gd1.Height;

            /*收款单位*/

            x = zx + gd2.Width;
            gd1 = e.Graphics.MeasureString("收款单位（签章）", xiaoXie);
            e.Graphics.DrawString("收款单位（签章）", xiaoXie, Brushes.Black, x, y);
            /*金额*/
            gd1 = e.Graphics.MeasureString("￥" + stu.hjjeXx, xiaoXie);
            // Positions the figure amount at twice its measured width in from rx, leaving room for
            // the underline.
            e.Graphics.DrawString("￥ " + stu.hjjeXx, xiaoXie, Brushes.Black, rx - gd1.Width * 2, y);
            y += gd1.Height;
            // gd2 now holds the width of "￥ ", so the underline starts after the currency sign.
            // This same width also sets the signature offsets below.
            gd2 = e.Graphics.MeasureString("￥ ", xiaoXie);
            e.Graphics.DrawLine(p2, rx - gd1.Width * 2 + gd2.Width, y, rx - 10, y);
            y += gd1.Height;

            /*签名*/
            e.Graphics.DrawLine(p, zx, by, zx, y);
            // Closes the frame with its left and right sides and its bottom edge, which enclose
            // everything from by to the current y.
            e.Graphics.DrawLine(p, rx, by, rx, y);
            e.Graphics.DrawLine(p, zx, y, rx, y);

            // Adds a gap of a fifth of a line height before the signature row.
            y += gd1.Height * 0.2f;
            e.Graphics.DrawString("主管：", xiaoXie, Brushes.Black, zx, y);
            x = e.PageBounds.Width / 2 - gd2.Width * 2;
            e.Graphics.DrawString("会计：", xiaoXie, Brushes.Black, x, y);

            e.Graphics.DrawString("经手人：", xiaoXie, Brushes.Black, rx - gd2.Width * 9, y);




            // Releases the fonts created for this page, because the handler builds them again on
            // every page.
            titleFont.Dispose();
            daXie.Dispose();
            daXieD.Dispose();
            xiaoXie.Dispose();
            p2.Dispose();
        }




    }


}
