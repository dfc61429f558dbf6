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
        /// The code sets Text from date strings of any form ("2024-01-01", a DateTime's ToString());
        /// Mono's picker takes Text only in its CustomFormat, so the text is parsed here.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { Value = string.IsNullOrEmpty(value) ? System.DateTime.Now : System.DateTime.Parse(value); }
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
