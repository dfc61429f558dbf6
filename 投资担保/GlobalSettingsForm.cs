/*
 * Shows a settings window with a tree of settings pages on the left; picking a page builds that
 * page's form and embeds it in the right panel of the splitter, replacing the previous page. The
 * constructor builds the tree through InitializeComponent and then subscribes to selection, so the
 * nodes exist before any selection can be handled. Callers get the window from createForm, which
 * keeps one static instance and builds a new one only when there is none or the old one has been
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using userCo;
using userXx;
using userLx;

namespace 投资担保
{
    /// <summary>
    /// 全局变量设置
    /// </summary>
    public class GlobalSettingsForm : BaseForm
    {
        /// <summary>
        /// Single shared instance handed out by createForm; it is replaced only once it is null or
        /// disposed.
        /// </summary>
        static GlobalSettingsForm frm;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("表格显示行数");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("表格打印设置");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("全局变量设置", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.splic = new mysplitContainer();
            this.tree1 = new mytreeView();
            this.splic.Panel1.SuspendLayout();
            this.splic.SuspendLayout();
            this.SuspendLayout();
            // 
            // splic
            // 
            this.splic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splic.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splic.Location = new System.Drawing.Point(0,0);
            this.splic.Name = "splic";
            // 
            // splic.Panel1
            // 
            this.splic.Panel1.Controls.Add(this.tree1);
            this.splic.Size = new System.Drawing.Size(456,261);
            this.splic.SplitterDistance = 166;
            this.splic.TabIndex = 0;
            // 
            // tree1
            // 
            this.tree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree1.Location = new System.Drawing.Point(0,0);
            this.tree1.Name = "tree1";
            treeNode1.Name = "prant_yhs";
            treeNode1.Text = "表格显示行数";
            treeNode2.Name = "bb_Printxx";
            treeNode2.Text = "表格打印设置";
            treeNode3.Name = "节点0";
            treeNode3.Text = "全局变量设置";
            this.tree1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.tree1.Size = new System.Drawing.Size(166,261);
            this.tree1.TabIndex = 0;
            // 
            // GlobalSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456,261);
            this.Controls.Add(this.splic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GlobalSettingsForm";
            this.Text = "全局变量";
            this.Load += new System.EventHandler(this.qjdl_Load);
            this.splic.Panel1.ResumeLayout(false);
            this.splic.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private mysplitContainer splic;
        private mytreeView tree1;
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Private, so instances come only from createForm.
        /// </summary>
        private GlobalSettingsForm()
        {
            InitializeComponent();
            // Selection is wired here rather than in InitializeComponent, but only after the nodes
            // have been added.
            this.tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
        }

        /// <summary>
        /// Matches the node Name, not its Text; selecting the root matches neither branch and
        /// leaves the right panel unchanged.
        /// </summary>
        private void tree1_AfterSelect(object sender,TreeViewEventArgs e)
        {
            // The two tests are separate ifs, but node names differ, so at most one branch runs
            // per selection.
            if (tree1.SelectedNode.Name == "prant_yhs")
            {
                prant_yhs frmyhs = new prant_yhs();
                // A form must stop being top-level before it can be added to another control's
                // collection.
                frmyhs.TopLevel = false;
                frmyhs.FormBorderStyle = FormBorderStyle.None;
                // Clearing first keeps a single page in Panel2, so the new page never stacks on
                // top of the old one.
                splic.Panel2.Controls.Clear();
                splic.Panel2.Controls.Add(frmyhs);
                frmyhs.StartPosition=FormStartPosition.CenterParent;
                // A fresh page instance is built on every selection, so reselecting a node shows a
                // newly constructed page.
                frmyhs.Show();
            }
            if (tree1.SelectedNode.Name == "bb_Printxx")
            {
                bb_Printxx frmPrintXx = new bb_Printxx();
                frmPrintXx.TopLevel = false;
                frmPrintXx.FormBorderStyle = FormBorderStyle.None;
                splic.Panel2.Controls.Clear();
                splic.Panel2.Controls.Add(frmPrintXx);
                frmPrintXx.StartPosition=FormStartPosition.CenterParent;
                frmPrintXx.Show();
            }
        }


        #region 辅助方法

        #region 生成本窗口实例的方法

        /// <summary>
        /// If construction throws, the exception is dropped and the previous value is returned,
        /// which may be null.
        /// </summary>
        public static GlobalSettingsForm createForm()
        {
            try
            {
                // Closing a non-modal form disposes it, so the IsDisposed test lets the next call
                // open a new window instead of returning a dead one.
                if ((frm == null) || frm.IsDisposed)
                {
                    frm = new GlobalSettingsForm();
                }
            }
            catch
            {
            }
            return
                frm;
        }

        #endregion

        #endregion

        /// <summary>
        /// Wired to Load in InitializeComponent and has an empty body.
        /// </summary>
        private void qjdl_Load(object sender,EventArgs e)
        {

        }
    }
}
