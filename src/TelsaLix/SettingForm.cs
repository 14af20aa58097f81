/*
 * Runs the settings side window that sits to the right of the main form. StaticShow builds the
 * single shared instance or reuses it, loads the stored SystemSetting values into the toggles and
 * the unzip list, and on a new form attaches the handlers afterwards. Each handler then writes its
 * toggle back through SystemSetting, and some also call a delegate supplied by the main form so it
 * can react. Load and Move keep the two windows docked side by side. The update-check button is
 * throttled before it forwards to its callback, and the cache button deletes fixed folder names on
 * the thread pool.
 */
namespace TelsaLix
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using TelsaLix.CustomView;
    using TelsaLix.util;
    using CxFlatUI;

    /// <summary>
    /// Settings window shown beside the main form. Only one instance exists at a time, held in
    /// RightFormControlBase.sRightForm, and StaticShow reuses it until RightFormControlBase.Closed
    /// runs.
    /// </summary>
    public class SettingForm : CCWin.CCSkinMain
    {
        [System.Runtime.InteropServices.DllImport("winInet.dll", EntryPoint = "InternetCheckConnection")]

        private static extern bool InternetCheckConnection(string url, int flag, int ReservedValue);
        /// <summary>
        /// The callbacks and theme are applied only when the instance is first created. Later calls
        /// reuse the existing form and only reload the toggle states and the unzip choice from
        /// SystemSetting.
        /// </summary>
        public static void StaticShow(CCWin.CCSkinMain mainform, OnTryParseWebClickDelegate tryParseD, OnGridViewhasPaddingLineChangeDelegate padLineD, OnSingleLineGridColorChangeDelegate colorD, OnUsingAuCosBtnClickDelegate usingAUD)
        {
            // isNew is kept for the end of the method, where the toggle handlers are attached only
            // for a form built on this call.
            bool isNew = RightFormControlBase.sRightForm == null;
            if (isNew)
            {
                RightFormControlBase.sRightForm = new SettingForm(mainform) { ShowDrawIcon = false, BackColor = ThemeColors.PrimaryColor, OnTryParseWebClickEvent = tryParseD, OnGridViewhasPaddingLineChangeEvent = padLineD, OnSingleLineGridColorChangeEvent = colorD, OnUsingAuCosBtnClickEvent = usingAUD };
                var newForm = (SettingForm)RightFormControlBase.sRightForm;
                newForm.SettingTabControl.ThemeColor = ThemeColors.DarkPrimary;
                // This toggle is loaded only here, not in the shared block below, so a reused form
                // keeps whatever state the user last left it in.
                newForm.DontUpdateCheckbox.Checked = SystemSetting.IsDonotCheckUpdate == 1;
            }
            SettingForm form = (SettingForm)RightFormControlBase.sRightForm;
            // On the first Show the Load handler runs and places this form beside the main form.
            form.Show();
            RightFormControlBase.sRightForm.BringToFront();
            // The flag is raised only after Show, so the placement done by Load on this call is
            // not fed back through the Move handler into moving the main form.
            RightFormControlBase.sRightOpened = true;
            // On a new window every Checked value is set before InitChangeSwitchBtnClick attaches
            // the CheckStateChanged handlers, once per window. This way, loading the stored
            // settings does not write them back or fire the callbacks.
            form.CheckSmartIngoreBtn.Checked = SystemSetting.IsSmartIgnoreChecked == 1;
            // This setting is read as a bool, while the others are compared with 1, yet its
            // handler saves it as 1 or 0.
            form.EnsureUpdateCheckbox.Checked = SystemSetting.IsEnsureBeforeUpdate;
            form.UsingAlphaCheckbox.Checked = SystemSetting.IsUsingAlphaChecked == 1;
            form.UsingAuCOSBtn.Checked = SystemSetting.IsUseAUCOS == 1;
            // This toggle is inverted against its setting. It shows on when IsNoGridSingleColor is
            // 0, and its handler saves 0 when checked.
            form.EverySingleGridCheckBtn.Checked = SystemSetting.IsNoGridSingleColor == 0;
            form.GridViewHasLine.Checked = SystemSetting.IsGridPaddingLine ==1;
            form.CloseSwitchBtn.Checked = SystemSetting.IsCloseDirectly == 1;

            // The list is rebuilt on every show, so it always holds exactly these two entries. The
            // item values 0 and 1 match their indexes.
            form.UnzipFuncChooserBtn.Items.Clear();
            form.UnzipFuncChooserBtn.Items.Add(new ComboBoxItem("解压方式1 - #lib", 0));
            form.UnzipFuncChooserBtn.Items.Add(new ComboBoxItem("解压方式2 - net4.5", 1));
            // UnzipFuncNum must be 0 or 1, or SelectedIndex throws. The SelectedIndexChanged
            // handler is wired in InitializeComponent, so this assignment saves the same value
            // again.
            form.UnzipFuncChooserBtn.SelectedIndex = SystemSetting.UnzipFuncNum;
            // The isNew guard matters because += would add another copy of each handler on every
            // reuse, so one click would save several times and fire its callback repeatedly.
            if (isNew)
                form.InitChangeSwitchBtnClick();
        }
        /// <summary>
        /// These four fields back the public properties below. Any of them may be null, which is
        /// why every call site invokes them with ?.
        /// </summary>
        private OnTryParseWebClickDelegate mTryParseDelegate;
        private OnUsingAuCosBtnClickDelegate mUsingAuDelegate;
        private OnSingleLineGridColorChangeDelegate mGridColorChangeDelegate;
        private OnGridViewhasPaddingLineChangeDelegate mGridLineChangeDelegate;
        /// <summary>
        /// The window used as the docking anchor. Load and Move both read its location.
        /// </summary>
        private CCWin.CCSkinMain mMainForm;
        private const string MODE_NONE = "无代理：电信，一般情况，不需要使用科学上网即可流畅使用本软件。或者您通过科学上网该软件能使用则不配置。";
        private const string MODE_HTTP = "IP代理：适用于非电信，无法使用该软件的情况。百度搜索【每日代理】(其他途径代理也可以) 得到IP和端口，填写测试。";
        private const string MODE_IE = "网页代理：适用于科学上网或者浏览器能正常访问curse/elvUI网址，尝试配置成这项。";

        /// <summary>
        /// Seconds value of the last accepted update-check click. The starting 0 lets the first
        /// click through, because the current seconds count is far beyond 3.
        /// </summary>
        private long mCheckLastTs = 0L;
        /// <summary>
        /// Counts the accepted update-check clicks on this instance only, so a form rebuilt after
        /// closing starts again at 0.
        /// </summary>
        private int mCheckCount = 0;
        /// <summary>
        /// Private because instances are only made by StaticShow. The form stays off the taskbar
        /// because it travels with the main form.
        /// </summary>
        private SettingForm(CCWin.CCSkinMain mainForm)
        {
            // Load and Move both read this field, so it must be set before the form is first
            // shown.
            mMainForm = mainForm;
            InitializeComponent();
            // These are the close-box images for the pressed, hovered and normal states.
            CloseDownBack = OtherForms.iconresource.CloseDownBack;
            CloseMouseBack = OtherForms.iconresource.CloseMouseBack;
            CloseNormlBack = OtherForms.iconresource.CloseNormlBack;
            ShowInTaskbar = false;
            // Opens on the first tab, overriding the designer's SelectedIndex of 1.
            this.SettingTabControl.SelectedIndex = 0;

        }
        /// <summary>
        /// Attaches the handlers that persist each toggle. It must run only after StaticShow has
        /// loaded the stored states.
        /// </summary>
        private void InitChangeSwitchBtnClick()
        {
            // The unzip list is missing from this list because its SelectedIndexChanged handler is
            // already wired in InitializeComponent.
            DontUpdateCheckbox.CheckStateChanged += DontUpdateCheckbox_CheckedChanged_1;
            CloseSwitchBtn.CheckStateChanged += CloseSwitchBtn_CheckedChanged;
            UsingAuCOSBtn.CheckStateChanged += UsingAuCOSBtn_CheckedChanged;
            UsingAlphaCheckbox.CheckStateChanged += UsingAlphaCheckbox_CheckedChanged;
            CheckSmartIngoreBtn.CheckStateChanged += CheckSmartIngoreBtn_CheckedChanged;
            EnsureUpdateCheckbox.CheckStateChanged += EnsureUpdateCheckbox_CheckedChanged;
            EverySingleGridCheckBtn.CheckStateChanged += EverySingleGridCheckBtn_CheckedChanged;
            GridViewHasLine.CheckStateChanged += GridViewHasLine_CheckedChanged;
        }
        public OnTryParseWebClickDelegate OnTryParseWebClickEvent
        {
            get { return this.mTryParseDelegate; }
            set { this.mTryParseDelegate = value; }
        }
        public OnUsingAuCosBtnClickDelegate OnUsingAuCosBtnClickEvent
        {
            get { return this.mUsingAuDelegate; }
            set { this.mUsingAuDelegate = value; }
        }
        public OnSingleLineGridColorChangeDelegate OnSingleLineGridColorChangeEvent
        {
            get { return this.mGridColorChangeDelegate; }
            set { this.mGridColorChangeDelegate = value; }
        }
        public OnGridViewhasPaddingLineChangeDelegate OnGridViewhasPaddingLineChangeEvent
        {
            get { return this.mGridLineChangeDelegate; }
            set { this.mGridLineChangeDelegate = value; }
        }
        /// <summary>
        /// Clears the shared instance so the next StaticShow builds a new form.
        /// </summary>
        private void SettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RightFormControlBase.Closed();

        }

        /// <summary>
        /// Keeps the main form docked to the left of this window with a 1 pixel gap. For example,
        /// with MainFormWidth 800 and this form at X 1000, the main form moves to X 199. The
        /// sRightOpened guard stops moves during creation from dragging the main form.
        /// </summary>
        private void SettingForm_Move(object sender, EventArgs e)
        {
            if (!RightFormControlBase.sRightOpened) return;
            Point pt = this.Location;
            pt.X -= SystemSetting.MainFormWidth + 1;
            mMainForm.Location = pt;
        }

        /// <summary>
        /// The mirror of the Move handler. It places this form 1 pixel right of the main form's
        /// right edge, for example main form at X 100 with width 800 gives X 901.
        /// </summary>
        private void SettingForm_Load(object sender, EventArgs e)
        {
            Point parent = mMainForm.Location;
            parent.X += SystemSetting.MainFormWidth + 1;
            this.Location = parent;
        }
        /// <summary>
        /// The handler saves an int, 1 or 0, even though StaticShow reads this setting back as a
        /// bool.
        /// </summary>
        private void EnsureUpdateCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            SystemSetting.SaveEnsureBeforeUpdate(EnsureUpdateCheckbox.Checked ? 1 : 0);
        }

        private void CheckSmartIngoreBtn_CheckedChanged(object sender, EventArgs e)
        {
            SystemSetting.SaveSmartIgnoreChecked(CheckSmartIngoreBtn.Checked ? 1 : 0);
        }

        private void UsingAlphaCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            SystemSetting.SaveUsingAlphaChecked(UsingAlphaCheckbox.Checked ? 1 : 0);
        }
        /// <summary>
        /// Deletes only direct subfolders named exactly "cache" under the app folder and the
        /// documents folder. A failure on one folder is ignored so the others are still tried.
        /// </summary>
        private static void ClearCacheDirs()
        {
            var curdir = Utils.GetCurrentAppPath();
            // GetDirectories lists only the immediate children, so a folder named cache that sits
            // deeper down is left in place.
            string[] sub = Directory.GetDirectories(curdir);
            if (sub != null)
            {
                foreach (var p in sub)
                {
                    // GetFileName returns the last path segment, and == compares ordinally, so a
                    // folder named "Cache" or "CACHE" is not matched.
                    if (Path.GetFileName(p) == "cache")
                    {
                        try
                        {
                            Utils.DelectDir(p, false);
                        }
                        catch (Exception)
                        { }
                    }
                }
            }

            // The same scan runs again over the documents folder. A failure in the first loop does
            // not stop this one, because each deletion has its own try.
            var docdir = Utils.GetMyDocumentPath();
            string[] subdoc = Directory.GetDirectories(docdir);
            if (subdoc != null)
            {
                foreach (var p in subdoc)
                {
                    if (Path.GetFileName(p) == "cache")
                    {
                        try
                        {
                            Utils.DelectDir(p, false);
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
        }
        /// <summary>
        /// The user must confirm first, since deleting these folders during a check or download
        /// would remove files in use. The deletions run on the thread pool to keep the window
        /// responsive.
        /// </summary>
        private async void CleanCacheBtn_Click(object sender, EventArgs e)
        {
           // Only OK continues. Cancel or dismissing the box leaves every folder untouched.
           if(MsgBox.ShowQuestion("开始清理缓存之前，请确认已经检查完毕并且不在下载！", null, "提示...", MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1,false)== DialogResult.OK)
            {
                // The app-folder deletions run first. The handler waits for them before starting
                // the documents-folder task.
                await Task.Run(() =>
                {
                    var curdir = Utils.GetCurrentAppPath();

                    ClearCacheDirs();
                    // These three share one try. If one throws, the ones after it are skipped in
                    // this pass.
                    try
                    {
                        // curdir comes from the same call that ClearCacheDirs uses, so these fixed
                        // names are resolved against the same app folder.
                        Utils.DelectDir(Path.Combine(curdir, "FHCache"), true);
                        Utils.DelectDir(Path.Combine(curdir, "日志"), true);
                        Utils.DelectDir(Path.Combine(curdir, "autoUpdateDir"), true);
                    }
                    catch (Exception ) { }

                    // Kept in its own try so thumbnails are still deleted when the folders above
                    // fail.
                    try
                    {
                        Utils.DelectDir(Path.Combine(curdir, "thumbnails"), true);
                    }catch(Exception ) { }
                });
                // This task starts only after the first one has finished, because each is awaited
                // in turn.
                await Task.Run(() =>
                {
                    string docdir = Utils.GetMyDocumentPath();
                    try
                    {
                        Utils.DelectDir(Path.Combine(docdir, "日志"), true);
                    }
                    catch (Exception ) { }
                });
                // The handler resumes on the UI thread after the awaits, so the message box is
                // shown from that thread, and only after both tasks have ended.
                MsgBox.Show("完成！");
            }
        }

        /// <summary>
        /// Throttles update checks. A click within 3 seconds of the last accepted one is refused,
        /// and after six accepted checks every click is refused for the life of this instance.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Whole seconds since 1970 in local time. Only the difference between clicks matters
            // here.
            long ts = Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
            // For example, an accepted click at second 100 gives 103 > 102, so a click at second
            // 102 is refused. At second 103 the test 103 > 103 is false and the click passes.
            if(this.mCheckLastTs + 3 > ts)
            {
                MsgBox.Show("请勿频繁点击，3秒后尝试。");
                return;
            }
            // The count is checked before the increment, so values 0 to 5 pass, allowing six
            // checks.
            if(mCheckCount > 5)
            {
                MsgBox.Show("哦哦，请不要再检查啦。如果有问题，查看【主页】下的NGA贴链接。");
                return;
            }
            // The timestamp and count are updated only for accepted clicks. Refused clicks do not
            // extend the wait.
            this.mCheckLastTs = ts;
            this.mCheckCount++;
            // Forwarding happens only after both checks pass, and nothing is sent if no callback
            // was supplied.
            this.OnTryParseWebClickEvent?.Invoke();
        }
                
        private void DontUpdateCheckbox_CheckedChanged_1(object sender, EventArgs e)
        {
            // Stores 1 when checked. StaticShow reads it back with == 1 only when it builds a new
            // form.
            SystemSetting.SaveDonotCheckUpdate(DontUpdateCheckbox.Checked ? 1 : 0);
        }

        private void UsingAuCOSBtn_CheckedChanged(object sender, EventArgs e)
        {
            // The new state is passed to the callback as its bool argument, so the receiver does
            // not need to read SystemSetting.
            SystemSetting.SaveUsingAUCOS(UsingAuCOSBtn.Checked ? 1 : 0);
            // The setting is saved before the callback runs, so the callback sees the new stored
            // value.
            this.OnUsingAuCosBtnClickEvent?.Invoke(UsingAuCOSBtn.Checked);
        }

        private void EverySingleGridCheckBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Stores 0 when checked, matching the inverted read in StaticShow.
            SystemSetting.SaveIsGridViewSingleLineBackColor(EverySingleGridCheckBtn.Checked ? 0 : 1);
            // This runs after the save, so a receiver that reads IsNoGridSingleColor sees the new
            // value.
            OnSingleLineGridColorChangeEvent?.Invoke();
        }

        private void GridViewHasLine_CheckedChanged(object sender, EventArgs e)
        {
            SystemSetting.SaveGridViewHasPaddingLine(GridViewHasLine.Checked ? 1 : 0);
            // The setting is saved before the main form is notified, so a redraw reads the new
            // value.
            OnGridViewhasPaddingLineChangeEvent?.Invoke();
        }

        private void UnzipFuncChooserBtn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is saved directly. This relies on StaticShow adding the items in the order
            // 0, 1, with values that match their positions.
            SystemSetting.SaveUnzipFuncNum(UnzipFuncChooserBtn.SelectedIndex);
        }

        /// <summary>
        /// The new value is computed by flipping the stored value, not by reading the toggle. The
        /// two stay in step only if they match when the handler is attached, which StaticShow
        /// ensures.
        /// </summary>
        private void CloseSwitchBtn_CheckedChanged(object sender, EventArgs e)
        {
            // The value is logged before the flip, so the log shows the old stored state.
            ALog.D("closed switch btntntn " + SystemSetting.IsCloseDirectly);
            SystemSetting.SaveDirectlyClose(SystemSetting.IsCloseDirectly == 0 ? 1 : 0);
        }

        /// <summary>
        /// These are the callbacks through which the settings window notifies the main form. Only
        /// the AU one carries data, the toggle's new checked state.
        /// </summary>
        public delegate void OnGridViewhasPaddingLineChangeDelegate();
        public delegate void OnSingleLineGridColorChangeDelegate();
        public delegate void OnTryParseWebClickDelegate();
        public delegate void OnUsingAuCosBtnClickDelegate(bool usingAu);

        /// <summary>
        /// This container is disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CxFlatTabControl SettingTabControl;
        private TabPage BaseSettingTabPage;
        private CxFlatToggle UsingAlphaCheckbox;
        private CxFlatToggle CheckSmartIngoreBtn;
        private CxFlatToggle EnsureUpdateCheckbox;
        private CxFlatUI.Controls.CxFlatButton button2;
        private CxFlatUI.Controls.CxFlatButton CleanCacheBtn;
        private CxFlatToggle UsingAuCOSBtn;
        private LinkLabel linkLabel3;
        private CxFlatToggle GridViewHasLine;
        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CxFlatToggle EverySingleGridCheckBtn;
        private LinkLabel linkLabel5;
        private CCWin.SkinControl.SkinPanel skinPanel2;
        private LinkLabel linkLabel6;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel8;
        private LinkLabel linkLabel9;
        private LinkLabel linkLabel10;
        private Label label1;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private LinkLabel linkLabel15;
        private LinkLabel linkLabel16;
        private LinkLabel linkLabel18;
        private ImgComboBox UnzipFuncChooserBtn;
        private LinkLabel linkLabel17;
        private LinkLabel linkLabel1;
        private CxFlatToggle CloseSwitchBtn;
        private LinkLabel linkLabel4;
        private CxFlatToggle DontUpdateCheckbox;

        /// <summary>
        /// The components container is released only on an explicit dispose. The base class handles
        /// the rest either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code. The outer panel holds an inner panel, which holds the tab
        /// control, which holds the one settings page, and the toggles sit on a panel inside that
        /// page. Layout is suspended during the build and resumed at the end. Here only the two
        /// buttons, the unzip list and the form's FormClosing, Load and Move events are wired, so
        /// the toggles stay silent until InitChangeSwitchBtnClick runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.SettingTabControl = new CxFlatTabControl();
            this.BaseSettingTabPage = new TabPage();
            this.linkLabel8 = new LinkLabel();
            this.linkLabel7 = new LinkLabel();
            this.linkLabel6 = new LinkLabel();
            this.linkLabel5 = new LinkLabel();
            this.button2 = new CxFlatUI.Controls.CxFlatButton();
            this.CleanCacheBtn = new CxFlatUI.Controls.CxFlatButton();
            this.skinPanel2 = new CCWin.SkinControl.SkinPanel();
            this.linkLabel1 = new LinkLabel();
            this.CloseSwitchBtn = new CxFlatToggle();
            this.linkLabel4 = new LinkLabel();
            this.DontUpdateCheckbox = new CxFlatToggle();
            this.linkLabel18 = new LinkLabel();
            this.UnzipFuncChooserBtn = new ImgComboBox();
            this.linkLabel17 = new LinkLabel();
            this.linkLabel16 = new LinkLabel();
            this.linkLabel15 = new LinkLabel();
            this.linkLabel10 = new LinkLabel();
            this.linkLabel9 = new LinkLabel();
            this.EverySingleGridCheckBtn = new CxFlatToggle();
            this.GridViewHasLine = new CxFlatToggle();
            this.EnsureUpdateCheckbox = new CxFlatToggle();
            this.CheckSmartIngoreBtn = new CxFlatToggle();
            this.UsingAlphaCheckbox = new CxFlatToggle();
            this.UsingAuCOSBtn = new CxFlatToggle();
            this.linkLabel3 = new LinkLabel();
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.label1 = new Label();
            this.SettingTabControl.SuspendLayout();
            this.BaseSettingTabPage.SuspendLayout();
            this.skinPanel2.SuspendLayout();
            this.skinPanel1.SuspendLayout();
            this.skinPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // SettingTabControl
            // 
            this.SettingTabControl.Controls.Add(this.BaseSettingTabPage);
            this.SettingTabControl.Dock = DockStyle.Fill;
            this.SettingTabControl.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.SettingTabControl.ItemSize = new Size(120, 40);
            this.SettingTabControl.Location = new Point(0, 0);
            this.SettingTabControl.Name = "SettingTabControl";
            this.SettingTabControl.SelectedIndex = 1;
            this.SettingTabControl.Size = new Size(376, 647);
            this.SettingTabControl.SizeMode = TabSizeMode.Fixed;
            this.SettingTabControl.TabIndex = 10;
            this.SettingTabControl.ThemeColor = Color.FromArgb(64, 158, 255);
            // 
            // BaseSettingTabPage
            // 
            this.BaseSettingTabPage.BackColor = Color.White;
            this.BaseSettingTabPage.Controls.Add(this.linkLabel8);
            this.BaseSettingTabPage.Controls.Add(this.linkLabel7);
            this.BaseSettingTabPage.Controls.Add(this.linkLabel6);
            this.BaseSettingTabPage.Controls.Add(this.linkLabel5);
            this.BaseSettingTabPage.Controls.Add(this.button2);
            this.BaseSettingTabPage.Controls.Add(this.CleanCacheBtn);
            this.BaseSettingTabPage.Controls.Add(this.skinPanel2);
            this.BaseSettingTabPage.Location = new Point(0, 40);
            this.BaseSettingTabPage.Name = "BaseSettingTabPage";
            this.BaseSettingTabPage.Size = new Size(376, 607);
            this.BaseSettingTabPage.TabIndex = 1;
            this.BaseSettingTabPage.Text = "基础配置";
            // 
            // linkLabel8
            // 
            this.linkLabel8.BackColor = Color.Transparent;
            this.linkLabel8.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel8.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel8.LinkColor = Color.Black;
            this.linkLabel8.Location = new Point(59, 189);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new Size(87, 22);
            this.linkLabel8.TabIndex = 95;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "检查整合包";
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel7.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel7.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel7.LinkColor = Color.Black;
            this.linkLabel7.Location = new Point(58, 152);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new Size(74, 19);
            this.linkLabel7.TabIndex = 94;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "下载时确认";
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel6.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel6.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel6.LinkColor = Color.Black;
            this.linkLabel6.Location = new Point(59, 115);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new Size(113, 19);
            this.linkLabel6.TabIndex = 93;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "表格样式：间隔线";
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel5.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel5.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel5.LinkColor = Color.Black;
            this.linkLabel5.Location = new Point(58, 75);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new Size(139, 19);
            this.linkLabel5.TabIndex = 91;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "表格样式：隔行背景色";
            // 
            // button2
            // 
            this.button2.ButtonType = ButtonType.Primary;
            this.button2.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.button2.Location = new Point(15, 11);
            this.button2.Name = "button2";
            this.button2.Size = new Size(105, 28);
            this.button2.TabIndex = 81;
            this.button2.Text = "检查更新";
            this.button2.TextColor = Color.White;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // CleanCacheBtn
            // 
            this.CleanCacheBtn.ButtonType = ButtonType.Primary;
            this.CleanCacheBtn.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.CleanCacheBtn.Location = new Point(126, 11);
            this.CleanCacheBtn.Name = "CleanCacheBtn";
            this.CleanCacheBtn.Size = new Size(105, 28);
            this.CleanCacheBtn.TabIndex = 79;
            this.CleanCacheBtn.Text = "清理缓存";
            this.CleanCacheBtn.TextColor = Color.White;
            this.CleanCacheBtn.Click += new EventHandler(this.CleanCacheBtn_Click);
            // 
            // skinPanel2
            // 
            this.skinPanel2.BackColor = Color.White;
            this.skinPanel2.Controls.Add(this.linkLabel1);
            this.skinPanel2.Controls.Add(this.CloseSwitchBtn);
            this.skinPanel2.Controls.Add(this.linkLabel4);
            this.skinPanel2.Controls.Add(this.DontUpdateCheckbox);
            this.skinPanel2.Controls.Add(this.linkLabel18);
            this.skinPanel2.Controls.Add(this.UnzipFuncChooserBtn);
            this.skinPanel2.Controls.Add(this.linkLabel17);
            this.skinPanel2.Controls.Add(this.linkLabel16);
            this.skinPanel2.Controls.Add(this.linkLabel15);
            this.skinPanel2.Controls.Add(this.linkLabel10);
            this.skinPanel2.Controls.Add(this.linkLabel9);
            this.skinPanel2.Controls.Add(this.EverySingleGridCheckBtn);
            this.skinPanel2.Controls.Add(this.GridViewHasLine);
            this.skinPanel2.Controls.Add(this.EnsureUpdateCheckbox);
            this.skinPanel2.Controls.Add(this.CheckSmartIngoreBtn);
            this.skinPanel2.Controls.Add(this.UsingAlphaCheckbox);
            this.skinPanel2.Controls.Add(this.UsingAuCOSBtn);
            this.skinPanel2.Controls.Add(this.linkLabel3);
            this.skinPanel2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel2.DownBack = null;
            this.skinPanel2.Location = new Point(8, 59);
            this.skinPanel2.MouseBack = null;
            this.skinPanel2.Name = "skinPanel2";
            this.skinPanel2.NormlBack = null;
            this.skinPanel2.Size = new Size(363, 560);
            this.skinPanel2.TabIndex = 92;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = Color.Black;
            this.linkLabel1.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel1.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = Color.Black;
            this.linkLabel1.Location = new Point(49, 450);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(258, 20);
            this.linkLabel1.TabIndex = 106;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "点击X直接退出程序(默认最小化)";
            // 
            // CloseSwitchBtn
            // 
            this.CloseSwitchBtn.AutoSize = true;
            this.CloseSwitchBtn.BackColor = Color.Transparent;
            this.CloseSwitchBtn.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.CloseSwitchBtn.ForeColor = Color.Red;
            this.CloseSwitchBtn.Location = new Point(6, 450);
            this.CloseSwitchBtn.Name = "CloseSwitchBtn";
            this.CloseSwitchBtn.Size = new Size(48, 20);
            this.CloseSwitchBtn.TabIndex = 105;
            this.CloseSwitchBtn.Text = "关闭自动更新(不建议)";
            this.CloseSwitchBtn.UseVisualStyleBackColor = false;
            // 
            // linkLabel4
            // 
            this.linkLabel4.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel4.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel4.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel4.LinkColor = Color.Red;
            this.linkLabel4.Location = new Point(49, 488);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new Size(308, 20);
            this.linkLabel4.TabIndex = 104;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "关闭本软件自动更新(不建议)";
            // 
            // DontUpdateCheckbox
            // 
            this.DontUpdateCheckbox.AutoSize = true;
            this.DontUpdateCheckbox.BackColor = Color.Transparent;
            this.DontUpdateCheckbox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.DontUpdateCheckbox.ForeColor = Color.Red;
            this.DontUpdateCheckbox.Location = new Point(6, 488);
            this.DontUpdateCheckbox.Name = "DontUpdateCheckbox";
            this.DontUpdateCheckbox.Size = new Size(48, 20);
            this.DontUpdateCheckbox.TabIndex = 103;
            this.DontUpdateCheckbox.Text = "关闭自动更新(不建议)";
            this.DontUpdateCheckbox.UseVisualStyleBackColor = false;
            // 
            // linkLabel18
            // 
            this.linkLabel18.ActiveLinkColor = Color.White;
            this.linkLabel18.BackColor = Color.Transparent;
            this.linkLabel18.DisabledLinkColor = Color.White;
            this.linkLabel18.Enabled = false;
            this.linkLabel18.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel18.ForeColor = SystemColors.ControlDark;
            this.linkLabel18.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel18.LinkColor = Color.Black;
            this.linkLabel18.Location = new Point(6, 333);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new Size(68, 24);
            this.linkLabel18.TabIndex = 102;
            this.linkLabel18.TabStop = true;
            this.linkLabel18.Text = "解压方式";
            // 
            // UnzipFuncChooserBtn
            // 
            this.UnzipFuncChooserBtn.BorderColorOut = Color.White;
            this.UnzipFuncChooserBtn.BorderColorStyle = ButtonBorderStyle.None;
            this.UnzipFuncChooserBtn.DrawMode = DrawMode.OwnerDrawFixed;
            this.UnzipFuncChooserBtn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UnzipFuncChooserBtn.FlatStyle = FlatStyle.System;
            this.UnzipFuncChooserBtn.FontBrush = null;
            this.UnzipFuncChooserBtn.FormattingEnabled = true;
            this.UnzipFuncChooserBtn.ItemHeight = 20;
            this.UnzipFuncChooserBtn.Location = new Point(9, 360);
            this.UnzipFuncChooserBtn.Name = "UnzipFuncChooserBtn";
            this.UnzipFuncChooserBtn.Size = new Size(293, 26);
            this.UnzipFuncChooserBtn.TabIndex = 101;
            this.UnzipFuncChooserBtn.SelectedIndexChanged += new EventHandler(this.UnzipFuncChooserBtn_SelectedIndexChanged);
            // 
            // linkLabel17
            // 
            this.linkLabel17.ActiveLinkColor = Color.White;
            this.linkLabel17.BackColor = Color.Transparent;
            this.linkLabel17.DisabledLinkColor = Color.White;
            this.linkLabel17.Enabled = false;
            this.linkLabel17.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel17.ForeColor = SystemColors.ControlDark;
            this.linkLabel17.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel17.LinkColor = Color.Black;
            this.linkLabel17.Location = new Point(15, 389);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new Size(333, 24);
            this.linkLabel17.TabIndex = 100;
            this.linkLabel17.TabStop = true;
            this.linkLabel17.Text = "卡'整理...'的童鞋可以尝试修改解压方式。并重启程序。";
            // 
            // linkLabel16
            // 
            this.linkLabel16.ActiveLinkColor = Color.White;
            this.linkLabel16.BackColor = Color.Transparent;
            this.linkLabel16.DisabledLinkColor = Color.White;
            this.linkLabel16.Enabled = false;
            this.linkLabel16.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel16.ForeColor = SystemColors.ControlDark;
            this.linkLabel16.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel16.LinkColor = Color.Black;
            this.linkLabel16.Location = new Point(71, 208);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new Size(277, 22);
            this.linkLabel16.TabIndex = 99;
            this.linkLabel16.TabStop = true;
            this.linkLabel16.Text = "(建议关闭，以Release为准更加稳定。)";
            // 
            // linkLabel15
            // 
            this.linkLabel15.ActiveLinkColor = Color.White;
            this.linkLabel15.BackColor = Color.Transparent;
            this.linkLabel15.DisabledLinkColor = Color.White;
            this.linkLabel15.Enabled = false;
            this.linkLabel15.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel15.ForeColor = SystemColors.ControlDark;
            this.linkLabel15.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel15.LinkColor = Color.Black;
            this.linkLabel15.Location = new Point(71, 152);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new Size(277, 22);
            this.linkLabel15.TabIndex = 98;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "(建议关闭，跟随原插件包更新，加速本地检测)";
            // 
            // linkLabel10
            // 
            this.linkLabel10.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel10.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel10.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel10.LinkColor = Color.Black;
            this.linkLabel10.Location = new Point(49, 253);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new Size(300, 23);
            this.linkLabel10.TabIndex = 97;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Text = "AU中转站2.1*";
            // 
            // linkLabel9
            // 
            this.linkLabel9.BackColor = SystemColors.ButtonHighlight;
            this.linkLabel9.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel9.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel9.LinkColor = Color.Black;
            this.linkLabel9.Location = new Point(47, 188);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new Size(113, 20);
            this.linkLabel9.TabIndex = 96;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Text = "以Alpha为准";
            // 
            // EverySingleGridCheckBtn
            // 
            this.EverySingleGridCheckBtn.AutoSize = true;
            this.EverySingleGridCheckBtn.Location = new Point(3, 12);
            this.EverySingleGridCheckBtn.Name = "EverySingleGridCheckBtn";
            this.EverySingleGridCheckBtn.Size = new Size(48, 20);
            this.EverySingleGridCheckBtn.TabIndex = 10;
            this.EverySingleGridCheckBtn.Text = "表格样式: 隔行背景色";
            this.EverySingleGridCheckBtn.UseVisualStyleBackColor = true;
            // 
            // GridViewHasLine
            // 
            this.GridViewHasLine.BackColor = Color.Transparent;
            this.GridViewHasLine.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.GridViewHasLine.Location = new Point(4, 50);
            this.GridViewHasLine.Name = "GridViewHasLine";
            this.GridViewHasLine.Size = new Size(48, 20);
            this.GridViewHasLine.TabIndex = 87;
            this.GridViewHasLine.Text = "表格样式: 间隔横线";
            this.GridViewHasLine.UseVisualStyleBackColor = false;
            // 
            // EnsureUpdateCheckbox
            // 
            this.EnsureUpdateCheckbox.BackColor = Color.Transparent;
            this.EnsureUpdateCheckbox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.EnsureUpdateCheckbox.Location = new Point(4, 89);
            this.EnsureUpdateCheckbox.Name = "EnsureUpdateCheckbox";
            this.EnsureUpdateCheckbox.Size = new Size(48, 20);
            this.EnsureUpdateCheckbox.TabIndex = 78;
            this.EnsureUpdateCheckbox.Text = "点击更新时，弹出确认框";
            this.EnsureUpdateCheckbox.UseVisualStyleBackColor = false;
            // 
            // CheckSmartIngoreBtn
            // 
            this.CheckSmartIngoreBtn.BackColor = Color.Transparent;
            this.CheckSmartIngoreBtn.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.CheckSmartIngoreBtn.Location = new Point(4, 126);
            this.CheckSmartIngoreBtn.Name = "CheckSmartIngoreBtn";
            this.CheckSmartIngoreBtn.Size = new Size(48, 20);
            this.CheckSmartIngoreBtn.TabIndex = 73;
            this.CheckSmartIngoreBtn.Text = "本地列表中检查整合包";
            this.CheckSmartIngoreBtn.UseVisualStyleBackColor = false;
            // 
            // UsingAlphaCheckbox
            // 
            this.UsingAlphaCheckbox.BackColor = Color.Transparent;
            this.UsingAlphaCheckbox.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.UsingAlphaCheckbox.Location = new Point(3, 188);
            this.UsingAlphaCheckbox.Name = "UsingAlphaCheckbox";
            this.UsingAlphaCheckbox.Size = new Size(48, 20);
            this.UsingAlphaCheckbox.TabIndex = 74;
            this.UsingAlphaCheckbox.Text = "本地版本检测以alpha为新";
            this.UsingAlphaCheckbox.UseVisualStyleBackColor = false;
            // 
            // UsingAuCOSBtn
            // 
            this.UsingAuCOSBtn.BackColor = Color.Transparent;
            this.UsingAuCOSBtn.Font = new Font("微软雅黑", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.UsingAuCOSBtn.ForeColor = Color.Red;
            this.UsingAuCOSBtn.Location = new Point(5, 253);
            this.UsingAuCOSBtn.Name = "UsingAuCOSBtn";
            this.UsingAuCOSBtn.Size = new Size(48, 20);
            this.UsingAuCOSBtn.TabIndex = 83;
            this.UsingAuCOSBtn.Text = "AU中转站(Curse)！！！";
            this.UsingAuCOSBtn.UseVisualStyleBackColor = false;
            // 
            // linkLabel3
            // 
            this.linkLabel3.ActiveLinkColor = Color.White;
            this.linkLabel3.BackColor = Color.Transparent;
            this.linkLabel3.DisabledLinkColor = Color.White;
            this.linkLabel3.Enabled = false;
            this.linkLabel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.linkLabel3.ForeColor = SystemColors.ButtonFace;
            this.linkLabel3.LinkBehavior = LinkBehavior.NeverUnderline;
            this.linkLabel3.LinkColor = Color.Black;
            this.linkLabel3.Location = new Point(50, 276);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new Size(252, 44);
            this.linkLabel3.TabIndex = 84;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Curse封锁IP，验证码日益严重，建议开启。如果您愿意折腾，【网络】->【为什么这么麻烦？】查看教程。";
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = Color.White;
            this.skinPanel1.BorderColor = Color.White;
            this.skinPanel1.Controls.Add(this.skinPanel3);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Location = new Point(3, 27);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new Size(372, 660);
            this.skinPanel1.TabIndex = 11;
            // 
            // skinPanel3
            // 
            this.skinPanel3.BackColor = Color.White;
            this.skinPanel3.Controls.Add(this.SettingTabControl);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new Point(0, -3);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new Size(376, 647);
            this.skinPanel3.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(2, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(85, 20);
            this.label1.TabIndex = 12;
            this.label1.Text = "AU系统设置";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Coral;
            this.BorderColor = Color.Silver;
            this.CanResize = false;
            this.ClientSize = new Size(378, 690);
            this.CloseBoxSize = new Size(30, 24);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinPanel1);
            this.EffectBack = Color.Silver;
            this.EffectWidth = 0;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 690);
            this.MiniSize = new Size(300, 690);
            this.Name = "SettingForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "";
            this.TitleColor = Color.White;
            this.FormClosing += new FormClosingEventHandler(this.SettingForm_FormClosing);
            this.Load += new EventHandler(this.SettingForm_Load);
            this.Move += new EventHandler(this.SettingForm_Move);
            this.SettingTabControl.ResumeLayout(false);
            this.BaseSettingTabPage.ResumeLayout(false);
            this.BaseSettingTabPage.PerformLayout();
            this.skinPanel2.ResumeLayout(false);
            this.skinPanel2.PerformLayout();
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
