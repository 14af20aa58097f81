namespace TelsaLix.UI
{
    partial class MainLibForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AppNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.AppContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RestartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SkinToolTipMain = new TheArtOfDev.HtmlRenderer.WinForms.HtmlToolTip();

            this.NeedUpdateLabel = new CCWin.SkinControl.SkinLabel();
            this.LocalRightMouseMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LocalRightMouseDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalRightMouseRevertItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalRightMouseOpenFoundItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalRightMouseWTFClearItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalRightMouseNoteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalFirstRevertItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocalSecondRevertItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoteMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RemoteFirstMenuStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlertNotFile = new CCWin.SkinControl.SkinLabel();
            this.MainFormBlankPanel = new CCWin.SkinControl.SkinPanel();
            this.TabControl = new TelsaLix.CustControls.VeticalSkinTabControl();
            this.mainTabPage = new CCWin.SkinControl.SkinTabPage();
            this.IconLabel4Downloader = new CxFlatUI.CxFlatSimpleButton();
            this.WarcraftLabel2 = new System.Windows.Forms.Label();
            this.WarcraftLabel3 = new System.Windows.Forms.Label();
            this.NewsPanel = new CCWin.SkinControl.SkinPanel();
            this.NewsIconLabel = new System.Windows.Forms.Label();
            this.NewsLabel = new System.Windows.Forms.Label();
            this.UpdaterVersionLabel = new System.Windows.Forms.Label();
            this.WowPathCombox = new CxFlatUI.CxFlatComboBox();
            this.JumpToTab2Btn = new CxFlatUI.Controls.CxFlatButton();
            this.IconLabel3Updater = new CxFlatUI.CxFlatSimpleButton();
            this.IconLabel2Thank = new CxFlatUI.CxFlatSimpleButton();
            this.IconLabel1EmailFeedback = new CxFlatUI.CxFlatSimpleButton();
            this.QQNumLabel = new System.Windows.Forms.Label();
            this.OvverideConfigBtn = new CxFlatUI.CxFlatSimpleButton();
            this.WarcraftLabel1 = new System.Windows.Forms.Label();
            this.FAQPanel = new CCWin.SkinControl.SkinPanel();
            this.FAQLabel = new CxFlatUI.CxFlatTextArea();
            this.EveryDayPanel = new CCWin.SkinControl.SkinPanel();
            this.NextWeakAffixLabel = new System.Windows.Forms.Label();
            this.CurrentWeakAffixLabel = new System.Windows.Forms.Label();
            this.TestBtn = new CCWin.SkinControl.SkinButton();
            this.SmallToolsPanel = new CCWin.SkinControl.SkinPanel();
            this.GitImportBtn = new CxFlatUI.CxFlatSimpleButton();
            this.BackupAndRestoreBtn = new CxFlatUI.CxFlatSimpleButton();
            this.MyNewWebBtn = new CxFlatUI.CxFlatSimpleButton();
            this.ChangeNameToolBtn = new CxFlatUI.CxFlatSimpleButton();
            this.ProfanityFilterBtn = new CxFlatUI.CxFlatSimpleButton();
            this.BasePackageBtn = new CxFlatUI.CxFlatSimpleButton();
            this.ChangeFontBtn = new CxFlatUI.CxFlatSimpleButton();
            this.RecWebsBtn1 = new CxFlatUI.CxFlatSimpleButton();
            this.NormalMicroBtn = new CxFlatUI.CxFlatSimpleButton();
            this.ClearNoExistWTFBtn = new CxFlatUI.CxFlatSimpleButton();
            this.ForMiniblinkShowPanel = new System.Windows.Forms.Panel();
            this.LocalTabPage = new CCWin.SkinControl.SkinTabPage();
            this.WhyYanzhengmaBtn = new System.Windows.Forms.LinkLabel();
            this.MyUpdateHistoryBtn = new System.Windows.Forms.LinkLabel();
            this.LocalAllSelectBox = new CxFlatUI.CxFlatRadioButton();
            this.LocalAUIgnoreSelectBox = new CxFlatUI.CxFlatRadioButton();
            this.OneKeyUpdateBtn = new CxFlatUI.CxFlatSimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.LocalBasePackIgnoreBox = new CxFlatUI.CxFlatRadioButton();
            this.LocalAddonGrid = new VelreTec.CustomView.MySkinDataGrid();
            this.LocalAddonnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalGridWowInterfaceVersionColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.LocalGridWebsiteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalTocVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalRemoteVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalBtnColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.LocalGridHideColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.LocalExpandsImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.LocalCountStatusLabel = new CCWin.SkinControl.SkinLabel();
            this.LocalRemoteVersionCombox = new TelsaLix.CustomView.ImgComboBox();
            this.LocalTipLabel = new System.Windows.Forms.Label();
            this.BasePackagePic = new System.Windows.Forms.PictureBox();
            this.LocalAllShowOnlyUpdate = new CxFlatUI.CxFlatSwitch();
            this.LocalBackUpBtn = new CxFlatUI.Controls.CxFlatButton();
            this.OpenLocalAddonBtn = new CxFlatUI.Controls.CxFlatButton();
            this.LocalReloadBtn = new CxFlatUI.CxFlatSimpleButton();
            this.SetCheckAlphaList = new CxFlatUI.CxFlatSimpleButton();
            this.OnelineTabPage = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AddonPagePanel = new CCWin.SkinControl.SkinPanel();
            this.AddonGrid = new VelreTec.CustomView.MySkinDataGrid();
            this.OLSrcImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.OLAddonnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLDownloadCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLInfoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLActionButtonColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.OnlineExpandsColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.skinPanel3 = new CCWin.SkinControl.SkinPanel();
            this.SearchBox = new CxFlatUI.CxFlatTextBox();
            this.OnlineFastModBtn = new CxFlatUI.CxFlatRadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.WebsiteCateDescpLabel = new System.Windows.Forms.Label();
            this.kuaisulabel = new System.Windows.Forms.Label();
            this.GameVersionCombox = new TelsaLix.CustomView.ImgComboBox();
            this.OLSearchBtn = new CxFlatUI.CxFlatSimpleButton();
            this.OnlineSwitchWICheckbtn = new CxFlatUI.CxFlatSwitch();
            this.label1 = new System.Windows.Forms.Label();
            this.WebsiteCategoryBox = new TelsaLix.CustomView.ImgComboBox();
            this.FirstCategoryBox = new TelsaLix.CustomView.ImgComboBox();
            this.SortCombox = new TelsaLix.CustomView.ImgComboBox();
            this.SecondCategoryBox = new TelsaLix.CustomView.ImgComboBox();
            this.ThirdTabPage = new CCWin.SkinControl.SkinTabPage();
            this.ThirdGridRadioBtn2 = new CxFlatUI.CxFlatRadioButton();
            this.ThirdGridRadioBtn1 = new CxFlatUI.CxFlatRadioButton();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.ThirdAddonGrid = new VelreTec.CustomView.MySkinDataGrid();
            this.ThirdAddonGridIfRemoteCheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ThirdAddonGridNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdAddonGridVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdAddonGridRemoteVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdAddonGridCheckColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ThirdAddonGridWebColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.ThirdSourceReloadBtn = new CxFlatUI.CxFlatSimpleButton();
            this.AUUploadTabPage = new CCWin.SkinControl.SkinTabPage();
            this.AuStringHelpBtn = new CxFlatUI.CxFlatSimpleButton();
            this.AUInnerTabControl = new CxFlatUI.CxFlatTabControl();
            this.AuInnerAddonPage = new System.Windows.Forms.TabPage();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.AuInnerAddonGrid = new VelreTec.CustomView.MySkinDataGrid();
            this.AuGridNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AuGridActionColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DownloadToDesktopColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.AuSingleEditColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.AUInnerStrPage = new System.Windows.Forms.TabPage();
            this.AUStrFlowLayout = new CCWin.SkinControl.SkinPanel();
            this.AuInnerPackPage = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.AuInnerPackGrid = new VelreTec.CustomView.MySkinDataGrid();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ShareUserNameLabel = new CxFlatUI.CxFlatSimpleButton();
            this.AuGridReloadBtn = new CxFlatUI.CxFlatSimpleButton();
            this.UploadAddonToAuBtn = new CxFlatUI.CxFlatSimpleButton();
            this.WowPathIconButton = new System.Windows.Forms.Label();
            this.BattlenetIconButton = new System.Windows.Forms.Label();
            this.WowPathSetIconBtn = new System.Windows.Forms.Label();
            this.MyThemeBtn = new CxFlatUI.CxFlatPictureBox();
            this.AppSettingPic = new CxFlatUI.CxFlatPictureBox();
            this.CenterTitleName = new VelreTec.CustomView.ReadonlyLabel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.AppContextMenuStrip.SuspendLayout();
            this.LocalRightMouseMenuStrip.SuspendLayout();
            this.RemoteMenuStrip.SuspendLayout();
            this.MainFormBlankPanel.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            this.NewsPanel.SuspendLayout();
            this.FAQPanel.SuspendLayout();
            this.EveryDayPanel.SuspendLayout();
            this.SmallToolsPanel.SuspendLayout();
            this.LocalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalAddonGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasePackagePic)).BeginInit();
            this.OnelineTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddonGrid)).BeginInit();
            this.skinPanel3.SuspendLayout();
            this.ThirdTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThirdAddonGrid)).BeginInit();
            this.AUUploadTabPage.SuspendLayout();
            this.AUInnerTabControl.SuspendLayout();
            this.AuInnerAddonPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AuInnerAddonGrid)).BeginInit();
            this.AUInnerStrPage.SuspendLayout();
            this.AuInnerPackPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AuInnerPackGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyThemeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppSettingPic)).BeginInit();
            this.SuspendLayout();
            // 
            // AppNotifyIcon
            // 
            this.AppNotifyIcon.ContextMenuStrip = this.AppContextMenuStrip;
            this.AppNotifyIcon.Text = "AU插件更新器";
            this.AppNotifyIcon.Visible = true;
            this.AppNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.AppNotifyIcon_MouseDoubleClick);
            // 
            // AppContextMenuStrip
            // 
            this.AppContextMenuStrip.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.AppContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RestartToolStripMenuItem,
            this.ShowToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.AppContextMenuStrip.Name = "AppContextMenuStrip";
            this.AppContextMenuStrip.Size = new System.Drawing.Size(101, 70);
            // 
            // RestartToolStripMenuItem
            // 
            this.RestartToolStripMenuItem.Name = "RestartToolStripMenuItem";
            this.RestartToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.RestartToolStripMenuItem.Text = "重启";
            this.RestartToolStripMenuItem.Click += new System.EventHandler(this.RestartToolStripMenuItem_Click);
            // 
            // ShowToolStripMenuItem
            // 
            this.ShowToolStripMenuItem.Name = "ShowToolStripMenuItem";
            this.ShowToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ShowToolStripMenuItem.Text = "显示";
            this.ShowToolStripMenuItem.Click += new System.EventHandler(this.ShowToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ExitToolStripMenuItem.Text = "退出";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // SkinToolTipMain
            // 
            this.SkinToolTipMain.AllowLinksHandling = true;
            this.SkinToolTipMain.AutoPopDelay = 1200;
            this.SkinToolTipMain.BaseStylesheet = null;
            this.SkinToolTipMain.InitialDelay = 500;
            this.SkinToolTipMain.MaximumSize = new System.Drawing.Size(0, 0);
            this.SkinToolTipMain.OwnerDraw = true;
            this.SkinToolTipMain.ReshowDelay = 800;
            this.SkinToolTipMain.TooltipCssClass = "htmltooltip";

            // 
            // NeedUpdateLabel
            // 
            this.NeedUpdateLabel.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.NeedUpdateLabel.AutoSize = true;
            this.NeedUpdateLabel.BackColor = System.Drawing.Color.Transparent;
            this.NeedUpdateLabel.BorderColor = System.Drawing.Color.White;
            this.NeedUpdateLabel.BorderSize = 0;
            this.NeedUpdateLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.NeedUpdateLabel.ForeColor = System.Drawing.Color.Snow;
            this.NeedUpdateLabel.Location = new System.Drawing.Point(128, 4);
            this.NeedUpdateLabel.Name = "NeedUpdateLabel";
            this.NeedUpdateLabel.Size = new System.Drawing.Size(107, 19);
            this.NeedUpdateLabel.TabIndex = 143;
            this.NeedUpdateLabel.Text = "检测到新版本！";
            this.NeedUpdateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LocalRightMouseMenuStrip
            // 
            this.LocalRightMouseMenuStrip.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.LocalRightMouseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LocalRightMouseDeleteItem,
            this.LocalRightMouseRevertItem,
            this.LocalRightMouseOpenFoundItem,
            this.LocalRightMouseWTFClearItem,
            this.LocalRightMouseNoteItem});
            this.LocalRightMouseMenuStrip.Name = "LocalRightMouseMenuStrip";
            this.LocalRightMouseMenuStrip.Size = new System.Drawing.Size(135, 124);
            // 
            // LocalRightMouseDeleteItem
            // 
            this.LocalRightMouseDeleteItem.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRightMouseDeleteItem.Name = "LocalRightMouseDeleteItem";
            this.LocalRightMouseDeleteItem.Size = new System.Drawing.Size(134, 24);
            this.LocalRightMouseDeleteItem.Text = "删除插件";
            // 
            // LocalRightMouseRevertItem
            // 
            this.LocalRightMouseRevertItem.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRightMouseRevertItem.Name = "LocalRightMouseRevertItem";
            this.LocalRightMouseRevertItem.Size = new System.Drawing.Size(134, 24);
            this.LocalRightMouseRevertItem.Text = "恢复备份";
            // 
            // LocalRightMouseOpenFoundItem
            // 
            this.LocalRightMouseOpenFoundItem.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRightMouseOpenFoundItem.Name = "LocalRightMouseOpenFoundItem";
            this.LocalRightMouseOpenFoundItem.Size = new System.Drawing.Size(134, 24);
            this.LocalRightMouseOpenFoundItem.Text = "插件位置";
            // 
            // LocalRightMouseWTFClearItem
            // 
            this.LocalRightMouseWTFClearItem.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRightMouseWTFClearItem.Name = "LocalRightMouseWTFClearItem";
            this.LocalRightMouseWTFClearItem.Size = new System.Drawing.Size(134, 24);
            this.LocalRightMouseWTFClearItem.Text = "删除WTF";
            // 
            // LocalRightMouseNoteItem
            // 
            this.LocalRightMouseNoteItem.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRightMouseNoteItem.Name = "LocalRightMouseNoteItem";
            this.LocalRightMouseNoteItem.Size = new System.Drawing.Size(134, 24);
            this.LocalRightMouseNoteItem.Text = "备注*";
            // 
            // LocalFirstRevertItem
            // 
            this.LocalFirstRevertItem.Name = "LocalFirstRevertItem";
            this.LocalFirstRevertItem.Size = new System.Drawing.Size(89, 22);
            this.LocalFirstRevertItem.Text = "v1";
            // 
            // LocalSecondRevertItem
            // 
            this.LocalSecondRevertItem.Name = "LocalSecondRevertItem";
            this.LocalSecondRevertItem.Size = new System.Drawing.Size(89, 22);
            this.LocalSecondRevertItem.Text = "v2";
            // 
            // RemoteMenuStrip
            // 
            this.RemoteMenuStrip.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.RemoteMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RemoteFirstMenuStripItem});
            this.RemoteMenuStrip.Name = "RemoteMenuStrip";
            this.RemoteMenuStrip.Size = new System.Drawing.Size(125, 26);
            // 
            // RemoteFirstMenuStripItem
            // 
            this.RemoteFirstMenuStripItem.Name = "RemoteFirstMenuStripItem";
            this.RemoteFirstMenuStripItem.Size = new System.Drawing.Size(124, 22);
            this.RemoteFirstMenuStripItem.Text = "打开网址";
            // 
            // AlertNotFile
            // 
            this.AlertNotFile.AutoSize = true;
            this.AlertNotFile.BackColor = System.Drawing.Color.Transparent;
            this.AlertNotFile.BorderColor = System.Drawing.Color.White;
            this.AlertNotFile.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AlertNotFile.ForeColor = System.Drawing.Color.White;
            this.AlertNotFile.Location = new System.Drawing.Point(458, 4);
            this.AlertNotFile.Name = "AlertNotFile";
            this.AlertNotFile.Size = new System.Drawing.Size(279, 20);
            this.AlertNotFile.TabIndex = 155;
            this.AlertNotFile.Text = "丢失部分重要文件！请去网盘下载一次！";
            this.AlertNotFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AlertNotFile.Visible = false;
            // 
            // MainFormBlankPanel
            // 
            this.MainFormBlankPanel.BackColor = System.Drawing.Color.White;
            this.MainFormBlankPanel.Controls.Add(this.TabControl);
            this.MainFormBlankPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.MainFormBlankPanel.DownBack = null;
            this.MainFormBlankPanel.Location = new System.Drawing.Point(2, 33);
            this.MainFormBlankPanel.MouseBack = null;
            this.MainFormBlankPanel.Name = "MainFormBlankPanel";
            this.MainFormBlankPanel.NormlBack = null;
            this.MainFormBlankPanel.Size = new System.Drawing.Size(956, 655);
            this.MainFormBlankPanel.TabIndex = 157;
            // 
            // TabControl
            // 
            this.TabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.TabControl.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.TabControl.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.TabControl.Controls.Add(this.mainTabPage);
            this.TabControl.Controls.Add(this.LocalTabPage);
            this.TabControl.Controls.Add(this.OnelineTabPage);
            this.TabControl.Controls.Add(this.ThirdTabPage);
            this.TabControl.Controls.Add(this.AUUploadTabPage);
            this.TabControl.CurrentTabFontBlod = false;
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabControl.HeadBack = null;
            this.TabControl.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.TabControl.ItemSize = new System.Drawing.Size(60, 57);
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Margin = new System.Windows.Forms.Padding(0);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.Padding = new System.Drawing.Point(0, 0);
            this.TabControl.PageArrowDown = null;
            this.TabControl.PageArrowHover = null;
            this.TabControl.PageCloseHover = null;
            this.TabControl.PageCloseNormal = null;
            this.TabControl.PageDown = null;
            this.TabControl.PageHover = null;
            this.TabControl.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.TabControl.PageNorml = null;
            this.TabControl.Radius = 1;
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(956, 653);
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl.TabIndex = 140;
            this.TabControl.ThemeColor = System.Drawing.Color.FromArgb(64, 158, 255);
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            this.TabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabControl_MouseDown);
            // 
            // mainTabPage
            // 
            this.mainTabPage.BackColor = System.Drawing.Color.White;
            this.mainTabPage.Controls.Add(this.IconLabel4Downloader);
            this.mainTabPage.Controls.Add(this.WarcraftLabel2);
            this.mainTabPage.Controls.Add(this.WarcraftLabel3);
            this.mainTabPage.Controls.Add(this.NewsPanel);
            this.mainTabPage.Controls.Add(this.UpdaterVersionLabel);
            this.mainTabPage.Controls.Add(this.WowPathCombox);
            this.mainTabPage.Controls.Add(this.JumpToTab2Btn);
            this.mainTabPage.Controls.Add(this.IconLabel3Updater);
            this.mainTabPage.Controls.Add(this.IconLabel2Thank);
            this.mainTabPage.Controls.Add(this.IconLabel1EmailFeedback);
            this.mainTabPage.Controls.Add(this.QQNumLabel);
            this.mainTabPage.Controls.Add(this.OvverideConfigBtn);
            this.mainTabPage.Controls.Add(this.WarcraftLabel1);
            this.mainTabPage.Controls.Add(this.FAQPanel);
            this.mainTabPage.Controls.Add(this.EveryDayPanel);
            this.mainTabPage.Controls.Add(this.TestBtn);
            this.mainTabPage.Controls.Add(this.SmallToolsPanel);
            this.mainTabPage.Controls.Add(this.ForMiniblinkShowPanel);
            this.mainTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabPage.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mainTabPage.ForeColor = System.Drawing.Color.FromArgb(181, 181, 181);
            this.mainTabPage.Location = new System.Drawing.Point(53, -4);
            this.mainTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.mainTabPage.Name = "mainTabPage";
            this.mainTabPage.Size = new System.Drawing.Size(907, 661);
            this.mainTabPage.TabIndex = 0;
            this.mainTabPage.TabItemImage = null;
            this.mainTabPage.Text = "\uE615";
            // 
            // IconLabel4Downloader
            // 
            this.IconLabel4Downloader.BackColor = System.Drawing.Color.White;
            this.IconLabel4Downloader.ButtonType = CxFlatUI.ButtonType.Text;
            this.IconLabel4Downloader.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IconLabel4Downloader.ForeColor = System.Drawing.Color.Black;
            this.IconLabel4Downloader.Location = new System.Drawing.Point(25, 358);
            this.IconLabel4Downloader.MyIcon = null;
            this.IconLabel4Downloader.MyIconFontSize = 27;
            this.IconLabel4Downloader.MyOffsetY = 0;
            this.IconLabel4Downloader.Name = "IconLabel4Downloader";
            this.IconLabel4Downloader.SecondLineText = null;
            this.IconLabel4Downloader.Size = new System.Drawing.Size(150, 33);
            this.IconLabel4Downloader.TabIndex = 117;
            this.IconLabel4Downloader.Text = "下载地址";
            this.IconLabel4Downloader.TextColor = System.Drawing.Color.White;
            // 
            // WarcraftLabel2
            // 
            this.WarcraftLabel2.BackColor = System.Drawing.Color.Transparent;
            this.WarcraftLabel2.Location = new System.Drawing.Point(141, 87);
            this.WarcraftLabel2.Name = "WarcraftLabel2";
            this.WarcraftLabel2.Size = new System.Drawing.Size(100, 66);
            this.WarcraftLabel2.TabIndex = 116;
            // 
            // WarcraftLabel3
            // 
            this.WarcraftLabel3.BackColor = System.Drawing.Color.Transparent;
            this.WarcraftLabel3.Location = new System.Drawing.Point(119, 51);
            this.WarcraftLabel3.Name = "WarcraftLabel3";
            this.WarcraftLabel3.Size = new System.Drawing.Size(24, 16);
            this.WarcraftLabel3.TabIndex = 2;
            this.WarcraftLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NewsPanel
            // 
            this.NewsPanel.BackColor = System.Drawing.Color.FromArgb(255, 250, 231);
            this.NewsPanel.BorderColor = System.Drawing.Color.FromArgb(255, 170, 0);
            this.NewsPanel.Controls.Add(this.NewsIconLabel);
            this.NewsPanel.Controls.Add(this.NewsLabel);
            this.NewsPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.NewsPanel.DownBack = null;
            this.NewsPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NewsPanel.Location = new System.Drawing.Point(358, 33);
            this.NewsPanel.MouseBack = null;
            this.NewsPanel.Name = "NewsPanel";
            this.NewsPanel.NormlBack = null;
            this.NewsPanel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.NewsPanel.Size = new System.Drawing.Size(511, 47);
            this.NewsPanel.TabIndex = 104;
            // 
            // NewsIconLabel
            // 
            this.NewsIconLabel.BackColor = System.Drawing.Color.Transparent;
            this.NewsIconLabel.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.NewsIconLabel.Location = new System.Drawing.Point(4, 13);
            this.NewsIconLabel.Name = "NewsIconLabel";
            this.NewsIconLabel.Size = new System.Drawing.Size(20, 20);
            this.NewsIconLabel.TabIndex = 78;
            // 
            // NewsLabel
            // 
            this.NewsLabel.BackColor = System.Drawing.Color.Transparent;
            this.NewsLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NewsLabel.ForeColor = System.Drawing.Color.Black;
            this.NewsLabel.Location = new System.Drawing.Point(25, 0);
            this.NewsLabel.Name = "NewsLabel";
            this.NewsLabel.Size = new System.Drawing.Size(485, 47);
            this.NewsLabel.TabIndex = 77;
            this.NewsLabel.TabStop = true;
            this.NewsLabel.Text = "作者新闻...";
            this.NewsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UpdaterVersionLabel
            // 
            this.UpdaterVersionLabel.AutoSize = true;
            this.UpdaterVersionLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UpdaterVersionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.UpdaterVersionLabel.Location = new System.Drawing.Point(28, 454);
            this.UpdaterVersionLabel.Name = "UpdaterVersionLabel";
            this.UpdaterVersionLabel.Size = new System.Drawing.Size(0, 17);
            this.UpdaterVersionLabel.TabIndex = 115;
            // 
            // WowPathCombox
            // 
            this.WowPathCombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.WowPathCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WowPathCombox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WowPathCombox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WowPathCombox.FormattingEnabled = true;
            this.WowPathCombox.ItemHeight = 30;
            this.WowPathCombox.Location = new System.Drawing.Point(28, 475);
            this.WowPathCombox.Name = "WowPathCombox";
            this.WowPathCombox.Size = new System.Drawing.Size(258, 36);
            this.WowPathCombox.TabIndex = 114;
            // 
            // JumpToTab2Btn
            // 
            this.JumpToTab2Btn.ButtonType = CxFlatUI.ButtonType.Info;
            this.JumpToTab2Btn.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.JumpToTab2Btn.Location = new System.Drawing.Point(28, 520);
            this.JumpToTab2Btn.Name = "JumpToTab2Btn";
            this.JumpToTab2Btn.Size = new System.Drawing.Size(258, 66);
            this.JumpToTab2Btn.TabIndex = 113;
            this.JumpToTab2Btn.Text = "插件管理";
            this.JumpToTab2Btn.TextColor = System.Drawing.Color.White;
            this.JumpToTab2Btn.Click += new System.EventHandler(this.JumpToTab2Btn_Click);
            // 
            // IconLabel3Updater
            // 
            this.IconLabel3Updater.BackColor = System.Drawing.Color.White;
            this.IconLabel3Updater.ButtonType = CxFlatUI.ButtonType.Text;
            this.IconLabel3Updater.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IconLabel3Updater.ForeColor = System.Drawing.Color.Black;
            this.IconLabel3Updater.Location = new System.Drawing.Point(25, 311);
            this.IconLabel3Updater.MyIcon = null;
            this.IconLabel3Updater.MyIconFontSize = 27;
            this.IconLabel3Updater.MyOffsetY = 0;
            this.IconLabel3Updater.Name = "IconLabel3Updater";
            this.IconLabel3Updater.SecondLineText = null;
            this.IconLabel3Updater.Size = new System.Drawing.Size(150, 33);
            this.IconLabel3Updater.TabIndex = 112;
            this.IconLabel3Updater.Text = "更新记录";
            this.IconLabel3Updater.TextColor = System.Drawing.Color.White;
            // 
            // IconLabel2Thank
            // 
            this.IconLabel2Thank.BackColor = System.Drawing.Color.White;
            this.IconLabel2Thank.ButtonType = CxFlatUI.ButtonType.Text;
            this.IconLabel2Thank.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IconLabel2Thank.ForeColor = System.Drawing.Color.Black;
            this.IconLabel2Thank.Location = new System.Drawing.Point(30, 264);
            this.IconLabel2Thank.MyIcon = null;
            this.IconLabel2Thank.MyIconFontSize = 21;
            this.IconLabel2Thank.MyOffsetY = 0;
            this.IconLabel2Thank.Name = "IconLabel2Thank";
            this.IconLabel2Thank.SecondLineText = null;
            this.IconLabel2Thank.Size = new System.Drawing.Size(150, 33);
            this.IconLabel2Thank.TabIndex = 111;
            this.IconLabel2Thank.Text = "   赞助";
            this.IconLabel2Thank.TextColor = System.Drawing.Color.White;
            // 
            // IconLabel1EmailFeedback
            // 
            this.IconLabel1EmailFeedback.BackColor = System.Drawing.Color.White;
            this.IconLabel1EmailFeedback.ButtonType = CxFlatUI.ButtonType.Text;
            this.IconLabel1EmailFeedback.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IconLabel1EmailFeedback.ForeColor = System.Drawing.Color.Black;
            this.IconLabel1EmailFeedback.Location = new System.Drawing.Point(25, 212);
            this.IconLabel1EmailFeedback.MyIcon = null;
            this.IconLabel1EmailFeedback.MyIconFontSize = 29;
            this.IconLabel1EmailFeedback.MyOffsetY = 0;
            this.IconLabel1EmailFeedback.Name = "IconLabel1EmailFeedback";
            this.IconLabel1EmailFeedback.SecondLineText = null;
            this.IconLabel1EmailFeedback.Size = new System.Drawing.Size(150, 33);
            this.IconLabel1EmailFeedback.TabIndex = 110;
            this.IconLabel1EmailFeedback.Text = "留言信箱";
            this.IconLabel1EmailFeedback.TextColor = System.Drawing.Color.White;
            // 
            // QQNumLabel
            // 
            this.QQNumLabel.AutoSize = true;
            this.QQNumLabel.BackColor = System.Drawing.Color.White;
            this.QQNumLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.QQNumLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.QQNumLabel.Location = new System.Drawing.Point(193, 454);
            this.QQNumLabel.Name = "QQNumLabel";
            this.QQNumLabel.Size = new System.Drawing.Size(93, 17);
            this.QQNumLabel.TabIndex = 61;
            this.QQNumLabel.Text = "Q群100000001";
            // 
            // OvverideConfigBtn
            // 
            this.OvverideConfigBtn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OvverideConfigBtn.BackColor = System.Drawing.Color.White;
            this.OvverideConfigBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.OvverideConfigBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OvverideConfigBtn.ForeColor = System.Drawing.Color.Black;
            this.OvverideConfigBtn.Location = new System.Drawing.Point(28, 601);
            this.OvverideConfigBtn.MyIcon = null;
            this.OvverideConfigBtn.MyIconFontSize = 1;
            this.OvverideConfigBtn.MyOffsetY = 0;
            this.OvverideConfigBtn.Name = "OvverideConfigBtn";
            this.OvverideConfigBtn.Padding = new System.Windows.Forms.Padding(10);
            this.OvverideConfigBtn.SecondLineText = null;
            this.OvverideConfigBtn.Size = new System.Drawing.Size(258, 27);
            this.OvverideConfigBtn.TabIndex = 74;
            this.OvverideConfigBtn.Text = "反和谐(还原骷髅，缝合怪，血颜色...)";
            this.OvverideConfigBtn.TextColor = System.Drawing.Color.White;
            this.OvverideConfigBtn.Click += new System.EventHandler(this.OvverideConfigBtn_Click);
            // 
            // WarcraftLabel1
            // 
            this.WarcraftLabel1.BackColor = System.Drawing.Color.White;
            this.WarcraftLabel1.Location = new System.Drawing.Point(13, 47);
            this.WarcraftLabel1.Name = "WarcraftLabel1";
            this.WarcraftLabel1.Size = new System.Drawing.Size(217, 100);
            this.WarcraftLabel1.TabIndex = 1;
            // 
            // FAQPanel
            // 
            this.FAQPanel.BackColor = System.Drawing.Color.White;
            this.FAQPanel.Controls.Add(this.FAQLabel);
            this.FAQPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.FAQPanel.DownBack = null;
            this.FAQPanel.Location = new System.Drawing.Point(358, 92);
            this.FAQPanel.MouseBack = null;
            this.FAQPanel.Name = "FAQPanel";
            this.FAQPanel.NormlBack = null;
            this.FAQPanel.Size = new System.Drawing.Size(511, 165);
            this.FAQPanel.TabIndex = 106;
            // 
            // FAQLabel
            // 
            this.FAQLabel.BackColor = System.Drawing.Color.Transparent;
            this.FAQLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FAQLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FAQLabel.Hint = "";
            this.FAQLabel.Location = new System.Drawing.Point(0, 0);
            this.FAQLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FAQLabel.MaxLength = 32767;
            this.FAQLabel.MinimumSize = new System.Drawing.Size(28, 28);
            this.FAQLabel.Multiline = true;
            this.FAQLabel.Name = "FAQLabel";
            this.FAQLabel.Padding = new System.Windows.Forms.Padding(5);
            this.FAQLabel.PasswordChar = '\0';
            this.FAQLabel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FAQLabel.SelectedText = "";
            this.FAQLabel.SelectionLength = 0;
            this.FAQLabel.SelectionStart = 0;
            this.FAQLabel.Size = new System.Drawing.Size(511, 165);
            this.FAQLabel.TabIndex = 51;
            this.FAQLabel.TabStop = false;
            this.FAQLabel.Text = "快去留言信箱，留言吧。加载中...";
            this.FAQLabel.UseSystemPasswordChar = false;
            // 
            // EveryDayPanel
            // 
            this.EveryDayPanel.BackColor = System.Drawing.Color.White;
            this.EveryDayPanel.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.EveryDayPanel.Controls.Add(this.NextWeakAffixLabel);
            this.EveryDayPanel.Controls.Add(this.CurrentWeakAffixLabel);
            this.EveryDayPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.EveryDayPanel.DownBack = null;
            this.EveryDayPanel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EveryDayPanel.Location = new System.Drawing.Point(358, 276);
            this.EveryDayPanel.MouseBack = null;
            this.EveryDayPanel.Name = "EveryDayPanel";
            this.EveryDayPanel.NormlBack = null;
            this.EveryDayPanel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.EveryDayPanel.Size = new System.Drawing.Size(511, 159);
            this.EveryDayPanel.TabIndex = 103;
            this.EveryDayPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ContentPanel_Paint);
            // 
            // NextWeakAffixLabel
            // 
            this.NextWeakAffixLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NextWeakAffixLabel.AutoSize = true;
            this.NextWeakAffixLabel.BackColor = System.Drawing.Color.Transparent;
            this.NextWeakAffixLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NextWeakAffixLabel.ForeColor = System.Drawing.Color.Black;
            this.NextWeakAffixLabel.Location = new System.Drawing.Point(8, 43);
            this.NextWeakAffixLabel.Name = "NextWeakAffixLabel";
            this.NextWeakAffixLabel.Size = new System.Drawing.Size(35, 19);
            this.NextWeakAffixLabel.TabIndex = 74;
            this.NextWeakAffixLabel.Text = "下周";
            // 
            // CurrentWeakAffixLabel
            // 
            this.CurrentWeakAffixLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentWeakAffixLabel.AutoSize = true;
            this.CurrentWeakAffixLabel.BackColor = System.Drawing.Color.Transparent;
            this.CurrentWeakAffixLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CurrentWeakAffixLabel.ForeColor = System.Drawing.Color.Black;
            this.CurrentWeakAffixLabel.Location = new System.Drawing.Point(8, 15);
            this.CurrentWeakAffixLabel.Name = "CurrentWeakAffixLabel";
            this.CurrentWeakAffixLabel.Size = new System.Drawing.Size(107, 20);
            this.CurrentWeakAffixLabel.TabIndex = 73;
            this.CurrentWeakAffixLabel.Text = "本周大秘境词缀";
            // 
            // TestBtn
            // 
            this.TestBtn.BackColor = System.Drawing.Color.Transparent;
            this.TestBtn.BaseColor = System.Drawing.Color.Maroon;
            this.TestBtn.BorderColor = System.Drawing.Color.Transparent;
            this.TestBtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.TestBtn.DownBack = null;
            this.TestBtn.DownBaseColor = System.Drawing.Color.White;
            this.TestBtn.ForeColor = System.Drawing.Color.Silver;
            this.TestBtn.Location = new System.Drawing.Point(284, 398);
            this.TestBtn.MouseBack = null;
            this.TestBtn.Name = "TestBtn";
            this.TestBtn.NormlBack = null;
            this.TestBtn.Size = new System.Drawing.Size(56, 25);
            this.TestBtn.TabIndex = 33;
            this.TestBtn.Text = "Test";
            this.TestBtn.UseVisualStyleBackColor = false;
            // 
            // SmallToolsPanel
            // 
            this.SmallToolsPanel.BackColor = System.Drawing.Color.White;
            this.SmallToolsPanel.BorderColor = System.Drawing.Color.White;
            this.SmallToolsPanel.Controls.Add(this.GitImportBtn);
            this.SmallToolsPanel.Controls.Add(this.BackupAndRestoreBtn);
            this.SmallToolsPanel.Controls.Add(this.MyNewWebBtn);
            this.SmallToolsPanel.Controls.Add(this.ChangeNameToolBtn);
            this.SmallToolsPanel.Controls.Add(this.ProfanityFilterBtn);
            this.SmallToolsPanel.Controls.Add(this.BasePackageBtn);
            this.SmallToolsPanel.Controls.Add(this.ChangeFontBtn);
            this.SmallToolsPanel.Controls.Add(this.RecWebsBtn1);
            this.SmallToolsPanel.Controls.Add(this.NormalMicroBtn);
            this.SmallToolsPanel.Controls.Add(this.ClearNoExistWTFBtn);
            this.SmallToolsPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.SmallToolsPanel.DownBack = null;
            this.SmallToolsPanel.Location = new System.Drawing.Point(358, 455);
            this.SmallToolsPanel.MouseBack = null;
            this.SmallToolsPanel.Name = "SmallToolsPanel";
            this.SmallToolsPanel.NormlBack = null;
            this.SmallToolsPanel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.SmallToolsPanel.Size = new System.Drawing.Size(511, 189);
            this.SmallToolsPanel.TabIndex = 102;
            this.SmallToolsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.ContentPanel_Paint);
            this.SmallToolsPanel.Resize += new System.EventHandler(this.SmallToolsPanel_Resize);

            // 
            // GitImportBtn
            // 
            this.GitImportBtn.BackColor = System.Drawing.Color.White;
            this.GitImportBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.GitImportBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GitImportBtn.ForeColor = System.Drawing.Color.Black;
            this.GitImportBtn.Location = new System.Drawing.Point(110, 74);
            this.GitImportBtn.MyIcon = null;
            this.GitImportBtn.MyIconFontSize = 1;
            this.GitImportBtn.MyOffsetY = 0;
            this.GitImportBtn.Name = "GitImportBtn";
            this.GitImportBtn.SecondLineText = null;
            this.GitImportBtn.Size = new System.Drawing.Size(104, 44);
            this.GitImportBtn.TabIndex = 103;
            this.GitImportBtn.Text = "Git导入";
            this.GitImportBtn.TextColor = System.Drawing.Color.White;
            // 
            // BackupAndRestoreBtn
            // 
            this.BackupAndRestoreBtn.BackColor = System.Drawing.Color.White;
            this.BackupAndRestoreBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.BackupAndRestoreBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BackupAndRestoreBtn.ForeColor = System.Drawing.Color.Black;
            this.BackupAndRestoreBtn.Location = new System.Drawing.Point(220, 18);
            this.BackupAndRestoreBtn.MyIcon = null;
            this.BackupAndRestoreBtn.MyIconFontSize = 1;
            this.BackupAndRestoreBtn.MyOffsetY = 0;
            this.BackupAndRestoreBtn.Name = "BackupAndRestoreBtn";
            this.BackupAndRestoreBtn.SecondLineText = null;
            this.BackupAndRestoreBtn.Size = new System.Drawing.Size(181, 100);
            this.BackupAndRestoreBtn.TabIndex = 102;
            this.BackupAndRestoreBtn.Text = "备份还原";
            this.BackupAndRestoreBtn.TextColor = System.Drawing.Color.White;
            // 
            // MyNewWebBtn
            // 
            this.MyNewWebBtn.ButtonType = CxFlatUI.ButtonType.Link;
            this.MyNewWebBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MyNewWebBtn.ForeColor = System.Drawing.Color.SkyBlue;
            this.MyNewWebBtn.Location = new System.Drawing.Point(220, 129);
            this.MyNewWebBtn.MyIcon = null;
            this.MyNewWebBtn.MyIconFontSize = 1;
            this.MyNewWebBtn.MyOffsetY = 0;
            this.MyNewWebBtn.Name = "MyNewWebBtn";
            this.MyNewWebBtn.SecondLineText = null;
            this.MyNewWebBtn.Size = new System.Drawing.Size(181, 44);
            this.MyNewWebBtn.TabIndex = 99;
            this.MyNewWebBtn.Text = "网络设置";
            this.MyNewWebBtn.TextColor = System.Drawing.Color.White;
            // 
            // ChangeNameToolBtn
            // 
            this.ChangeNameToolBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ChangeNameToolBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.ChangeNameToolBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ChangeNameToolBtn.ForeColor = System.Drawing.Color.Black;
            this.ChangeNameToolBtn.Location = new System.Drawing.Point(110, 18);
            this.ChangeNameToolBtn.MyIcon = null;
            this.ChangeNameToolBtn.MyIconFontSize = 1;
            this.ChangeNameToolBtn.MyOffsetY = 0;
            this.ChangeNameToolBtn.Name = "ChangeNameToolBtn";
            this.ChangeNameToolBtn.SecondLineText = null;
            this.ChangeNameToolBtn.Size = new System.Drawing.Size(104, 44);
            this.ChangeNameToolBtn.TabIndex = 101;
            this.ChangeNameToolBtn.Text = "改名迁移工具";
            this.ChangeNameToolBtn.TextColor = System.Drawing.Color.White;
            // 
            // ProfanityFilterBtn
            // 
            this.ProfanityFilterBtn.BackColor = System.Drawing.Color.White;
            this.ProfanityFilterBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.ProfanityFilterBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ProfanityFilterBtn.ForeColor = System.Drawing.Color.Black;
            this.ProfanityFilterBtn.Location = new System.Drawing.Point(407, 74);
            this.ProfanityFilterBtn.MyIcon = null;
            this.ProfanityFilterBtn.MyIconFontSize = 1;
            this.ProfanityFilterBtn.MyOffsetY = 0;
            this.ProfanityFilterBtn.Name = "ProfanityFilterBtn";
            this.ProfanityFilterBtn.SecondLineText = null;
            this.ProfanityFilterBtn.Size = new System.Drawing.Size(103, 44);
            this.ProfanityFilterBtn.TabIndex = 90;
            this.ProfanityFilterBtn.Text = "乱码插件";
            this.ProfanityFilterBtn.TextColor = System.Drawing.Color.White;
            this.ProfanityFilterBtn.Click += new System.EventHandler(this.ProfanityFilterBtn_Click);
            // 
            // BasePackageBtn
            // 
            this.BasePackageBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.BasePackageBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BasePackageBtn.ForeColor = System.Drawing.Color.Black;
            this.BasePackageBtn.Location = new System.Drawing.Point(407, 129);
            this.BasePackageBtn.MyIcon = null;
            this.BasePackageBtn.MyIconFontSize = 1;
            this.BasePackageBtn.MyOffsetY = 0;
            this.BasePackageBtn.Name = "BasePackageBtn";
            this.BasePackageBtn.SecondLineText = null;
            this.BasePackageBtn.Size = new System.Drawing.Size(103, 44);
            this.BasePackageBtn.TabIndex = 58;
            this.BasePackageBtn.Text = "推荐基础包";
            this.BasePackageBtn.TextColor = System.Drawing.Color.White;
            // 
            // ChangeFontBtn
            // 
            this.ChangeFontBtn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ChangeFontBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.ChangeFontBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ChangeFontBtn.ForeColor = System.Drawing.Color.Black;
            this.ChangeFontBtn.Location = new System.Drawing.Point(1, 18);
            this.ChangeFontBtn.MyIcon = null;
            this.ChangeFontBtn.MyIconFontSize = 1;
            this.ChangeFontBtn.MyOffsetY = 0;
            this.ChangeFontBtn.Name = "ChangeFontBtn";
            this.ChangeFontBtn.SecondLineText = null;
            this.ChangeFontBtn.Size = new System.Drawing.Size(103, 44);
            this.ChangeFontBtn.TabIndex = 72;
            this.ChangeFontBtn.Text = "字体工具";
            this.ChangeFontBtn.TextColor = System.Drawing.Color.White;
            // 
            // RecWebsBtn1
            // 
            this.RecWebsBtn1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RecWebsBtn1.ButtonType = CxFlatUI.ButtonType.Normal;
            this.RecWebsBtn1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RecWebsBtn1.ForeColor = System.Drawing.Color.Black;
            this.RecWebsBtn1.Location = new System.Drawing.Point(407, 18);
            this.RecWebsBtn1.MyIcon = null;
            this.RecWebsBtn1.MyIconFontSize = 1;
            this.RecWebsBtn1.MyOffsetY = 0;
            this.RecWebsBtn1.Name = "RecWebsBtn1";
            this.RecWebsBtn1.SecondLineText = null;
            this.RecWebsBtn1.Size = new System.Drawing.Size(103, 44);
            this.RecWebsBtn1.TabIndex = 98;
            this.RecWebsBtn1.Text = "常用网址";
            this.RecWebsBtn1.TextColor = System.Drawing.Color.White;
            // 
            // NormalMicroBtn
            // 
            this.NormalMicroBtn.BackColor = System.Drawing.Color.White;
            this.NormalMicroBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.NormalMicroBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NormalMicroBtn.ForeColor = System.Drawing.Color.Black;
            this.NormalMicroBtn.Location = new System.Drawing.Point(0, 129);
            this.NormalMicroBtn.MyIcon = null;
            this.NormalMicroBtn.MyIconFontSize = 1;
            this.NormalMicroBtn.MyOffsetY = 0;
            this.NormalMicroBtn.Name = "NormalMicroBtn";
            this.NormalMicroBtn.SecondLineText = null;
            this.NormalMicroBtn.Size = new System.Drawing.Size(214, 44);
            this.NormalMicroBtn.TabIndex = 92;
            this.NormalMicroBtn.Text = "常用宏命令";
            this.NormalMicroBtn.TextColor = System.Drawing.Color.White;
            this.NormalMicroBtn.Click += new System.EventHandler(this.NormalMicroBtn_Click);
            // 
            // ClearNoExistWTFBtn
            // 
            this.ClearNoExistWTFBtn.BackColor = System.Drawing.Color.White;
            this.ClearNoExistWTFBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.ClearNoExistWTFBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ClearNoExistWTFBtn.ForeColor = System.Drawing.Color.Black;
            this.ClearNoExistWTFBtn.Location = new System.Drawing.Point(1, 74);
            this.ClearNoExistWTFBtn.MyIcon = null;
            this.ClearNoExistWTFBtn.MyIconFontSize = 1;
            this.ClearNoExistWTFBtn.MyOffsetY = 0;
            this.ClearNoExistWTFBtn.Name = "ClearNoExistWTFBtn";
            this.ClearNoExistWTFBtn.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ClearNoExistWTFBtn.SecondLineText = null;
            this.ClearNoExistWTFBtn.Size = new System.Drawing.Size(103, 44);
            this.ClearNoExistWTFBtn.TabIndex = 89;
            this.ClearNoExistWTFBtn.Text = "WTF清理";
            this.ClearNoExistWTFBtn.TextColor = System.Drawing.Color.White;
            // 
            // ForMiniblinkShowPanel
            // 
            this.ForMiniblinkShowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ForMiniblinkShowPanel.Location = new System.Drawing.Point(587, 467);
            this.ForMiniblinkShowPanel.Name = "ForMiniblinkShowPanel";
            this.ForMiniblinkShowPanel.Size = new System.Drawing.Size(192, 86);
            this.ForMiniblinkShowPanel.TabIndex = 101;
            // 
            // LocalTabPage
            // 
            this.LocalTabPage.BackColor = System.Drawing.Color.White;
            this.LocalTabPage.Controls.Add(this.WhyYanzhengmaBtn);
            this.LocalTabPage.Controls.Add(this.MyUpdateHistoryBtn);
            this.LocalTabPage.Controls.Add(this.LocalAllSelectBox);
            this.LocalTabPage.Controls.Add(this.LocalAUIgnoreSelectBox);
            this.LocalTabPage.Controls.Add(this.OneKeyUpdateBtn);
            this.LocalTabPage.Controls.Add(this.label5);
            this.LocalTabPage.Controls.Add(this.skinPictureBox1);
            this.LocalTabPage.Controls.Add(this.LocalBasePackIgnoreBox);
            this.LocalTabPage.Controls.Add(this.LocalAddonGrid);
            this.LocalTabPage.Controls.Add(this.LocalCountStatusLabel);
            this.LocalTabPage.Controls.Add(this.LocalRemoteVersionCombox);
            this.LocalTabPage.Controls.Add(this.LocalTipLabel);
            this.LocalTabPage.Controls.Add(this.BasePackagePic);
            this.LocalTabPage.Controls.Add(this.LocalAllShowOnlyUpdate);
            this.LocalTabPage.Controls.Add(this.LocalBackUpBtn);
            this.LocalTabPage.Controls.Add(this.OpenLocalAddonBtn);
            this.LocalTabPage.Controls.Add(this.LocalReloadBtn);
            this.LocalTabPage.Controls.Add(this.SetCheckAlphaList);
            this.LocalTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocalTabPage.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalTabPage.Location = new System.Drawing.Point(53, -4);
            this.LocalTabPage.Name = "LocalTabPage";
            this.LocalTabPage.Size = new System.Drawing.Size(907, 661);
            this.LocalTabPage.TabIndex = 1;
            this.LocalTabPage.TabItemImage = null;
            this.LocalTabPage.Text = "\uE777";
            // 
            // WhyYanzhengmaBtn
            // 
            this.WhyYanzhengmaBtn.ActiveLinkColor = System.Drawing.Color.Black;
            this.WhyYanzhengmaBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WhyYanzhengmaBtn.AutoSize = true;
            this.WhyYanzhengmaBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WhyYanzhengmaBtn.LinkColor = System.Drawing.Color.Red;
            this.WhyYanzhengmaBtn.Location = new System.Drawing.Point(713, 45);
            this.WhyYanzhengmaBtn.Name = "WhyYanzhengmaBtn";
            this.WhyYanzhengmaBtn.Size = new System.Drawing.Size(80, 17);
            this.WhyYanzhengmaBtn.TabIndex = 48;
            this.WhyYanzhengmaBtn.TabStop = true;
            this.WhyYanzhengmaBtn.Text = "验证码?被墙?";
            this.WhyYanzhengmaBtn.VisitedLinkColor = System.Drawing.Color.Black;
            this.WhyYanzhengmaBtn.Visible = false;
            // 
            // MyUpdateHistoryBtn
            // 
            this.MyUpdateHistoryBtn.ActiveLinkColor = System.Drawing.Color.Black;
            this.MyUpdateHistoryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyUpdateHistoryBtn.AutoSize = true;
            this.MyUpdateHistoryBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MyUpdateHistoryBtn.LinkColor = System.Drawing.Color.Black;
            this.MyUpdateHistoryBtn.Location = new System.Drawing.Point(816, 45);
            this.MyUpdateHistoryBtn.Name = "MyUpdateHistoryBtn";
            this.MyUpdateHistoryBtn.Size = new System.Drawing.Size(80, 17);
            this.MyUpdateHistoryBtn.TabIndex = 47;
            this.MyUpdateHistoryBtn.TabStop = true;
            this.MyUpdateHistoryBtn.Text = "我的更新记录";
            this.MyUpdateHistoryBtn.VisitedLinkColor = System.Drawing.Color.Black;
            // 
            // LocalAllSelectBox
            // 
            this.LocalAllSelectBox.AutoSize = true;
            this.LocalAllSelectBox.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            this.LocalAllSelectBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalAllSelectBox.Location = new System.Drawing.Point(68, 13);
            this.LocalAllSelectBox.Name = "LocalAllSelectBox";
            this.LocalAllSelectBox.Size = new System.Drawing.Size(58, 20);
            this.LocalAllSelectBox.TabIndex = 36;
            this.LocalAllSelectBox.TabStop = true;
            this.LocalAllSelectBox.Text = "全部";
            this.LocalAllSelectBox.UseVisualStyleBackColor = true;
            // 
            // LocalAUIgnoreSelectBox
            // 
            this.LocalAUIgnoreSelectBox.AutoSize = true;
            this.LocalAUIgnoreSelectBox.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            this.LocalAUIgnoreSelectBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalAUIgnoreSelectBox.Location = new System.Drawing.Point(134, 13);
            this.LocalAUIgnoreSelectBox.Name = "LocalAUIgnoreSelectBox";
            this.LocalAUIgnoreSelectBox.Size = new System.Drawing.Size(58, 20);
            this.LocalAUIgnoreSelectBox.TabIndex = 37;
            this.LocalAUIgnoreSelectBox.TabStop = true;
            this.LocalAUIgnoreSelectBox.Text = "隐藏";
            this.LocalAUIgnoreSelectBox.UseVisualStyleBackColor = true;
            // 
            // OneKeyUpdateBtn
            // 
            this.OneKeyUpdateBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OneKeyUpdateBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.OneKeyUpdateBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OneKeyUpdateBtn.ForeColor = System.Drawing.Color.Brown;
            this.OneKeyUpdateBtn.Location = new System.Drawing.Point(741, 13);
            this.OneKeyUpdateBtn.MyIcon = null;
            this.OneKeyUpdateBtn.MyIconFontSize = 1;
            this.OneKeyUpdateBtn.MyOffsetY = 0;
            this.OneKeyUpdateBtn.Name = "OneKeyUpdateBtn";
            this.OneKeyUpdateBtn.SecondLineText = null;
            this.OneKeyUpdateBtn.Size = new System.Drawing.Size(76, 26);
            this.OneKeyUpdateBtn.TabIndex = 44;
            this.OneKeyUpdateBtn.Text = "一键更新";
            this.OneKeyUpdateBtn.TextColor = System.Drawing.Color.White;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(81, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 40;
            this.label5.Text = "只显示更新";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.Location = new System.Drawing.Point(9, 632);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(20, 20);
            this.skinPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.skinPictureBox1.TabIndex = 43;
            this.skinPictureBox1.TabStop = false;
            // 
            // LocalBasePackIgnoreBox
            // 
            this.LocalBasePackIgnoreBox.AutoSize = true;
            this.LocalBasePackIgnoreBox.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            this.LocalBasePackIgnoreBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalBasePackIgnoreBox.Location = new System.Drawing.Point(201, 13);
            this.LocalBasePackIgnoreBox.Name = "LocalBasePackIgnoreBox";
            this.LocalBasePackIgnoreBox.Size = new System.Drawing.Size(58, 20);
            this.LocalBasePackIgnoreBox.TabIndex = 38;
            this.LocalBasePackIgnoreBox.TabStop = true;
            this.LocalBasePackIgnoreBox.Text = "整合";
            this.LocalBasePackIgnoreBox.UseVisualStyleBackColor = true;
            // 
            // LocalAddonGrid
            // 
            this.LocalAddonGrid.AllowUserToAddRows = false;
            this.LocalAddonGrid.AllowUserToDeleteRows = false;
            this.LocalAddonGrid.AllowUserToResizeColumns = false;
            this.LocalAddonGrid.AllowUserToResizeRows = false;
            this.LocalAddonGrid.AlternatingCellBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.Blue;
            this.LocalAddonGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.LocalAddonGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LocalAddonGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.LocalAddonGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LocalAddonGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.LocalAddonGrid.ColumnFont = null;
            this.LocalAddonGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LocalAddonGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.LocalAddonGrid.ColumnHeadersHeight = 24;
            this.LocalAddonGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.LocalAddonGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LocalAddonnameColumn,
            this.LocalGridWowInterfaceVersionColumn,
            this.LocalGridWebsiteColumn,
            this.LocalTocVersionColumn,
            this.LocalRemoteVersionColumn,
            this.LocalBtnColumn,
            this.LocalGridHideColumn,
            this.LocalExpandsImageColumn});
            this.LocalAddonGrid.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.LocalAddonGrid.DefaultCellBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle27.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LocalAddonGrid.DefaultCellStyle = dataGridViewCellStyle27;
            this.LocalAddonGrid.EnableHeadersVisualStyles = false;
            this.LocalAddonGrid.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalAddonGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.LocalAddonGrid.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalAddonGrid.HeadForeColor = System.Drawing.Color.DimGray;
            this.LocalAddonGrid.HeadSelectBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            this.LocalAddonGrid.HeadSelectForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.LocalAddonGrid.Location = new System.Drawing.Point(9, 65);
            this.LocalAddonGrid.MultiSelect = false;
            this.LocalAddonGrid.Name = "LocalAddonGrid";
            this.LocalAddonGrid.ReadOnly = true;
            this.LocalAddonGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle28.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LocalAddonGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.LocalAddonGrid.RowHeadersVisible = false;
            this.LocalAddonGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.LocalAddonGrid.RowsDefaultCellStyle = dataGridViewCellStyle29;
            this.LocalAddonGrid.RowTemplate.DividerHeight = 1;

            this.LocalAddonGrid.RowTemplate.Height = 48;//标准高度
            this.LocalAddonGrid.RowTemplate.ReadOnly = true;
            this.LocalAddonGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LocalAddonGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LocalAddonGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LocalAddonGrid.Size = new System.Drawing.Size(885, 564);
            this.LocalAddonGrid.SkinGridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.LocalAddonGrid.TabIndex = 15;
            this.LocalAddonGrid.TitleBack = null;
            this.LocalAddonGrid.TitleBackColorBegin = System.Drawing.Color.White;
            this.LocalAddonGrid.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            
            this.LocalAddonnameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LocalAddonnameColumn.DefaultCellStyle = dataGridViewCellStyle30;
            this.LocalAddonnameColumn.FillWeight = 90F;
            this.LocalAddonnameColumn.HeaderText = "标题(右键添加备注)";
            this.LocalAddonnameColumn.Name = "LocalAddonnameColumn";
            this.LocalAddonnameColumn.ReadOnly = true;
            this.LocalAddonnameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LocalGridWowInterfaceVersionColumn
            // 
            this.LocalGridWowInterfaceVersionColumn.HeaderText = " ";
            this.LocalGridWowInterfaceVersionColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.LocalGridWowInterfaceVersionColumn.Name = "LocalGridWowInterfaceVersionColumn";
            this.LocalGridWowInterfaceVersionColumn.ReadOnly = true;
            this.LocalGridWowInterfaceVersionColumn.Width = 36;
            // 
            // LocalGridWebsiteColumn
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalGridWebsiteColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.LocalGridWebsiteColumn.HeaderText = "远程名";
            this.LocalGridWebsiteColumn.Name = "LocalGridWebsiteColumn";
            this.LocalGridWebsiteColumn.ReadOnly = true;
            this.LocalGridWebsiteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LocalGridWebsiteColumn.Width = 60;
            // 
            // LocalTocVersionColumn
            // 
            this.LocalTocVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LocalTocVersionColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.LocalTocVersionColumn.FillWeight = 48F;
            this.LocalTocVersionColumn.HeaderText = "本地版本";
            this.LocalTocVersionColumn.Name = "LocalTocVersionColumn";
            this.LocalTocVersionColumn.ReadOnly = true;
            this.LocalTocVersionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LocalRemoteVersionColumn
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRemoteVersionColumn.DefaultCellStyle = dataGridViewCellStyle33;
            this.LocalRemoteVersionColumn.FillWeight = 50F;
            this.LocalRemoteVersionColumn.HeaderText = "远程版本";
            this.LocalRemoteVersionColumn.Name = "LocalRemoteVersionColumn";
            this.LocalRemoteVersionColumn.ReadOnly = true;
            this.LocalRemoteVersionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LocalRemoteVersionColumn.Width = 170;
            // 
            // LocalBtnColumn
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.LocalBtnColumn.DefaultCellStyle = dataGridViewCellStyle34;
            this.LocalBtnColumn.HeaderText = "动作";
            this.LocalBtnColumn.Name = "LocalBtnColumn";
            this.LocalBtnColumn.ReadOnly = true;
            this.LocalBtnColumn.Width = 80;
            // 
            // LocalGridHideColumn
            // 
            this.LocalGridHideColumn.HeaderText = "隐藏";
            this.LocalGridHideColumn.Name = "LocalGridHideColumn";
            this.LocalGridHideColumn.ReadOnly = true;
            this.LocalGridHideColumn.Width = 40;
            // 
            // LocalExpandsImageColumn
            // 
            this.LocalExpandsImageColumn.HeaderText = "更多";
            this.LocalExpandsImageColumn.Name = "LocalExpandsImageColumn";
            this.LocalExpandsImageColumn.ReadOnly = true;
            this.LocalExpandsImageColumn.Width = 45;
            // 
            // LocalCountStatusLabel
            // 
            this.LocalCountStatusLabel.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.LocalCountStatusLabel.AutoSize = true;
            this.LocalCountStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.LocalCountStatusLabel.BorderColor = System.Drawing.Color.LightSlateGray;
            this.LocalCountStatusLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.LocalCountStatusLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalCountStatusLabel.Location = new System.Drawing.Point(318, 22);
            this.LocalCountStatusLabel.Name = "LocalCountStatusLabel";
            this.LocalCountStatusLabel.Size = new System.Drawing.Size(48, 19);
            this.LocalCountStatusLabel.TabIndex = 35;
            this.LocalCountStatusLabel.Text = "检查中";
            // 
            // LocalRemoteVersionCombox
            // 
            this.LocalRemoteVersionCombox.BorderColorOut = System.Drawing.Color.Empty;
            this.LocalRemoteVersionCombox.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.LocalRemoteVersionCombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.LocalRemoteVersionCombox.DropDownHeight = 300;
            this.LocalRemoteVersionCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LocalRemoteVersionCombox.DropDownWidth = 250;
            this.LocalRemoteVersionCombox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LocalRemoteVersionCombox.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalRemoteVersionCombox.FontBrush = null;
            this.LocalRemoteVersionCombox.FormattingEnabled = true;
            this.LocalRemoteVersionCombox.IntegralHeight = false;
            this.LocalRemoteVersionCombox.ItemHeight = 36;
            this.LocalRemoteVersionCombox.Location = new System.Drawing.Point(443, 164);
            this.LocalRemoteVersionCombox.Name = "LocalRemoteVersionCombox";
            this.LocalRemoteVersionCombox.NoPictureMod = false;
            this.LocalRemoteVersionCombox.Size = new System.Drawing.Size(175, 42);
            this.LocalRemoteVersionCombox.TabIndex = 1;
            this.LocalRemoteVersionCombox.Visible = false;
            // 
            // LocalTipLabel
            // 
            this.LocalTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LocalTipLabel.AutoSize = true;
            this.LocalTipLabel.BackColor = System.Drawing.Color.Transparent;
            this.LocalTipLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalTipLabel.ForeColor = System.Drawing.Color.Navy;
            this.LocalTipLabel.Location = new System.Drawing.Point(38, 635);
            this.LocalTipLabel.Name = "LocalTipLabel";
            this.LocalTipLabel.Size = new System.Drawing.Size(147, 17);
            this.LocalTipLabel.TabIndex = 27;
            this.LocalTipLabel.Text = "Tips: 双击某一行删除插件";
            // 
            // BasePackagePic
            // 
            this.BasePackagePic.Location = new System.Drawing.Point(13, 10);
            this.BasePackagePic.Name = "BasePackagePic";
            this.BasePackagePic.Size = new System.Drawing.Size(49, 47);
            this.BasePackagePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BasePackagePic.TabIndex = 33;
            this.BasePackagePic.TabStop = false;
            // 
            // LocalAllShowOnlyUpdate
            // 
            this.LocalAllShowOnlyUpdate.AutoSize = true;
            this.LocalAllShowOnlyUpdate.Location = new System.Drawing.Point(180, 37);
            this.LocalAllShowOnlyUpdate.Name = "LocalAllShowOnlyUpdate";
            this.LocalAllShowOnlyUpdate.Size = new System.Drawing.Size(40, 20);
            this.LocalAllShowOnlyUpdate.TabIndex = 39;
            this.LocalAllShowOnlyUpdate.Text = "cxFlatSwitch1";
            this.LocalAllShowOnlyUpdate.UseVisualStyleBackColor = true;
            // 
            // LocalBackUpBtn
            // 
            this.LocalBackUpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LocalBackUpBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.LocalBackUpBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalBackUpBtn.Location = new System.Drawing.Point(657, 13);
            this.LocalBackUpBtn.Name = "LocalBackUpBtn";
            this.LocalBackUpBtn.Size = new System.Drawing.Size(78, 28);
            this.LocalBackUpBtn.TabIndex = 29;
            this.LocalBackUpBtn.Text = "备份目录";
            this.LocalBackUpBtn.TextColor = System.Drawing.Color.White;
            // 
            // OpenLocalAddonBtn
            // 
            this.OpenLocalAddonBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenLocalAddonBtn.ButtonType = CxFlatUI.ButtonType.Normal;
            this.OpenLocalAddonBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OpenLocalAddonBtn.Location = new System.Drawing.Point(574, 13);
            this.OpenLocalAddonBtn.Name = "OpenLocalAddonBtn";
            this.OpenLocalAddonBtn.Size = new System.Drawing.Size(78, 28);
            this.OpenLocalAddonBtn.TabIndex = 23;
            this.OpenLocalAddonBtn.Text = "插件目录";
            this.OpenLocalAddonBtn.TextColor = System.Drawing.Color.White;
            // 
            // LocalReloadBtn
            // 
            this.LocalReloadBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LocalReloadBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.LocalReloadBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.LocalReloadBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LocalReloadBtn.Location = new System.Drawing.Point(823, 13);
            this.LocalReloadBtn.MyIcon = null;
            this.LocalReloadBtn.MyIconFontSize = 1;
            this.LocalReloadBtn.MyOffsetY = 0;
            this.LocalReloadBtn.Name = "LocalReloadBtn";
            this.LocalReloadBtn.SecondLineText = null;
            this.LocalReloadBtn.Size = new System.Drawing.Size(68, 26);
            this.LocalReloadBtn.TabIndex = 22;
            this.LocalReloadBtn.Text = "重载";
            this.LocalReloadBtn.TextColor = System.Drawing.Color.White;
            // 
            // SetCheckAlphaList
            // 
            this.SetCheckAlphaList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetCheckAlphaList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SetCheckAlphaList.ButtonType = CxFlatUI.ButtonType.Info;
            this.SetCheckAlphaList.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SetCheckAlphaList.Location = new System.Drawing.Point(504, 15);
            this.SetCheckAlphaList.MyIcon = null;
            this.SetCheckAlphaList.MyIconFontSize = 1;
            this.SetCheckAlphaList.MyOffsetY = 0;
            this.SetCheckAlphaList.Name = "SetCheckAlphaList";
            this.SetCheckAlphaList.SecondLineText = null;
            this.SetCheckAlphaList.Size = new System.Drawing.Size(190, 26);
            this.SetCheckAlphaList.TabIndex = 46;
            this.SetCheckAlphaList.Text = "不做Alpha检测列表";
            this.SetCheckAlphaList.TextColor = System.Drawing.Color.White;
            this.SetCheckAlphaList.Visible = false;
            // 
            // OnelineTabPage
            // 
            this.OnelineTabPage.BackColor = System.Drawing.Color.White;
            this.OnelineTabPage.Controls.Add(this.skinPictureBox2);
            this.OnelineTabPage.Controls.Add(this.label6);
            this.OnelineTabPage.Controls.Add(this.AddonPagePanel);
            this.OnelineTabPage.Controls.Add(this.AddonGrid);
            this.OnelineTabPage.Controls.Add(this.skinPanel3);
            this.OnelineTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OnelineTabPage.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OnelineTabPage.Location = new System.Drawing.Point(53, -4);
            this.OnelineTabPage.Name = "OnelineTabPage";
            this.OnelineTabPage.Size = new System.Drawing.Size(907, 661);
            this.OnelineTabPage.TabIndex = 2;
            this.OnelineTabPage.TabItemImage = null;
            this.OnelineTabPage.Text = "\uE601";
            // 
            // skinPictureBox2
            // 
            this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox2.Location = new System.Drawing.Point(10, 632);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new System.Drawing.Size(20, 20);
            this.skinPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.skinPictureBox2.TabIndex = 54;
            this.skinPictureBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(37, 635);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(408, 17);
            this.label6.TabIndex = 53;
            this.label6.Text = "怀旧插件大部分在`经典`分类里，少量在`全部`分类。全新强大的断点续传！";
            // 
            // AddonPagePanel
            // 
            this.AddonPagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddonPagePanel.BackColor = System.Drawing.Color.Transparent;
            this.AddonPagePanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.AddonPagePanel.DownBack = null;
            this.AddonPagePanel.Location = new System.Drawing.Point(555, 630);
            this.AddonPagePanel.MouseBack = null;
            this.AddonPagePanel.Name = "AddonPagePanel";
            this.AddonPagePanel.NormlBack = null;
            this.AddonPagePanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AddonPagePanel.Size = new System.Drawing.Size(338, 26);
            this.AddonPagePanel.TabIndex = 41;
            // 
            // AddonGrid
            // 
            this.AddonGrid.AllowUserToAddRows = false;
            this.AddonGrid.AllowUserToDeleteRows = false;
            this.AddonGrid.AllowUserToResizeColumns = false;
            this.AddonGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.AddonGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle37;
            this.AddonGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AddonGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.AddonGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AddonGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.AddonGrid.ColumnFont = null;
            this.AddonGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle38.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AddonGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.AddonGrid.ColumnHeadersHeight = 24;
            this.AddonGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.AddonGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OLSrcImageColumn,
            this.OLAddonnameColumn,
            this.OLDownloadCountColumn,
            this.OLInfoColumn,
            this.OLActionButtonColumn,
            this.OnlineExpandsColumn});
            this.AddonGrid.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.AddonGrid.DefaultCellBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle39.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle39.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AddonGrid.DefaultCellStyle = dataGridViewCellStyle39;
            this.AddonGrid.EnableHeadersVisualStyles = false;
            this.AddonGrid.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AddonGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AddonGrid.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AddonGrid.HeadForeColor = System.Drawing.Color.DimGray;
            this.AddonGrid.HeadSelectBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            this.AddonGrid.HeadSelectForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.AddonGrid.Location = new System.Drawing.Point(10, 69);
            this.AddonGrid.MultiSelect = false;
            this.AddonGrid.Name = "AddonGrid";
            this.AddonGrid.ReadOnly = true;
            this.AddonGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle40.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle40.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AddonGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle40;
            this.AddonGrid.RowHeadersVisible = false;
            this.AddonGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.AddonGrid.RowsDefaultCellStyle = dataGridViewCellStyle41;
            this.AddonGrid.RowTemplate.DividerHeight = 1;
            this.AddonGrid.RowTemplate.Height = 58;//标准高度
            this.AddonGrid.RowTemplate.ReadOnly = true;
            this.AddonGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AddonGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AddonGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddonGrid.Size = new System.Drawing.Size(884, 559);
            this.AddonGrid.SkinGridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AddonGrid.TabIndex = 40;
            this.AddonGrid.TitleBack = null;
            this.AddonGrid.TitleBackColorBegin = System.Drawing.Color.White;
            this.AddonGrid.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            // 
            // OLSrcImageColumn
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.NullValue = null;
            dataGridViewCellStyle42.Padding = new System.Windows.Forms.Padding(3);
            this.OLSrcImageColumn.DefaultCellStyle = dataGridViewCellStyle42;
            this.OLSrcImageColumn.FillWeight = 90F;
            this.OLSrcImageColumn.HeaderText = "图标";
            this.OLSrcImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.OLSrcImageColumn.MinimumWidth = 70;
            this.OLSrcImageColumn.Name = "OLSrcImageColumn";
            this.OLSrcImageColumn.ReadOnly = true;
            this.OLSrcImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OLSrcImageColumn.Width = 75;
            // 
            // OLAddonnameColumn
            // 
            this.OLAddonnameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OLAddonnameColumn.DefaultCellStyle = dataGridViewCellStyle43;
            this.OLAddonnameColumn.FillWeight = 90F;
            this.OLAddonnameColumn.HeaderText = "名字 | 描述";
            this.OLAddonnameColumn.MinimumWidth = 120;
            this.OLAddonnameColumn.Name = "OLAddonnameColumn";
            this.OLAddonnameColumn.ReadOnly = true;
            this.OLAddonnameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OLAddonnameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OLDownloadCountColumn
            // 
            dataGridViewCellStyle44.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OLDownloadCountColumn.DefaultCellStyle = dataGridViewCellStyle44;
            this.OLDownloadCountColumn.HeaderText = "下载量";
            this.OLDownloadCountColumn.Name = "OLDownloadCountColumn";
            this.OLDownloadCountColumn.ReadOnly = true;
            this.OLDownloadCountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OLDownloadCountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OLDownloadCountColumn.Width = 65;
            // 
            // OLInfoColumn
            // 
            dataGridViewCellStyle45.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OLInfoColumn.DefaultCellStyle = dataGridViewCellStyle45;
            this.OLInfoColumn.HeaderText = "更新日期";
            this.OLInfoColumn.Name = "OLInfoColumn";
            this.OLInfoColumn.ReadOnly = true;
            this.OLInfoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OLInfoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OLInfoColumn.Width = 66;
            // 
            // OLActionButtonColumn
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle46.ForeColor = System.Drawing.Color.LightSeaGreen;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.Color.Transparent;
            this.OLActionButtonColumn.DefaultCellStyle = dataGridViewCellStyle46;
            this.OLActionButtonColumn.HeaderText = "动作";
            this.OLActionButtonColumn.Name = "OLActionButtonColumn";
            this.OLActionButtonColumn.ReadOnly = true;
            this.OLActionButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.OLActionButtonColumn.Width = 75;
            // 
            // OnlineExpandsColumn
            // 
            this.OnlineExpandsColumn.HeaderText = "更多";
            this.OnlineExpandsColumn.Name = "OnlineExpandsColumn";
            this.OnlineExpandsColumn.ReadOnly = true;
            this.OnlineExpandsColumn.Width = 42;
            // 
            // skinPanel3
            // 
            this.skinPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPanel3.BackColor = System.Drawing.Color.White;
            this.skinPanel3.Controls.Add(this.SearchBox);
            this.skinPanel3.Controls.Add(this.OnlineFastModBtn);
            this.skinPanel3.Controls.Add(this.label7);
            this.skinPanel3.Controls.Add(this.label8);
            this.skinPanel3.Controls.Add(this.label9);
            this.skinPanel3.Controls.Add(this.label10);
            this.skinPanel3.Controls.Add(this.WebsiteCateDescpLabel);
            this.skinPanel3.Controls.Add(this.kuaisulabel);
            this.skinPanel3.Controls.Add(this.GameVersionCombox);
            this.skinPanel3.Controls.Add(this.OLSearchBtn);
            this.skinPanel3.Controls.Add(this.OnlineSwitchWICheckbtn);
            this.skinPanel3.Controls.Add(this.label1);
            this.skinPanel3.Controls.Add(this.WebsiteCategoryBox);
            this.skinPanel3.Controls.Add(this.FirstCategoryBox);
            this.skinPanel3.Controls.Add(this.SortCombox);
            this.skinPanel3.Controls.Add(this.SecondCategoryBox);
            this.skinPanel3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel3.DownBack = null;
            this.skinPanel3.Location = new System.Drawing.Point(9, 6);
            this.skinPanel3.MouseBack = null;
            this.skinPanel3.Name = "skinPanel3";
            this.skinPanel3.NormlBack = null;
            this.skinPanel3.Size = new System.Drawing.Size(900, 60);
            this.skinPanel3.TabIndex = 52;
            // 
            // SearchBox
            // 
            this.SearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SearchBox.Hint = "";
            this.SearchBox.Location = new System.Drawing.Point(715, 8);
            this.SearchBox.MaxLength = 32767;
            this.SearchBox.Multiline = false;
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.PasswordChar = '\0';
            this.SearchBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SearchBox.SelectedText = "";
            this.SearchBox.SelectionLength = 0;
            this.SearchBox.SelectionStart = 0;
            this.SearchBox.Size = new System.Drawing.Size(106, 32);
            this.SearchBox.TabIndex = 61;
            this.SearchBox.TabStop = false;
            this.SearchBox.UseSystemPasswordChar = false;
            // 
            // OnlineFastModBtn
            // 
            this.OnlineFastModBtn.AutoSize = true;
            this.OnlineFastModBtn.CheckedColor = System.Drawing.Color.Black;
            this.OnlineFastModBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OnlineFastModBtn.Location = new System.Drawing.Point(12, 11);
            this.OnlineFastModBtn.Name = "OnlineFastModBtn";
            this.OnlineFastModBtn.Size = new System.Drawing.Size(25, 20);
            this.OnlineFastModBtn.TabIndex = 60;
            this.OnlineFastModBtn.TabStop = true;
            this.OnlineFastModBtn.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(56, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 55;
            this.label7.Text = "排序方式";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(155, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 17);
            this.label8.TabIndex = 56;
            this.label8.Text = "大类别";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(270, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 17);
            this.label9.TabIndex = 57;
            this.label9.Text = "子类别";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(362, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 17);
            this.label10.TabIndex = 58;
            this.label10.Text = "游戏版本";
            // 
            // WebsiteCateDescpLabel
            // 
            this.WebsiteCateDescpLabel.AutoSize = true;
            this.WebsiteCateDescpLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WebsiteCateDescpLabel.ForeColor = System.Drawing.Color.Gray;
            this.WebsiteCateDescpLabel.Location = new System.Drawing.Point(460, 41);
            this.WebsiteCateDescpLabel.Name = "WebsiteCateDescpLabel";
            this.WebsiteCateDescpLabel.Size = new System.Drawing.Size(56, 17);
            this.WebsiteCateDescpLabel.TabIndex = 59;
            this.WebsiteCateDescpLabel.Text = "站点选择";

            // 
            // kuaisulabel
            // 
            this.kuaisulabel.AutoSize = true;
            this.kuaisulabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kuaisulabel.ForeColor = System.Drawing.Color.Gray;
            this.kuaisulabel.Location = new System.Drawing.Point(6, 40);
            this.kuaisulabel.Name = "kuaisulabel";
            this.kuaisulabel.Size = new System.Drawing.Size(32, 17);
            this.kuaisulabel.TabIndex = 58;
            this.kuaisulabel.Text = "快速";
            // 
            // GameVersionCombox
            // 
            this.GameVersionCombox.BorderColorOut = System.Drawing.Color.LightGray;
            this.GameVersionCombox.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.GameVersionCombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.GameVersionCombox.DropDownHeight = 240;
            this.GameVersionCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GameVersionCombox.DropDownWidth = 180;
            this.GameVersionCombox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GameVersionCombox.FontBrush = null;
            this.GameVersionCombox.FormattingEnabled = true;
            this.GameVersionCombox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GameVersionCombox.IntegralHeight = false;
            this.GameVersionCombox.ItemHeight = 25;
            this.GameVersionCombox.Location = new System.Drawing.Point(349, 8);
            this.GameVersionCombox.Name = "GameVersionCombox";
            this.GameVersionCombox.NoPictureMod = true;
            this.GameVersionCombox.Size = new System.Drawing.Size(91, 31);
            this.GameVersionCombox.TabIndex = 56;
            // 
            // OLSearchBtn
            // 
            this.OLSearchBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OLSearchBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.OLSearchBtn.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OLSearchBtn.Location = new System.Drawing.Point(827, 8);
            this.OLSearchBtn.MyIcon = null;
            this.OLSearchBtn.MyIconFontSize = 1;
            this.OLSearchBtn.MyOffsetY = 0;
            this.OLSearchBtn.Name = "OLSearchBtn";
            this.OLSearchBtn.SecondLineText = null;
            this.OLSearchBtn.Size = new System.Drawing.Size(42, 32);
            this.OLSearchBtn.TabIndex = 51;
            this.OLSearchBtn.Text = "搜索";
            this.OLSearchBtn.TextColor = System.Drawing.Color.White;
            // 
            // OnlineSwitchWICheckbtn
            // 
            this.OnlineSwitchWICheckbtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlineSwitchWICheckbtn.AutoSize = true;
            this.OnlineSwitchWICheckbtn.Location = new System.Drawing.Point(57, 5);
            this.OnlineSwitchWICheckbtn.Name = "OnlineSwitchWICheckbtn";
            this.OnlineSwitchWICheckbtn.Size = new System.Drawing.Size(40, 20);
            this.OnlineSwitchWICheckbtn.TabIndex = 49;
            this.OnlineSwitchWICheckbtn.Text = "cxFlatSwitch1";
            this.OnlineSwitchWICheckbtn.UseVisualStyleBackColor = true;
            this.OnlineSwitchWICheckbtn.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(42, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 19);
            this.label1.TabIndex = 50;
            this.label1.Text = "Curse/WI";
            this.label1.Visible = false;
            // 
            // WebsiteCategoryBox
            // 
            this.WebsiteCategoryBox.BorderColorOut = System.Drawing.Color.LightGray;
            this.WebsiteCategoryBox.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.WebsiteCategoryBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.WebsiteCategoryBox.DropDownHeight = 240;
            this.WebsiteCategoryBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WebsiteCategoryBox.DropDownWidth = 180;
            this.WebsiteCategoryBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WebsiteCategoryBox.FontBrush = null;
            this.WebsiteCategoryBox.FormattingEnabled = true;
            this.WebsiteCategoryBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WebsiteCategoryBox.IntegralHeight = false;
            this.WebsiteCategoryBox.ItemHeight = 25;
            this.WebsiteCategoryBox.Location = new System.Drawing.Point(443, 8);
            this.WebsiteCategoryBox.Name = "WebsiteCategoryBox";
            this.WebsiteCategoryBox.NoPictureMod = true;
            this.WebsiteCategoryBox.Size = new System.Drawing.Size(94, 31);
            this.WebsiteCategoryBox.TabIndex = 44;
            // 
            // FirstCategoryBox
            // 
            this.FirstCategoryBox.BorderColorOut = System.Drawing.Color.LightGray;
            this.FirstCategoryBox.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.FirstCategoryBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.FirstCategoryBox.DropDownHeight = 240;
            this.FirstCategoryBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FirstCategoryBox.DropDownWidth = 160;
            this.FirstCategoryBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FirstCategoryBox.FontBrush = null;
            this.FirstCategoryBox.FormattingEnabled = true;
            this.FirstCategoryBox.IntegralHeight = false;
            this.FirstCategoryBox.ItemHeight = 25;
            this.FirstCategoryBox.Location = new System.Drawing.Point(131, 8);
            this.FirstCategoryBox.Name = "FirstCategoryBox";
            this.FirstCategoryBox.NoPictureMod = false;
            this.FirstCategoryBox.Size = new System.Drawing.Size(113, 31);
            this.FirstCategoryBox.TabIndex = 37;
            // 
            // SortCombox
            // 
            this.SortCombox.BorderColorOut = System.Drawing.Color.White;
            this.SortCombox.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.SortCombox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.SortCombox.DropDownHeight = 180;
            this.SortCombox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortCombox.DropDownWidth = 180;
            this.SortCombox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SortCombox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SortCombox.FontBrush = null;
            this.SortCombox.FormattingEnabled = true;
            this.SortCombox.IntegralHeight = false;
            this.SortCombox.ItemHeight = 25;
            this.SortCombox.Location = new System.Drawing.Point(39, 8);
            this.SortCombox.Name = "SortCombox";
            this.SortCombox.NoPictureMod = true;
            this.SortCombox.Size = new System.Drawing.Size(90, 31);
            this.SortCombox.TabIndex = 46;
            // 
            // SecondCategoryBox
            // 
            this.SecondCategoryBox.BorderColorOut = System.Drawing.Color.LightGray;
            this.SecondCategoryBox.BorderColorStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.SecondCategoryBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.SecondCategoryBox.DropDownHeight = 240;
            this.SecondCategoryBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SecondCategoryBox.DropDownWidth = 180;
            this.SecondCategoryBox.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SecondCategoryBox.FontBrush = null;
            this.SecondCategoryBox.FormattingEnabled = true;
            this.SecondCategoryBox.IntegralHeight = false;
            this.SecondCategoryBox.ItemHeight = 25;
            this.SecondCategoryBox.Location = new System.Drawing.Point(246, 8);
            this.SecondCategoryBox.Name = "SecondCategoryBox";
            this.SecondCategoryBox.NoPictureMod = false;
            this.SecondCategoryBox.Size = new System.Drawing.Size(101, 31);
            this.SecondCategoryBox.TabIndex = 38;
            // 
            // ThirdTabPage
            // 
            this.ThirdTabPage.BackColor = System.Drawing.Color.White;
            this.ThirdTabPage.Controls.Add(this.ThirdGridRadioBtn2);
            this.ThirdTabPage.Controls.Add(this.ThirdGridRadioBtn1);
            this.ThirdTabPage.Controls.Add(this.skinLabel1);
            this.ThirdTabPage.Controls.Add(this.ThirdAddonGrid);
            this.ThirdTabPage.Controls.Add(this.ThirdSourceReloadBtn);
            this.ThirdTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThirdTabPage.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdTabPage.Location = new System.Drawing.Point(53, -4);
            this.ThirdTabPage.Name = "ThirdTabPage";
            this.ThirdTabPage.Size = new System.Drawing.Size(907, 661);
            this.ThirdTabPage.TabIndex = 3;
            this.ThirdTabPage.TabItemImage = null;
            this.ThirdTabPage.Text = "\uE711";
            // 
            // ThirdGridRadioBtn2
            // 
            this.ThirdGridRadioBtn2.AutoSize = true;
            this.ThirdGridRadioBtn2.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            this.ThirdGridRadioBtn2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdGridRadioBtn2.Location = new System.Drawing.Point(87, 14);
            this.ThirdGridRadioBtn2.Name = "ThirdGridRadioBtn2";
            this.ThirdGridRadioBtn2.Size = new System.Drawing.Size(72, 20);
            this.ThirdGridRadioBtn2.TabIndex = 39;
            this.ThirdGridRadioBtn2.TabStop = true;
            this.ThirdGridRadioBtn2.Text = "整合包";
            this.ThirdGridRadioBtn2.UseVisualStyleBackColor = true;
            // 
            // ThirdGridRadioBtn1
            // 
            this.ThirdGridRadioBtn1.AutoSize = true;
            this.ThirdGridRadioBtn1.CheckedColor = System.Drawing.Color.FromArgb(64, 158, 255);
            this.ThirdGridRadioBtn1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdGridRadioBtn1.Location = new System.Drawing.Point(16, 14);
            this.ThirdGridRadioBtn1.Name = "ThirdGridRadioBtn1";
            this.ThirdGridRadioBtn1.Size = new System.Drawing.Size(58, 20);
            this.ThirdGridRadioBtn1.TabIndex = 38;
            this.ThirdGridRadioBtn1.TabStop = true;
            this.ThirdGridRadioBtn1.Text = "单体";
            this.ThirdGridRadioBtn1.UseVisualStyleBackColor = true;
            // 
            // skinLabel1
            // 
            this.skinLabel1.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.White;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel1.ForeColor = System.Drawing.Color.Navy;
            this.skinLabel1.Location = new System.Drawing.Point(13, 634);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(519, 17);
            this.skinLabel1.TabIndex = 21;
            this.skinLabel1.Text = "1. 不用的插件不勾选，可加速检查。2. 新版本断点续传，再也不怕断啦! 3. 会自动切换AU版本。";
            // 
            // ThirdAddonGrid
            // 
            this.ThirdAddonGrid.AllowUserToAddRows = false;
            this.ThirdAddonGrid.AllowUserToDeleteRows = false;
            this.ThirdAddonGrid.AllowUserToResizeColumns = false;
            this.ThirdAddonGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle49.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.ThirdAddonGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle49;
            this.ThirdAddonGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ThirdAddonGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.ThirdAddonGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ThirdAddonGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.ThirdAddonGrid.ColumnFont = null;
            this.ThirdAddonGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle50.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle50.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle50.SelectionBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            dataGridViewCellStyle50.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ThirdAddonGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
            this.ThirdAddonGrid.ColumnHeadersHeight = 24;
            this.ThirdAddonGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ThirdAddonGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ThirdAddonGridIfRemoteCheckColumn,
            this.ThirdAddonGridNameColumn,
            this.ThirdAddonGridVersionColumn,
            this.ThirdAddonGridRemoteVersionColumn,
            this.ThirdAddonGridCheckColumn,
            this.ThirdAddonGridWebColumn});
            this.ThirdAddonGrid.ColumnSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.ThirdAddonGrid.DefaultCellBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle51.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle51.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle51.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle51.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle51.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ThirdAddonGrid.DefaultCellStyle = dataGridViewCellStyle51;
            this.ThirdAddonGrid.EnableHeadersVisualStyles = false;
            this.ThirdAddonGrid.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdAddonGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ThirdAddonGrid.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdAddonGrid.HeadForeColor = System.Drawing.Color.DimGray;
            this.ThirdAddonGrid.HeadSelectBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            this.ThirdAddonGrid.HeadSelectForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.ThirdAddonGrid.Location = new System.Drawing.Point(11, 47);
            this.ThirdAddonGrid.MultiSelect = false;
            this.ThirdAddonGrid.Name = "ThirdAddonGrid";
            this.ThirdAddonGrid.ReadOnly = true;
            this.ThirdAddonGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle52.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle52.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle52.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle52.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ThirdAddonGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.ThirdAddonGrid.RowHeadersVisible = false;
            this.ThirdAddonGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.ThirdAddonGrid.RowsDefaultCellStyle = dataGridViewCellStyle53;
            this.ThirdAddonGrid.RowTemplate.DividerHeight = 1;
            this.ThirdAddonGrid.RowTemplate.Height = 58;//标准高度
            this.ThirdAddonGrid.RowTemplate.ReadOnly = true;
            this.ThirdAddonGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ThirdAddonGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ThirdAddonGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ThirdAddonGrid.Size = new System.Drawing.Size(879, 575);
            this.ThirdAddonGrid.SkinGridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ThirdAddonGrid.TabIndex = 20;
            this.ThirdAddonGrid.TitleBack = null;
            this.ThirdAddonGrid.TitleBackColorBegin = System.Drawing.Color.White;
            this.ThirdAddonGrid.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            // 
            // ThirdAddonGridIfRemoteCheckColumn
            // 
            this.ThirdAddonGridIfRemoteCheckColumn.FillWeight = 80F;
            this.ThirdAddonGridIfRemoteCheckColumn.HeaderText = "检";
            this.ThirdAddonGridIfRemoteCheckColumn.Name = "ThirdAddonGridIfRemoteCheckColumn";
            this.ThirdAddonGridIfRemoteCheckColumn.ReadOnly = true;
            this.ThirdAddonGridIfRemoteCheckColumn.Width = 30;
            // 
            // ThirdAddonGridNameColumn
            // 
            this.ThirdAddonGridNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle55.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdAddonGridNameColumn.DefaultCellStyle = dataGridViewCellStyle55;
            this.ThirdAddonGridNameColumn.HeaderText = "名字 -| 描述";
            this.ThirdAddonGridNameColumn.Name = "ThirdAddonGridNameColumn";
            this.ThirdAddonGridNameColumn.ReadOnly = true;
            this.ThirdAddonGridNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ThirdAddonGridNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ThirdAddonGridVersionColumn
            // 
            this.ThirdAddonGridVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdAddonGridVersionColumn.DefaultCellStyle = dataGridViewCellStyle56;
            this.ThirdAddonGridVersionColumn.FillWeight = 20F;
            this.ThirdAddonGridVersionColumn.HeaderText = "本地版本";
            this.ThirdAddonGridVersionColumn.Name = "ThirdAddonGridVersionColumn";
            this.ThirdAddonGridVersionColumn.ReadOnly = true;
            this.ThirdAddonGridVersionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ThirdAddonGridVersionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ThirdAddonGridRemoteVersionColumn
            // 
            this.ThirdAddonGridRemoteVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdAddonGridRemoteVersionColumn.DefaultCellStyle = dataGridViewCellStyle57;
            this.ThirdAddonGridRemoteVersionColumn.FillWeight = 21F;
            this.ThirdAddonGridRemoteVersionColumn.HeaderText = "远程版本";
            this.ThirdAddonGridRemoteVersionColumn.Name = "ThirdAddonGridRemoteVersionColumn";
            this.ThirdAddonGridRemoteVersionColumn.ReadOnly = true;
            this.ThirdAddonGridRemoteVersionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ThirdAddonGridRemoteVersionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ThirdAddonGridCheckColumn
            // 
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdAddonGridCheckColumn.DefaultCellStyle = dataGridViewCellStyle58;
            this.ThirdAddonGridCheckColumn.FillWeight = 80F;
            this.ThirdAddonGridCheckColumn.HeaderText = "     动作";
            this.ThirdAddonGridCheckColumn.Name = "ThirdAddonGridCheckColumn";
            this.ThirdAddonGridCheckColumn.ReadOnly = true;
            this.ThirdAddonGridCheckColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ThirdAddonGridCheckColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ThirdAddonGridCheckColumn.Width = 72;
            // 
            // ThirdAddonGridWebColumn
            // 
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle59.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle59.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle59.ForeColor = System.Drawing.Color.LightSeaGreen;
            dataGridViewCellStyle59.NullValue = null;
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.Color.Transparent;
            this.ThirdAddonGridWebColumn.DefaultCellStyle = dataGridViewCellStyle59;
            this.ThirdAddonGridWebColumn.FillWeight = 80F;
            this.ThirdAddonGridWebColumn.HeaderText = "链接";
            this.ThirdAddonGridWebColumn.Name = "ThirdAddonGridWebColumn";
            this.ThirdAddonGridWebColumn.ReadOnly = true;
            this.ThirdAddonGridWebColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ThirdAddonGridWebColumn.Width = 40;
            // 
            // ThirdSourceReloadBtn
            // 
            this.ThirdSourceReloadBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ThirdSourceReloadBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.ThirdSourceReloadBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ThirdSourceReloadBtn.Location = new System.Drawing.Point(815, 10);
            this.ThirdSourceReloadBtn.MyIcon = null;
            this.ThirdSourceReloadBtn.MyIconFontSize = 1;
            this.ThirdSourceReloadBtn.MyOffsetY = 0;
            this.ThirdSourceReloadBtn.Name = "ThirdSourceReloadBtn";
            this.ThirdSourceReloadBtn.SecondLineText = null;
            this.ThirdSourceReloadBtn.Size = new System.Drawing.Size(60, 27);
            this.ThirdSourceReloadBtn.TabIndex = 7;
            this.ThirdSourceReloadBtn.Text = "重载";
            this.ThirdSourceReloadBtn.TextColor = System.Drawing.Color.White;
            // 
            // AUUploadTabPage
            // 
            this.AUUploadTabPage.BackColor = System.Drawing.Color.White;
            this.AUUploadTabPage.Controls.Add(this.AuStringHelpBtn);
            this.AUUploadTabPage.Controls.Add(this.AUInnerTabControl);
            this.AUUploadTabPage.Controls.Add(this.ShareUserNameLabel);
            this.AUUploadTabPage.Controls.Add(this.AuGridReloadBtn);
            this.AUUploadTabPage.Controls.Add(this.UploadAddonToAuBtn);
            this.AUUploadTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AUUploadTabPage.Location = new System.Drawing.Point(53, -4);
            this.AUUploadTabPage.Name = "AUUploadTabPage";
            this.AUUploadTabPage.Size = new System.Drawing.Size(907, 661);
            this.AUUploadTabPage.TabIndex = 5;
            this.AUUploadTabPage.TabItemImage = null;
            this.AUUploadTabPage.Text = "\uE602";
            // 
            // AuStringHelpBtn
            // 
            this.AuStringHelpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuStringHelpBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.AuStringHelpBtn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuStringHelpBtn.Location = new System.Drawing.Point(616, 9);
            this.AuStringHelpBtn.MyIcon = null;
            this.AuStringHelpBtn.MyIconFontSize = 1;
            this.AuStringHelpBtn.MyOffsetY = 0;
            this.AuStringHelpBtn.Name = "AuStringHelpBtn";
            this.AuStringHelpBtn.SecondLineText = null;
            this.AuStringHelpBtn.Size = new System.Drawing.Size(140, 28);
            this.AuStringHelpBtn.TabIndex = 28;
            this.AuStringHelpBtn.Text = "字串使用教程 求助";
            this.AuStringHelpBtn.TextColor = System.Drawing.Color.White;
            this.AuStringHelpBtn.Visible = false;
            // 
            // AUInnerTabControl
            // 
            this.AUInnerTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AUInnerTabControl.Controls.Add(this.AuInnerAddonPage);
            this.AUInnerTabControl.Controls.Add(this.AUInnerStrPage);
            this.AUInnerTabControl.Controls.Add(this.AuInnerPackPage);
            this.AUInnerTabControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AUInnerTabControl.ItemSize = new System.Drawing.Size(1, 1);
            this.AUInnerTabControl.Location = new System.Drawing.Point(11, 44);
            this.AUInnerTabControl.Name = "AUInnerTabControl";
            this.AUInnerTabControl.SelectedIndex = 0;
            this.AUInnerTabControl.Size = new System.Drawing.Size(884, 612);
            this.AUInnerTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.AUInnerTabControl.TabIndex = 25;
            this.AUInnerTabControl.ThemeColor = System.Drawing.Color.FromArgb(64, 158, 255);
            // 
            // AuInnerAddonPage
            // 
            this.AuInnerAddonPage.BackColor = System.Drawing.Color.White;
            this.AuInnerAddonPage.Controls.Add(this.skinLabel2);
            this.AuInnerAddonPage.Controls.Add(this.AuInnerAddonGrid);
            this.AuInnerAddonPage.Location = new System.Drawing.Point(0, 1);
            this.AuInnerAddonPage.Name = "AuInnerAddonPage";
            this.AuInnerAddonPage.Padding = new System.Windows.Forms.Padding(3);
            this.AuInnerAddonPage.Size = new System.Drawing.Size(884, 611);
            this.AuInnerAddonPage.TabIndex = 0;
            this.AuInnerAddonPage.Text = "单体";
            // 
            // skinLabel2
            // 
            this.skinLabel2.ArtTextStyle = CCWin.SkinControl.ArtTextStyle.None;
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.White;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel2.ForeColor = System.Drawing.Color.Navy;
            this.skinLabel2.Location = new System.Drawing.Point(4, 587);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(529, 17);
            this.skinLabel2.TabIndex = 22;
            this.skinLabel2.Text = "单体插件的上传，将带来的改变是被AU管理版本，不再出现未匹配插件。期待你的注册，与上传！";
            // 
            // AuInnerAddonGrid
            // 
            this.AuInnerAddonGrid.AllowUserToAddRows = false;
            this.AuInnerAddonGrid.AllowUserToDeleteRows = false;
            this.AuInnerAddonGrid.AllowUserToResizeColumns = false;
            this.AuInnerAddonGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle61.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.AuInnerAddonGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle61;
            this.AuInnerAddonGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AuInnerAddonGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.AuInnerAddonGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AuInnerAddonGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.AuInnerAddonGrid.ColumnFont = null;
            this.AuInnerAddonGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle62.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle62.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AuInnerAddonGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.AuInnerAddonGrid.ColumnHeadersHeight = 24;
            this.AuInnerAddonGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.AuInnerAddonGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AuGridNameColumn,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.AuGridActionColumn,
            this.DownloadToDesktopColumn,
            this.AuSingleEditColumn,
            this.dataGridViewImageColumn5});
            this.AuInnerAddonGrid.ColumnSelectForeColor = System.Drawing.Color.Black;
            this.AuInnerAddonGrid.DefaultCellBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle63.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle63.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle63.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle63.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AuInnerAddonGrid.DefaultCellStyle = dataGridViewCellStyle63;
            this.AuInnerAddonGrid.EnableHeadersVisualStyles = false;
            this.AuInnerAddonGrid.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuInnerAddonGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AuInnerAddonGrid.HeadFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuInnerAddonGrid.HeadForeColor = System.Drawing.Color.DimGray;
            this.AuInnerAddonGrid.HeadSelectBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            this.AuInnerAddonGrid.HeadSelectForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.AuInnerAddonGrid.Location = new System.Drawing.Point(1, 3);
            this.AuInnerAddonGrid.MultiSelect = false;
            this.AuInnerAddonGrid.Name = "AuInnerAddonGrid";
            this.AuInnerAddonGrid.ReadOnly = true;
            this.AuInnerAddonGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle64.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle64.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle64.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle64.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle64.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AuInnerAddonGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle64;
            this.AuInnerAddonGrid.RowHeadersVisible = false;
            this.AuInnerAddonGrid.RowHeadersWidth = 28;
            this.AuInnerAddonGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.Color.Black;
            this.AuInnerAddonGrid.RowsDefaultCellStyle = dataGridViewCellStyle65;
            this.AuInnerAddonGrid.RowTemplate.DividerHeight = 1;
            this.AuInnerAddonGrid.RowTemplate.Height = 60;//标准高度
            this.AuInnerAddonGrid.RowTemplate.ReadOnly = true;
            this.AuInnerAddonGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AuInnerAddonGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AuInnerAddonGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AuInnerAddonGrid.Size = new System.Drawing.Size(878, 579);
            this.AuInnerAddonGrid.SkinGridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AuInnerAddonGrid.TabIndex = 21;
            this.AuInnerAddonGrid.TitleBack = null;
            this.AuInnerAddonGrid.TitleBackColorBegin = System.Drawing.Color.White;
            this.AuInnerAddonGrid.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            // 
            // AuGridNameColumn
            // 
            this.AuGridNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle66.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuGridNameColumn.DefaultCellStyle = dataGridViewCellStyle66;
            this.AuGridNameColumn.HeaderText = "名字 - 本地版本 -| 描述";
            this.AuGridNameColumn.Name = "AuGridNameColumn";
            this.AuGridNameColumn.ReadOnly = true;
            this.AuGridNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AuGridNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle67.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle67.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle67;
            this.dataGridViewTextBoxColumn13.FillWeight = 35F;
            this.dataGridViewTextBoxColumn13.HeaderText = "作者";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle68.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle68;
            this.dataGridViewTextBoxColumn14.FillWeight = 38F;
            this.dataGridViewTextBoxColumn14.HeaderText = "远程版本";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // AuGridActionColumn
            // 
            dataGridViewCellStyle69.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle69.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.AuGridActionColumn.DefaultCellStyle = dataGridViewCellStyle69;
            this.AuGridActionColumn.FillWeight = 80F;
            this.AuGridActionColumn.HeaderText = "动作";
            this.AuGridActionColumn.Name = "AuGridActionColumn";
            this.AuGridActionColumn.ReadOnly = true;
            this.AuGridActionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AuGridActionColumn.Width = 60;
            // 
            // DownloadToDesktopColumn
            // 
            this.DownloadToDesktopColumn.HeaderText = "桌面";
            this.DownloadToDesktopColumn.Name = "DownloadToDesktopColumn";
            this.DownloadToDesktopColumn.ReadOnly = true;
            this.DownloadToDesktopColumn.Width = 37;
            // 
            // AuSingleEditColumn
            // 
            this.AuSingleEditColumn.HeaderText = "编辑";
            this.AuSingleEditColumn.Name = "AuSingleEditColumn";
            this.AuSingleEditColumn.ReadOnly = true;
            this.AuSingleEditColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AuSingleEditColumn.Width = 37;
            // 
            // dataGridViewImageColumn5
            // 
            dataGridViewCellStyle70.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle70.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle70.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle70.ForeColor = System.Drawing.Color.LightSeaGreen;
            dataGridViewCellStyle70.NullValue = null;
            dataGridViewCellStyle70.SelectionForeColor = System.Drawing.Color.Transparent;
            this.dataGridViewImageColumn5.DefaultCellStyle = dataGridViewCellStyle70;
            this.dataGridViewImageColumn5.FillWeight = 80F;
            this.dataGridViewImageColumn5.HeaderText = "链接";
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn5.Width = 37;
            // 
            // AUInnerStrPage
            // 
            this.AUInnerStrPage.Controls.Add(this.AUStrFlowLayout);
            this.AUInnerStrPage.Location = new System.Drawing.Point(0, 1);
            this.AUInnerStrPage.Name = "AUInnerStrPage";
            this.AUInnerStrPage.Padding = new System.Windows.Forms.Padding(3);
            this.AUInnerStrPage.Size = new System.Drawing.Size(884, 611);
            this.AUInnerStrPage.TabIndex = 2;
            this.AUInnerStrPage.Text = "字串";
            this.AUInnerStrPage.UseVisualStyleBackColor = true;
            // 
            // AUStrFlowLayout
            // 
            this.AUStrFlowLayout.AutoScroll = true;
            this.AUStrFlowLayout.BackColor = System.Drawing.Color.White;
            this.AUStrFlowLayout.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.AUStrFlowLayout.DownBack = null;
            this.AUStrFlowLayout.Location = new System.Drawing.Point(8, 7);
            this.AUStrFlowLayout.MouseBack = null;
            this.AUStrFlowLayout.Name = "AUStrFlowLayout";
            this.AUStrFlowLayout.NormlBack = null;
            this.AUStrFlowLayout.Size = new System.Drawing.Size(900, 523);
            this.AUStrFlowLayout.TabIndex = 0;
            // 
            // AuInnerPackPage
            // 
            this.AuInnerPackPage.Controls.Add(this.label2);
            this.AuInnerPackPage.Controls.Add(this.AuInnerPackGrid);
            this.AuInnerPackPage.Location = new System.Drawing.Point(0, 1);
            this.AuInnerPackPage.Name = "AuInnerPackPage";
            this.AuInnerPackPage.Padding = new System.Windows.Forms.Padding(3);
            this.AuInnerPackPage.Size = new System.Drawing.Size(884, 611);
            this.AuInnerPackPage.TabIndex = 1;
            this.AuInnerPackPage.Text = "简单整合包";
            this.AuInnerPackPage.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(8, 534);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(548, 17);
            this.label2.TabIndex = 26;
            this.label2.Text = "上传你的插件清单和魔改部分插件形成一个插件包。如果插件包过大，请舍弃字串或者描述为看帖子。";
            // 
            // AuInnerPackGrid
            // 
            this.AuInnerPackGrid.AllowUserToAddRows = false;
            this.AuInnerPackGrid.AllowUserToDeleteRows = false;
            this.AuInnerPackGrid.AllowUserToResizeColumns = false;
            this.AuInnerPackGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle71.BackColor = System.Drawing.Color.FromArgb(231, 246, 253);
            this.AuInnerPackGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle71;
            this.AuInnerPackGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AuInnerPackGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AuInnerPackGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.AuInnerPackGrid.ColumnFont = null;
            this.AuInnerPackGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle72.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle72.BackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle72.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle72.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle72.SelectionBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            dataGridViewCellStyle72.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle72.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AuInnerPackGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle72;
            this.AuInnerPackGrid.ColumnHeadersHeight = 24;
            this.AuInnerPackGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.AuInnerPackGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewButtonColumn1,
            this.dataGridViewImageColumn6,
            this.dataGridViewImageColumn7});
            this.AuInnerPackGrid.ColumnSelectForeColor = System.Drawing.Color.Black;
            this.AuInnerPackGrid.DefaultCellBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle73.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle73.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle73.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle73.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AuInnerPackGrid.DefaultCellStyle = dataGridViewCellStyle73;
            this.AuInnerPackGrid.EnableHeadersVisualStyles = false;
            this.AuInnerPackGrid.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuInnerPackGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AuInnerPackGrid.HeadFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuInnerPackGrid.HeadForeColor = System.Drawing.Color.White;
            this.AuInnerPackGrid.HeadSelectBackColor = System.Drawing.Color.FromArgb(35, 179, 171);
            this.AuInnerPackGrid.HeadSelectForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.AuInnerPackGrid.Location = new System.Drawing.Point(3, 3);
            this.AuInnerPackGrid.MultiSelect = false;
            this.AuInnerPackGrid.Name = "AuInnerPackGrid";
            this.AuInnerPackGrid.ReadOnly = true;
            this.AuInnerPackGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle74.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle74.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle74.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle74.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle74.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle74.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle74.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AuInnerPackGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle74;
            this.AuInnerPackGrid.RowHeadersVisible = false;
            this.AuInnerPackGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle75.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle75.SelectionForeColor = System.Drawing.Color.Black;
            this.AuInnerPackGrid.RowsDefaultCellStyle = dataGridViewCellStyle75;
            this.AuInnerPackGrid.RowTemplate.DividerHeight = 1;
            this.AuInnerPackGrid.RowTemplate.Height = 48;//标准高度
            this.AuInnerPackGrid.RowTemplate.ReadOnly = true;
            this.AuInnerPackGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AuInnerPackGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AuInnerPackGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AuInnerPackGrid.Size = new System.Drawing.Size(908, 518);
            this.AuInnerPackGrid.SkinGridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.AuInnerPackGrid.TabIndex = 22;
            this.AuInnerPackGrid.TitleBack = null;
            this.AuInnerPackGrid.TitleBackColorBegin = System.Drawing.Color.White;
            this.AuInnerPackGrid.TitleBackColorEnd = System.Drawing.Color.FromArgb(83, 196, 242);
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle76.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle76;
            this.dataGridViewTextBoxColumn15.FillWeight = 80F;
            this.dataGridViewTextBoxColumn15.HeaderText = "名字";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Width = 160;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "作者";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 75;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle77;
            this.dataGridViewTextBoxColumn17.FillWeight = 80F;
            this.dataGridViewTextBoxColumn17.HeaderText = "本地版本";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Width = 85;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle78;
            this.dataGridViewTextBoxColumn18.FillWeight = 80F;
            this.dataGridViewTextBoxColumn18.HeaderText = "远程版本";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Width = 85;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn19.HeaderText = "描述";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewButtonColumn1
            // 
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle79.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewButtonColumn1.DefaultCellStyle = dataGridViewCellStyle79;
            this.dataGridViewButtonColumn1.FillWeight = 80F;
            this.dataGridViewButtonColumn1.HeaderText = "动作";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewButtonColumn1.Width = 80;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.HeaderText = "下载到桌面";
            this.dataGridViewImageColumn6.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.ReadOnly = true;
            this.dataGridViewImageColumn6.Width = 50;
            // 
            // dataGridViewImageColumn7
            // 
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle80.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle80.ForeColor = System.Drawing.Color.LightSeaGreen;
            dataGridViewCellStyle80.NullValue = null;
            dataGridViewCellStyle80.SelectionForeColor = System.Drawing.Color.Transparent;
            this.dataGridViewImageColumn7.DefaultCellStyle = dataGridViewCellStyle80;
            this.dataGridViewImageColumn7.FillWeight = 80F;
            this.dataGridViewImageColumn7.HeaderText = "链接";
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.ReadOnly = true;
            this.dataGridViewImageColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn7.Width = 60;
            // 
            // ShareUserNameLabel
            // 
            this.ShareUserNameLabel.ButtonType = CxFlatUI.ButtonType.Normal;
            this.ShareUserNameLabel.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ShareUserNameLabel.ForeColor = System.Drawing.Color.White;
            this.ShareUserNameLabel.Location = new System.Drawing.Point(21, 11);
            this.ShareUserNameLabel.MyIcon = null;
            this.ShareUserNameLabel.MyIconFontSize = 1;
            this.ShareUserNameLabel.MyOffsetY = 0;
            this.ShareUserNameLabel.Name = "ShareUserNameLabel";
            this.ShareUserNameLabel.SecondLineText = null;
            this.ShareUserNameLabel.Size = new System.Drawing.Size(60, 23);
            this.ShareUserNameLabel.TabIndex = 23;
            this.ShareUserNameLabel.Text = "未登录";
            this.ShareUserNameLabel.TextColor = System.Drawing.Color.White;
            // 
            // AuGridReloadBtn
            // 
            this.AuGridReloadBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuGridReloadBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.AuGridReloadBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AuGridReloadBtn.Location = new System.Drawing.Point(847, 10);
            this.AuGridReloadBtn.MyIcon = null;
            this.AuGridReloadBtn.MyIconFontSize = 1;
            this.AuGridReloadBtn.MyOffsetY = 0;
            this.AuGridReloadBtn.Name = "AuGridReloadBtn";
            this.AuGridReloadBtn.SecondLineText = null;
            this.AuGridReloadBtn.Size = new System.Drawing.Size(43, 28);
            this.AuGridReloadBtn.TabIndex = 24;
            this.AuGridReloadBtn.Text = "重载";
            this.AuGridReloadBtn.TextColor = System.Drawing.Color.White;
            // 
            // UploadAddonToAuBtn
            // 
            this.UploadAddonToAuBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UploadAddonToAuBtn.ButtonType = CxFlatUI.ButtonType.Info;
            this.UploadAddonToAuBtn.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UploadAddonToAuBtn.Location = new System.Drawing.Point(790, 10);
            this.UploadAddonToAuBtn.MyIcon = null;
            this.UploadAddonToAuBtn.MyIconFontSize = 1;
            this.UploadAddonToAuBtn.MyOffsetY = 0;
            this.UploadAddonToAuBtn.Name = "UploadAddonToAuBtn";
            this.UploadAddonToAuBtn.SecondLineText = null;
            this.UploadAddonToAuBtn.Size = new System.Drawing.Size(45, 28);
            this.UploadAddonToAuBtn.TabIndex = 22;
            this.UploadAddonToAuBtn.Text = "上传";
            this.UploadAddonToAuBtn.TextColor = System.Drawing.Color.White;

            // 
            // WowPathIconButton
            // 
            this.WowPathIconButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.WowPathIconButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.WowPathIconButton.ForeColor = System.Drawing.Color.DimGray;
            this.WowPathIconButton.Location = new System.Drawing.Point(13, 593);
            this.WowPathIconButton.Name = "WowPathIconButton";
            this.WowPathIconButton.Size = new System.Drawing.Size(28, 28);
            this.WowPathIconButton.TabIndex = 160;
            // 
            // BattlenetIconButton
            // 
            this.BattlenetIconButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BattlenetIconButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.BattlenetIconButton.ForeColor = System.Drawing.Color.DimGray;
            this.BattlenetIconButton.Location = new System.Drawing.Point(10, 633);
            this.BattlenetIconButton.Name = "BattlenetIconButton";
            this.BattlenetIconButton.Size = new System.Drawing.Size(28, 28);
            this.BattlenetIconButton.TabIndex = 161;
            // 
            // WowPathSetIconBtn
            // 
            this.WowPathSetIconBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.WowPathSetIconBtn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.WowPathSetIconBtn.ForeColor = System.Drawing.Color.DimGray;
            this.WowPathSetIconBtn.Location = new System.Drawing.Point(11, 553);
            this.WowPathSetIconBtn.Name = "WowPathSetIconBtn";
            this.WowPathSetIconBtn.Size = new System.Drawing.Size(28, 28);
            this.WowPathSetIconBtn.TabIndex = 162;

            // 
            // MyThemeBtn
            // 
            this.MyThemeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyThemeBtn.BackColor = System.Drawing.Color.Transparent;
            this.MyThemeBtn.Image = global::MainLibFormLib.Properties.Resources.skintheme;
            this.MyThemeBtn.Location = new System.Drawing.Point(840, -1);
            this.MyThemeBtn.Name = "MyThemeBtn";
            this.MyThemeBtn.Size = new System.Drawing.Size(30, 30);
            this.MyThemeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MyThemeBtn.TabIndex = 163;
            this.MyThemeBtn.TabStop = false;
            this.MyThemeBtn.Click += new System.EventHandler(this.MyThemeBtn_Click);
            this.MyThemeBtn.MouseLeave += new System.EventHandler(this.MainMenuPictureBox_MouseLeave);
            this.MyThemeBtn.MouseHover += new System.EventHandler(this.MainMenuPictureBox_MouseHover);
            // 
            // AppSettingPic
            // 
            this.AppSettingPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AppSettingPic.BackColor = System.Drawing.Color.Transparent;
            this.AppSettingPic.Location = new System.Drawing.Point(872, 1);
            this.AppSettingPic.Name = "AppSettingPic";
            this.AppSettingPic.Size = new System.Drawing.Size(31, 28);
            this.AppSettingPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AppSettingPic.TabIndex = 158;
            this.AppSettingPic.TabStop = false;
            this.AppSettingPic.MouseLeave += new System.EventHandler(this.MainMenuPictureBox_MouseLeave);
            this.AppSettingPic.MouseHover += new System.EventHandler(this.MainMenuPictureBox_MouseHover);
            // 
            // CenterTitleName
            // 
            this.CenterTitleName.AutoSize = true;
            this.CenterTitleName.BackColor = System.Drawing.Color.Transparent;
            this.CenterTitleName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CenterTitleName.ForeColor = System.Drawing.Color.Snow;
            this.CenterTitleName.Location = new System.Drawing.Point(415, 4);
            this.CenterTitleName.Name = "CenterTitleName";
            this.CenterTitleName.Size = new System.Drawing.Size(51, 19);
            this.CenterTitleName.TabIndex = 159;
            this.CenterTitleName.Text = "怀旧服";
            this.CenterTitleName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CenterTitleName.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle85.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle85;
            this.dataGridViewTextBoxColumn1.HeaderText = "标题";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle86;
            this.dataGridViewTextBoxColumn2.HeaderText = "站点";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 65;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle87.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle87;
            this.dataGridViewTextBoxColumn3.HeaderText = "本地版本";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 155;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle88.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle88;
            this.dataGridViewTextBoxColumn4.HeaderText = "远程版本";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 175;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "更多操作";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 60;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle89.NullValue = null;
            dataGridViewCellStyle89.Padding = new System.Windows.Forms.Padding(3);
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle89;
            this.dataGridViewImageColumn2.FillWeight = 90F;
            this.dataGridViewImageColumn2.HeaderText = "图标";
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn2.MinimumWidth = 70;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 70;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle93.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle93;
            this.dataGridViewTextBoxColumn5.FillWeight = 95F;
            this.dataGridViewTextBoxColumn5.HeaderText = "名字";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 240;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle94.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle94;
            this.dataGridViewTextBoxColumn6.HeaderText = "更新日期";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 75;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle95.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle95;
            this.dataGridViewTextBoxColumn7.HeaderText = "描述";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle96.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle96;
            this.dataGridViewTextBoxColumn8.HeaderText = "下载量";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 60;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "更多";
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Width = 55;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle97.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle97;
            this.dataGridViewTextBoxColumn9.FillWeight = 80F;
            this.dataGridViewTextBoxColumn9.HeaderText = "名字";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle98.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle98;
            this.dataGridViewTextBoxColumn10.FillWeight = 80F;
            this.dataGridViewTextBoxColumn10.HeaderText = "本地版本";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle99.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle99;
            this.dataGridViewTextBoxColumn11.FillWeight = 80F;
            this.dataGridViewTextBoxColumn11.HeaderText = "远程版本";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 90;
            // 
            // dataGridViewImageColumn4
            // 
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle100.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle100.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle100.ForeColor = System.Drawing.Color.LightSeaGreen;
            dataGridViewCellStyle100.NullValue = null;
            dataGridViewCellStyle100.SelectionForeColor = System.Drawing.Color.Transparent;
            this.dataGridViewImageColumn4.DefaultCellStyle = dataGridViewCellStyle100;
            this.dataGridViewImageColumn4.FillWeight = 80F;
            this.dataGridViewImageColumn4.HeaderText = "链接";
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn4.Width = 60;
            // 
            // MainLibForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.BackShade = false;
            this.BackToColor = false;
            this.BorderColor = System.Drawing.Color.DimGray;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ClientSize = new System.Drawing.Size(960, 690);
            this.CloseBoxSize = new System.Drawing.Size(26, 25);
            this.Controls.Add(this.MyThemeBtn);
            this.Controls.Add(this.WowPathSetIconBtn);
            this.Controls.Add(this.BattlenetIconButton);
            this.Controls.Add(this.WowPathIconButton);
            this.Controls.Add(this.AlertNotFile);
            this.Controls.Add(this.CenterTitleName);
            this.Controls.Add(this.AppSettingPic);
            this.Controls.Add(this.NeedUpdateLabel);
            this.Controls.Add(this.MainFormBlankPanel); 
            this.EffectBack = System.Drawing.Color.Black;
            this.EffectCaption = CCWin.TitleType.Title;
            this.EffectWidth = 0;
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1200, 690);
            this.MaxSize = new System.Drawing.Size(26, 25);
            this.MdiAutoScroll = false;
            this.MdiBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(960, 690);
            this.MiniSize = new System.Drawing.Size(26, 25);
            this.Name = "MainLibForm";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Shadow = false;
            this.ShadowWidth = 1;
            this.ShowBorder = false;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "怀旧服插件更新器";
            this.TitleColor = System.Drawing.Color.White;
            this.TitleOffset = new System.Drawing.Point(2, 0);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.AppContextMenuStrip.ResumeLayout(false);
            this.LocalRightMouseMenuStrip.ResumeLayout(false);
            this.RemoteMenuStrip.ResumeLayout(false);
            this.MainFormBlankPanel.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.mainTabPage.PerformLayout();
            this.NewsPanel.ResumeLayout(false);
            this.FAQPanel.ResumeLayout(false);
            this.EveryDayPanel.ResumeLayout(false);
            this.EveryDayPanel.PerformLayout();
            this.SmallToolsPanel.ResumeLayout(false);
            this.LocalTabPage.ResumeLayout(false);
            this.LocalTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocalAddonGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasePackagePic)).EndInit();
            this.OnelineTabPage.ResumeLayout(false);
            this.OnelineTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddonGrid)).EndInit();
            this.skinPanel3.ResumeLayout(false);
            this.skinPanel3.PerformLayout();
            this.ThirdTabPage.ResumeLayout(false);
            this.ThirdTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThirdAddonGrid)).EndInit();
            this.AUUploadTabPage.ResumeLayout(false);
            this.AUInnerTabControl.ResumeLayout(false);
            this.AuInnerAddonPage.ResumeLayout(false);
            this.AuInnerAddonPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AuInnerAddonGrid)).EndInit();
            this.AUInnerStrPage.ResumeLayout(false);
            this.AuInnerPackPage.ResumeLayout(false);
            this.AuInnerPackPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AuInnerPackGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyThemeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppSettingPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NotifyIcon AppNotifyIcon;
        private System.Windows.Forms.ContextMenuStrip AppContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem RestartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private TheArtOfDev.HtmlRenderer.WinForms.HtmlToolTip SkinToolTipMain;
        private CCWin.SkinControl.SkinLabel NeedUpdateLabel;
        private System.Windows.Forms.ContextMenuStrip LocalRightMouseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem LocalRightMouseDeleteItem;
        private System.Windows.Forms.ToolStripMenuItem LocalRightMouseRevertItem;
        private System.Windows.Forms.ToolStripMenuItem LocalRightMouseOpenFoundItem;
        private System.Windows.Forms.ToolStripMenuItem LocalRightMouseWTFClearItem;
        private System.Windows.Forms.ToolStripMenuItem LocalRightMouseNoteItem;
        private System.Windows.Forms.ToolStripMenuItem LocalFirstRevertItem;
        private System.Windows.Forms.ToolStripMenuItem LocalSecondRevertItem;
        private System.Windows.Forms.ContextMenuStrip RemoteMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem RemoteFirstMenuStripItem;
        private CCWin.SkinControl.SkinLabel AlertNotFile;
        private CCWin.SkinControl.SkinPanel MainFormBlankPanel;
        private TelsaLix.CustControls.VeticalSkinTabControl TabControl;
        private CCWin.SkinControl.SkinTabPage mainTabPage;
        private CxFlatUI.CxFlatSimpleButton IconLabel4Downloader;
        private System.Windows.Forms.Label WarcraftLabel2;
        private System.Windows.Forms.Label WarcraftLabel3;
        private CCWin.SkinControl.SkinPanel NewsPanel;
        private System.Windows.Forms.Label NewsIconLabel;
        private System.Windows.Forms.Label NewsLabel;
        private System.Windows.Forms.Label UpdaterVersionLabel;
        private CxFlatUI.CxFlatComboBox WowPathCombox;
        private CxFlatUI.Controls.CxFlatButton JumpToTab2Btn;
        private CxFlatUI.CxFlatSimpleButton IconLabel3Updater;
        private CxFlatUI.CxFlatSimpleButton IconLabel2Thank;
        private CxFlatUI.CxFlatSimpleButton IconLabel1EmailFeedback;
        private System.Windows.Forms.Label QQNumLabel;
        private CxFlatUI.CxFlatSimpleButton OvverideConfigBtn;
        private System.Windows.Forms.Label WarcraftLabel1;
        private CCWin.SkinControl.SkinPanel FAQPanel;
        private CxFlatUI.CxFlatTextArea FAQLabel;
        private CCWin.SkinControl.SkinPanel EveryDayPanel;
        private System.Windows.Forms.Label NextWeakAffixLabel;
        private System.Windows.Forms.Label CurrentWeakAffixLabel;
        private CCWin.SkinControl.SkinButton TestBtn;
        private CCWin.SkinControl.SkinPanel SmallToolsPanel;
        private CxFlatUI.CxFlatSimpleButton GitImportBtn;
        private CxFlatUI.CxFlatSimpleButton BackupAndRestoreBtn;
        private CxFlatUI.CxFlatSimpleButton MyNewWebBtn;
        private CxFlatUI.CxFlatSimpleButton ChangeNameToolBtn;
        private CxFlatUI.CxFlatSimpleButton ProfanityFilterBtn;
        private CxFlatUI.CxFlatSimpleButton BasePackageBtn;
        private CxFlatUI.CxFlatSimpleButton ChangeFontBtn;
        private CxFlatUI.CxFlatSimpleButton RecWebsBtn1;
        private CxFlatUI.CxFlatSimpleButton NormalMicroBtn;
        private CxFlatUI.CxFlatSimpleButton ClearNoExistWTFBtn;
        private System.Windows.Forms.Panel ForMiniblinkShowPanel;
        private CCWin.SkinControl.SkinTabPage LocalTabPage;
        private System.Windows.Forms.LinkLabel WhyYanzhengmaBtn;
        private System.Windows.Forms.LinkLabel MyUpdateHistoryBtn;
        private CxFlatUI.CxFlatRadioButton LocalAllSelectBox;
        private CxFlatUI.CxFlatRadioButton LocalAUIgnoreSelectBox;
        private CxFlatUI.CxFlatSimpleButton OneKeyUpdateBtn;
        private System.Windows.Forms.Label label5;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CxFlatUI.CxFlatRadioButton LocalBasePackIgnoreBox;
        private VelreTec.CustomView.MySkinDataGrid LocalAddonGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalAddonnameColumn;
        private System.Windows.Forms.DataGridViewImageColumn LocalGridWowInterfaceVersionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalGridWebsiteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalTocVersionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalRemoteVersionColumn;
        private System.Windows.Forms.DataGridViewButtonColumn LocalBtnColumn;
        private System.Windows.Forms.DataGridViewImageColumn LocalGridHideColumn;
        private System.Windows.Forms.DataGridViewImageColumn LocalExpandsImageColumn;
        private CCWin.SkinControl.SkinLabel LocalCountStatusLabel;
        private TelsaLix.CustomView.ImgComboBox LocalRemoteVersionCombox;
        private System.Windows.Forms.Label LocalTipLabel;
        private System.Windows.Forms.PictureBox BasePackagePic;
        private CxFlatUI.CxFlatSwitch LocalAllShowOnlyUpdate;
        private CxFlatUI.Controls.CxFlatButton LocalBackUpBtn;
        private CxFlatUI.Controls.CxFlatButton OpenLocalAddonBtn;
        private CxFlatUI.CxFlatSimpleButton LocalReloadBtn;
        private CxFlatUI.CxFlatSimpleButton SetCheckAlphaList;
        private CCWin.SkinControl.SkinTabPage OnelineTabPage;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private System.Windows.Forms.Label label6;
        private CCWin.SkinControl.SkinPanel AddonPagePanel;
        private VelreTec.CustomView.MySkinDataGrid AddonGrid;
        private System.Windows.Forms.DataGridViewImageColumn OLSrcImageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLAddonnameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLDownloadCountColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLInfoColumn;
        private System.Windows.Forms.DataGridViewButtonColumn OLActionButtonColumn;
        private System.Windows.Forms.DataGridViewImageColumn OnlineExpandsColumn;
        private CCWin.SkinControl.SkinPanel skinPanel3;
        private CxFlatUI.CxFlatTextBox SearchBox;
        private CxFlatUI.CxFlatRadioButton OnlineFastModBtn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label WebsiteCateDescpLabel;
        private System.Windows.Forms.Label kuaisulabel;
        private TelsaLix.CustomView.ImgComboBox GameVersionCombox;
        private CxFlatUI.CxFlatSimpleButton OLSearchBtn;
        private CxFlatUI.CxFlatSwitch OnlineSwitchWICheckbtn;
        private System.Windows.Forms.Label label1;
        private TelsaLix.CustomView.ImgComboBox WebsiteCategoryBox;
        private TelsaLix.CustomView.ImgComboBox FirstCategoryBox;
        private TelsaLix.CustomView.ImgComboBox SortCombox;
        private TelsaLix.CustomView.ImgComboBox SecondCategoryBox;
        private CCWin.SkinControl.SkinTabPage ThirdTabPage;
        private CxFlatUI.CxFlatRadioButton ThirdGridRadioBtn2;
        private CxFlatUI.CxFlatRadioButton ThirdGridRadioBtn1;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private VelreTec.CustomView.MySkinDataGrid ThirdAddonGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ThirdAddonGridIfRemoteCheckColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdAddonGridNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdAddonGridVersionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdAddonGridRemoteVersionColumn;
        private System.Windows.Forms.DataGridViewButtonColumn ThirdAddonGridCheckColumn;
        private System.Windows.Forms.DataGridViewImageColumn ThirdAddonGridWebColumn;
        private CxFlatUI.CxFlatSimpleButton ThirdSourceReloadBtn;
        private CCWin.SkinControl.SkinTabPage AUUploadTabPage;
        private CxFlatUI.CxFlatSimpleButton AuStringHelpBtn;
        private CxFlatUI.CxFlatTabControl AUInnerTabControl;
        private System.Windows.Forms.TabPage AuInnerAddonPage;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private VelreTec.CustomView.MySkinDataGrid AuInnerAddonGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn AuGridNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewButtonColumn AuGridActionColumn;
        private System.Windows.Forms.DataGridViewImageColumn DownloadToDesktopColumn;
        private System.Windows.Forms.DataGridViewImageColumn AuSingleEditColumn;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.TabPage AUInnerStrPage;
        private CCWin.SkinControl.SkinPanel AUStrFlowLayout;
        private System.Windows.Forms.TabPage AuInnerPackPage;
        private System.Windows.Forms.Label label2;
        private VelreTec.CustomView.MySkinDataGrid AuInnerPackGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
        private CxFlatUI.CxFlatSimpleButton ShareUserNameLabel;
        private CxFlatUI.CxFlatSimpleButton AuGridReloadBtn;
        private CxFlatUI.CxFlatSimpleButton UploadAddonToAuBtn;
        private System.Windows.Forms.Label WowPathIconButton;
        private System.Windows.Forms.Label BattlenetIconButton;
        private System.Windows.Forms.Label WowPathSetIconBtn;
        private CxFlatUI.CxFlatPictureBox MyThemeBtn;
        private CxFlatUI.CxFlatPictureBox AppSettingPic;
        private VelreTec.CustomView.ReadonlyLabel CenterTitleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
    }
}
