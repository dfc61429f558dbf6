/*
 * Panel subclasses for the screens, where myPlaneG forces a dark slate gray background while the
 * other two behave exactly as Panel.
 */
using System.Windows.Forms;
using System.Drawing;

namespace 投资担保
{
      public class myPlaneG : Panel
    {
        private System.ComponentModel.IContainer components = null;
        public myPlaneG()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The container is released only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The colour is reset before every paint, so any other BackColor assigned is replaced
            // at the next repaint.
            this.BackColor = Color.DarkSlateGray;
            base.OnPaint(e);
        }
    }
    // The designer gives these two their colours (DimGray, SlateGray); they add nothing to Panel.
    public class myPlaneC : Panel { }
    public class myxxPanel : Panel { }
}
