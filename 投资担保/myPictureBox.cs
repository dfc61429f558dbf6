/*
 * A PictureBox subclass that adds a designer component container, created in the constructor and
 * released with the control, while painting is left entirely to the base class.
 */
using System.Windows.Forms;

namespace 投资担保
{
    public class myPictureBox : PictureBox
    {
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit-dispose path, where disposing is
            // true; on the finalizer path only the base cleanup runs.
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
        public myPictureBox()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }
}
