/*
 * Builds the main window of a game addon tool. At construction it loads theme colours, registers
 * an icon font from iconfont.dll, sets icon glyphs on labels and launch buttons, and then colours
 * the grids. Its buttons start the launcher or Wow.exe, set the game folder, copy console commands
 * to the clipboard, and open side forms or a network panel. Window, tray and tab events are passed
 * to the IShower list from GetAllShowers; the base returns null, so those loops run over an empty
 * list. Protected virtual hooks let a subclass add start-up steps or block a tab jump.
 */
using BaseInfos.util;
using CCWin;
using CCWin.SkinControl;
using CxFlatUI;
using OtherForms;
using ResourcePackagerSkin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelsaLix.CustomView;
using TelsaLix.CustControls;
using TelsaLix.Model;
using TelsaLix.util;
using VelreTec.CustomView;

namespace TelsaLix.UI
{
	public partial class MainLibForm : CCWin.CCSkinMain
	{
		/// <summary>
		/// Designer container for non-visual components; Dispose releases it with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the icon font registered from iconfont.dll. Every Font built from IconFamily comes
		/// from this collection, which is kept as a field for the form's whole lifetime.
		/// </summary>
		private readonly System.Drawing.Text.PrivateFontCollection MyIconFont = new System.Drawing.Text.PrivateFontCollection();
		/// <summary>
		/// Stays null when BeforeInitUI fails to load the font.
		/// </summary>
		private Font IconFontNormal;
		/// <summary>
		/// 图标字体；iconfont.dll 没能加载时用默认字体
		/// </summary>
		private FontFamily IconFamily => MyIconFont.Families.Length > 0 ? MyIconFont.Families[0] : FontFamily.GenericSansSerif;
		/// <summary>
		/// 战网、Wow.exe、设置目录三个图标按钮各自的提示是否已经显示过
		/// </summary>
		private readonly int[] EnterMouseLeftIconBtn = new int[3];
		/// <summary>
		/// One-shot flag: once the access warning has been shown, later calls to
		/// AlertUnauthorizedAccessException do nothing.
		/// </summary>
		private bool mIsAlertExc = false;
		/// <summary>
		/// One-shot flag for AlertMissDllException, so the missing-file banner text is set only
		/// once.
		/// </summary>
		private bool mIsAlertMissDll = false;

		public MainLibForm()
		{
			// 控件创建时读取 ThemeColors，所以先加载主题；VeticalSkinTabControl 在构造时读取 IconFontFamily。
			LoadTheme();
			// The result is true on failure. It is kept until after InitializeComponent because
			// the warning label it triggers does not exist before then.
			bool alertError = BeforeInitUI();
			InitializeComponent();
			// Must run after the designer code, since it writes icons and width onto controls the
			// designer has just created.
			InitializeComponent2();
			AfterInitUI(alertError);
			InitWowAndBattleBtns();
			// Grid and tab colours can only be applied once the controls exist, so this comes last
			// among the UI steps.
			InitTheme();
			// 爬虫的浏览器视图，每个进程只初始化一次
			if (!CefSharp.Cef.IsInitialized)
			{
				BaseInfos.Miniblink.MiniblinkSyncManager.Init(this, 3);
			}

			// These four buttons are wired here rather than in the designer; all other handlers in
			// this file come from InitializeComponent or InitWowAndBattleBtns.
			AppSettingPic.Click += AppSettingPic_Click;
			ChangeFontBtn.Click += ChangeFontBtn_Click;
			ClearNoExistWTFBtn.Click += ClearNoExistWTFBtn_Click;
			MyNewWebBtn.Click += MyNewWebBtn_Click;
		}

		protected override void Dispose(bool disposing)
		{
			// Standard designer pattern: managed components are released only on an explicit
			// dispose, not from the finalizer path.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns true on failure, false on success. On success the first family of the font
		/// collection becomes the static icon family used by VeticalSkinTabControl and
		/// CxFlatUI.SDK, which controls read while they are being constructed.
		/// </summary>
		protected virtual bool BeforeInitUI()
		{
			// The font file has to be registered before Families is read below. If it is missing
			// or unreadable, registering it or reading Families[0] throws and the method reports
			// failure.
			try
			{
				MyIconFont.AddFontFile("iconfont.dll");
				int defaultPriority = 0;
				IconFontNormal = new System.Drawing.Font(MyIconFont.Families[defaultPriority], 16, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));
				VeticalSkinTabControl.IconFontFamily = MyIconFont.Families[defaultPriority];
				CxFlatUI.SDK.MyIconFontFamily = MyIconFont.Families[defaultPriority];

			}
			catch (Exception)
			{
				// Only the failure flag is returned. IconFontNormal stays null, and IconFamily
				// falls back to the generic sans-serif family.
				return true;
			}

			return false;


		}

