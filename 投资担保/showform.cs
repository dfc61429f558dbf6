/*
 * Opens a screen as a tab page inside a tab control, or brings its tab forward if it is already
 * open. The constructor stores the host, the tab control, the tab title (formmc), the form class
 * name (formtag) and the icon list. getForm then uses them in order: it runs a qx_form check and
 * does nothing unless che() returns true. Next it looks for an existing tab with the same title.
 * If there is none, it creates the form by reflection, wires its deletePage event to the host, and
 * embeds it borderless in a new tab.
 */
namespace 投资担保
{
    using System.Reflection;
    using System.Windows.Forms;
    using userXx;

    public class showForm
    {
        /// <summary>
        /// Only stores references; no tab or form is created until getForm is called.
        /// </summary>
        public showForm(InterfaceDelePage frmmdi, myTableControl tabControl, string formmc, string formtag, ImageList iList)
        {
            this.frmmdi = frmmdi;
            this.tabControl = tabControl;
            this.formmc = formmc;
            this.formtag = formtag;
            this.iList = iList;
        }

        public void getForm()
        {
            // Any exception inside is swallowed, so getForm returns without signalling failure to
            // the caller.
            try
            {
                bool flag = false;
                // A fresh qx_form is built on every call from the title and czy.qx.
                this.getqx = new qx_form(this.formmc, czy.qx);
                if (this.getqx.che())
                {
                    // Tabs are matched by title text, so a second call with the same formmc
                    // selects the existing tab instead of opening a duplicate.
                    foreach (TabPage page in this.tabControl.TabPages)
                    {
                        if (page.Text == this.formmc)
                        {
                            flag = true;
                            this.tabControl.SelectedTab = page;
                            break;
                        }
                    }
                    if (!flag)
                    {
                        TabPage page2 = new TabPage();
                        page2.Text = this.formmc;
                        this.tabControl.ImageList = this.iList;
                        this.tabControl.TabPages.Add(page2);
                        page2.ImageKey = "Flag_greenHS.png";
                        // formtag must name a class in the 投资担保 namespace of this assembly, e.g.
                        // formtag "A" gives "投资担保.A".
                        string typeName = "投资担保." + this.formtag;
                        Assembly executingAssembly = Assembly.GetExecutingAssembly();
                        Form form = (Form) executingAssembly.CreateInstance(typeName);
                        // The screen must declare a deletePage event of a parameterless void delegate
                        // type, so it can ask the host to remove its tab.
                        EventInfo info = form.GetType().GetEvent("deletePage", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                        // The handler is the host's method named deletePage, so its signature must
                        // match the event's delegate type.
                        info.AddEventHandler(form, System.Delegate.CreateDelegate(info.EventHandlerType, this.frmmdi, "deletePage"));
                        // TopLevel must be false before a Form can be added as a child control of
                        // the tab page.
                        form.TopLevel = false;
                        form.FormBorderStyle = FormBorderStyle.None;
                        page2.Controls.Clear();
                        page2.Controls.Add(form);
                        form.Show();
                        this.tabControl.SelectedTab = page2;
                    }
                }
            }
            catch
            {
            }
        }

        public string Formmc
        {
            get
            {
                return this.formmc;
            }
            set
            {
                this.formmc = value;
            }
        }

        public string Formtag
        {
            get
            {
                return this.formtag;
            }
            set
            {
                this.formtag = value;
            }
        }

        public ImageList Ilist
        {
            get
            {
                return this.iList;
            }
            set
            {
                this.iList = value;
            }
        }

        public myTableControl TabControl
        {
            get
            {
                return this.tabControl;
            }
            set
            {
                this.tabControl = value;
            }
        }

        private myTableControl tabControl;
        private string formmc;
        private string formtag;
        private ImageList iList;
        /// <summary>
        /// Host object whose deletePage method receives the embedded form's deletePage event.
        /// </summary>
        public InterfaceDelePage frmmdi;
        private qx_form getqx;
    }
}
