using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Checks one permission against the operator's qx, the comma-separated permission names that
    /// add_czy and update_czyxx save from the permission tree.
    /// </summary>
    public class qx_form
    {
        private string name, qx;
        public qx_form(string name, string qx)
        {
            this.name = name;
            this.qx = qx;
        }
        /// <summary>
        /// True when the permission is in the list; otherwise tells the operator and returns false.
        /// </summary>
        public bool che()
        {
            foreach (string s in (qx ?? "").Split(','))
            {
                if (s.Trim() == name)
                    return true;
            }
            MessageBox.Show("没有" + name + "的权限");
            return false;
        }
    }
}
