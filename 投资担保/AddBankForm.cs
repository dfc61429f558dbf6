/*
 * Provides a small window for adding a named entry under the category passed to the constructor,
 * scoped to the current operator's company. Load copies the company id, operator id and operator
 * name from CurrentOperator and shows the category name in the label. The button handler checks
 * the text, runs a conditional insert with those values, and on success raises SupplierModified so
 * subscribers can refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
	public class AddBankForm : BaseForm
	{
		private mylabel labmc;

		private mytexbox txtmc;

		private myButton myButton1;

		private string czymc;

		private Lbxx_class lbclass;

		private System.ComponentModel.IContainer components = null;

		private int? gsid = null;

		private int? czyid = null;

		public event SupplierChangedHandler SupplierModified;

		public AddBankForm(Lbxx_class lbclass)
		{
			this.lbclass = lbclass;
			InitializeComponent();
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
			labmc = new mylabel();
			txtmc = new mytexbox();
			myButton1 = new myButton();
			this.SuspendLayout();
			// 
			// labmc
			// 
			labmc.AutoSize = true;
			labmc.BackColor = Color.Transparent;
			labmc.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			labmc.ForeColor = Color.Red;
			labmc.Location = new Point(31, 19);
			labmc.Name = "labmc";
			labmc.Size = new Size(44, 12);
			labmc.TabIndex = 0;
			labmc.Text = "开户行";
			// 
			// txtmc
			// 
			txtmc.Location = new Point(33, 38);
			txtmc.Name = "txtmc";
			txtmc.Size = new Size(204, 21);
			txtmc.TabIndex = 1;
			// 
			// myButton1
			// 
			myButton1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			myButton1.ForeColor = Color.FromArgb(255, 128, 128);
			myButton1.Image = Properties.Resources.AddTableHS;
			myButton1.ImageAlign = ContentAlignment.MiddleLeft;
			myButton1.Location = new Point(174, 65);
			myButton1.Name = "myButton1";
			myButton1.Size = new Size(63, 32);
			myButton1.TabIndex = 2;
			myButton1.Text = "添加";
			myButton1.TextAlign = ContentAlignment.MiddleRight;
			myButton1.UseVisualStyleBackColor = true;
			myButton1.Click += new EventHandler(myButton1_Click);
			// 
			// AddBankForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(261, 109);
			this.Controls.Add(myButton1);
			this.Controls.Add(txtmc);
			this.Controls.Add(labmc);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddBankForm";
			this.Text = "开户行添加";
			this.Load += new EventHandler(AddBankForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void AddBankForm_Load(object sender, EventArgs e)
		{
			// These values are read when the form loads rather than when it is constructed, and
			// the click handler binds them as query parameters.
			gsid = CurrentOperator.gsid;
			czyid = CurrentOperator.czyid;
			czymc = CurrentOperator.czymc;
			labmc.Text = lbclass.Lbmc;
		}

		private void myButton1_Click(object sender, EventArgs e)
		{
			// Only an exactly empty string is rejected; text made of spaces passes this check.
			if (txtmc.Text == "")
			{
				MessageBox.Show("开户行名称不能空");
				txtmc.Focus();
			}
			else
			{
				try
				{
					mySql sql = new mySql();
					sql.cmd.Parameters.Add("@gsid", SqlDbType.Int);
					sql.cmd.Parameters.Add("@pranid", SqlDbType.Int);
					sql.cmd.Parameters.Add("@mc", SqlDbType.Char, 50);
					sql.cmd.Parameters.Add("@czyid", SqlDbType.Int);
					sql.cmd.Parameters.Add("@czymc", SqlDbType.Char, 30);
					sql.cmd.Parameters[0].Value = gsid;
					sql.cmd.Parameters[1].Value = lbclass.Lbid;
					sql.cmd.Parameters[2].Value = txtmc.Text;
					sql.cmd.Parameters[3].Value = czyid;
					sql.cmd.Parameters[4].Value = czymc;
					// The insert runs only when the company has no row with the same name, so a
					// duplicate inserts nothing and falls to the "name exists" branch below.
					string sqlText = "if not exists(select khhid from gld_khhxx where gsid=@gsid and khhmc=@mc) begin insert into gld_khhxx(pranid,gsid,khhmc,lb,czyid,czymc,che) ";
					sqlText += "values(@pranid,@gsid,@mc,'hl',@czyid,@czymc,1) end";
					sql.sqlstr = sqlText;
					if (sql.insertSql() > 0)
					{
						MessageBox.Show("成功");
						txtmc.Text = "";
						// Subscribers are told only after a row was added, not on duplicates or
						// errors.
						OnSupplierModified();
					}
					else
					{
						MessageBox.Show("名称已存在");
						return;
					}
				}
				catch
				{
					// Any exception from building or running the query is reported with the same
					// input-error message.
					MessageBox.Show("输入信息有误");
				}
			}
		}

		private void OnSupplierModified()
		{
			// Copying the delegate to a local keeps the null check and the call on the same
			// subscriber list.
			SupplierChangedHandler handler = SupplierModified;
			if (handler != null)
			{
				handler();
			}
		}
	}
}
