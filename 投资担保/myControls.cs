using System.Windows.Forms;

namespace 投资担保
{
    // The program's controls that add nothing to their WinForms base; the forms' designer code
    // sets only base members on them.
    public class mylabel : Label { }
    public class mytexbox : TextBox { }
    public class mycombox : ComboBox { }
    public class myButton : Button { }
    public class myToolStrip : ToolStrip { }
    public class CustomDataGrid : DataGridView { }
    public class mysplitContainer : SplitContainer { }
    public class myLinkLabel : LinkLabel { }
    public class myBackButton : Button { }
    public class myTableControl : TabControl { }
    public class mypanel : Panel { }
    public class mytreeView : TreeView { }
    public class mycheckbox : CheckBox { }
    public class mygrid : DataGridView { }
    public class mynothingButton : Button { }
    public class mytab : TabControl { }
    public class mystatusStrip : StatusStrip { }
    public class mymenuStrip : MenuStrip { }
}
