/*
 * Shows the on/off entries of an XML file in the btxs folder beside the executable as a flat list
 * of checkable TreeView nodes, and writes the check marks back. createTree adds one node per child
 * of the root element, and updateXml reloads the file and pairs tree nodes with elements by
 * position. The tree's order must therefore match the file's child order.
 */
using System.Xml;
using System.Windows.Forms;

namespace 投资担保
{
    public class getBtshowxml
    {
        private TreeView tree;
        private string xmlname;
        public getBtshowxml(TreeView tree, string xmlname)
        {
            this.tree = tree;
            this.xmlname = xmlname;
        }
        public void createTree()
        {
            XmlDocument doc = new XmlDocument();
            // Without a resolver, external resources referenced by the file are not fetched while
            // loading.
            doc.XmlResolver = null;
            doc.Load(System.Windows.Forms.Application.StartupPath + "/btxs/" + xmlname);
            XmlNodeList nodes = doc.SelectSingleNode("root").ChildNodes;
            foreach (XmlNode node in nodes)
            {
                XmlElement xe = (XmlElement)node;
                TreeNode tn = new TreeNode();
                tn.Text = xe.GetAttribute("name");
                string val = xe.GetAttribute("val");
                // Only "0" means unchecked, so val="2" or a missing val (empty string) gives a
                // checked node.
                bool ischeck = (val == "0" ? false : true);
                tn.Checked = ischeck;
                tree.Nodes.Add(tn);
            }
        }


        /// <summary>
        /// 更新Xml
        /// </summary>

        public void updateXml()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(System.Windows.Forms.Application.StartupPath + "/btxs/" + xmlname);
            XmlNodeList nodes = doc.SelectSingleNode("root").ChildNodes;
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                TreeNode tn = tree.Nodes[i];
                // A node whose text no longer matches the element at the same index is skipped,
                // leaving that element's val unchanged.
                if (tn.Text == nodes[i].Attributes["name"].Value)
                {
                    nodes[i].Attributes["val"].Value = (tn.Checked ? "1" : "0");
                }
            }
            doc.Save(System.Windows.Forms.Application.StartupPath + "/btxs/" + xmlname);
        }
    }
}
