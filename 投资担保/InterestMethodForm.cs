/*
 * Shows a settings window with a navigation tree on the left and one hosted child form on the
 * right. createForm keeps a single static instance and makes a new one when none exists or the old
 * one is disposed. Load expands the tree and shows the borrowing form by default. Selecting the
 * node named "getdk" or "setdk" replaces the right panel's content with a new instance of the
 * matching form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
	public class InterestMethodForm : BaseForm
	{
		private mysplitContainer splic;

		private mytreeView tree1;

		/// <summary>
		/// Shared by every createForm call until this instance is disposed.
		/// </summary>
		private static InterestMethodForm frm;

		private System.ComponentModel.IContainer components = null;

		private InterestMethodForm()
		{
			InitializeComponent();
			tree1.AfterSelect += new TreeViewEventHandler(tree1_AfterSelect);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			TreeNode borrowNode = new TreeNode("借入资金设置");
			TreeNode lendNode = new TreeNode("借出资金设置");
			TreeNode rootNode = new TreeNode("计息方式设置", new TreeNode[] { borrowNode, lendNode });
			splic = new mysplitContainer();
			tree1 = new mytreeView();
			splic.Panel1.SuspendLayout();
			splic.SuspendLayout();
			this.SuspendLayout();
			// 
			// splic
			// 
			splic.Dock = DockStyle.Fill;
			splic.Location = new Point(0, 0);
			splic.Name = "splic";
			splic.Panel1.Controls.Add(tree1);
			splic.Size = new Size(478, 266);
			splic.SplitterDistance = 156;
			splic.TabIndex = 0;
			// 
			// tree1
			// 
			tree1.Dock = DockStyle.Fill;
			tree1.Location = new Point(0, 0);
			tree1.Name = "tree1";
			borrowNode.Name = "getdk";
			borrowNode.Text = "借入资金设置";
			lendNode.Name = "setdk";
			lendNode.Text = "借出资金设置";
			rootNode.Name = "节点0";
			rootNode.Text = "计息方式设置";
			tree1.Nodes.AddRange(new TreeNode[] { rootNode });
			tree1.Size = new Size(156, 266);
			tree1.TabIndex = 0;
			tree1.TabStop = false;
			// 
			// InterestMethodForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(478, 266);
			this.Controls.Add(splic);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InterestMethodForm";
			this.Text = "计息方式设置";
			this.Load += new EventHandler(InterestMethodForm_Load);
			splic.Panel1.ResumeLayout(false);
			splic.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void tree1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The root node matches neither name, so selecting it leaves the right panel as it is.
			if (tree1.SelectedNode.Name == "getdk")
			{
				BorrowInterestForm borrowForm = new BorrowInterestForm();
				// A Form must stop being top-level before it can be added to another control's
				// Controls collection.
				borrowForm.TopLevel = false;
				// Clearing first keeps exactly one child form in the panel.
				splic.Panel2.Controls.Clear();
				splic.Panel2.Controls.Add(borrowForm);
				borrowForm.StartPosition = FormStartPosition.CenterParent;
				borrowForm.Show();
			}
			if (tree1.SelectedNode.Name == "setdk")
			{
				InterestTypeForm lendForm = new InterestTypeForm();
				lendForm.TopLevel = false;
				splic.Panel2.Controls.Clear();
				splic.Panel2.Controls.Add(lendForm);
				lendForm.StartPosition = FormStartPosition.CenterParent;
				lendForm.Show();
			}
		}

		public static InterestMethodForm createForm()
		{
			try
			{
				if (frm == null || frm.IsDisposed)
				{
					frm = new InterestMethodForm();
				}
			}
			catch
			{
			}
			frm.BringToFront();
			return frm;
		}

		private void InterestMethodForm_Load(object sender, EventArgs e)
		{
			tree1.ExpandAll();
			// No tree node is selected at this point, so this form is placed directly.
			BorrowInterestForm borrowForm = new BorrowInterestForm();
			borrowForm.TopLevel = false;
			splic.Panel2.Controls.Clear();
			splic.Panel2.Controls.Add(borrowForm);
			borrowForm.StartPosition = FormStartPosition.CenterParent;
			borrowForm.Show();
		}
	}
}