		/// <summary>
		/// Runs after the controls exist. It shows the missing-file banner if font loading failed,
		/// then sets icon offsets, glyph codes, sizes and colours on the labels.
		/// </summary>
		protected virtual void AfterInitUI(bool alertError)
		{
			if (alertError)
			{
				AlertMissDllException();
			}
			IconLabel3Updater.MyOffsetY = 2;
			IconLabel2Thank.MyOffsetY = 6;
			IconLabel1EmailFeedback.MyOffsetY = 2;




			IconLabel4Downloader.MyIcon = "\uE75B";
			IconLabel3Updater.MyIcon = "\uE763";
			IconLabel2Thank.MyIcon = "\uE604";
			IconLabel1EmailFeedback.MyIcon = "\uE7AD";


			// These labels use IconFamily, so they still get a font when iconfont.dll is missing;
			// they are just drawn with the fallback family.
			WarcraftLabel1.Font = new System.Drawing.Font(IconFamily, 84, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));
			WarcraftLabel2.Font = new System.Drawing.Font(IconFamily, 45, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));

			WarcraftLabel3.Font = new System.Drawing.Font(IconFamily, 13, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));

			WarcraftLabel1.ForeColor = Color.Black;
			WarcraftLabel2.ForeColor = Color.Black;
			WarcraftLabel3.ForeColor = Color.Black;


			WarcraftLabel1.Text = "\uE60E";
			WarcraftLabel2.Text = "\uE60D";
			WarcraftLabel3.Text = "\uE602";
		}

		/// <summary>
		/// Gives the three icon buttons their font sizes and glyphs. All three share the same enter
		/// and leave handlers, which tell them apart by control name.
		/// </summary>
		protected void InitWowAndBattleBtns()
		{
			WowPathIconButton.Font = new System.Drawing.Font(IconFamily, 18, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));
			BattlenetIconButton.Font = new System.Drawing.Font(IconFamily, 20, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));
			WowPathSetIconBtn.Font = new System.Drawing.Font(IconFamily, 20, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(1)));



			WowPathSetIconBtn.Text = "\uEB3E";
			BattlenetIconButton.Text = "\uE60F";
			WowPathIconButton.Text = "\uE669";



			this.WowPathIconButton.Click += new System.EventHandler(this.WowStartPicbtn_Click);
			this.WowPathIconButton.MouseEnter += new System.EventHandler(this.WowStartPicbtn_MouseEnter);
			this.WowPathIconButton.MouseLeave += new System.EventHandler(this.WowStartPicbtn_MouseLeave);

			this.BattlenetIconButton.Click += new System.EventHandler(this.BattleNetStartBtn_Click);
			this.BattlenetIconButton.MouseEnter += new System.EventHandler(this.WowStartPicbtn_MouseEnter);
			this.BattlenetIconButton.MouseLeave += new System.EventHandler(this.WowStartPicbtn_MouseLeave);

			WowPathSetIconBtn.Click += this.WowPathSetIconBtn_Click;
			WowPathSetIconBtn.MouseEnter += this.WowStartPicbtn_MouseEnter;
			WowPathSetIconBtn.MouseLeave += this.WowStartPicbtn_MouseLeave;
		}

		/// <summary>
		/// Empty hook for subclasses.
		/// </summary>
		protected virtual void StaticShowResume()
		{

		}
		/// <summary>
		/// Base returns null. Callers in this file go through ShowersOrEmpty, so null behaves like
		/// an empty list.
		/// </summary>
		protected virtual List<IShower> GetAllShowers()
		{
			return null;
		}
		/// <summary>
		/// Static so other forms can check the game folder. It returns false and shows a warning
		/// when MainBase.WowPath is null or empty, and true otherwise. It does not check that the
		/// folder exists.
		/// </summary>
		public static bool AlertNoWowPath()
		{
			if (null == MainBase.WowPath || 0 == MainBase.WowPath.Length)
			{
				MsgBox.ShowWarning("没有正确设置游戏目录。回主页设置。");
				return false;
			}
			return true;
		}

		private void MainForm_Resize(object sender, EventArgs e)
		{
			// The width left over after fixed margins drives the right-hand panels. For example, a
			// form width of 1200 gives panel width 1200 - 358 - 60 - 4 - 8 = 770, and NewsLabel
			// 770 - 32 = 738.
			int blanWidth = this.Width;
			MainFormBlankPanel.Width = blanWidth - 4;


			int myPanelWidth = blanWidth - 358 - 60 - 4 - 8;
			NewsPanel.Width = myPanelWidth;
			FAQPanel.Width = myPanelWidth;
			EveryDayPanel.Width = myPanelWidth;
			SmallToolsPanel.Width = myPanelWidth;

			NewsLabel.Width = myPanelWidth - 16 * 2;
		}

		/// <summary>
		/// Lays the tool buttons out in four columns. Three columns have width w and one has width
		/// w2, with gap dx between them, so 3*w + w2 + 3*dx equals the panel width exactly.
		/// </summary>
		private void SmallToolsPanel_Resize(object sender, EventArgs e)
		{
			if (SmallToolsPanel.Width > 0)
			{
				int panelWidth = SmallToolsPanel.Width;
				int dx;
				// The gap grows in steps with the panel width: under 600 gives 12, under 650 gives
				// 16, under 700 gives 20, otherwise 26.
				if (panelWidth < 600)
				{
					dx = 12;
				}
				else if (panelWidth < 650)
				{
					dx = 16;
				}
				else if (panelWidth < 700)
				{
					dx = 20;
				}
				else
				{
					dx = 26;
				}
				int all = panelWidth - 3 * dx;
				// Integer division rounds down. For example, width 620 gives dx 16 and all 572, so
				// w = 102*572/426 = 136 and w2 = 572 - 408 = 164. The columns then start at 0,
				// 152, 304 and 484, and the last ends at 620.
				int w = 102 * all / 426;
				int w2 = all - 3 * w;

				// Every child first gets width w. The third-column buttons and the wide
				// NormalMicroBtn are then overridden below.
				foreach (var item in SmallToolsPanel.Controls)
				{
					((Control)item).Width = w;
				}
				BackupAndRestoreBtn.Width = w2;

				ALog.D(SmallToolsPanel.Width.ToString() + " dx " + dx.ToString() + " " + w.ToString() + " " + w2.ToString());
				//第1排
				int x = 0;
				ChangeFontBtn.Location = new Point(x, ChangeFontBtn.Location.Y);
				NormalMicroBtn.Location = new Point(x, NormalMicroBtn.Location.Y);
				// NormalMicroBtn spans the first two columns plus the gap between them.
				NormalMicroBtn.Width = w * 2 + dx;
				ClearNoExistWTFBtn.Location = new Point(x, ClearNoExistWTFBtn.Location.Y);

				//第2排
				x = x + w + dx;
				ChangeNameToolBtn.Location = new Point(x, ChangeNameToolBtn.Location.Y);
				GitImportBtn.Location = new Point(x, GitImportBtn.Location.Y);


				//第3排
				x = x + w + dx;
				MyNewWebBtn.Width = w2;
				MyNewWebBtn.Location = new Point(x, MyNewWebBtn.Location.Y);
				BackupAndRestoreBtn.Width = w2;
				BackupAndRestoreBtn.Location = new Point(x, BackupAndRestoreBtn.Location.Y);
				//第4排
				x = x + w2 + dx;
				BasePackageBtn.Location = new Point(x, BasePackageBtn.Location.Y);
				RecWebsBtn1.Location = new Point(x, RecWebsBtn1.Location.Y);
				ProfanityFilterBtn.Location = new Point(x, ProfanityFilterBtn.Location.Y);

			}
		}

		/// <summary>
		/// Lets subclasses add their own components to the designer container so they are disposed
		/// with the form.
		/// </summary>
		protected IContainer GetMyComponents()
		{
			return components;
		}

		/// <summary>
		/// Returns the three local-addon filter radio buttons in a fixed order. Callers index into
		/// this array, so the order matters.
		/// </summary>
		public RadioButton[] GetLocalSelectedBigBoxs()
		{
			return new System.Windows.Forms.RadioButton[] { LocalAllSelectBox, LocalAUIgnoreSelectBox, LocalBasePackIgnoreBox };
		}
		/// <summary>
		/// Second initialization pass after the designer. The stored main form width here replaces
		/// the designer width.
		/// </summary>
		private void InitializeComponent2()
		{
			AppNotifyIcon.Icon = IconResource.GetICon();
			Icon = IconResource.GetICon();
			InitCCMainControlBack(this);
			Width = SystemSetting.MainFormWidth;
			this.skinPictureBox2.Image = IconResource.GetImage("ic_info");
			this.skinPictureBox1.Image = IconResource.GetImage("ic_info");
		}

		/// <summary>
		/// Static so any CCSkinMain form can get the same caption button images, border colour and
		/// primary background. The background uses the colour LoadTheme last set.
		/// </summary>
		public static void InitCCMainControlBack(CCWin.CCSkinMain form)
		{
			form.MaxDownBack = IconResource.GetImage("MaxDownBack");
			form.MiniDownBack = IconResource.GetImage("MiniDownBack");
			form.MiniMouseBack = IconResource.GetImage("MiniMouseBack");
			form.MiniNormlBack = IconResource.GetImage("MiniNormlBack");
			form.RestoreDownBack = IconResource.GetImage("RestoreDownBack");
			form.RestoreMouseBack = IconResource.GetImage("RestoreMouseBack");
			form.RestoreNormlBack = IconResource.GetImage("RestoreNormlBack");
			form.MaxMouseBack = IconResource.GetImage("MaxMouseBack");
			form.MaxNormlBack = IconResource.GetImage("MaxNormlBack");
			form.CloseDownBack = IconResource.GetImage("CloseMouseBack");
			form.CloseMouseBack = IconResource.GetImage("CloseMouseBack");
			form.CloseNormlBack = IconResource.GetImage("CloseNormlBack");

			form.BorderColor = ThemeColors.TwoLevelBorder;



			form.BackColor = CxFlatUI.ThemeColors.PrimaryColor;
		}
		private void BattleNetStartBtn_Click(object sender, EventArgs e)
		{
			// Uses the stored launcher path only if it is non-empty and the file still exists.
			// Otherwise it opens a modal helper form, placed 250 px right of and 150 px below this
			// form's top-left corner, to locate it.
			string battlenetPath = XmlConfig.XML().Read("battle_net_path");
			if (battlenetPath != null && battlenetPath.Length > 0 && File.Exists(battlenetPath))
			{
				ALog.D("battlenetpath " + battlenetPath);
				SystemTool.ShellExecute(battlenetPath);
				return;
			}

			Form wtfBackupForm = new FindOutBattleNetForm();
			wtfBackupForm.Location = new Point(this.Location.X + (250), this.Location.Y + (150));
			wtfBackupForm.ShowDialog();
		}

		private void WowStartPicbtn_MouseEnter(object sender, EventArgs e)
		{
			// Every control wired to this handler must be a Label, or the cast throws.
			Label pb = (Label)sender;

			pb.ForeColor = System.Drawing.Color.Black;

			if (pb.Name == nameof(BattlenetIconButton))
			{
				// Each slot of EnterMouseLeftIconBtn is set to 1 after the first tooltip and
				// nothing in this file resets it, so each tooltip appears once per form instance.
				if (EnterMouseLeftIconBtn[0] == 0)
				{
					MyMouseTooltip.ShowTooltip(pb, this.SkinToolTipMain, "打开战网", 1000);
					EnterMouseLeftIconBtn[0] = 1;
				}
			}
			else if (pb.Name == nameof(WowPathIconButton))
			{
				if (EnterMouseLeftIconBtn[1] == 0)
				{
					MyMouseTooltip.ShowTooltip(pb, this.SkinToolTipMain, "打开Wow.exe", 1000);
					EnterMouseLeftIconBtn[1] = 1;
				}
			}
			else if (pb.Name == nameof(WowPathSetIconBtn))
			{
				if (EnterMouseLeftIconBtn[2] == 0)
				{
					MyMouseTooltip.ShowTooltip(pb, this.SkinToolTipMain, "设置正式服和怀旧服目录", 2000);
					EnterMouseLeftIconBtn[2] = 1;
				}
			}
		}

		private void WowStartPicbtn_MouseLeave(object sender, EventArgs e)
		{
			Label pb = (Label)sender;
			// Restores the idle colour that MouseEnter changed to black.
			pb.ForeColor = System.Drawing.Color.DimGray;
		}

		private void WowStartPicbtn_Click(object sender, EventArgs e)
		{
			// Does nothing when no game folder is set. When Wow.exe is not found under the folder,
			// it shows a warning tooltip instead of launching.
			if (MainBase.WowPath != null)
			{

				string wowexepath = Utils.GetWowPath(MainBase.WowPath);
				ALog.D("wowexe path: " + wowexepath);
				if (File.Exists(wowexepath))
				{
					SystemTool.ShellExecute(wowexepath);
					return;
				}
				MyFlatTooltip.ShowInTime(WowPathIconButton, "请点击右侧文件夹图标，设置wow路径！", 2000, CxFlatAlertBox.AlertType.WARNING, new Size(180, 34), 0, 10);
			}
		}

		/// <summary>
		/// Can be called from worker threads. The flag is set before marshalling, so a second call
		/// made before the posted update runs still returns early.
		/// </summary>
		public void AlertUnauthorizedAccessException()
		{
			if (mIsAlertExc)
			{
				return;
			}
			mIsAlertExc = true;
			if (this.InvokeRequired)
			{
				// BeginInvoke posts the banner update to the UI thread and does not wait for it.
				this.BeginInvoke(new Action(() =>
				{
					AlertNotFile.Visible = true;
					AlertNotFile.Text = "某些动作无法完成，退出以管理员权限运行，仍然提示联系作者。";
				}));
				return;
			}
			AlertNotFile.Visible = true;
			AlertNotFile.Text = "某些动作无法完成，退出以管理员权限运行，仍然提示联系作者。";
		}

		/// <summary>
		/// Same one-shot, thread-marshalling pattern as AlertUnauthorizedAccessException, with the
		/// missing-file message.
		/// </summary>
		public void AlertMissDllException()
		{


			if (mIsAlertMissDll)
			{
				return;
			}
			mIsAlertMissDll = true;


			if (this.InvokeRequired)
			{
				this.BeginInvoke(new Action(() =>
				{
					AlertNotFile.Visible = true;
					AlertNotFile.Text = "丢失部分重要文件！请去网盘下载一次！";
				}));
				return;
			}
			AlertNotFile.Visible = true;
			AlertNotFile.Text = "丢失部分重要文件！请去网盘下载一次！";

		}

		/// <summary>
		/// Toggles the archive override setting in the game config and reflects the result on the
		/// button. -1 means the game is running, -2 means no config exists yet, 0 shows the enable
		/// label, and any other value shows the already-enabled label.
		/// </summary>
		private void OvverideConfigBtn_Click(object sender, EventArgs e)
		{
			Control lab = (Control)sender;

			int check = DefaultWtfConfigTool.Modifyoverridearchive(MainBase.WowPath);
			// The two negative codes return before the success tooltip, so the button text keeps
			// its previous state.
			if (check == -1)
			{
				MyFlatTooltip.ShowInTime(lab, "当前wow正在运行，请先下线，关闭wow.exe", 2500, CxFlatAlertBox.AlertType.ERROR, new Size(340, 60));
				return;
			}
			else if (check == -2)
			{
				MyFlatTooltip.ShowInTime(lab, "从来没有上过线。上一次线吧。", 2500, CxFlatAlertBox.AlertType.ERROR, new Size(340, 50), 0, 30);
				return;
			}
			else if (check == 0)
			{
				OvverideConfigBtn.Text = "反和谐(还原骷髅，缝合怪，血颜色...)";
				OvverideConfigBtn.ButtonType = ButtonType.Primary;
			}
			else
			{
				OvverideConfigBtn.Text = "您已经是反和谐，点击还原！";
				OvverideConfigBtn.ButtonType = ButtonType.Success;
			}
			MyFlatTooltip.ShowInTime(lab, "处理完成！", 1500, CxFlatAlertBox.AlertType.SUCCESS, new Size(180, 34), 30, 25);

		}
		private void ProfanityFilterBtn_Click(object sender, EventArgs e)
		{
			Control lab = (Control)sender;

			// Only copies a console command. The user pastes it into the in-game chat box
			// themselves, and the tooltip stays for 30 seconds.
			Clipboard.SetDataObject("/console SET profanityFilter \"0\"");
			MyFlatTooltip.ShowInTime(lab, "复制成功，到wow聊天框粘贴！老版本游戏使用。正式服不行啦，转而下载AU站的小插件AUJustProfanityFilter！", 30000, CxFlatAlertBox.AlertType.SUCCESS, new Size(350, 85), -330, 25);
		}
		private void IconLabel4Downloader_Click(object sender, EventArgs e)
		{
		}

		private void JumpToTab2Btn_Click(object sender, EventArgs e)
		{
			// Subclasses can block the jump by overriding JumpToTab2Interupt to return true.
			if (JumpToTab2Interupt())
			{
				return;
			}

			TabControl.SelectedIndex = TAB_INDEX_LOCAL;
		}

		protected virtual bool JumpToTab2Interupt()
		{
			return false;
		}
		private void ContentPanel_Paint(object sender, PaintEventArgs e)
		{

		}

		#region --主题配置
		/// <summary>
		/// Alias kept for callers that use the classic name; it just runs LoadTheme.
		/// </summary>
		protected void LoadThemeClassic()
		{
			LoadTheme();
		}
		/// <summary>
		/// Sets the shared CxFlatUI theme colours, so it must run before controls are created or
		/// repainted. A missing or non-numeric theme_number falls back to theme 1, and PrimaryColor
		/// and DarkPrimary both get the dark shade.
		/// </summary>
		protected void LoadTheme()
		{
			int colorsnumber;
			bool isok = int.TryParse(XmlConfig.XML().Read("theme_number"), out colorsnumber);
			if (!isok)
			{
				colorsnumber = 1;
			}
			try
			{
				var colors = ResPackageSkinV2.GetThemeColors(colorsnumber);
				CxFlatUI.ThemeColors.PrimaryColor = colors.Dark;
				CxFlatUI.ThemeColors.LightPrimary = colors.Light;
				CxFlatUI.ThemeColors.DarkPrimary = colors.Dark;
			}
			catch (System.IO.FileNotFoundException)
			{
				MsgBox.ShowError("您似乎丢失了几个dll文件。请检查程序包的完整性，或者从网盘重新下载一份。");
			}
		}



		/// <summary>
		/// Applies the theme to the form, tabs, radio buttons and all five addon grids. The checks
		/// before removing the two inner pages let it run again after a theme change without
		/// failing.
		/// </summary>
		private void InitThemeNew(int x, Color altCellBack, Color mouseCellBack)
		{
			this.BackColor = CxFlatUI.ThemeColors.PrimaryColor;

			MainFormBlankPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			TabControl.ThemeColor = ThemeColors.DarkPrimary;
			if (AUInnerTabControl.Controls.Contains(AuInnerPackPage))
			{
				AUInnerTabControl.Controls.Remove(AuInnerPackPage);
			}
			if (AUInnerTabControl.Controls.Contains(AUInnerStrPage))
			{
				AUInnerTabControl.Controls.Remove(AUInnerStrPage);
			}

			NeedUpdateLabel.ForeColor = Color.White;
			LocalAllSelectBox.CheckedColor = LocalAUIgnoreSelectBox.CheckedColor = LocalBasePackIgnoreBox.CheckedColor = ThirdGridRadioBtn1.CheckedColor = ThirdGridRadioBtn2.CheckedColor = ThemeColors.PrimaryColor;
			AUInnerTabControl.ThemeColor = ThemeColors.PrimaryColor;
			SkinToolTipMain.BackColor = System.Drawing.Color.WhiteSmoke;
			SkinToolTipMain.ForeColor = System.Drawing.Color.Black;

			NewsLabel.ForeColor = ThemeColors.RegularText;

			// The grid title gradient uses fixed greys, independent of the theme.
			Color titleBackBegin = System.Drawing.Color.FromArgb(242, 242, 242);
			Color titleBackEnd = System.Drawing.Color.FromArgb(209, 209, 209);

			LocalAddonGrid.AlternatingCellBackColor = altCellBack;
			LocalAddonGrid.MouseCellBackColor = mouseCellBack;
			LocalAddonGrid.ColumnSelectBackColor = mouseCellBack;
			LocalAddonGrid.TitleBackColorBegin = titleBackBegin;
			LocalAddonGrid.TitleBackColorEnd = titleBackEnd;

			AuInnerAddonGrid.AlternatingCellBackColor = altCellBack;
			AuInnerAddonGrid.MouseCellBackColor = mouseCellBack;
			AuInnerAddonGrid.ColumnSelectBackColor = mouseCellBack;
			AuInnerAddonGrid.TitleBackColorBegin = titleBackBegin;
			AuInnerAddonGrid.TitleBackColorEnd = titleBackEnd;

			AuInnerPackGrid.AlternatingCellBackColor = altCellBack;
			AuInnerPackGrid.MouseCellBackColor = mouseCellBack;
			AuInnerPackGrid.ColumnSelectBackColor = mouseCellBack;
			AuInnerPackGrid.TitleBackColorBegin = titleBackBegin;
			AuInnerPackGrid.TitleBackColorEnd = titleBackEnd;

			AddonGrid.ColumnSelectBackColor = mouseCellBack;
			AddonGrid.AlternatingCellBackColor = altCellBack;
			AddonGrid.MouseCellBackColor = mouseCellBack;
			AddonGrid.TitleBackColorBegin = titleBackBegin;
			AddonGrid.TitleBackColorEnd = titleBackEnd;


			ThirdAddonGrid.ColumnSelectBackColor = mouseCellBack;
			ThirdAddonGrid.AlternatingCellBackColor = altCellBack;
			ThirdAddonGrid.MouseCellBackColor = mouseCellBack;
			ThirdAddonGrid.TitleBackColorBegin = titleBackBegin;
			ThirdAddonGrid.TitleBackColorEnd = titleBackEnd;

		}
		protected void InitThemeClassic()
		{
			InitTheme();
		}
		/// <summary>
		/// Reads theme_number the same way as LoadTheme, defaulting to 1. When IsNoGridSingleColor
		/// is 1, alternate rows are plain white instead of the theme's alternate colour.
		/// </summary>
		protected void InitTheme()
		{
			int colorsnumber;
			bool isok = int.TryParse(XmlConfig.XML().Read("theme_number"), out colorsnumber);
			if (!isok)
			{
				colorsnumber = 1;
			}
			var altCellBack = SystemSetting.IsNoGridSingleColor == 1 ? System.Drawing.Color.White : ResourcePackagerSkin.ResPackageSkinV2.GetThemeColors(colorsnumber).GridAltCellBack;
			var mouseCellBack = ResourcePackagerSkin.ResPackageSkinV2.GetThemeColors(colorsnumber).GridMouseCellBack;

			InitThemeNew(colorsnumber, altCellBack, mouseCellBack);
		}
		private void ThemeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int index;//从0开始
			// The theme index is the suffix of the menu item name, for example
			// "ToolStripMenuItemTheme3" gives 3. A non-numeric suffix leaves index at 0.
			int.TryParse(((ToolStripMenuItem)sender).Name.Replace("ToolStripMenuItemTheme", ""), out index);
			XmlConfig.XML().Write(index.ToString(), "theme_number");
			// Colours must be reloaded before InitTheme re-applies them to the controls.
			LoadTheme();
			InitTheme();
		}


		#endregion
		#region --微型Button

		/// <summary>
		/// Offers three console or script commands; each item's own handler copies its command to
		/// the clipboard.
		/// </summary>
		private void NormalMicroBtn_Click(object sender, EventArgs e)
		{
			ContextMenuStrip menuStrip = new ContextMenuStrip();
			var mi1 = new ToolStripMenuItem();
			var mi2 = new ToolStripMenuItem();
			var mi3 = new ToolStripMenuItem();
			mi1.Text = "战斗浮动伤害显示";
			mi1.Name = "ToolStripMenuItemTheme" + 0;
			mi1.Size = new System.Drawing.Size(180, 22);
			mi1.Click += new System.EventHandler(this.floatingCombatTextCombatDamageBtn_Click);
			mi2.Text = "战斗浮动治疗显示";
			mi2.Name = "ToolStripMenuItemTheme" + 1;
			mi2.Size = new System.Drawing.Size(180, 22);
			mi2.Click += new System.EventHandler(this.ffloatingCombatTextCombatHealingBtn_Click);
			mi3.Text = "最远距离宏";
			mi3.Name = "ToolStripMenuItemTheme" + 2;
			mi3.Size = new System.Drawing.Size(180, 22);
			mi3.Click += new System.EventHandler(this.cameraDistanceMaxBtn_Click);



			menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mi1,
            mi2,
            mi3});
			// A new menu is built on every click and opened at the cursor; once closed, and after
			// the clicked item has run, it is disposed.
			menuStrip.Closed += (s, a) => menuStrip.BeginInvoke(new Action(menuStrip.Dispose));
			menuStrip.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
		}


		private void floatingCombatTextCombatDamageBtn_Click(object sender, EventArgs e)
		{
			// The tooltip is anchored to NormalMicroBtn, since the clicked menu item is gone by
			// the time it appears.
			Clipboard.SetDataObject("/console floatingCombatTextCombatDamage 1");
			MyFlatTooltip.ShowInTime(NormalMicroBtn, "复制成功，到wow聊天框粘贴！显示为1，关闭为0。", 5000, CxFlatAlertBox.AlertType.SUCCESS, new Size(300, 50), 0, 0);
		}

		private void ffloatingCombatTextCombatHealingBtn_Click(object sender, EventArgs e)
		{
			Clipboard.SetDataObject("/console floatingCombatTextCombatHealing 1");
			MyFlatTooltip.ShowInTime(NormalMicroBtn, "复制成功，到wow聊天框粘贴！显示为1，关闭为0。", 5000, CxFlatAlertBox.AlertType.SUCCESS, new Size(300, 50), 0, 0);

		}
		private void cameraDistanceMaxBtn_Click(object sender, EventArgs e)
		{
			Clipboard.SetDataObject("/script SetCVar(\"cameraDistanceMax\", 50)");
			MyFlatTooltip.ShowInTime(NormalMicroBtn, "复制成功，到wow聊天框粘贴！", 5000, CxFlatAlertBox.AlertType.SUCCESS, new Size(300, 50), 0, 0);

		}

		#endregion
		#region --窗口、托盘和工具按钮

		/// <summary>
		/// Turns a null list from GetAllShowers into an empty one, so the event loops below never
		/// need a null check.
		/// </summary>
		private List<IShower> ShowersOrEmpty()
		{
			return GetAllShowers() ?? new List<IShower>();
		}

		private void ShowFromTray()
		{
			// Show alone does not undo a minimize, so the state is restored and the window
			// activated to bring it forward.
			Show();
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Normal;
			}
			Activate();
		}

		private void AppNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			ShowFromTray();
		}

		private void ShowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowFromTray();
		}

		private void RestartToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Setting the flag first stops FormClosing from cancelling the close that Restart
			// triggers.
			mGoingToClosed = true;
			Application.Restart();
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Same flag as Restart, so this Close really exits instead of hiding to the tray.
			mGoingToClosed = true;
			Close();
		}

		/// <summary>
		/// 设置了“点击X直接退出程序”或从托盘菜单退出时关闭，否则隐藏到托盘
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closes for real when direct close is configured, when the exit flag is set, or for
			// any non-user reason such as system shutdown. Before that, every shower is told the
			// app is closing and the tray icon is hidden.
			if (SystemSetting.IsCloseDirectly == 1 || mGoingToClosed || e.CloseReason != CloseReason.UserClosing)
			{
				foreach (IShower shower in ShowersOrEmpty())
				{
					shower.OnAppClosed();
				}
				AppNotifyIcon.Visible = false;
				return;
			}
			// A plain user close is cancelled and the window only hides; the tray icon brings it
			// back.
			e.Cancel = true;
			Hide();
		}

		private void MainForm_SizeChanged(object sender, EventArgs e)
		{
			// Showers are told only about minimize and maximize; a return to normal size sends
			// nothing.
			foreach (IShower shower in ShowersOrEmpty())
			{
				if (WindowState == FormWindowState.Minimized)
				{
					shower.OnAppMin();
				}
				else if (WindowState == FormWindowState.Maximized)
				{
					shower.OnAppMax();
				}
			}
		}

		private void MainForm_Activated(object sender, EventArgs e)
		{
			// Only showers that also implement IShowerEx receive the activation call.
			foreach (IShower shower in ShowersOrEmpty())
			{
				(shower as IShowerEx)?.OnActived();
			}
		}

		private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected index is stored before the showers are notified, so any code reading
			// STabSelectIndex during the broadcast sees the new tab.
			STabSelectIndex = TabControl.SelectedIndex;
			foreach (IShower shower in ShowersOrEmpty())
			{
				shower.OnTabSelected(STabSelectIndex);
			}
		}

		/// <summary>
		/// 点击标签时让标签栏取得焦点，切换由 SelectedIndexChanged 处理
		/// </summary>
		private void TabControl_MouseDown(object sender, MouseEventArgs e)
		{
			TabControl.Focus();
		}

		private void MainMenuPictureBox_MouseHover(object sender, EventArgs e)
		{
			((Control)sender).BackColor = ThemeColors.LightPrimary;
		}

		private void MainMenuPictureBox_MouseLeave(object sender, EventArgs e)
		{
			((Control)sender).BackColor = Color.Transparent;
		}

		/// <summary>
		/// 右侧只停靠一个窗口：打开另一个之前先关掉当前的
		/// </summary>
		private static void CloseOtherRightForm(Type wanted)
		{
			// A docked form of the requested type is left open. Any other type is closed before
			// the new one is shown.
			if (RightFormControlBase.sRightForm != null && RightFormControlBase.sRightForm.GetType() != wanted)
			{
				RightFormControlBase.sRightForm.Close();
			}
		}

		private void AppSettingPic_Click(object sender, EventArgs e)
		{
			CloseOtherRightForm(typeof(SettingForm));
			// InitTheme is passed for two callbacks, so either one re-applies the theme to this
			// form when SettingForm calls it.
			SettingForm.StaticShow(this, null, InitTheme, InitTheme, null);
		}

		private void ChangeFontBtn_Click(object sender, EventArgs e)
		{
			CloseOtherRightForm(typeof(FontGenerateToolForm));
			FontGenerateToolForm.StaticShow(this);
		}

		private void ClearNoExistWTFBtn_Click(object sender, EventArgs e)
		{
			// Stops with a warning when no game folder is set.
			if (!AlertNoWowPath())
			{
				return;
			}
			// Collects the names of the direct subfolders of Interface/AddOns; the list stays
			// empty when that folder is missing. It is passed with the WTF path and a second,
			// empty list to a non-modal WTFClearForm owned by this form.
			var addons = new List<DirInfo>();
			string addonsDir = Path.Combine(MainBase.WowPath, "Interface", "AddOns");
			if (Directory.Exists(addonsDir))
			{
				foreach (string dir in Directory.GetDirectories(addonsDir))
				{
					addons.Add(new DirInfo { dirname = Path.GetFileName(dir) });
				}
			}
			new WTFClearForm(Path.Combine(MainBase.WowPath, "WTF"), addons, new List<DirInfo>()).Show(this);
		}

		/// <summary>
		/// 网络设置盖在主窗口中间，关闭时自己移除；测试的结果告诉用户
		/// </summary>
		private void MyNewWebBtn_Click(object sender, EventArgs e)
		{
			// Only one network panel exists at a time; a second click just raises the existing
			// one.
			foreach (Control c in Controls)
			{
				if (c is NetWorkPanel)
				{
					c.BringToFront();
					return;
				}
			}
			var panel = new NetWorkPanel
			{
				TestCB = (suc, html) => MyFlatTooltip.ShowInTime(MyNewWebBtn, suc ? "网络正常，可以访问插件网站！" : "无法正常访问插件网站，请检查网络设置。", 5000,
					suc ? CxFlatAlertBox.AlertType.SUCCESS : CxFlatAlertBox.AlertType.ERROR, new Size(300, 50), 0, 0),
			};
			// Centres the panel in the client area. For example, a 1000x600 client and a 400x300
			// panel give location (300, 150).
			panel.Location = new Point((ClientSize.Width - panel.Width) / 2, (ClientSize.Height - panel.Height) / 2);
			Controls.Add(panel);
			panel.BringToFront();
		}

		private void WowPathSetIconBtn_Click(object sender, EventArgs e)
		{
			// The dialog starts at the current game folder, or has no start folder if none is set.
			// The using block disposes the dialog.
			using (var dialog = new FolderBrowserDialog { Description = "设置wow路径（Wow.exe 所在目录）", SelectedPath = MainBase.WowPath ?? "" })
			{
				// A cancelled dialog or a folder that no longer exists leaves MainBase.WowPath
				// unchanged.
				if (dialog.ShowDialog(this) == DialogResult.OK && Directory.Exists(dialog.SelectedPath))
				{
					MainBase.WowPath = dialog.SelectedPath;
				}
			}
		}

		#endregion
	}
}
