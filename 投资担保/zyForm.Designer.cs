using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 投资担保
{
    partial class zyForm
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
            this.button1 = new Button();
            this.txtzy = new TextBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 171);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(233, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "确      定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtzy
            // 
            this.txtzy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtzy.Location = new System.Drawing.Point(0, 0);
            this.txtzy.Multiline = true;
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(233, 171);
            this.txtzy.TabIndex = 1;
            // 
            // zyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(233, 194);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.button1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "zyForm";
            this.Text = "摘要";
            this.Load += new EventHandler(zy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 属性绑定
        private Button button1;
        private TextBox txtzy;
        private string strzy;
        #endregion

        public event getstr SummaryChanged;
        public string StrZy
        {
            get { return strzy; }
            set { strzy = value; }
        }
    }
}
