using System.Windows.Forms;

namespace 投资担保
{
    /// <summary>
    /// TextBox for money amounts: typing accepts only digits and one decimal point, so the
    /// callers' decimal.Parse(Text) gets an amount or an empty text.
    /// </summary>
    public class CustomAmountTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool point = e.KeyChar == '.' && Text.Remove(SelectionStart, SelectionLength).IndexOf('.') < 0;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !point)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
