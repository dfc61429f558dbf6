using System;
using System.Collections.Generic;

namespace 投资担保
{
    partial class add_dyw
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mylabel4 = new 投资担保.mylabel();
            this.mylabel13 = new 投资担保.mylabel();
            this.mylabel11 = new 投资担保.mylabel();
            this.txtzy = new 投资担保.mytexbox();
            this.txthm = new 投资担保.mytexbox();
            this.txtje = new 投资担保.mytexbox();
            this.txtmc = new 投资担保.mytexbox();
            this.mylabel2 = new 投资担保.mylabel();
            this.mylabel1 = new 投资担保.mylabel();
            this.myButton1 = new 投资担保.myButton();
            this.myButton2 = new 投资担保.myButton();
            this.cmbgg = new 投资担保.mycombox();
            this.SuspendLayout();
            // 
            // mylabel4
            // 
            this.mylabel4.AutoSize = true;
            this.mylabel4.BackColor = System.Drawing.Color.Transparent;
            this.mylabel4.Location = new System.Drawing.Point(29, 94);
            this.mylabel4.Name = "mylabel4";
            this.mylabel4.Size = new System.Drawing.Size(77, 12);
            this.mylabel4.TabIndex = 65;
            this.mylabel4.Text = "规　　　格：";
            // 
            // mylabel13
            // 
            this.mylabel13.AutoSize = true;
            this.mylabel13.BackColor = System.Drawing.Color.Transparent;
            this.mylabel13.Location = new System.Drawing.Point(29, 157);
            this.mylabel13.Name = "mylabel13";
            this.mylabel13.Size = new System.Drawing.Size(77, 12);
            this.mylabel13.TabIndex = 63;
            this.mylabel13.Text = "摘   　 要：";
            // 
            // mylabel11
            // 
            this.mylabel11.AutoSize = true;
            this.mylabel11.BackColor = System.Drawing.Color.Transparent;
            this.mylabel11.Location = new System.Drawing.Point(29, 64);
            this.mylabel11.Name = "mylabel11";
            this.mylabel11.Size = new System.Drawing.Size(77, 12);
            this.mylabel11.TabIndex = 62;
            this.mylabel11.Text = "抵押物编号：";
            // 
            // txtzy
            // 
            this.txtzy.Location = new System.Drawing.Point(119, 148);
            this.txtzy.Name = "txtzy";
            this.txtzy.Size = new System.Drawing.Size(154, 21);
            this.txtzy.TabIndex = 55;
            // 
            // txthm
            // 
            this.txthm.Location = new System.Drawing.Point(119, 55);
            this.txthm.Name = "txthm";
            this.txthm.Size = new System.Drawing.Size(192, 21);
            this.txthm.TabIndex = 52;
            // 
            // txtje
            // 
            this.txtje.Location = new System.Drawing.Point(119, 115);
            this.txtje.Name = "txtje";
            this.txtje.Size = new System.Drawing.Size(192, 21);
            this.txtje.TabIndex = 54;
            // 
            // txtmc
            // 
            this.txtmc.Location = new System.Drawing.Point(119, 25);
            this.txtmc.Name = "txtmc";
            this.txtmc.Size = new System.Drawing.Size(192, 21);
            this.txtmc.TabIndex = 51;
            // 
            // mylabel2
            // 
            this.mylabel2.AutoSize = true;
            this.mylabel2.BackColor = System.Drawing.Color.Transparent;
            this.mylabel2.Location = new System.Drawing.Point(29, 124);
            this.mylabel2.Name = "mylabel2";
            this.mylabel2.Size = new System.Drawing.Size(77, 12);
            this.mylabel2.TabIndex = 59;
            this.mylabel2.Text = "价　　　值：";
            // 
            // mylabel1
            // 
            this.mylabel1.AutoSize = true;
            this.mylabel1.BackColor = System.Drawing.Color.Transparent;
            this.mylabel1.Location = new System.Drawing.Point(29, 34);
            this.mylabel1.Name = "mylabel1";
            this.mylabel1.Size = new System.Drawing.Size(77, 12);
            this.mylabel1.TabIndex = 58;
            this.mylabel1.Text = "抵押物名称：";
            // 
            // myButton1
            // 
            this.myButton1.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.Location = new System.Drawing.Point(252, 180);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(59, 28);
            this.myButton1.TabIndex = 56;
            this.myButton1.Text = "添加";
            this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.UseVisualStyleBackColor = true;
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myButton2
            // 
            this.myButton2.Image = global::投资担保.Properties.Resources._11_25_;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.Location = new System.Drawing.Point(279, 148);
            this.myButton2.Name = "myButton2";
            this.myButton2.Size = new System.Drawing.Size(32, 23);
            this.myButton2.TabIndex = 64;
            this.myButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton2.UseVisualStyleBackColor = true;
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // cmbgg
            // 
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.Items.AddRange(new object[] {
            "栋",
            "套",
            "辆",
            "件",
            "个"});
            this.cmbgg.Location = new System.Drawing.Point(119, 86);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new System.Drawing.Size(192, 20);
            this.cmbgg.TabIndex = 53;
            // 
            // add_dyw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 243);
            this.Controls.Add(this.cmbgg);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.mylabel4);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.mylabel13);
            this.Controls.Add(this.mylabel11);
            this.Controls.Add(this.txtzy);
            this.Controls.Add(this.txthm);
            this.Controls.Add(this.txtje);
            this.Controls.Add(this.txtmc);
            this.Controls.Add(this.mylabel2);
            this.Controls.Add(this.mylabel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "add_dyw";
            this.Text = "添加抵押物";
            this.Load += new System.EventHandler(this.add_dyw_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
