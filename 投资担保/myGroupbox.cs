/*
 * A GroupBox whose client area is filled with a vertical gradient, light steel blue at the top
 * fading to white at the bottom. Resizing triggers a full repaint, so the gradient always spans
 * the current client rectangle.
 */
using System;
using System.Windows.Forms;
using userXx;
using System.Drawing;

namespace 投资担保
{
    public class myGroupbox : System.Windows.Forms.GroupBox
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public myGroupbox()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The fill comes after the base painting, so it is drawn over whatever the base class
            // drew inside the client rectangle.
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            Color c1 = System.Drawing.Color.LightSteelBlue;
            Color c2 = System.Drawing.Color.White;
            Brush ibrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,c1,c2,System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            g.FillRectangle(ibrush,this.ClientRectangle);
            // A new brush is created on every paint, so it is disposed here each time.
            ibrush.Dispose();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gradient depends on the whole client rectangle, so the entire control is
            // repainted rather than only the newly exposed area.
            this.Invalidate();
        }
    }
}
