using System.Windows.Forms;
using userLx;
using System.Data.SqlClient;

namespace 投资担保
{
    public class mydatetimepick : DateTimePicker
    {
        private System.ComponentModel.IContainer components = null;
        public mydatetimepick()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The screens set Text to a date's ToString(); it is parsed as any date text, as .NET's
        /// DateTimePicker does (Mono's takes only the display format).
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { if (string.IsNullOrEmpty(value)) base.Text = value; else Value = System.DateTime.Parse(value); }
        }
        /// <summary>
        /// A date the user picks is new text too: .NET's picker raises TextChanged with ValueChanged (Mono's does not),
        /// and the payment screens recalculate on TextChanged.
        /// </summary>
        protected override void OnValueChanged(System.EventArgs e)
        {
            base.OnValueChanged(e);
            OnTextChanged(e);
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        protected override void OnCreateControl()
        {
            // Set at control creation, so it overrides a Format or CustomFormat given in the
            // designer. CustomFormat only takes effect while Format is Custom.
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "yyyy年M月d日";
            base.OnCreateControl();
        }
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
    }
}
