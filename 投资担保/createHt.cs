/*
 * Fills a Word contract template with customer, amount, date and interest values and saves the
 * result as a new document. openWord first builds the placeholder-to-value dictionary in addHt,
 * then starts Word and opens a template from the htmb folder chosen by the category Lb. It then
 * calls replase and save, and closes Word in its finally block. Lb and Ph must be set beforehand
 * because together they pick the template and the output path. openNewWord instead hands the
 * category and path to an open_word object built by factOpenWord.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using MSWord=Microsoft.Office.Interop.Word;
using userLx;
namespace 投资担保
{
    public abstract partial class createHt
    {
        /// <summary>
        /// 合同类别
        /// </summary>
        private string lb;
        /// <summary>
        /// Contract category: "getdkht" selects the financing template in openWord, and the same
        /// value names the output subfolder in save.
        /// </summary>
        public string Lb
        {
            get { return lb; }
            set { lb = value; }
        }
        /// <summary>
        /// 合同路径+名称
        /// </summary>
        private string ph;

        /// <summary>
        /// Output file name, appended to StartupPath/Lb/ by save.
        /// </summary>
        public string Ph
        {
            get { return ph; }
            set { ph = value; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string khmc;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal je;
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime ksrq;
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime jsrq;
        /// <summary>
        /// 月利率
        /// </summary>
        public decimal yll;
        /// <summary>
        /// 开户行
        /// </summary>
        public string khh;
        /// <summary>
        /// 账户名
        /// </summary>
        public string zhm;
        /// <summary>
        /// 账号
        /// </summary>
        public string zh;

        private MSWord._Application wapp;
        private MSWord._Document wdoc;

        /// <summary>
        /// Maps template placeholder names to their replacement text; a new dictionary is built on
        /// every addHt call.
        /// </summary>
        private Dictionary<string, string> htstr;

        
        /// <summary>
        /// Passed by ref for every optional Word interop argument that is left at its default.
        /// </summary>
        object miss = Missing.Value;

        public createHt()
        {
           
        }

        protected virtual void addHt()
        {
            // Keys must stay distinct because Dictionary.Add throws on a duplicate, which is why
            // repeated fields carry the suffixes 2 and 3.
            htstr = new Dictionary<string, string>();
            htstr.Add("标题", czy.gsmc);
            htstr.Add("客户名称", this.khmc);
            htstr.Add("公司名称", czy.gsmc);
            htstr.Add("客户名称2", this.khmc);
            htstr.Add("公司名称2", czy.gsmc);
            htstr.Add("金额小写", Math.Round(je, 2).ToString("F2"));
            // The amount in words comes from AmountInWords using the unrounded je, while the figure
            // above is rounded to two places.
            AmountInWords myMoney = new AmountInWords(je);
            htstr.Add("金额大写", myMoney.ConvertMoney());
            htstr.Add("年1", ksrq.Year.ToString());
            htstr.Add("月1", ksrq.Month.ToString());
            htstr.Add("日1", ksrq.Day.ToString());
            htstr.Add("年2", jsrq.Year.ToString());
            htstr.Add("月2", jsrq.Month.ToString());
            htstr.Add("日2", jsrq.Day.ToString());
            htstr.Add("月利率", this.yll.ToString());
            // Worked example: with je 10000 and yll 0.5, monthly interest is 10000*0.5/100 =
            // 50.00. The annual rate is 0.5*12 = 6.0 and prints as "6.0" because decimal keeps the
            // scale. Annual interest is 6.0*10000/100 = 600.00.
            decimal yur = Math.Round(je * yll / 100m, 2);
            htstr.Add("月利息", yur.ToString("F2"));
            decimal nll = yll * 12m;
            htstr.Add("年利率", nll.ToString());
            decimal nur = Math.Round(nll * je / 100m, 2);
            htstr.Add("年利息", nur.ToString("F2"));
            htstr.Add("开户行", khh);
            htstr.Add("账户名", zhm);
            htstr.Add("账号", zh);
            htstr.Add("客户名称3", this.khmc);
            htstr.Add("公司名称3", czy.gsmc);
            htstr.Add("年3", ksrq.Year.ToString());
            htstr.Add("月3", ksrq.Month.ToString());
            htstr.Add("日3", ksrq.Day.ToString());
        }
        public virtual void openWord()
        {
            try
            {
                addHt();
                // Any exception while building, opening, replacing or saving ends in a single
                // message box. The finally block still closes the document and quits Word, so no
                // Word process is left running.
                wapp = new MSWord.ApplicationClass();
                object path ="";
                string mb = "";
                if (lb == "getdkht")
                {
                    mb = "融资合同书.doc";
                }
                else
                {
                    mb = "借款合同书.doc";
                }
                string strlb = lb;
                path = Application.StartupPath + "/htmb/"+mb;
                if (File.Exists(path.ToString()))
                {
                    object isReadOnly = false;
                    object isVisible = true;
                    wdoc = wapp.Documents.Open(ref path, ref miss, ref isReadOnly, ref miss, ref miss,
                        ref miss, ref miss, ref miss, ref miss, ref miss, ref miss, ref isVisible,
                        ref miss, ref miss, ref miss, ref miss);
                }
                replase();
                save();
            }
            catch
            {
                MessageBox.Show("生成合同错误");
            }
            finally
            {
                if (wdoc != null)
                {
                    // Changes are discarded on close because save has already written the filled
                    // copy under a new name, so the template file keeps its placeholders.
                    object saveChanges = MSWord.WdSaveOptions.wdDoNotSaveChanges;
                    wdoc.Close(ref saveChanges, ref miss, ref miss);
                }
                if (wapp != null)
                {
                    wapp.Quit(ref miss, ref miss, ref miss);
                }
            }
        }



        /// <summary>
        /// 保存
        /// </summary>
        private void save()
        {
            string mc=ph;
            string s = System.Windows.Forms.Application.StartupPath + "/" + lb + "/" + mc;
            // An existing output file is never overwritten; in that case the filled document is
            // closed without being stored anywhere.
            if (!System.IO.File.Exists(s))
            {
                object path = s;
                wdoc.SaveAs(ref path, ref miss, ref miss, ref miss, ref miss,
                   ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                   ref miss, ref miss, ref miss, ref miss, ref miss);
            }
        }


        public void openNewWord()
        {
            // The factory picks an open_word implementation from the category; only the output
            // path is copied across before it opens Word.
            open_word p1 = factOpenWord.create_openWord(lb);
            p1.Ph = ph;
            p1.openWord();
        }

    }
    /// <summary>
    /// 生成贷款合同数据工具类
    /// </summary>
    public class createGetDkHt : createHt
    {
        public createGetDkHt()
        {

        }
    }
}
