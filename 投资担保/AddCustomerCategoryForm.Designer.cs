using 投资担保.Properties;

namespace 投资担保
{
    partial class AddCustomerCategoryForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtmc = new 投资担保.mytexbox();
            this.labmc = new 投资担保.mylabel();
            this.myButton1 = new 投资担保.myButton();
            this.SuspendLayout();
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(29, 31);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(204, 21);
            this.txtmc.TabIndex = 7;
            // 
            // labmc
            // 
            this.labmc.AutoSize = true;
            this.labmc.BackColor = System.Drawing.Color.Transparent;
            this.labmc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labmc.ForeColor = System.Drawing.Color.Red;
            this.labmc.Location = new System.Drawing.Point(27, 12);
            this.labmc.Name = "labmc";
            this.labmc.Size = new System.Drawing.Size(57, 12);
            this.labmc.TabIndex = 6;
            this.labmc.Text = "客户类别";
            // 
            // myButton1
            // 
            this.myButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(170, 58);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(63, 32);
            this.myButton1.TabIndex = 8;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // AddCustomerCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 101);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.labmc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustomerCategoryForm";
            this.Text = "借入资金客户类别添加";
            this.Load += new System.EventHandler(this.AddCustomerCategoryForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private myButton myButton1;
        private mytexbox txtmc;
        private mylabel labmc;
    }
}
