/*
 * Serves as the program's main window after login. On load it copies the operator and company from
 * CurrentOperator, embeds panel forms in the home tab's split container, and starts reading alert
 * parameters on a background thread. Clicks then take one of two paths. Handlers with a permission
 * name build a qx_form from CurrentOperator.qx and open a dialog only when che() returns true.
 * Tag-driven items and toolbar buttons go to showForm, which receives this window, the tab control
 * and the image list. The fields frm, getqx, showform and menuItem are shared and overwritten by
 * each click, so they only ever describe the latest action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using userCo;
using System.Xml;
using 投资担保;
namespace 投资担保
{
    /// <summary>
    /// Main window. The menus, the toolbar and the side buttons on the home tab all open screens
    /// from here. The panel forms receive this window, the tab control and the image list, so they
    /// can add and close tabs.
    /// </summary>
    public class mdiForm : BaseForm, InterfaceDelePage
    {
        /// <summary>
        /// The connection string is taken from Coon.getcoon() when the window object is
        /// constructed, before any Load code runs.
        /// </summary>
        SqlConnection con = new SqlConnection(Coon.getcoon());//创建数据库链接
        /// <summary>
        /// Set from CurrentOperator in mdiForm_Load. The status labels read CurrentOperator
        /// directly rather than this copy.
        /// </summary>
        private string gsmc;//公司名称
        private string czymc;//操作人员名称
        DataSet ds;
        private userXx.Getxx getxx = new userXx.Getxx();
        /// <summary>
        /// Replaced on every click, so it holds only the most recent permission check.
        /// </summary>
        qx_form getqx;
        /// <summary>
        /// Set only in ToolStripMenuItem_Click, to the item that was clicked last.
        /// </summary>
        System.Windows.Forms.ToolStripMenuItem menuItem;
        /// <summary>
        /// Rebuilt by ToolStripMenuItem_Click and toolStripButton_Click, so it holds the showForm
        /// of the most recent tab request.
        /// </summary>
        showForm showform;
        /// <summary>
        /// Shared by addForm and the five side-button handlers; it always refers to the panel form
        /// embedded last, not to every form shown.
        /// </summary>
        Form frm;
        /// <summary>
        /// Both ids stay null until mdiForm_Load copies them. Code running before Load sees null
        /// rather than zero.
        /// </summary>
        int? gsid = null;
        int? czyid = null;

        #region MDI初始化
        /// <summary>
        /// InitializeComponent creates every control and wires the Load handler, so mdiForm_Load
        /// can assume mytabcontrol, myImageList and mysplit2 exist.
        /// </summary>
        public mdiForm()
        {
            InitializeComponent(); 
        }
        #endregion
        #region MDIFORM LOAD
        /// <summary>
        /// Runs once when the window first loads. The order matters: addImage attaches the image
        /// list to the tab control before addForm builds panel forms that receive myImageList.
        /// </summary>
        private void mdiForm_Load(object sender, EventArgs e)
        {
            // These are one-time copies. If CurrentOperator changes later, these fields keep the
            // values read here.
            gsid = CurrentOperator.gsid;
            czyid = CurrentOperator.czyid;
            czymc = CurrentOperator.czymc;
            gsmc = CurrentOperator.gsmc;
            addImage();
            addForm();
            // Double-clicking a tab header closes the selected tab through deletePage.
            mytabcontrol.DoubleClick +=new EventHandler(mytabcontrol_DoubleClick); //标签页的DOUBLECLICK事件
            // When the operator name equals this literal, only the add_gs dialog opens. The status
            // labels stay blank, mmxg stays disabled, and neither prant_hs.xml nor the alert
            // settings are read.
            if (CurrentOperator.czymc == "111111")//调用公司信息
            {
                add_gs g = new add_gs();
                // ShowDialog blocks, so the rest of Load waits until add_gs closes.
                g.ShowDialog();
                // add_gs ends the program: its Application.Exit has closed this window, which
                // Mono's Application.Run would still try to show, so the process ends here.
                if (IsDisposed) Environment.Exit(0);
            }
            else
            {                
                // The labels are filled straight from CurrentOperator, replacing the "|"
                // placeholder text that the designer gives them.
                labgsmc.Text = CurrentOperator.gsmc;
                labczymc.Text = CurrentOperator.czymc;
                // The designer creates mmxg disabled, so password change is reachable only through
                // this branch.
                mmxg.Enabled = true;
                // Reads the file synchronously on the UI thread, before the background alert load
                // is queued, so prant_hs.yhs is set by the time the window appears.
                getPrantYhs();
                // Alert settings load on a thread-pool thread, so this window can appear before
                // they are read. Code that reads get_lxxx right after startup may still see the
                // earlier values. Any error on that thread is swallowed.
                ThreadPool.QueueUserWorkItem(get_get_lxxx);
            }
        }
        //标签页DOUBLECLICK事件
        private void mytabcontrol_DoubleClick(object sender, EventArgs e)
        {
            // Called for a double-click anywhere on the tab control, so it acts on whatever tab is
            // selected at that moment.
            deletePage();
        }
        #region 删除最大化的标签页
        //删除最大化的标签页
        public void deletePage()
        {
            // Any exception from the selection change or removal is swallowed, which leaves the
            // tab in place with no message.
            try
            {
                // Tab 0 is the home page, "业务向导", and is never removed. A double-click on it does
                // nothing. After a removal, the home tab is selected again.
                if (mytabcontrol.SelectedIndex != 0)
                {
                    // The home tab is selected before the page goes: under Mono, removing the
                    // selected page while focus is inside it throws, and the next paint too.
                    TabPage page = mytabcontrol.SelectedTab;
                    mytabcontrol.SelectedIndex = 0;
                    // Remove takes the TabPage object saved before the selection moved, so the
                    // page that goes is the one the user double-clicked, not the home tab.
                    mytabcontrol.TabPages.Remove(page);
                }
            }
            catch
            {
            }
        }
        #endregion
        //添加窗体
        private void addForm()
        {
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls. Otherwise Windows Forms throws.
            frm = new xxForm();
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            // Clearing first keeps only one embedded form per panel.
            mysplit2.Panel2.Controls.Clear();
            // A non-top-level form added to Controls stays hidden until Show is called on the next
            // line.
            mysplit2.Panel2.Controls.Add(frm);
            frm.Show();

            // The side panel starts with the same form that mynothingButton2 shows. After this
            // method, frm refers to that form.
            frm = new setdk_mdiForm(this, mytabcontrol, myImageList);//实例化一个窗体
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            // Panel1 is the area the side buttons swap. Panel2, fixed by mysplit2.FixedPanel,
            // keeps the xxForm added above.
            mysplit2.Panel1.Controls.Clear();
            mysplit2.Panel1.Controls.Add(frm);
            frm.Show();//窗体展示
        }
        //插入图片
        private void addImage()
        {
            // Without this assignment, ImageKey on any tab page would have no list to look in.
            mytabcontrol.ImageList = myImageList;
            // This key must match a name set with SetKeyName on myImageList, or the home tab shows
            // no icon.
            mytabcontrol.TabPages[0].ImageKey = "HomeHS.png";
        }
        //获取前期用户数和当前用户数
        private void getPrantYhs()
        {
            // A missing or malformed prant_hs.xml ends up in the empty catch, so startup continues
            // with prant_hs.yhs unchanged.
            try
            {
                // The file must sit next to the executable and have a root element "hs" that holds
                // an integer. ReadStartElement moves to content first, so an XML declaration
                // before it is skipped.
                XmlReader reader = XmlReader.Create(System.Windows.Forms.Application.StartupPath + "\\" + "prant_hs.xml");
                // Read moves the reader onto its first node so that ReadStartElement has a current
                // node to test.
                reader.Read();
                reader.ReadStartElement("hs");
                // Non-numeric or out-of-range text throws inside int.Parse. The catch leaves
                // prant_hs.yhs at its previous value.
                prant_hs.yhs = int.Parse(reader.ReadString());
                reader.Close();
            }
            catch
            { }
        }
        //获取借贷预警参数
        private void get_get_lxxx(Object inf)
        {
            // The whole method runs on a pool thread, so an exception here would not reach the UI.
            // The empty catch absorbs it.
            try
            {
                // getxmlItem returns the file's values as a list of strings. They are stored as
                // strings and are not parsed here.
                getXml getXml = new getXml("getdklxxx.xml");
                List<string> getdklx_value = new List<string>();
                getdklx_value = getXml.getxmlItem();
                // Each file must yield at least six items, in this fixed order. A shorter list
                // throws at the first missing index and the catch hides it. Fields assigned before
                // that index keep their new values, and the rest keep their old ones.
                get_lxxx.get_getdklxxx = getdklx_value[0];
                get_lxxx.get_getdkyll = getdklx_value[1];
                get_lxxx.get_getdkdbll = getdklx_value[2];
                get_lxxx.get_getdkssh = getdklx_value[3];
                get_lxxx.get_getdktc = getdklx_value[4];
                get_lxxx.get_getdkyqll = getdklx_value[5];
                // If the first file fails, this second file is never read, because both sit in the
                // same try.
                getXml = new getXml("setdklxxx.xml");
                getdklx_value = new List<string>();
                getdklx_value = getXml.getxmlItem();
                // The set-prefixed fields mirror the get-prefixed ones index for index: 0 goes to
                // lxxx, 1 to yll, and so on up to 5 for yqll.
                get_lxxx.get_setdklxxx = getdklx_value[0];
                get_lxxx.get_setdkyll = getdklx_value[1];
                get_lxxx.get_setdkdbll = getdklx_value[2];
                get_lxxx.get_setdkssh = getdklx_value[3];
                get_lxxx.get_setdktc = getdklx_value[4];
                get_lxxx.get_setdkyqll = getdklx_value[5];
            }
            catch
            { }
        }
        #endregion
        #region  菜单
        //基础信息
        private void 公司信息ToolStripMenuItem_Click(object sender, EventArgs e)//公司信息
        {
            // The first argument is the permission name checked against CurrentOperator.qx, not
            // the menu caption. Here the caption is "参数设置". Elsewhere they differ, for example
            // "资金期初余额" against "资金期初余额设置". Renaming a permission means changing the string here
            // too.
            getqx = new qx_form("参数设置", CurrentOperator.qx);
            // When che() returns false, this handler opens nothing.
            if (getqx.che() == true)
            {
                // ShowDialog keeps the main window blocked until the settings dialog closes.
                ParameterSettingsForm.createForm().ShowDialog();
            }
        }
        private void 开户行信息ToolStripMenuItem_Click(object sender, EventArgs e)//开户行信息
        {
            // The permission name and the caption are both "开户行信息". The item's Tag "khhxx" is not
            // read by this handler.
            getqx = new qx_form("开户行信息", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                khhxx.createForm().ShowDialog();
            }
        }
        private void 费用科目设置ToolStripMenuItem_Click(object sender, EventArgs e)//费用科目
        {
            getqx = new qx_form("费用科目设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Show returns at once and leaves the screen modeless. The handler wired in the
                // designer for this item uses ShowDialog instead.
                ExpenseAccountForm.createForm().Show();
            }
        }
        private void 其他收入科目设置ToolStripMenuItem_Click(object sender, EventArgs e)//其他收入科目
        {
            getqx = new qx_form("其他收入科目设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                OtherIncomeForm2.createForm().Show();
            }
        }
        private void 借入资金客户设置ToolStripMenuItem_Click(object sender, EventArgs e)//客户信息
        {
            // The Tag "getdkkhxx" on this item is not used here. Only the permission string
            // decides access.
            getqx = new qx_form("借入资金客户设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                BorrowedFundsCustomerForm.createForm().ShowDialog();
            }
        }
        private void 借出资金客户设置ToolStripMenuItem_Click(object sender, EventArgs e)//客户信息
        {
            getqx = new qx_form("借出资金客户设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                setdkkhxx.createForm().ShowDialog();
            }
        }
        private void 报警设置ToolStripMenuItem_Click(object sender, EventArgs e)//预警参数
        {
            // The permission name "预警设置" differs from the handler's name. Keep it in step with the
            // permission list, not the menu.
            getqx = new qx_form("预警设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                LoanAlertSettingsForm.createForm().ShowDialog();
            }
        }

        //融资业务
        private void 借入资金ToolStripMenuItem_Click(object sender, EventArgs e)//单笔贷款信息
        {
            getqx = new qx_form("借入资金", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // The same permission and form are used by toolStripButton2_Click.
                LoanRegistrationForm.createForm().ShowDialog();
            }
        }
        private void 借入资金合同模板设置ToolStripMenuItem_Click(object sender, EventArgs e)//借入资金合同模板设置
        {
            getqx = new qx_form("借入资金合同模板设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                try
                {
                    // The factory key picks which contract template opens, "getdkhtmb" for
                    // borrowed funds. Any failure while opening is swallowed, so the user sees
                    // nothing happen.
                    String ph = "";
                    // Ph is set to an empty string before openWord is called.
                    open_word openWord = factOpenWord.create_openWord("getdkhtmb");
                    openWord.Ph = ph;
                    openWord.openWord();
                }
                catch
                { }
            }
        }
        //借贷业务
        private void 借出资金ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("借出资金", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // The same permission and form are used by toolStripButton4_Click.
                LendingForm.createForm().ShowDialog();
            }
        }
        private void 借出资金合同模板设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("借出资金合同模板设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                try
                {
                    String ph = "";
                    // Same flow as the borrowed-funds template, using the lent-funds key
                    // "setdkhtmb".
                    open_word openWord = factOpenWord.create_openWord("setdkhtmb");
                    openWord.Ph = ph;
                    openWord.openWord();
                }
                catch
                { }

            }
        }
        private void 计息方式设置ToolStripMenuItem_Click(object sender, EventArgs e)//借出资金计息方式
        {
            // This item sits under the 系统设置 menu and has only Text and Click set in
            // InitializeComponent.
            getqx = new qx_form("计息方式设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                InterestMethodForm.createForm().ShowDialog();
            }
        }
        private void 单据打印设置ToolStripMenuItem_Click(object sender, EventArgs e)//放贷收款收据打印
        {
            // The caption of this item is "收款收据打印设置", but the permission name checked is "单据打印设置".
            getqx = new qx_form("单据打印设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Opens modally, which blocks the main window until the print settings dialog
                // closes.
                dj_printxx.createForm().ShowDialog();
            }
        }
        //费用收支
        private void 费用支出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item has no Tag. Access depends only on the "费用支出" permission string.
            getqx = new qx_form("费用支出", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                ExpensePaymentForm.createForm().ShowDialog();
            }
        }
        private void 其他收入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("其他收入", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // OtherIncomeForm records income; OtherIncomeForm2 is the one opened for the
                // income account settings.
                OtherIncomeForm.createForm().ShowDialog();
            }
        }
        //现金银行
        private void 资金余额查询ToolStripMenuItem_Click(object sender, EventArgs e)//资金余额
        {
            getqx = new qx_form("资金余额", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Opened modeless, unlike most screens here, so the menu stays usable while it is
                // open.
                FundBalanceForm.createForm().Show();
            }
        }
        /// <summary>
        /// The designer wires the 资金期初余额设置 item to this _Click_1 handler.
        /// </summary>
        private void 资金余额设置ToolStripMenuItem_Click_1(object sender, EventArgs e)//资金期初余额设置
        {
            // The permission name is "资金期初余额". The menu caption is "资金期初余额设置".
            getqx = new qx_form("资金期初余额", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                zj_qcye.createForm().ShowDialog();
            }
        }
        //系统设置
        private void 操作员管理ToolStripMenuItem_Click_1(object sender, EventArgs e)//操作员操作
        {
            // The designer wires 操作员管理ToolStripMenuItem to this handler. The item's Tag "czyxx" is
            // not read.
            getqx = new qx_form("操作员管理", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                OperatorManagementForm.createForm().ShowDialog();
            }
        }
        /// <summary>
        /// The designer wires 费用科目设置ToolStripMenuItem to this _Click_1 handler, so the menu opens
        /// the screen modally.
        /// </summary>
        private void 费用科目设置ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            getqx = new qx_form("费用科目设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                ExpenseAccountForm.createForm().ShowDialog();
            }
        }
        /// <summary>
        /// The designer wires 其他收入科目设置ToolStripMenuItem to this handler, which opens
        /// OtherIncomeForm2 modally.
        /// </summary>
        private void 其他收入科目设置ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            getqx = new qx_form("其他收入科目设置", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                OtherIncomeForm2.createForm().ShowDialog();
            }
        }
        private void 现金缴存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("现金缴存", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Opens the screen behind the "现金缴存" permission modally.
                CashDepositForm.createForm().ShowDialog();
            }
        }
        private void 提ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler name is one character, but it checks the "现金提款" permission and opens
            // ck_xj.
            getqx = new qx_form("现金提款", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                ck_xj.createForm().ShowDialog();
            }
        }
        private void 银行转款ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("银行转款", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Opens the screen behind the "银行转款" permission modally.
                ck_ck.createForm().ShowDialog();
            }
        }
        private void 全局变量设置ToolStripMenuItem_Click(object sender, EventArgs e)//全局变量
        {
            getqx = new qx_form("全局变量", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // This item sits under 系统设置 and has only Text and Click set in the designer.
                GlobalSettingsForm.createForm().ShowDialog();
            }

        }
        //工具条按钮
        private void toolStripButton_Click(object sender, System.EventArgs e)
        {
            // Only buttons that have a Tag in the designer may use this handler. A null Tag throws
            // here. Buttons without a Tag, 2 and 4, have their own handlers.
            ToolStripButton tsb = (ToolStripButton)sender;
            // No permission check runs here, unlike the dialog handlers. The Tag values repeat
            // those on the menu items, so a toolbar button and a menu item open the same screen.
            showform = new showForm(this, mytabcontrol, tsb.Text, tsb.Tag.ToString(), myImageList);
            // What getForm opens is decided by the Tag string passed above, for example "setdk_cx"
            // from toolStripButton5.
            showform.getForm();
        }
        //toolStripBar上快捷方式
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Same permission name and form as the 借入资金 menu item. Change both together.
            getqx = new qx_form("借入资金", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // A modal dialog, unlike the other toolbar buttons, which go through showForm.
                LoanRegistrationForm.createForm().ShowDialog();
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Same permission name and form as the 借出资金 menu item. Change both together.
            getqx = new qx_form("借出资金", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                LendingForm.createForm().ShowDialog();
            }
        }
        #endregion

        #region 系统维护
        /// <summary>
        /// This is the only item under the 系统维护 menu.
        /// </summary>
        private void 备份还原ToolStripMenuItem_Click(object sender, EventArgs e)//备份还原
        {
            getqx = new qx_form("备份还原", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Created with new rather than createForm, so each click builds a fresh dialog.
                BackupRestoreForm g = new BackupRestoreForm();
                g.ShowDialog();
                // A restore ends the program: its Application.Exit has closed this window too, and
                // under Mono the message loop of a closed main window never ends by itself.
                if (IsDisposed) Environment.Exit(0);
            }
        }
        #endregion



        /// <summary>
        /// This handler is wired to every menu item whose screen opens as a tab: the query, ledger
        /// and report items, such as Tag "BorrowedFundsQuery" or "yhck_mxz". Items with their own
        /// handlers also carry Tags, such as "gsxx" and "hyxx", but those handlers do not read
        /// them.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem with a non-null Tag. Every item wired here in
            // the designer sets one.
            menuItem = (System.Windows.Forms.ToolStripMenuItem)sender;
            // As with the toolbar, no permission check runs before showForm is called.
            showform = new showForm(this, mytabcontrol, menuItem.Text, menuItem.Tag.ToString(), myImageList);
            // The menu caption is passed alongside the Tag, so an item's Text and Tag travel
            // together to showForm.
            showform.getForm();
        }

        //窗体1实现TABPAGE 和mysplitContainer的布局
        private void mynothingButton1_Click(object sender, EventArgs e)
        {
            // Each click builds a new panel form, and Clear removes the previous one. The tab
            // control and image list are passed so the panel can open tabs in this window.
            frm = new getdk_mdiForm(this, mytabcontrol, myImageList);
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            // Clearing first leaves exactly one panel form in Panel1. Without it, clicks would
            // stack forms on top of each other.
            mysplit2.Panel1.Controls.Clear();
            mysplit2.Panel1.Controls.Add(frm);
            frm.Show();//窗体展示   
        }
        private void mynothingButton2_Click(object sender, EventArgs e)
        {
            // This repeats the Panel1 setup in addForm, so clicking 放贷业务 rebuilds the starting
            // panel as a new instance.
            frm = new setdk_mdiForm(this, mytabcontrol, myImageList);
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            mysplit2.Panel1.Controls.Clear();
            mysplit2.Panel1.Controls.Add(frm);
            frm.Show();//窗体展示
        }
        private void mynothingButton3_Click(object sender, EventArgs e)
        {
            // The hy_mdiForm panel backs the "费 用 收 支" button.
            frm = new hy_mdiForm(this, mytabcontrol, myImageList);
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            // Each click builds a new instance, even when the same button is clicked twice in a
            // row.
            mysplit2.Panel1.Controls.Clear();
            mysplit2.Panel1.Controls.Add(frm);
            frm.Show();//窗体展示
        }
        private void mynothingButton4_Click(object sender, EventArgs e)
        {
            // The CashBankForm panel backs the "现 金 银 行" button.
            frm = new CashBankForm(this, mytabcontrol, myImageList);
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            // Same Clear, Add and Show sequence as the other side buttons. The order keeps a
            // single visible panel.
            mysplit2.Panel1.Controls.Clear();
            mysplit2.Panel1.Controls.Add(frm);
            frm.Show();//窗体展示
        }
        private void mynothingButton5_Click(object sender, EventArgs e)
        {
            // The bb_mdiForm panel backs the "报 表 管 理" button.
            frm = new bb_mdiForm(this, mytabcontrol, myImageList);
            frm.TopLevel = false;//不是最顶层的窗体
            frm.FormBorderStyle = FormBorderStyle.None;//使其没有边框                
            // Same Clear, Add and Show sequence as the other side buttons. The order keeps a
            // single visible panel.
            mysplit2.Panel1.Controls.Clear();
            mysplit2.Panel1.Controls.Add(frm);
            frm.Show();//窗体展示
        }
        private void 密码修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reachable only when mmxg has been enabled in mdiForm_Load.
            getqx = new qx_form("密码修改", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // A new instance is created on each click, not taken from createForm.
                PasswordChangeForm g = new PasswordChangeForm();
                g.ShowDialog();
            }
        }
        private void 担ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler name is one character, but it checks the "担保人管理" permission.
            getqx = new qx_form("担保人管理", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // This item has no Tag. Access depends only on the "担保人管理" permission string.
                GuarantorForm.createForm().ShowDialog();
            }
        }

        private void 抵押物管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getqx = new qx_form("抵押物管理", CurrentOperator.qx);
            if (getqx.che() == true)
            {
                // Opens modally under the "抵押物管理" permission, which matches the menu caption.
                PledgeManagerForm.createForm().ShowDialog();
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// myImageList is created with this container, so disposing components also disposes the
        /// image list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is assigned in InitializeComponent, so it is non-null once the
            // constructor has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus, toolbar, status bar and home tab. It wires each Click handler and sets
        /// the menu Tags that showForm reads. The Fill-docked tab control is added to Controls
        /// before the strips, so under Windows Forms docking order the strips are laid out first
        /// and the tab control takes the space left over. SuspendLayout and ResumeLayout bracket
        /// the setup so layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiForm));
            this.mymenuStrip1 = new mymenuStrip();
            this.基础信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.公司信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.操作员管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.开户行信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.借入资金客户设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.借出资金客户设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.费用科目设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.其他收入科目设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.担ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.抵押物管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.融资业务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.借入资金ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.借入资金查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.融资还息还贷月份明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.借资还息还贷查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.借贷业务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.借出资金ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.借出资金查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.放贷收息收贷月份平衡表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.借出资金收息收贷查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.费用收支ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.费用支出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.费用查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.其他收入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.其他收入查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.其他收入明细账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.年度利润表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.年度利息平衡表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.现金银行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.资金余额设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.现金缴存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.提ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.银行转款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.缴存款明细查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.资金余额查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.现金明细账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.争行存款明细账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.报警设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.计息方式设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全局变量设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.借入资金合同模板设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.借出资金合同模板设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.单据打印设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.mmxg = new System.Windows.Forms.ToolStripMenuItem();
            this.系统维护ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备份还原ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mystatusStrip1 = new mystatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labgsmc = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labczymc = new System.Windows.Forms.ToolStripStatusLabel();
            this.myImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.myToolStripMenu1 = new myToolStripMenu();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.mytabcontrol = new myTableControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mysplitContainer1 = new mysplitContainer();
            this.mynothingButton5 = new mynothingButton();
            this.mynothingButton4 = new mynothingButton();
            this.mynothingButton3 = new mynothingButton();
            this.mynothingButton2 = new mynothingButton();
            this.mynothingButton1 = new mynothingButton();
            this.mysplit2 = new mysplitContainer();
            this.mymenuStrip1.SuspendLayout();
            this.mystatusStrip1.SuspendLayout();
            this.myToolStripMenu1.SuspendLayout();
            this.mytabcontrol.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mysplitContainer1.Panel1.SuspendLayout();
            this.mysplitContainer1.Panel2.SuspendLayout();
            this.mysplitContainer1.SuspendLayout();
            this.mysplit2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mymenuStrip1
            // 
            this.mymenuStrip1.ForeColor = System.Drawing.Color.Black;
            this.mymenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基础信息ToolStripMenuItem,
            this.融资业务ToolStripMenuItem,
            this.借贷业务ToolStripMenuItem,
            this.费用收支ToolStripMenuItem,
            this.报表ToolStripMenuItem,
            this.现金银行ToolStripMenuItem,
            this.系统设置ToolStripMenuItem,
            this.系统维护ToolStripMenuItem});
            this.mymenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.mymenuStrip1.Name = "mymenuStrip1";
            this.mymenuStrip1.Size = new System.Drawing.Size(1074, 24);
            this.mymenuStrip1.TabIndex = 0;
            this.mymenuStrip1.Text = "mymenuStrip1";
            // 
            // 基础信息ToolStripMenuItem
            // 
            this.基础信息ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.公司信息ToolStripMenuItem,
            this.toolStripSeparator1,
            this.操作员管理ToolStripMenuItem,
            this.toolStripSeparator4,
            this.开户行信息ToolStripMenuItem,
            this.toolStripSeparator2,
            this.借入资金客户设置ToolStripMenuItem,
            this.toolStripSeparator5,
            this.借出资金客户设置ToolStripMenuItem,
            this.报警设置ToolStripMenuItem,
            this.toolStripSeparator18,
            this.费用科目设置ToolStripMenuItem,
            this.toolStripSeparator8,
            this.其他收入科目设置ToolStripMenuItem,
            this.toolStripSeparator16,
            this.担ToolStripMenuItem,
            this.toolStripSeparator22,
            this.抵押物管理ToolStripMenuItem});
            this.基础信息ToolStripMenuItem.Name = "基础信息ToolStripMenuItem";
            this.基础信息ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.基础信息ToolStripMenuItem.Text = "基础信息(&Q)";
            // 
            // 公司信息ToolStripMenuItem
            // 
            this.公司信息ToolStripMenuItem.Image = global::投资担保.Properties.Resources._575053377420563835;
            this.公司信息ToolStripMenuItem.Name = "公司信息ToolStripMenuItem";
            this.公司信息ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.公司信息ToolStripMenuItem.Tag = "gsxx";
            this.公司信息ToolStripMenuItem.Text = "参数设置";
            this.公司信息ToolStripMenuItem.Click += new System.EventHandler(this.公司信息ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // 操作员管理ToolStripMenuItem
            // 
            this.操作员管理ToolStripMenuItem.Image = global::投资担保.Properties.Resources.LegendHS;
            this.操作员管理ToolStripMenuItem.Name = "操作员管理ToolStripMenuItem";
            this.操作员管理ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.操作员管理ToolStripMenuItem.Tag = "czyxx";
            this.操作员管理ToolStripMenuItem.Text = "操作员管理";
            this.操作员管理ToolStripMenuItem.Click += new System.EventHandler(this.操作员管理ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // 开户行信息ToolStripMenuItem
            // 
            this.开户行信息ToolStripMenuItem.Image = global::投资担保.Properties.Resources.color;
            this.开户行信息ToolStripMenuItem.Name = "开户行信息ToolStripMenuItem";
            this.开户行信息ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.开户行信息ToolStripMenuItem.Tag = "khhxx";
            this.开户行信息ToolStripMenuItem.Text = "开户行信息";
            this.开户行信息ToolStripMenuItem.Click += new System.EventHandler(this.开户行信息ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(163, 6);
            // 
            // 借入资金客户设置ToolStripMenuItem
            // 
            this.借入资金客户设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.propertiesORoptions;
            this.借入资金客户设置ToolStripMenuItem.Name = "借入资金客户设置ToolStripMenuItem";
            this.借入资金客户设置ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.借入资金客户设置ToolStripMenuItem.Tag = "getdkkhxx";
            this.借入资金客户设置ToolStripMenuItem.Text = "借入资金客户设置";
            this.借入资金客户设置ToolStripMenuItem.Click += new System.EventHandler(this.借入资金客户设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // 借出资金客户设置ToolStripMenuItem
            // 
            this.借出资金客户设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources._50;
            this.借出资金客户设置ToolStripMenuItem.Name = "借出资金客户设置ToolStripMenuItem";
            this.借出资金客户设置ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.借出资金客户设置ToolStripMenuItem.Tag = "setdkkhxx";
            this.借出资金客户设置ToolStripMenuItem.Text = "借出资金客户设置";
            this.借出资金客户设置ToolStripMenuItem.Click += new System.EventHandler(this.借出资金客户设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(163, 6);
            // 
            // 费用科目设置ToolStripMenuItem
            // 
            this.费用科目设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.UtilityText;
            this.费用科目设置ToolStripMenuItem.Name = "费用科目设置ToolStripMenuItem";
            this.费用科目设置ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.费用科目设置ToolStripMenuItem.Tag = "hyxx";
            this.费用科目设置ToolStripMenuItem.Text = "费用科目设置";
            this.费用科目设置ToolStripMenuItem.Click += new System.EventHandler(this.费用科目设置ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(163, 6);
            // 
            // 其他收入科目设置ToolStripMenuItem
            // 
            this.其他收入科目设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.ACTIVITL;
            this.其他收入科目设置ToolStripMenuItem.Name = "其他收入科目设置ToolStripMenuItem";
            this.其他收入科目设置ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.其他收入科目设置ToolStripMenuItem.Tag = "qtsyxx";
            this.其他收入科目设置ToolStripMenuItem.Text = "其他收入科目设置";
            this.其他收入科目设置ToolStripMenuItem.Click += new System.EventHandler(this.其他收入科目设置ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(163, 6);
            // 
            // 担ToolStripMenuItem
            // 
            this.担ToolStripMenuItem.Image = global::投资担保.Properties.Resources.Web_WebConfig;
            this.担ToolStripMenuItem.Name = "担ToolStripMenuItem";
            this.担ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.担ToolStripMenuItem.Text = "担保人管理";
            this.担ToolStripMenuItem.Click += new System.EventHandler(this.担ToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(163, 6);
            // 
            // 抵押物管理ToolStripMenuItem
            // 
            this.抵押物管理ToolStripMenuItem.Image = global::投资担保.Properties.Resources.VSProject_genericproject;
            this.抵押物管理ToolStripMenuItem.Name = "抵押物管理ToolStripMenuItem";
            this.抵押物管理ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.抵押物管理ToolStripMenuItem.Text = "抵押物管理";
            this.抵押物管理ToolStripMenuItem.Click += new System.EventHandler(this.抵押物管理ToolStripMenuItem_Click);
            // 
            // 融资业务ToolStripMenuItem
            // 
            this.融资业务ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.借入资金ToolStripMenuItem,
            this.toolStripSeparator7,
            this.借入资金查询ToolStripMenuItem,
            this.toolStripSeparator9,
            this.融资还息还贷月份明细ToolStripMenuItem,
            this.toolStripSeparator41,
            this.借资还息还贷查询ToolStripMenuItem});
            this.融资业务ToolStripMenuItem.Name = "融资业务ToolStripMenuItem";
            this.融资业务ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.融资业务ToolStripMenuItem.Text = "融资业务(&W)";
            // 
            // 借入资金ToolStripMenuItem
            // 
            this.借入资金ToolStripMenuItem.Image = global::投资担保.Properties.Resources._1_p4;
            this.借入资金ToolStripMenuItem.Name = "借入资金ToolStripMenuItem";
            this.借入资金ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.借入资金ToolStripMenuItem.Text = "借入资金";
            this.借入资金ToolStripMenuItem.Click += new System.EventHandler(this.借入资金ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(175, 6);
            // 
            // 借入资金查询ToolStripMenuItem
            // 
            this.借入资金查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources._1419;
            this.借入资金查询ToolStripMenuItem.Name = "借入资金查询ToolStripMenuItem";
            this.借入资金查询ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.借入资金查询ToolStripMenuItem.Tag = "BorrowedFundsQuery";
            this.借入资金查询ToolStripMenuItem.Text = "借入资金查询";
            this.借入资金查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(175, 6);
            // 
            // 融资还息还贷月份明细ToolStripMenuItem
            // 
            this.融资还息还贷月份明细ToolStripMenuItem.Image = global::投资担保.Properties.Resources.Web_WebConfig;
            this.融资还息还贷月份明细ToolStripMenuItem.Name = "融资还息还贷月份明细ToolStripMenuItem";
            this.融资还息还贷月份明细ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.融资还息还贷月份明细ToolStripMenuItem.Tag = "MonthlyLoanInterestQuery";
            this.融资还息还贷月份明细ToolStripMenuItem.Text = "月应付利息贷款查询";
            this.融资还息还贷月份明细ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(175, 6);
            // 
            // 借资还息还贷查询ToolStripMenuItem
            // 
            this.借资还息还贷查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources.SearchWebHS;
            this.借资还息还贷查询ToolStripMenuItem.Name = "借资还息还贷查询ToolStripMenuItem";
            this.借资还息还贷查询ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.借资还息还贷查询ToolStripMenuItem.Tag = "getdk_hxhd_cx";
            this.借资还息还贷查询ToolStripMenuItem.Text = "还息还贷查询";
            this.借资还息还贷查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 借贷业务ToolStripMenuItem
            // 
            this.借贷业务ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.借出资金ToolStripMenuItem,
            this.toolStripSeparator10,
            this.借出资金查询ToolStripMenuItem,
            this.toolStripSeparator14,
            this.放贷收息收贷月份平衡表ToolStripMenuItem,
            this.toolStripSeparator42,
            this.借出资金收息收贷查询ToolStripMenuItem});
            this.借贷业务ToolStripMenuItem.Name = "借贷业务ToolStripMenuItem";
            this.借贷业务ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.借贷业务ToolStripMenuItem.Text = "借贷业务(&E)";
            // 
            // 借出资金ToolStripMenuItem
            // 
            this.借出资金ToolStripMenuItem.Image = global::投资担保.Properties.Resources._11_25_;
            this.借出资金ToolStripMenuItem.Name = "借出资金ToolStripMenuItem";
            this.借出资金ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.借出资金ToolStripMenuItem.Text = "借出资金";
            this.借出资金ToolStripMenuItem.Click += new System.EventHandler(this.借出资金ToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(175, 6);
            // 
            // 借出资金查询ToolStripMenuItem
            // 
            this.借出资金查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources.SearchWebHS;
            this.借出资金查询ToolStripMenuItem.Name = "借出资金查询ToolStripMenuItem";
            this.借出资金查询ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.借出资金查询ToolStripMenuItem.Tag = "setdk_cx";
            this.借出资金查询ToolStripMenuItem.Text = "借出资金查询";
            this.借出资金查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(175, 6);
            // 
            // 放贷收息收贷月份平衡表ToolStripMenuItem
            // 
            this.放贷收息收贷月份平衡表ToolStripMenuItem.Image = global::投资担保.Properties.Resources.UtilityText;
            this.放贷收息收贷月份平衡表ToolStripMenuItem.Name = "放贷收息收贷月份平衡表ToolStripMenuItem";
            this.放贷收息收贷月份平衡表ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.放贷收息收贷月份平衡表ToolStripMenuItem.Tag = "MonthlyLoanInterestForm";
            this.放贷收息收贷月份平衡表ToolStripMenuItem.Text = "月应收利息贷款查询";
            this.放贷收息收贷月份平衡表ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(175, 6);
            // 
            // 借出资金收息收贷查询ToolStripMenuItem
            // 
            this.借出资金收息收贷查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources.color;
            this.借出资金收息收贷查询ToolStripMenuItem.Name = "借出资金收息收贷查询ToolStripMenuItem";
            this.借出资金收息收贷查询ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.借出资金收息收贷查询ToolStripMenuItem.Tag = "setdk_hxhd_cx";
            this.借出资金收息收贷查询ToolStripMenuItem.Text = "收息收贷查询";
            this.借出资金收息收贷查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 费用收支ToolStripMenuItem
            // 
            this.费用收支ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator19,
            this.费用支出ToolStripMenuItem,
            this.toolStripSeparator17,
            this.费用查询ToolStripMenuItem,
            this.toolStripSeparator28,
            this.ToolStripMenuItem,
            this.toolStripSeparator39,
            this.其他收入ToolStripMenuItem,
            this.toolStripSeparator27,
            this.其他收入查询ToolStripMenuItem,
            this.toolStripSeparator40,
            this.其他收入明细账ToolStripMenuItem});
            this.费用收支ToolStripMenuItem.Name = "费用收支ToolStripMenuItem";
            this.费用收支ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.费用收支ToolStripMenuItem.Text = "费用收支(&R)";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(151, 6);
            // 
            // 费用支出ToolStripMenuItem
            // 
            this.费用支出ToolStripMenuItem.Image = global::投资担保.Properties.Resources._11_25_;
            this.费用支出ToolStripMenuItem.Name = "费用支出ToolStripMenuItem";
            this.费用支出ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.费用支出ToolStripMenuItem.Text = "费用支出";
            this.费用支出ToolStripMenuItem.Click += new System.EventHandler(this.费用支出ToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(151, 6);
            // 
            // 费用查询ToolStripMenuItem
            // 
            this.费用查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources.SearchWebHS;
            this.费用查询ToolStripMenuItem.Name = "费用查询ToolStripMenuItem";
            this.费用查询ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.费用查询ToolStripMenuItem.Tag = "ExpenseQueryForm";
            this.费用查询ToolStripMenuItem.Text = "费用查询";
            this.费用查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(151, 6);
            // 
            // ToolStripMenuItem
            // 
            this.ToolStripMenuItem.Image = global::投资担保.Properties.Resources.UtilityText;
            this.ToolStripMenuItem.Name = "ToolStripMenuItem";
            this.ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItem.Tag = "FeeLedgerForm";
            this.ToolStripMenuItem.Text = "费用明细账";
            this.ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(151, 6);
            // 
            // 其他收入ToolStripMenuItem
            // 
            this.其他收入ToolStripMenuItem.Image = global::投资担保.Properties.Resources.home;
            this.其他收入ToolStripMenuItem.Name = "其他收入ToolStripMenuItem";
            this.其他收入ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.其他收入ToolStripMenuItem.Text = "其他收入";
            this.其他收入ToolStripMenuItem.Click += new System.EventHandler(this.其他收入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(151, 6);
            // 
            // 其他收入查询ToolStripMenuItem
            // 
            this.其他收入查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources.Pixadex;
            this.其他收入查询ToolStripMenuItem.Name = "其他收入查询ToolStripMenuItem";
            this.其他收入查询ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.其他收入查询ToolStripMenuItem.Tag = "OtherIncomeQueryForm";
            this.其他收入查询ToolStripMenuItem.Text = "其他收入查询";
            this.其他收入查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(151, 6);
            // 
            // 其他收入明细账ToolStripMenuItem
            // 
            this.其他收入明细账ToolStripMenuItem.Image = global::投资担保.Properties.Resources._14_10_1;
            this.其他收入明细账ToolStripMenuItem.Name = "其他收入明细账ToolStripMenuItem";
            this.其他收入明细账ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.其他收入明细账ToolStripMenuItem.Tag = "OtherIncomeLedgerForm";
            this.其他收入明细账ToolStripMenuItem.Text = "其他收入明细账";
            this.其他收入明细账ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 报表ToolStripMenuItem
            // 
            this.报表ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.年度利润表ToolStripMenuItem,
            this.toolStripSeparator25,
            this.年度利息平衡表ToolStripMenuItem});
            this.报表ToolStripMenuItem.Name = "报表ToolStripMenuItem";
            this.报表ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.报表ToolStripMenuItem.Text = "报表(&Y)";
            // 
            // 年度利润表ToolStripMenuItem
            // 
            this.年度利润表ToolStripMenuItem.Image = global::投资担保.Properties.Resources.propertiesORoptions;
            this.年度利润表ToolStripMenuItem.Name = "年度利润表ToolStripMenuItem";
            this.年度利润表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.年度利润表ToolStripMenuItem.Tag = "ProfitReportForm";
            this.年度利润表ToolStripMenuItem.Text = "年度利润报表";
            this.年度利润表ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(151, 6);
            // 
            // 年度利息平衡表ToolStripMenuItem
            // 
            this.年度利息平衡表ToolStripMenuItem.Image = global::投资担保.Properties.Resources.ShowGridlinesHS;
            this.年度利息平衡表ToolStripMenuItem.Name = "年度利息平衡表ToolStripMenuItem";
            this.年度利息平衡表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.年度利息平衡表ToolStripMenuItem.Tag = "ld_ysyh";
            this.年度利息平衡表ToolStripMenuItem.Text = "年度利息平衡表";
            this.年度利息平衡表ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 现金银行ToolStripMenuItem
            // 
            this.现金银行ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.资金余额设置ToolStripMenuItem,
            this.toolStripSeparator3,
            this.现金缴存ToolStripMenuItem,
            this.toolStripSeparator26,
            this.提ToolStripMenuItem,
            this.toolStripSeparator29,
            this.银行转款ToolStripMenuItem,
            this.toolStripSeparator30,
            this.缴存款明细查询ToolStripMenuItem,
            this.toolStripSeparator31,
            this.资金余额查询ToolStripMenuItem,
            this.toolStripSeparator20,
            this.现金明细账ToolStripMenuItem,
            this.toolStripSeparator21,
            this.争行存款明细账ToolStripMenuItem});
            this.现金银行ToolStripMenuItem.Name = "现金银行ToolStripMenuItem";
            this.现金银行ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.现金银行ToolStripMenuItem.Text = "现金银行(&U)";
            // 
            // 资金余额设置ToolStripMenuItem
            // 
            this.资金余额设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.ShowGridlinesHS;
            this.资金余额设置ToolStripMenuItem.Name = "资金余额设置ToolStripMenuItem";
            this.资金余额设置ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.资金余额设置ToolStripMenuItem.Text = "资金期初余额设置";
            this.资金余额设置ToolStripMenuItem.Click += new System.EventHandler(this.资金余额设置ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            // 
            // 现金缴存ToolStripMenuItem
            // 
            this.现金缴存ToolStripMenuItem.Image = global::投资担保.Properties.Resources.home1;
            this.现金缴存ToolStripMenuItem.Name = "现金缴存ToolStripMenuItem";
            this.现金缴存ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.现金缴存ToolStripMenuItem.Text = "现金缴存";
            this.现金缴存ToolStripMenuItem.Click += new System.EventHandler(this.现金缴存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(163, 6);
            // 
            // 提ToolStripMenuItem
            // 
            this.提ToolStripMenuItem.Image = global::投资担保.Properties.Resources.redo1;
            this.提ToolStripMenuItem.Name = "提ToolStripMenuItem";
            this.提ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.提ToolStripMenuItem.Text = "现金提款";
            this.提ToolStripMenuItem.Click += new System.EventHandler(this.提ToolStripMenuItem_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(163, 6);
            // 
            // 银行转款ToolStripMenuItem
            // 
            this.银行转款ToolStripMenuItem.Image = global::投资担保.Properties.Resources._14_10_1;
            this.银行转款ToolStripMenuItem.Name = "银行转款ToolStripMenuItem";
            this.银行转款ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.银行转款ToolStripMenuItem.Text = "银行转款";
            this.银行转款ToolStripMenuItem.Click += new System.EventHandler(this.银行转款ToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(163, 6);
            // 
            // 缴存款明细查询ToolStripMenuItem
            // 
            this.缴存款明细查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources._15_10_;
            this.缴存款明细查询ToolStripMenuItem.Name = "缴存款明细查询ToolStripMenuItem";
            this.缴存款明细查询ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.缴存款明细查询ToolStripMenuItem.Tag = "CashDepositQuery";
            this.缴存款明细查询ToolStripMenuItem.Text = "缴存款查询";
            this.缴存款明细查询ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(163, 6);
            // 
            // 资金余额查询ToolStripMenuItem
            // 
            this.资金余额查询ToolStripMenuItem.Image = global::投资担保.Properties.Resources.printview;
            this.资金余额查询ToolStripMenuItem.Name = "资金余额查询ToolStripMenuItem";
            this.资金余额查询ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.资金余额查询ToolStripMenuItem.Text = "资金余额查询";
            this.资金余额查询ToolStripMenuItem.Click += new System.EventHandler(this.资金余额查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(163, 6);
            // 
            // 现金明细账ToolStripMenuItem
            // 
            this.现金明细账ToolStripMenuItem.Image = global::投资担保.Properties.Resources.Web_WebConfig;
            this.现金明细账ToolStripMenuItem.Name = "现金明细账ToolStripMenuItem";
            this.现金明细账ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.现金明细账ToolStripMenuItem.Tag = "xj_mxz";
            this.现金明细账ToolStripMenuItem.Text = "现金明细账";
            this.现金明细账ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(163, 6);
            // 
            // 争行存款明细账ToolStripMenuItem
            // 
            this.争行存款明细账ToolStripMenuItem.Image = global::投资担保.Properties.Resources.propertiesORoptions;
            this.争行存款明细账ToolStripMenuItem.Name = "争行存款明细账ToolStripMenuItem";
            this.争行存款明细账ToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.争行存款明细账ToolStripMenuItem.Tag = "yhck_mxz";
            this.争行存款明细账ToolStripMenuItem.Text = "银行存款明细账";
            this.争行存款明细账ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 系统设置ToolStripMenuItem
            // 
            this.系统设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.借入资金合同模板设置ToolStripMenuItem,
            this.toolStripSeparator11,
            this.借出资金合同模板设置ToolStripMenuItem,
            this.计息方式设置ToolStripMenuItem,
            this.toolStripSeparator13,
            this.单据打印设置ToolStripMenuItem,
            this.全局变量设置ToolStripMenuItem,
            this.toolStripSeparator32,
            this.mmxg});
            this.系统设置ToolStripMenuItem.Name = "系统设置ToolStripMenuItem";
            this.系统设置ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.系统设置ToolStripMenuItem.Text = "系统设置(&O)";
            // 
            // 借入资金合同模板设置ToolStripMenuItem
            // 
            this.借入资金合同模板设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.NewMessageHS;
            this.借入资金合同模板设置ToolStripMenuItem.Name = "借入资金合同模板设置ToolStripMenuItem";
            this.借入资金合同模板设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.借入资金合同模板设置ToolStripMenuItem.Text = "借入资金合同模板设置";
            this.借入资金合同模板设置ToolStripMenuItem.Click += new System.EventHandler(this.借入资金合同模板设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(187, 6);
            // 
            // 借出资金合同模板设置ToolStripMenuItem
            // 
            this.借出资金合同模板设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.UtilityText;
            this.借出资金合同模板设置ToolStripMenuItem.Name = "借出资金合同模板设置ToolStripMenuItem";
            this.借出资金合同模板设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.借出资金合同模板设置ToolStripMenuItem.Text = "借出资金合同模板设置";
            this.借出资金合同模板设置ToolStripMenuItem.Click += new System.EventHandler(this.借出资金合同模板设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(187, 6);
            // 
            // 单据打印设置ToolStripMenuItem
            // 
            this.单据打印设置ToolStripMenuItem.Image = global::投资担保.Properties.Resources.print16;
            this.单据打印设置ToolStripMenuItem.Name = "单据打印设置ToolStripMenuItem";
            this.单据打印设置ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.单据打印设置ToolStripMenuItem.Text = "收款收据打印设置";
            this.单据打印设置ToolStripMenuItem.Click += new System.EventHandler(this.单据打印设置ToolStripMenuItem_Click);
            this.报警设置ToolStripMenuItem.Text = "报警设置";
            this.报警设置ToolStripMenuItem.Click += new System.EventHandler(this.报警设置ToolStripMenuItem_Click);
            this.计息方式设置ToolStripMenuItem.Text = "计息方式设置";
            this.计息方式设置ToolStripMenuItem.Click += new System.EventHandler(this.计息方式设置ToolStripMenuItem_Click);
            this.全局变量设置ToolStripMenuItem.Text = "全局变量设置";
            this.全局变量设置ToolStripMenuItem.Click += new System.EventHandler(this.全局变量设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(187, 6);
            // 
            // mmxg
            // 
            this.mmxg.Enabled = false;
            this.mmxg.Image = global::投资担保.Properties.Resources.redo;
            this.mmxg.Name = "mmxg";
            this.mmxg.Size = new System.Drawing.Size(190, 22);
            this.mmxg.Text = "密码修改";
            this.mmxg.Click += new System.EventHandler(this.密码修改ToolStripMenuItem_Click);
            // 
            // 系统维护ToolStripMenuItem
            // 
            this.系统维护ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.备份还原ToolStripMenuItem});
            this.系统维护ToolStripMenuItem.Name = "系统维护ToolStripMenuItem";
            this.系统维护ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.系统维护ToolStripMenuItem.Text = "系统维护(&P)";
            // 
            // 备份还原ToolStripMenuItem
            // 
            this.备份还原ToolStripMenuItem.Image = global::投资担保.Properties.Resources._11_25_;
            this.备份还原ToolStripMenuItem.Name = "备份还原ToolStripMenuItem";
            this.备份还原ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.备份还原ToolStripMenuItem.Text = "备份还原";
            this.备份还原ToolStripMenuItem.Click += new System.EventHandler(this.备份还原ToolStripMenuItem_Click);
            // 
            // mystatusStrip1
            // 
            this.mystatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.labgsmc,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.labczymc});
            this.mystatusStrip1.Location = new System.Drawing.Point(0, 626);
            this.mystatusStrip1.Name = "mystatusStrip1";
            this.mystatusStrip1.Size = new System.Drawing.Size(1074, 22);
            this.mystatusStrip1.TabIndex = 3;
            this.mystatusStrip1.Text = "mystatusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "公司名称：";
            // 
            // labgsmc
            // 
            this.labgsmc.BackColor = System.Drawing.Color.Transparent;
            this.labgsmc.Name = "labgsmc";
            this.labgsmc.Size = new System.Drawing.Size(11, 17);
            this.labgsmc.Text = "|";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel3.Text = "操作员名称：";
            // 
            // labczymc
            // 
            this.labczymc.BackColor = System.Drawing.Color.Transparent;
            this.labczymc.Name = "labczymc";
            this.labczymc.Size = new System.Drawing.Size(11, 17);
            this.labczymc.Text = "|";
            // 
            // myImageList
            // 
            this.myImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("myImageList.ImageStream")));
            this.myImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.myImageList.Images.SetKeyName(0, "HomeHS.png");
            this.myImageList.Images.SetKeyName(1, "Flag_greenHS.png");
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(6, 36);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(6, 36);
            // 
            // myToolStripMenu1
            // 
            this.myToolStripMenu1.AutoSize = false;
            this.myToolStripMenu1.ImageScalingSize = new System.Drawing.Size(32, 35);
            this.myToolStripMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator34,
            this.toolStripButton1,
            this.toolStripSeparator33,
            this.toolStripButton3,
            this.toolStripSeparator35,
            this.toolStripButton4,
            this.toolStripSeparator36,
            this.toolStripButton5,
            this.toolStripSeparator37,
            this.toolStripButton6,
            this.toolStripSeparator38});
            this.myToolStripMenu1.Location = new System.Drawing.Point(0, 24);
            this.myToolStripMenu1.Name = "myToolStripMenu1";
            this.myToolStripMenu1.Size = new System.Drawing.Size(1074, 36);
            this.myToolStripMenu1.TabIndex = 1;
            this.myToolStripMenu1.Text = "myToolStripMenu1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::投资担保.Properties.Resources.CopyFolderHS;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(45, 33);
            this.toolStripButton2.Text = "借  资";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::投资担保.Properties.Resources.ArrangeWindowsHS;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(81, 33);
            this.toolStripButton1.Tag = "BorrowedFundsQuery";
            this.toolStripButton1.Text = "借入资金查询";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::投资担保.Properties.Resources.LegendHS1;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(117, 33);
            this.toolStripButton3.Tag = "MonthlyLoanInterestQuery";
            this.toolStripButton3.Text = "月应付利息贷款查询";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::投资担保.Properties.Resources.GoToParentFolderHS;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(45, 33);
            this.toolStripButton4.Text = "放  贷";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::投资担保.Properties.Resources.CascadeWindowsHS;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(81, 33);
            this.toolStripButton5.Tag = "setdk_cx";
            this.toolStripButton5.Text = "借出资金查询";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::投资担保.Properties.Resources.NewMessageHS;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(117, 33);
            this.toolStripButton6.Tag = "MonthlyLoanInterestForm";
            this.toolStripButton6.Text = "月应收利息贷款查询";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // mytabcontrol
            // 
            this.mytabcontrol.Controls.Add(this.tabPage1);
            this.mytabcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mytabcontrol.ItemSize = new System.Drawing.Size(200, 18);
            this.mytabcontrol.Location = new System.Drawing.Point(0, 60);
            this.mytabcontrol.Name = "mytabcontrol";
            this.mytabcontrol.SelectedIndex = 0;
            this.mytabcontrol.Size = new System.Drawing.Size(1074, 566);
            this.mytabcontrol.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mysplitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1066, 540);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "业务向导";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mysplitContainer1
            // 
            this.mysplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mysplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.mysplitContainer1.Name = "mysplitContainer1";
            this.mysplitContainer1.Panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.mysplitContainer1.Panel1.Controls.Add(this.mynothingButton5);
            this.mysplitContainer1.Panel1.Controls.Add(this.mynothingButton4);
            this.mysplitContainer1.Panel1.Controls.Add(this.mynothingButton3);
            this.mysplitContainer1.Panel1.Controls.Add(this.mynothingButton2);
            this.mysplitContainer1.Panel1.Controls.Add(this.mynothingButton1);
            this.mysplitContainer1.Panel2.Controls.Add(this.mysplit2);
            this.mysplitContainer1.Size = new System.Drawing.Size(1060, 534);
            this.mysplitContainer1.SplitterDistance = 174;
            this.mysplitContainer1.TabIndex = 0;
            // 
            // mynothingButton5
            // 
            this.mynothingButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mynothingButton5.FlatAppearance.BorderSize = 0;
            this.mynothingButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mynothingButton5.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mynothingButton5.ForeColor = System.Drawing.Color.White;
            this.mynothingButton5.Image = global::投资担保.Properties.Resources.BringForwardHS;
            this.mynothingButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mynothingButton5.Location = new System.Drawing.Point(22, 240);
            this.mynothingButton5.Name = "mynothingButton5";
            this.mynothingButton5.Size = new System.Drawing.Size(134, 23);
            this.mynothingButton5.TabIndex = 4;
            this.mynothingButton5.Text = "报 表 管 理";
            this.mynothingButton5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.mynothingButton5.UseVisualStyleBackColor = true;
            this.mynothingButton5.Click += new System.EventHandler(this.mynothingButton5_Click);
            // 
            // mynothingButton4
            // 
            this.mynothingButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mynothingButton4.FlatAppearance.BorderSize = 0;
            this.mynothingButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mynothingButton4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mynothingButton4.ForeColor = System.Drawing.Color.White;
            this.mynothingButton4.Image = global::投资担保.Properties.Resources.AddTableHS;
            this.mynothingButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mynothingButton4.Location = new System.Drawing.Point(22, 193);
            this.mynothingButton4.Name = "mynothingButton4";
            this.mynothingButton4.Size = new System.Drawing.Size(134, 23);
            this.mynothingButton4.TabIndex = 3;
            this.mynothingButton4.Text = "现 金 银 行";
            this.mynothingButton4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.mynothingButton4.UseVisualStyleBackColor = true;
            this.mynothingButton4.Click += new System.EventHandler(this.mynothingButton4_Click);
            // 
            // mynothingButton3
            // 
            this.mynothingButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mynothingButton3.FlatAppearance.BorderSize = 0;
            this.mynothingButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mynothingButton3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mynothingButton3.ForeColor = System.Drawing.Color.White;
            this.mynothingButton3.Image = global::投资担保.Properties.Resources.LegendHS;
            this.mynothingButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mynothingButton3.Location = new System.Drawing.Point(22, 146);
            this.mynothingButton3.Name = "mynothingButton3";
            this.mynothingButton3.Size = new System.Drawing.Size(134, 23);
            this.mynothingButton3.TabIndex = 2;
            this.mynothingButton3.Text = "费 用 收 支";
            this.mynothingButton3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.mynothingButton3.UseVisualStyleBackColor = true;
            this.mynothingButton3.Click += new System.EventHandler(this.mynothingButton3_Click);
            // 
            // mynothingButton2
            // 
            this.mynothingButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mynothingButton2.FlatAppearance.BorderSize = 0;
            this.mynothingButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mynothingButton2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mynothingButton2.ForeColor = System.Drawing.Color.White;
            this.mynothingButton2.Image = global::投资担保.Properties.Resources.graphhs;
            this.mynothingButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mynothingButton2.Location = new System.Drawing.Point(22, 99);
            this.mynothingButton2.Name = "mynothingButton2";
            this.mynothingButton2.Size = new System.Drawing.Size(134, 23);
            this.mynothingButton2.TabIndex = 1;
            this.mynothingButton2.Text = "放 贷 业 务";
            this.mynothingButton2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.mynothingButton2.UseVisualStyleBackColor = true;
            this.mynothingButton2.Click += new System.EventHandler(this.mynothingButton2_Click);
            // 
            // mynothingButton1
            // 
            this.mynothingButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mynothingButton1.FlatAppearance.BorderSize = 0;
            this.mynothingButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mynothingButton1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mynothingButton1.ForeColor = System.Drawing.Color.White;
            this.mynothingButton1.Image = global::投资担保.Properties.Resources.BringToFrontHS;
            this.mynothingButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mynothingButton1.Location = new System.Drawing.Point(22, 52);
            this.mynothingButton1.Name = "mynothingButton1";
            this.mynothingButton1.Size = new System.Drawing.Size(134, 23);
            this.mynothingButton1.TabIndex = 0;
            this.mynothingButton1.Text = "借 资 业 务";
            this.mynothingButton1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.mynothingButton1.UseVisualStyleBackColor = true;
            this.mynothingButton1.Click += new System.EventHandler(this.mynothingButton1_Click);
            // 
            // mysplit2
            // 
            this.mysplit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mysplit2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.mysplit2.Location = new System.Drawing.Point(0, 0);
            this.mysplit2.Name = "mysplit2";
            this.mysplit2.Size = new System.Drawing.Size(882, 534);
            this.mysplit2.SplitterDistance = 631;
            this.mysplit2.TabIndex = 0;
            // 
            // mdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1074, 648);
            this.Controls.Add(this.mytabcontrol);
            this.Controls.Add(this.mystatusStrip1);
            this.Controls.Add(this.myToolStripMenu1);
            this.Controls.Add(this.mymenuStrip1);
            this.MainMenuStrip = this.mymenuStrip1;
            this.MinimumSize = new System.Drawing.Size(1080, 680);
            this.Name = "mdiForm";
            this.Text = "投资担保_T8";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mdiForm_Load);
            this.mymenuStrip1.ResumeLayout(false);
            this.mymenuStrip1.PerformLayout();
            this.mystatusStrip1.ResumeLayout(false);
            this.mystatusStrip1.PerformLayout();
            this.myToolStripMenu1.ResumeLayout(false);
            this.myToolStripMenu1.PerformLayout();
            this.mytabcontrol.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.mysplitContainer1.Panel1.ResumeLayout(false);
            this.mysplitContainer1.Panel2.ResumeLayout(false);
            this.mysplitContainer1.ResumeLayout(false);
            this.mysplit2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This is the window's MainMenuStrip. Its top-level items are the eight menus built in
        /// InitializeComponent.
        /// </summary>
        private mymenuStrip mymenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 基础信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 融资业务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借贷业务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 费用收支ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 报表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统维护ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 公司信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 开户行信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Docked at the bottom of the window and holds the company and operator labels.
        /// </summary>
        private mystatusStrip mystatusStrip1;
        private System.Windows.Forms.ToolStripMenuItem 借入资金客户设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 借出资金客户设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 系统设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借入资金ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借入资金合同模板设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借入资金查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Shows "|" until mdiForm_Load writes the company name. It stays "|" on the add_gs path.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel labgsmc;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        /// <summary>
        /// Shows "|" until mdiForm_Load writes the operator name. It stays "|" on the add_gs path.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel labczymc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem 借资还息还贷查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 借出资金ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 借出资金查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 借出资金合同模板设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 单据打印设置ToolStripMenuItem;
        /// <summary>
        /// These three items get only Text and Click in InitializeComponent. 报警设置 sits in the 基础信息
        /// menu, and the other two sit in 系统设置.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 报警设置ToolStripMenuItem, 计息方式设置ToolStripMenuItem, 全局变量设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem 借出资金收息收贷查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 年度利息平衡表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 费用支出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem 费用查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 其他收入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 其他收入查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem 现金银行ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 资金余额查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem 现金明细账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem 争行存款明细账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 年度利润表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem 资金余额设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 操作员管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem 费用科目设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem 其他收入科目设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem 现金缴存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem 银行转款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem 缴存款明细查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        /// <summary>
        /// This field is the 费用明细账 item with Tag "FeeLedgerForm", routed through
        /// ToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem 其他收入明细账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem 融资还息还贷月份明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem 放贷收息收贷月份平衡表ToolStripMenuItem;
        /// <summary>
        /// Password change item. It is disabled by the designer and enabled only in the non-add_gs
        /// branch of Load.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mmxg;
        private System.Windows.Forms.ToolStripMenuItem 备份还原ToolStripMenuItem;
        /// <summary>
        /// The key at index 0, "HomeHS.png", is the one addImage assigns to the home tab. This list
        /// is also handed to every panel form and showForm.
        /// </summary>
        private System.Windows.Forms.ImageList myImageList;
        /// <summary>
        /// Has no Tag and its own handler, so it must not be wired to toolStripButton_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        /// <summary>
        /// Tag "BorrowedFundsQuery" matches the 借入资金查询 menu item, so both open the same tab screen.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        /// <summary>
        /// Has no Tag and its own handler, toolStripButton4_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private myToolStripMenu myToolStripMenu1;
        /// <summary>
        /// Index 0 is tabPage1, the home page that deletePage never removes. Tabs added later go
        /// after it.
        /// </summary>
        private myTableControl mytabcontrol;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Panel1 holds the five side buttons and is fixed in width. Panel2 holds mysplit2.
        /// </summary>
        private mysplitContainer mysplitContainer1;
        /// <summary>
        /// The side buttons map to panels as follows: 1 getdk_mdiForm, 2 setdk_mdiForm, 3
        /// hy_mdiForm, 4 CashBankForm, 5 bb_mdiForm.
        /// </summary>
        private mynothingButton mynothingButton5;
        private mynothingButton mynothingButton4;
        private mynothingButton mynothingButton3;
        private mynothingButton mynothingButton2;
        private mynothingButton mynothingButton1;
        /// <summary>
        /// Panel1 shows the form picked by the side buttons, and Panel2 shows the xxForm created in
        /// addForm.
        /// </summary>
        private mysplitContainer mysplit2;
        /// <summary>
        /// The caption of this item is 担保人管理, and it has no Tag.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 担ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem 抵押物管理ToolStripMenuItem;
        #endregion
    }
}
