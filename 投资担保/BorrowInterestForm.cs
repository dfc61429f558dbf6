using System;
using System.Windows.Forms;
using System.Xml;

namespace 投资担保
{
    public partial class BorrowInterestForm : Form
    {
        public BorrowInterestForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 在窗体载入事件中 读取记录到下拉框中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getdk_lx_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                // No external DTDs or entities are fetched while the settings file is parsed.
                xml.XmlResolver = null;
                xml.Load(Application.StartupPath + "\\getdklxxx.xml");
                XmlNodeList nodlst = xml.SelectSingleNode("root").ChildNodes;
                // The val of the root's first item (jtjw, which mdiForm reads at start and 参数设置
                // edits) holds the box index: 0 for 计头不计尾, 1 for 计头计尾. A missing file or bad
                // value leaves the box as designed, with no message.
                cmblx.SelectedIndex = int.Parse(nodlst[0].Attributes["val"].Value);
            }
            catch
            { }
            finally
            { }
        }
        /// <summary>
        /// 在修改按钮的Click事件里保存设置操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(Application.StartupPath + "\\getdklxxx.xml");
                XmlNodeList nodlst = xml.SelectSingleNode("root").ChildNodes;
                // With nothing chosen, SelectedIndex is -1 and that is what gets written.
                nodlst[0].Attributes["val"].Value = cmblx.SelectedIndex.ToString();
                get_lxxx.get_getdklxxx = cmblx.SelectedIndex.ToString();
                xml.Save(Application.StartupPath + "\\getdklxxx.xml");
                MessageBox.Show("修改成功");
            }
            catch
            {
                MessageBox.Show("写入错误");
                return;
            }
            finally
            { }
        }
    }
}
