/*
 * Builds a receipt from the Word template 收款收据.doc and reopens it for printing or display. The
 * constructor only stores the dictionary. openWord drives the sequence: it opens the template,
 * calls replase, and then calls save. save writes the document to 收款收据1.doc, closes it, quits Word
 * and calls openWord2, which starts a fresh Word instance on the saved copy. print, show and
 * killWord act on the wapp and wdoc left by openWord2. If the template is missing, openWord quits
 * Word and returns early, and no document is assigned to wdoc.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace 投资担保
{
    public partial class sksjWord
    {
        private Microsoft.Office.Interop.Word._Application wapp;
        private Microsoft.Office.Interop.Word._Document wdoc;
        //合同替换字符数据
        private Dictionary<string, string> htstr;
        private object miss = System.Reflection.Missing.Value;
        public sksjWord(Dictionary<string, string> htstr)
        {
            this.htstr = htstr;
        }
        /// <summary>
        /// 打开模板文件
        /// </summary>
        public void openWord()
        {
            // Each call starts a new hidden Word instance. wapp is overwritten, so a caller must
            // not call openWord again before killWord has run.
            wapp = new ApplicationClass();
            object path = "";
            path = System.Windows.Forms.Application.StartupPath + "/htmb/收款收据.doc";
            if (File.Exists(path.ToString()))
            {
                //文件如果只读，则无法进行替换操作
                object isreadonly = false;
                object isvisible = true;
                // The interop signature takes every argument by ref as object, which is why the
                // path is held in an object and the unused slots pass Missing.Value.
                wdoc = wapp.Documents.Open(ref path, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss);
            }
            else
            {
                // Quitting here stops the Word instance started above from staying in the
                // background when there is no template to open.
                wapp.Quit(ref miss, ref miss, ref miss);
                return;
            }
            // replase has to run before save, because save closes this document and the second
            // instance opens only the written copy.
            replase();
            save();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void save()
        {
            string path = System.Windows.Forms.Application.StartupPath + "/htmb/收款收据1.doc";
            // The output name is fixed, so any copy left by an earlier run is deleted before
            // SaveAs. If that file is still open elsewhere, File.Delete throws and nothing is
            // saved.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            object name = path;
            wdoc.SaveAs(ref name, ref miss,
          ref miss, ref miss, ref miss, ref miss,
          ref miss, ref miss, ref miss, ref miss,
          ref miss, ref miss, ref miss, ref miss,
          ref miss, ref miss);
            wdoc.Close(ref miss, ref miss, ref miss);
            wapp.Quit(ref miss, ref miss, ref miss);
            // After this call, wapp and wdoc refer to the second instance and the reopened copy,
            // not the template.
            this.openWord2();
        }
        /// <summary>
        /// 打开保存后的文件
        /// </summary>
        private void openWord2()
        {
            wapp = new ApplicationClass();
            object path = "";
            path = System.Windows.Forms.Application.StartupPath + "/htmb/收款收据1.doc";
            if (File.Exists(path.ToString()))
            {
                //文件如果只读，则无法进行替换操作
                object isreadonly = false;
                object isvisible = true;
                // ReadOnly (third argument) is false and Visible (twelfth argument) is true for
                // this document. The application window stays hidden until show sets wapp.Visible.
                wdoc = wapp.Documents.Open(ref path, ref miss, ref isreadonly,
                    ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref isvisible, ref miss, ref miss, ref miss, ref miss);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        public void print()
        {
            // Passing Missing.Value for every argument prints the whole document with Word's
            // default settings.
            wdoc.PrintOut(ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss,ref miss);
        }
        /// <summary>
        /// 此方法将Word窗体显示，没有此方法，则是在后台进行替换
        /// </summary>
        public void show()
        {
            wapp.Visible = true;
        }
        /// <summary>
        /// 关闭word
        /// </summary>
        public void killWord()
        {
            // Only valid after openWord has reached openWord2. It closes the reopened copy and
            // quits the second Word instance.
            wdoc.Close(ref miss, ref miss, ref miss);
            wapp.Quit(ref miss, ref miss, ref miss);
        }
    }
}
