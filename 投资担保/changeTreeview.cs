using System;
using System.Data;
using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// Rebuilds the bank tree below its root from the first table of ds (pranid, khhid, khhmc), as
    /// khhxx builds it, and selects again the node that was current.
    /// </summary>
    public class changeTreeview
    {
        private DataSet ds;
        private TreeView tree1;
        private TreeNode currenNod;
        public changeTreeview(DataSet ds, TreeView tree1, TreeNode currenNod)
        {
            this.ds = ds;
            this.tree1 = tree1;
            this.currenNod = currenNod;
        }
        public void changeNode()
        {
            if (ds == null || tree1.Nodes.Count == 0)
                return;
            tree1.Nodes[0].Nodes.Clear();
            addNodes(tree1.Nodes[0].Nodes, 0);
            tree1.ExpandAll();
        }
        private void addNodes(TreeNodeCollection parentNode, int pid)
        {
            foreach (DataRow row in ds.Tables[0].Select("pranid= " + pid))
            {
                TreeNode node = new TreeNode(row["khhmc"].ToString().Trim());
                node.Tag = row["khhid"].ToString();
                parentNode.Add(node);
                if (currenNod != null && node.Tag.Equals(currenNod.Tag))
                    tree1.SelectedNode = node;
                addNodes(node.Nodes, Convert.ToInt32(row["khhid"]));
            }
        }
    }
}
