using userXx;
using System.Data.SqlClient;
namespace 投资担保
{
    partial class PasswordChangeForm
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
            this.mylabel1 = new mylabel();
            this.mylabel2 = new mylabel();
            this.txtmm1 = new mytexbox();
            this.txtmm2 = new mytexbox();
            this.myButton1 = new myButton();
            this.SuspendLayout();
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(36, 34);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(65, 12);
            this.mylabel1.TabIndex = 0;
            this.mylabel1.Text = "新 密 码：";
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(36, 67);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(65, 12);
            this.mylabel2.TabIndex = 1;
            this.mylabel2.Text = "确认密码：";
            // 
            // txtmm1
            // 
            this.txtmm1.Location = new System.Drawing.Point(107, 31);
            this.txtmm1.Name = "txtmm1";
            this.txtmm1.Size = new System.Drawing.Size(115, 21);
            this.txtmm1.TabIndex = 1;
            this.txtmm1.UseSystemPasswordChar = true;
            // 
            // txtmm2
            // 
            this.txtmm2.Location = new System.Drawing.Point(107, 64);
            this.txtmm2.Name = "txtmm2";
            this.txtmm2.Size = new System.Drawing.Size(115, 21);
            this.txtmm2.TabIndex = 2;
            this.txtmm2.UseSystemPasswordChar = true;
            // 
            // myButton1
            // 
            this.myButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.myButton1.Image = global::投资担保.Properties.Resources.redo;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(157, 98);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(65, 23);
            this.myButton1.TabIndex = 3;
            this.myButton1.Text = "修改";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // PasswordChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 159);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.txtmm2);
            this.Controls.Add(this.txtmm1);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordChangeForm";
            this.Text = "密码修改";
            this.Load += new System.EventHandler(this.PasswordChangeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mylabel mylabel1;
        private mylabel mylabel2;
        private mytexbox txtmm1;
        private mytexbox txtmm2;
        private myButton myButton1;
    }
}
