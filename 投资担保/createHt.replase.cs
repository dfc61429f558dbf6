/*
 * Replacement depends on wdoc and htstr, which the rest of the partial class must set before
 * replase runs; each pair in htstr gets one Word find-and-replace-all pass over the document.
 */
using System.Collections.Generic;
using MSWord = Microsoft.Office.Interop.Word;

namespace 投资担保
{
    public abstract partial class createHt
    {
        /// <summary>
        /// 替换：模板中的 {键} 全部换成 htstr 中该键的值
        /// </summary>
        private void replase()
        {
            foreach (KeyValuePair<string, string> kv in htstr)
            {
                object findText = "{" + kv.Key + "}";
                object replaceWith = kv.Value;
                object replaceAll = MSWord.WdReplace.wdReplaceAll;
                // Each key takes a fresh range over the document as it stands, so a value inserted
                // for an earlier key can itself be matched by a later key's placeholder.
                wdoc.Range(ref miss, ref miss).Find.Execute(ref findText, ref miss, ref miss, ref miss, ref miss, ref miss, ref miss,
                    ref miss, ref miss, ref replaceWith, ref replaceAll, ref miss, ref miss, ref miss, ref miss);
            }
        }
    }
}
