/*
 * Removes a tree node together with every node beneath it, walking the subtree depth-first;
 * deleteNod acts on the node it is passed, not on the one given to the constructor.
 */
using System.Windows.Forms;
using System;



namespace 投资担保
{
    //删除TVEE，传入参数TVEE NODE，DELETE 包括本身
    public class deleteTreeview
    {
        private TreeView tree1;
        private TreeNode currenNod;
        public deleteTreeview(TreeView tree1, TreeNode currenNod)
        {
            this.tree1 = tree1;
            this.currenNod = currenNod;
        }
        public void deleteNod(TreeNode currenNod)
        {
            // The children are copied to an array first, because each Remove changes
            // currenNod.Nodes and enumerating that collection directly would then fail.
            TreeNode[] children = new TreeNode[currenNod.Nodes.Count];
            currenNod.Nodes.CopyTo(children, 0);
            foreach (TreeNode node in children)
            {
                node.Remove();
                deleteNod(node);
            }
            currenNod.Remove();
        }
}
}
