/*
 * Base window for the other forms, for example the category edit dialog below. It paints a
 * vertical light-steel-blue-to-white gradient over the client area and repaints it whenever the
 * size changes. It also turns Enter into focus movement between controls. On each activation it
 * asks the Windows input method manager through imm32.dll whether the IME is open in full-width
 * mode and, if so, simulates the Shift+Space hotkey so typing starts in half-width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
namespace 投资担保
{
    public class BaseForm : Form
    {
        public BaseForm()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }
       #region 输入法中英文切换
        //后面是切换中英文输入状态.
        const int IME_CMODE_FULLSHAPE = 0x0008;       //半角/全角
        const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;    //Shift+Space
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);

        [DllImport("imm32.dll")]
        public static extern Boolean ImmGetOpenStatus(IntPtr himc);

        [DllImport("imm32.dll")]
        public static extern Boolean ImmSetOpenStatus(IntPtr himc, Boolean b);

        [DllImport("imm32.dll")]
        public static extern Boolean ImmGetConversionStatus(IntPtr himc, ref Int32 lpdw, ref Int32 lpdw2);

        [DllImport("imm32.dll")]
        public static extern Int32 ImmSimulateHotKey(IntPtr hwnd, Int32 lngHotkey);
        #endregion  
        private void BaseForm_Load(object sender, EventArgs e)
        {

        }

        #region 窗口背景
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseForm_FormClosing);
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
        #region 回车转Tab 
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // True only when a control has focus and it is not a Button. For a Button, the cast
            // returns the same reference, and a null ActiveControl gives null on both sides, so a
            // button still gets its own Enter.
            if (ActiveControl != ActiveControl as Button)
            {
                if (e.KeyChar == 13)
                {

                    SelectNextControl(ActiveControl, true, true, true, true);


                }
                // Character 8 (Backspace) moves focus backward through the tab order, wrapping at
                // the ends and skipping nested containers' non-tab-stop controls.
                if (e.KeyChar == 8)
                {
                    SelectNextControl(ActiveControl, false, true, true, true);
                }
            }
            base.OnKeyPress(e);
        }
        #endregion

        /// <summary>
        /// Runs before the focused control processes the key. Enter is replaced by a Tab keystroke,
        /// and returning true marks the original key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys KeyData)
        {
            if (ActiveControl != ActiveControl as Button)
            {
                if (KeyData == Keys.Enter)
                {
                    SendKeys.Send("{tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, KeyData);
        }
        /// <summary>
        /// 重绘窗体的方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color color1 = Color.LightSteelBlue;
            Color color2 = Color.White;
            //指定一个范围和矩形的渐变区域。
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, color1, color2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            //填充窗体的矩形区域
            g.FillRectangle(brush, this.ClientRectangle);
            // The gradient brush holds a GDI+ resource and is created on every paint, so it is
            // released right after the fill.
            brush.Dispose();
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The gradient is sized to ClientRectangle, so the whole surface must repaint after a
            // resize or stretched bands remain.
            this.Invalidate();
        }


        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            try
            {
                // The IME context belongs to this window handle, and the check repeats every time
                // the form regains focus.
                IntPtr imc = ImmGetContext(this.Handle);
                if (ImmGetOpenStatus(imc))
                {
                    int iMode = 0;
                    int iSentenceMode = 0;
                    bool bSuccess = ImmGetConversionStatus(imc, ref iMode, ref iSentenceMode);
                    if (bSuccess)
                    {
                        // Example: a conversion mode of 0x0009 has bit 0x0008 set (9 & 8 = 8), so
                        // the shape-toggle hotkey is sent once to switch out of full-width.
                        if ((iMode & IME_CMODE_FULLSHAPE) > 0)
                            ImmSimulateHotKey(this.Handle, IME_CHOTKEY_SHAPE_TOGGLE);
                    }
                }
            }
            catch (DllNotFoundException)
            {
                // Without imm32.dll (Mono outside Windows) there is no input method to switch.
            }
        }



        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.IsDisposed)
            {
                this.Dispose();
                this.Close();
            }
        }
    }
}
