using System;
using System.Windows.Forms;
using System.Xml;
namespace 投资担保
{
    public partial class InterestTypeForm : Form
    {
        public InterestTypeForm()
        {
            InitializeComponent();
        }

        private void setdk_lx_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(Application.StartupPath + "\\setdklxxx.xml");
                XmlNodeList nodeList = xdoc.SelectSingleNode("root").ChildNodes;
                // Reads the val of root's first item (jtjw, which mdiForm reads at start and 参数设置
                // edits) as the combo index: 0 is 计头不计尾, 1 is 计头计尾. A missing file or bad value
                // leaves nothing selected.
                cmblx.SelectedIndex = int.Parse(nodeList[0].Attributes["val"].Value);
            }
            catch { }
            finally { ;}
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(Application.StartupPath + "\\setdklxxx.xml");
                XmlNodeList nodeList = xdoc.SelectSingleNode("root").ChildNodes;
                nodeList[0].Attributes["val"].Value = this.cmblx.SelectedIndex.ToString();
                // The shared value is changed before Save, so it stays changed even if writing the
                // file fails.
                get_lxxx.get_setdklxxx = cmblx.SelectedIndex.ToString();
                xdoc.Save(Application.StartupPath + "\\setdklxxx.xml");
                MessageBox.Show("修改成功");
             }
            catch
             {
                 MessageBox.Show("写入错误");
                 return;
             }
            finally { ;}
        }

    }
}
