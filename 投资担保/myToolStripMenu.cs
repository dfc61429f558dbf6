/*
 * A ToolStrip that paints its background with a top-to-bottom linear gradient before the default
 * painting, and sets 32 by 35 image scaling when the control is created.
 */
namespace 投资担保{
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

public class myToolStripMenu : System.Windows.Forms.ToolStrip
{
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
       this.components = new System.ComponentModel.Container();
   }

   private System.ComponentModel.IContainer components = null;

   public myToolStripMenu()
   {
       InitializeComponent();
   }
   /// <summary>
   /// Fills rect with the gradient; SmoothingMode is set on the shared Graphics, so it also applies
   /// to the base painting that follows.
   /// </summary>
   private void FillLineGradient(Graphics g, Rectangle rect, Color startcolor, Color endcolor, float angle, Blend blend)
   {
       LinearGradientBrush softbrush = new LinearGradientBrush(rect, startcolor, endcolor, angle);
       if (blend != null)
           softbrush.Blend = blend;
       GraphicsPath path = new GraphicsPath();

       path.AddRectangle(rect);

       g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
       g.FillPath(softbrush, path);
   }
   protected override void OnCreateControl()
   {
       this.ImageScalingSize = new System.Drawing.Size(32, 35);
       base.OnCreateControl();
   }

   //进行渐变控制
   protected override void OnPaint(PaintEventArgs e)
   {
       Blend b = new Blend();

       // Factors give the share of endcolor at each position, peaking at 0.9 halfway down; with
       // both colours Beige, the fill shows as one colour.
       float[] pos = { 0.0f, 0.3f, 0.5f, 0.8f, 1.0f };
       float[] fact = { 0.0f, 0.5f, 0.9f, 0.5f, 0.0f };
       b.Positions = pos;
       b.Factors = fact;
       //以下进行渐变色的处理
       Color startcolor = Color.Beige;
       Color endcolor = Color.Beige;

       // Only the clip rectangle is filled, so the gradient spans the area being repainted rather
       // than the whole strip.
       FillLineGradient(e.Graphics, e.ClipRectangle, startcolor, endcolor, 90, b);

       base.OnPaint(e);
   }
}
}
