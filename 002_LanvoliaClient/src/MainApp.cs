/*
 * The main window of the client, an MDI container, plus the program entry point. Main parses the
 * arguments and either runs ConsoleApp, when only an update is requested or both username and
 * password are given, or starts this form. The constructor builds the shared DataModule and
 * services while a splash dialog reports progress. The first activation shows the login dialog,
 * and HandleLogin then loads data and reveals the menu. Menu handlers open child dialogs as tabs
 * and reuse an already open dialog of the same type through IsDialogOpen. A five-minute timer
 * checks for updates, and closing the form logs the user out.
 */
#region Using

using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.Win32;
using MILATIA.Globalization;
using MILATIA.Security;
using MILATIA.Windows.Forms;
using MILATIA.Windows.Forms.Controls;
using MILATIA.Windows.Updater;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;
using LANVOLIA.DataModule;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.MasterData;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Versioning;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.Dialogs;
using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.Dialogs.Stammdaten;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.Dialogs.Katalog;
#endregion

namespace Lanvolia.Client
{
	public class MainApp : Form
	{
		#region Windows API

		/// <summary>
		/// AttachConsole reads this value as "attach to the console of the parent process". Console
		/// mode in Main uses it so output reaches the shell that started the program.
		/// </summary>
		private const int ATTACH_PARENT_PROCESS = -1;

		[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "AttachConsole")]
		private static extern Boolean AttachConsole(Int32 dwProcessId);

		#endregion

		#region Instances

		/// <summary>
		/// Stays -1 until Load_Data reads MIN_LENGTH_SEARCH_STRING. In restricted mode that read is
		/// skipped, so the value stays -1 for the whole session.
		/// </summary>
		public static decimal Min_Chars = -1;

		public static decimal QS_Height = 74;
		public static decimal QS_Width = 123;

		public static decimal LID_TCD = 0;
		public static decimal LID_POOL = 9999;

		public static Res_Get ResGet = new Res_Get();
		public static Lanvolia.Client.Custom.Clipboard_Tree CB_Tree = new Lanvolia.Client.Custom.Clipboard_Tree();

		/// <summary>
		/// Assigned in the constructor once InitializeComponent has run, so it is null before any
		/// MainApp exists.
		/// </summary>
		public static MainApp Me = null;
        /// <summary>
        /// Set to true as the first step of Main, before the arguments are parsed.
        /// </summary>
        public static bool Run = false;
		public static bool Error = false;

		/// <summary>
		/// Load_StatusBar overwrites this with the current KID's deadline. Until then it holds the
		/// time the type was initialised.
		/// </summary>
		public static DateTime Deadline = DateTime.Now;

        /// <summary>
        /// Used by MainApp_Resize, together with the MinimizeToTray setting, to decide whether
        /// minimising hides the window to the tray.
        /// </summary>
        public static bool DevMode
        {
            get { return DataModule.DevMode; }
        }

		#endregion

		#region Components

		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar SB_Data;
		private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager TMM_Main;
		private System.ComponentModel.IContainer components;
		private NotifyIcon NI_Main;
		public static Control ScrollControl;
        /// <summary>
        /// One instance, created in the constructor and read by nearly every handler here. Any
        /// handler that runs before construction sees null.
        /// </summary>
        public static LANVOLIA.DataModule.DataModule DataModule;

		#endregion

		#region My Components

		private MyMenuStrip MS_Main;
		private MyMenuItem MI_File;
		private MyMenuItem MI_File_Settings;
		private MyMenuItem MI_File_Logout;
		private MyMenuItem MI_File_Exit;
        private MyToolStripSeparator TSS_File_Settings;
		private MyMenuItem MI_Stamm;

		private MyMenuItem MI_Stamm_Krit;
		private MyMenuItem MI_Stamm_GenArt;
		private MyMenuItem MI_Stamm_Tree;
		private MyMenuItem MI_Stamm_TreeCompare;
        private MyToolStripSeparator TSS_Stamm_Export;
        private MyMenuItem MI_Stamm_Export;

		private MyMenuItem MI_KID;
		private MyMenuItem MI_KID_HandFlt;
		private MyMenuItem MI_KID_Management;

		private MyMenuItem MI_KndNr;
		private MyMenuItem MI_KndNr_Verw;
		private MyMenuItem MI_KndNr_Express;
		private MyMenuItem MI_KndNr_ExpressTest;

		private MyMenuItem MI_Admin;
		private MyMenuItem MI_Admin_LID;
		private MyMenuItem MI_Admin_Quickstart;
        private MyMenuItem MI_KndNr_TMDvdGeneration;

		#endregion

        /// <summary>
        /// Null when the program was autostarted. SplashStatus and the constructor check for null
        /// before using it.
        /// </summary>
        private readonly DlgSplash _DlgSplash;

		/// <summary>
		/// Set by OpenKndNrExpress when the express dialog is shown. After that, each restore from
		/// minimised opens the dialog again (see MainApp_Resize).
		/// </summary>
		public bool _KndNrOpened = false;
		/// <summary>
		/// Set at the end of Load_Data. Until then, double-clicking the tray icon does not restore
		/// the window.
		/// </summary>
		private bool _LoadingComplete;
		private MyMenuItem MI_Help;
		private MyMenuItem MI_Admin_Trader;
		private MyMenuItem MI_Help_About;
		protected bool _WaitCursor;
        
        /// <summary>
        /// Created and started in OnCreateControl, stopped during each check and by HandleLogout.
        /// </summary>
        private System.Timers.Timer _TimerUpdateCheck;
        private MyMenuItem MI_Stamm_Einsp;
        private MyMenuItem MI_File_UserData;
        private MyToolStripSeparator TSS_File_UserData;
        private MyToolStripSeparator TSS_KndNr_GEOStatistik;
        private MyMenuItem MI_KndNr_GEOStatistik;
        private MyMenuItem MI_Help_Manual;
        private MyToolStripSeparator TSS_Help_Manual;
        private MyToolStripSeparator TSS_Admin_Debug;
		private MyToolStripSeparator myToolStripSeparator1;
		private MyMenuItem MI_Help_ClearType;
		private MyMenuItem MI_ClearType_MSHelp;
		private MyMenuItem MI_ClearType_Activate;
		private MyMenuItem MI_Admin_Debug_RightsChange;
		private MyMenuItem MI_KID_ManageTradeReference;
		private MyMenuItem MI_Admin_SearchCatalogNumber;
		private MyToolStripSeparator CatalogDataSeparator;
        private MyMenuItem MI_MarginTool_Open;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox PB_Wallpaper;

        /// <summary>
        /// Makes the login flow in MainApp_Activated run once only. This matters because
        /// OnCreateControl may call that handler directly as well.
        /// </summary>
        private bool FirstActivate = true;

		#region Constructor

		public MainApp(LANVOLIA.DataModule.Arguments args)
		{
		    // The splash is only shown for interactive starts. DoEvents lets it paint before the
		    // slow DataModule construction blocks the UI thread.
		    if (!args.Auostart)
		    {
                _DlgSplash = new DlgSplash();
                _DlgSplash.Show();
                Application.DoEvents();
		    }

            // Must come first, because MainAppTemp, Services and every later step read this
            // instance.
            DataModule = new LANVOLIA.DataModule.DataModule(args, false);
            // Each increment moves the splash progress forward one step. Without a splash it does
            // nothing.
            SplashStatus++;
            /*---------------------------------------------------*/
            LANVOLIA.Client.V2.MainAppTemp.Me.DataModule = DataModule;
		    Services.Init(DataModule);
            SplashStatus++;
			/*---------------------------------------------------*/
			InitializeComponent();
			Icon = LANVOLIA.Program.Properties.Resources.LANVOLIAIcon;
			PB_Wallpaper.Image = LANVOLIA.Program.Properties.Resources.LANVOLIAWallpaper;
			NI_Main.Icon = LANVOLIA.Program.Properties.Resources.LANVOLIAIcon;
			SplashStatus++;
			/*---------------------------------------------------*/
			Me = this;
            if (_DlgSplash != null) _DlgSplash.InitDialogs();
            Text += LANVOLIA.Client.V2.MainAppTemp.Version;
            if (Environment.Is64BitProcess) this.Text += " (x64)";

            //Entferne gegen versehentliches umschalten
            MI_Admin.DropDownItems.Remove(TSS_Admin_Debug);
            // The separator goes too, so the Admin menu does not end with a stray separator once
            // the debug item is gone.
            MI_Admin.DropDownItems.Remove(MI_Admin_Debug_RightsChange);

            // Rebuilds the tray icon at 16x16 so the tray uses the small image from the multi-size
            // resource icon.
            NI_Main.Icon = new Icon(NI_Main.Icon, new Size(16, 16));

            // Autostart begins minimised. OnCreateControl then starts the login itself, without
            // waiting for an Activated event.
            if (args.Auostart)
                WindowState = FormWindowState.Minimized;
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. Dialogs are closed and disposed by
			// Close_Dialogs.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

        /// <summary>
        /// Wraps the splash progress value. Reading gives 0 and writing is ignored when no splash
        /// exists.
        /// </summary>
        private int SplashStatus 
        {
            get 
            {
                if (_DlgSplash == null) 
                    return 0;
                return _DlgSplash.Status;
            }
            set 
            {
                if (_DlgSplash != null)
                {
                    _DlgSplash.Status = value;
                }
            }
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. Status bar panels are keyed User, LID, KID, VID_Data, Spr_Data,
		/// Deadline, KndVerwURL and BETA, and Load_StatusBar looks them up by those keys.
		/// KndVerwURL and BETA start hidden, and MS_Main stays invisible until HandleLogin. Each
		/// menu item's NeededRights list decides whether it is shown or hidden, through
		/// RightsOkayAction and RightsFailedAction.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			this.SB_Data = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.TMM_Main = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
			this.NI_Main = new System.Windows.Forms.NotifyIcon(this.components);
			this.MS_Main = new LANVOLIA.Client.V2.MyControls.MyMenuStrip();
			this.MI_File = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_File_UserData = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.TSS_File_UserData = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_File_Settings = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.TSS_File_Settings = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_File_Logout = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_File_Exit = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Stamm = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Stamm_Einsp = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Stamm_Krit = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Stamm_GenArt = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Stamm_Tree = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Stamm_TreeCompare = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.TSS_Stamm_Export = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_Stamm_Export = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KID = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KID_HandFlt = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KID_ManageTradeReference = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.CatalogDataSeparator = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_KID_Management = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KndNr = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KndNr_Verw = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KndNr_Express = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KndNr_ExpressTest = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_KndNr_TMDvdGeneration = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_MarginTool_Open = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.TSS_KndNr_GEOStatistik = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_KndNr_GEOStatistik = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Admin = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Admin_LID = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Admin_Trader = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Admin_SearchCatalogNumber = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Admin_Quickstart = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.TSS_Admin_Debug = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_Admin_Debug_RightsChange = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Help = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_Help_Manual = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.myToolStripSeparator1 = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_Help_ClearType = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_ClearType_MSHelp = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.MI_ClearType_Activate = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.TSS_Help_Manual = new LANVOLIA.Client.V2.MyControls.MyToolStripSeparator();
			this.MI_Help_About = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
			this.PB_Wallpaper = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.SB_Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TMM_Main)).BeginInit();
			this.MS_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// SB_Data
			// 
			this.SB_Data.Location = new System.Drawing.Point(0, 675);
			this.SB_Data.Name = "SB_Data";
			ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel1.Key = "User";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel2.Key = "LID";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel3.Key = "KID";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel4.Key = "VID_Data";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel5.Key = "Spr_Data";
			ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel6.Key = "Deadline";
			ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel7.Key = "KndVerwURL";
			ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel7.Visible = false;
			ultraStatusPanel8.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel8.Key = "BETA";
			ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel8.Visible = false;
			this.SB_Data.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
			this.SB_Data.Size = new System.Drawing.Size(1008, 55);
			this.SB_Data.TabIndex = 0;
			// 
			// TMM_Main
			// 
			this.TMM_Main.MdiParent = this;
			this.TMM_Main.InitializeTab += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.TMM_Main_InitializeTab);
			this.TMM_Main.TabClosing += new Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventHandler(this.TMM_Main_TabClosing);
			this.TMM_Main.TabClosed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.TMM_Main_TabClosed);
			// 
			// NI_Main
			// 
			this.NI_Main.Text = "LANVOLIA-Client";
			this.NI_Main.DoubleClick += new System.EventHandler(this.NI_Main_DoubleClick);
			// 
			// MS_Main
			// 
			this.MS_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(236)))));
			this.MS_Main.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			this.MS_Main.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.MS_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_File,
            this.MI_Stamm,
            this.MI_KID,
            this.MI_KndNr,
            this.MI_Admin,
            this.MI_Help});
			this.MS_Main.Location = new System.Drawing.Point(0, 0);
			this.MS_Main.Name = "MS_Main";
			this.MS_Main.Size = new System.Drawing.Size(2420, 52);
			this.MS_Main.TabIndex = 3;
			this.MS_Main.Text = "MS_Main";
			this.MS_Main.Visible = false;
			// 
			// MI_File
			// 
			this.MI_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_File_UserData,
            this.TSS_File_UserData,
            this.MI_File_Settings,
            this.TSS_File_Settings,
            this.MI_File_Logout,
            this.MI_File_Exit});
			this.MI_File.Name = "MI_File";
			this.MI_File.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_File.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_File.Size = new System.Drawing.Size(122, 48);
			this.MI_File.Text = "MI_File";
			this.MI_File.TextID = 550;
			// 
			// MI_File_UserData
			// 
			this.MI_File_UserData.Name = "MI_File_UserData";
			this.MI_File_UserData.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_File_UserData.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_File_UserData.Size = new System.Drawing.Size(370, 48);
			this.MI_File_UserData.Text = "MI_File_UserData";
			this.MI_File_UserData.TextID = 766;
			this.MI_File_UserData.Click += new System.EventHandler(this.MI_File_UserData_Click);
			// 
			// TSS_File_UserData
			// 
			this.TSS_File_UserData.Name = "TSS_File_UserData";
			this.TSS_File_UserData.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TSS_File_UserData.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TSS_File_UserData.Size = new System.Drawing.Size(367, 6);
			// 
			// MI_File_Settings
			// 
			this.MI_File_Settings.Name = "MI_File_Settings";
			this.MI_File_Settings.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_File_Settings.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_File_Settings.Size = new System.Drawing.Size(370, 48);
			this.MI_File_Settings.Text = "MI_File_Settings";
			this.MI_File_Settings.TextID = 551;
			this.MI_File_Settings.Click += new System.EventHandler(this.MI_File_Settings_Click);
			// 
			// TSS_File_Settings
			// 
			this.TSS_File_Settings.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TSS_File_Settings.Name = "TSS_File_Settings";
			this.TSS_File_Settings.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TSS_File_Settings.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TSS_File_Settings.Size = new System.Drawing.Size(367, 6);
			// 
			// MI_File_Logout
			// 
			this.MI_File_Logout.Name = "MI_File_Logout";
			this.MI_File_Logout.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_File_Logout.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_File_Logout.Size = new System.Drawing.Size(370, 48);
			this.MI_File_Logout.Text = "MI_File_Logout";
			this.MI_File_Logout.TextID = 999;
			this.MI_File_Logout.Click += new System.EventHandler(this.MI_File_Logout_Click);
			// 
			// MI_File_Exit
			// 
			this.MI_File_Exit.Name = "MI_File_Exit";
			this.MI_File_Exit.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_File_Exit.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_File_Exit.Size = new System.Drawing.Size(370, 48);
			this.MI_File_Exit.Text = "MI_File_Exit";
			this.MI_File_Exit.TextID = 552;
			this.MI_File_Exit.Click += new System.EventHandler(this.MI_File_Exit_Click);
			// 
			// MI_Stamm
			// 
			this.MI_Stamm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Stamm_Einsp,
            this.MI_Stamm_Krit,
            this.MI_Stamm_GenArt,
            this.MI_Stamm_Tree,
            this.MI_Stamm_TreeCompare,
            this.TSS_Stamm_Export,
            this.MI_Stamm_Export});
			this.MI_Stamm.Name = "MI_Stamm";
			this.MI_Stamm.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm.Size = new System.Drawing.Size(163, 48);
			this.MI_Stamm.Text = "MI_Stamm";
			this.MI_Stamm.TextID = 553;
			// 
			// MI_Stamm_Einsp
			// 
			this.MI_Stamm_Einsp.Name = "MI_Stamm_Einsp";
			this.MI_Stamm_Einsp.NeededRights.Add(47);
			this.MI_Stamm_Einsp.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm_Einsp.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm_Einsp.Size = new System.Drawing.Size(460, 48);
			this.MI_Stamm_Einsp.Text = "MI_Stamm_Einsp";
			this.MI_Stamm_Einsp.TextID = 556;
			this.MI_Stamm_Einsp.Click += new System.EventHandler(this.MI_Stamm_Einsp_Click);
			// 
			// MI_Stamm_Krit
			// 
			this.MI_Stamm_Krit.Name = "MI_Stamm_Krit";
			this.MI_Stamm_Krit.NeededRights.Add(34);
			this.MI_Stamm_Krit.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm_Krit.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm_Krit.Size = new System.Drawing.Size(460, 48);
			this.MI_Stamm_Krit.Text = "MI_Stamm_Krit";
			this.MI_Stamm_Krit.TextID = 554;
			this.MI_Stamm_Krit.Click += new System.EventHandler(this.MI_Stamm_Krit_Click);
			// 
			// MI_Stamm_GenArt
			// 
			this.MI_Stamm_GenArt.Name = "MI_Stamm_GenArt";
			this.MI_Stamm_GenArt.NeededRights.Add(37);
			this.MI_Stamm_GenArt.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm_GenArt.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm_GenArt.Size = new System.Drawing.Size(460, 48);
			this.MI_Stamm_GenArt.Text = "MI_Stamm_GenArt";
			this.MI_Stamm_GenArt.TextID = 555;
			this.MI_Stamm_GenArt.Click += new System.EventHandler(this.MI_Stamm_GenArt_Click);
			// 
			// MI_Stamm_Tree
			// 
			this.MI_Stamm_Tree.Name = "MI_Stamm_Tree";
			this.MI_Stamm_Tree.NeededRights.Add(38);
			this.MI_Stamm_Tree.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm_Tree.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm_Tree.Size = new System.Drawing.Size(460, 48);
			this.MI_Stamm_Tree.Text = "MI_Stamm_Tree";
			this.MI_Stamm_Tree.TextID = 557;
			this.MI_Stamm_Tree.Click += new System.EventHandler(this.MI_Stamm_Tree_Click);
			// 
			// MI_Stamm_TreeCompare
			// 
			this.MI_Stamm_TreeCompare.Name = "MI_Stamm_TreeCompare";
			this.MI_Stamm_TreeCompare.NeededRights.Add(46);
			this.MI_Stamm_TreeCompare.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm_TreeCompare.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm_TreeCompare.Size = new System.Drawing.Size(460, 48);
			this.MI_Stamm_TreeCompare.Text = "MI_Stamm_TreeCompare";
			this.MI_Stamm_TreeCompare.TextID = 558;
			this.MI_Stamm_TreeCompare.Click += new System.EventHandler(this.MI_Stamm_TreeCompare_Click);
			// 
			// TSS_Stamm_Export
			// 
			this.TSS_Stamm_Export.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TSS_Stamm_Export.Name = "TSS_Stamm_Export";
			this.TSS_Stamm_Export.NeededRights.Add(69);
			this.TSS_Stamm_Export.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TSS_Stamm_Export.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TSS_Stamm_Export.Size = new System.Drawing.Size(457, 6);
			// 
			// MI_Stamm_Export
			// 
			this.MI_Stamm_Export.Name = "MI_Stamm_Export";
			this.MI_Stamm_Export.NeededRights.Add(69);
			this.MI_Stamm_Export.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Stamm_Export.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Stamm_Export.Size = new System.Drawing.Size(460, 48);
			this.MI_Stamm_Export.Text = "MI_Stamm_Export";
			this.MI_Stamm_Export.TextID = 559;
			this.MI_Stamm_Export.Click += new System.EventHandler(this.MI_Stamm_Export_Click);
			// 
			// MI_KID
			// 
			this.MI_KID.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_KID_HandFlt,
            this.MI_KID_ManageTradeReference,
            this.CatalogDataSeparator,
            this.MI_KID_Management});
			this.MI_KID.Name = "MI_KID";
			this.MI_KID.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KID.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KID.Size = new System.Drawing.Size(123, 48);
			this.MI_KID.Text = "MI_KID";
			this.MI_KID.TextID = 560;
			// 
			// MI_KID_HandFlt
			// 
			this.MI_KID_HandFlt.Name = "MI_KID_HandFlt";
			this.MI_KID_HandFlt.NeededRights.Add(50);
			this.MI_KID_HandFlt.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KID_HandFlt.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KID_HandFlt.Size = new System.Drawing.Size(442, 48);
			this.MI_KID_HandFlt.Text = "MI_KID_HandFlt";
			this.MI_KID_HandFlt.TextID = 561;
			this.MI_KID_HandFlt.Click += new System.EventHandler(this.MI_KID_HandFlt_Click);
			// 
			// MI_KID_ManageTradeReference
			// 
			this.MI_KID_ManageTradeReference.Name = "MI_KID_ManageTradeReference";
			this.MI_KID_ManageTradeReference.NeededRights.Add(72);
			this.MI_KID_ManageTradeReference.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KID_ManageTradeReference.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KID_ManageTradeReference.Size = new System.Drawing.Size(442, 48);
			this.MI_KID_ManageTradeReference.Text = "MI_KID_ManageTradeReference";
			this.MI_KID_ManageTradeReference.TextID = 965;
			this.MI_KID_ManageTradeReference.Click += new System.EventHandler(this.MI_KID_ManageTradeReference_Click);
			// 
			// CatalogDataSeparator
			// 
			this.CatalogDataSeparator.Name = "CatalogDataSeparator";
			this.CatalogDataSeparator.NeededRights.Add(9999);
			this.CatalogDataSeparator.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.CatalogDataSeparator.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.CatalogDataSeparator.Size = new System.Drawing.Size(439, 6);
			// 
			// MI_KID_Management
			// 
			this.MI_KID_Management.Name = "MI_KID_Management";
			this.MI_KID_Management.NeededRights.Add(9999);
			this.MI_KID_Management.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KID_Management.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KID_Management.Size = new System.Drawing.Size(442, 48);
			this.MI_KID_Management.Text = "MI_KID_Management";
			this.MI_KID_Management.TextID = 562;
			this.MI_KID_Management.Click += new System.EventHandler(this.MI_KID_Management_Click);
			// 
			// MI_KndNr
			// 
			this.MI_KndNr.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_KndNr_Verw,
            this.MI_KndNr_Express,
            this.MI_KndNr_ExpressTest,
            this.MI_KndNr_TMDvdGeneration,
            this.MI_MarginTool_Open,
            this.TSS_KndNr_GEOStatistik,
            this.MI_KndNr_GEOStatistik});
			this.MI_KndNr.Name = "MI_KndNr";
			this.MI_KndNr.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KndNr.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KndNr.Size = new System.Drawing.Size(157, 48);
			this.MI_KndNr.Text = "MI_KndNr";
			this.MI_KndNr.TextID = 563;
			// 
			// MI_KndNr_Verw
			// 
			this.MI_KndNr_Verw.Name = "MI_KndNr_Verw";
			this.MI_KndNr_Verw.NeededRights.Add(55);
			this.MI_KndNr_Verw.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KndNr_Verw.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KndNr_Verw.Size = new System.Drawing.Size(527, 48);
			this.MI_KndNr_Verw.Text = "MI_KndNr_Verw";
			this.MI_KndNr_Verw.TextID = 564;
			this.MI_KndNr_Verw.Click += new System.EventHandler(this.MI_KndNr_Verw_Click);
			// 
			// MI_KndNr_Express
			// 
			this.MI_KndNr_Express.Name = "MI_KndNr_Express";
			this.MI_KndNr_Express.NeededRights.Add(58);
			this.MI_KndNr_Express.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KndNr_Express.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KndNr_Express.Size = new System.Drawing.Size(527, 48);
			this.MI_KndNr_Express.Text = "MI_KndNr_Express";
			this.MI_KndNr_Express.TextID = 565;
			this.MI_KndNr_Express.Click += new System.EventHandler(this.MI_KndNr_Express_Click);
			// 
			// MI_KndNr_ExpressTest
			// 
			this.MI_KndNr_ExpressTest.Name = "MI_KndNr_ExpressTest";
			this.MI_KndNr_ExpressTest.NeededRights.Add(61);
			this.MI_KndNr_ExpressTest.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KndNr_ExpressTest.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KndNr_ExpressTest.Size = new System.Drawing.Size(527, 48);
			this.MI_KndNr_ExpressTest.Text = "MI_KndNr_ExpressTest";
			this.MI_KndNr_ExpressTest.TextID = 566;
			this.MI_KndNr_ExpressTest.Click += new System.EventHandler(this.MI_KndNr_ExpressTest_Click);
			// 
			// MI_KndNr_TMDvdGeneration
			// 
			this.MI_KndNr_TMDvdGeneration.Name = "MI_KndNr_TMDvdGeneration";
			this.MI_KndNr_TMDvdGeneration.NeededRights.Add(203);
			this.MI_KndNr_TMDvdGeneration.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KndNr_TMDvdGeneration.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KndNr_TMDvdGeneration.Size = new System.Drawing.Size(527, 48);
			this.MI_KndNr_TMDvdGeneration.Text = "MI_Admin_TMDvd_Generation";
			this.MI_KndNr_TMDvdGeneration.TextID = 1323;
			this.MI_KndNr_TMDvdGeneration.Click += new System.EventHandler(this.mIAdminTMDvdGenerationToolStripMenuItem_Click);
			// 
			// MI_MarginTool_Open
			// 
			this.MI_MarginTool_Open.Name = "MI_MarginTool_Open";
			this.MI_MarginTool_Open.NeededRights.Add(213);
			this.MI_MarginTool_Open.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_MarginTool_Open.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_MarginTool_Open.Size = new System.Drawing.Size(527, 48);
			this.MI_MarginTool_Open.Text = "MI_MarginTool_Open";
			this.MI_MarginTool_Open.TextID = 1333;
			this.MI_MarginTool_Open.Click += new System.EventHandler(this.MI_MarginTool_Open_Click);
			// 
			// TSS_KndNr_GEOStatistik
			// 
			this.TSS_KndNr_GEOStatistik.Name = "TSS_KndNr_GEOStatistik";
			this.TSS_KndNr_GEOStatistik.NeededRights.Add(64);
			this.TSS_KndNr_GEOStatistik.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TSS_KndNr_GEOStatistik.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TSS_KndNr_GEOStatistik.Size = new System.Drawing.Size(524, 6);
			// 
			// MI_KndNr_GEOStatistik
			// 
			this.MI_KndNr_GEOStatistik.Name = "MI_KndNr_GEOStatistik";
			this.MI_KndNr_GEOStatistik.NeededRights.Add(64);
			this.MI_KndNr_GEOStatistik.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_KndNr_GEOStatistik.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_KndNr_GEOStatistik.Size = new System.Drawing.Size(527, 48);
			this.MI_KndNr_GEOStatistik.Text = "MI_KndNr_GEOStatistik";
			this.MI_KndNr_GEOStatistik.TextID = 797;
			this.MI_KndNr_GEOStatistik.Click += new System.EventHandler(this.MI_KndNr_GEOStatistik_Click);
			// 
			// MI_Admin
			// 
			this.MI_Admin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Admin_LID,
            this.MI_Admin_Trader,
            this.MI_Admin_SearchCatalogNumber,
            this.MI_Admin_Quickstart,
            this.TSS_Admin_Debug,
            this.MI_Admin_Debug_RightsChange});
			this.MI_Admin.Name = "MI_Admin";
			this.MI_Admin.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Admin.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Admin.Size = new System.Drawing.Size(159, 48);
			this.MI_Admin.Text = "MI_Admin";
			this.MI_Admin.TextID = 568;
			// 
			// MI_Admin_LID
			// 
			this.MI_Admin_LID.Name = "MI_Admin_LID";
			this.MI_Admin_LID.NeededRights.Add(30);
			this.MI_Admin_LID.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Admin_LID.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Admin_LID.Size = new System.Drawing.Size(566, 48);
			this.MI_Admin_LID.Text = "MI_Admin_LID";
			this.MI_Admin_LID.TextID = 570;
			this.MI_Admin_LID.Click += new System.EventHandler(this.MI_Admin_LID_Click);
			// 
			// MI_Admin_Trader
			// 
			this.MI_Admin_Trader.Name = "MI_Admin_Trader";
			this.MI_Admin_Trader.NeededRights.Add(56);
			this.MI_Admin_Trader.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Admin_Trader.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Admin_Trader.Size = new System.Drawing.Size(566, 48);
			this.MI_Admin_Trader.Text = "MI_Admin_Trader";
			this.MI_Admin_Trader.TextID = 646;
			this.MI_Admin_Trader.Click += new System.EventHandler(this.MI_Admin_Trader_Click);
			// 
			// MI_Admin_SearchCatalogNumber
			// 
			this.MI_Admin_SearchCatalogNumber.Name = "MI_Admin_SearchCatalogNumber";
			this.MI_Admin_SearchCatalogNumber.NeededRights.Add(119);
			this.MI_Admin_SearchCatalogNumber.NeededRights.Add(55);
			this.MI_Admin_SearchCatalogNumber.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Admin_SearchCatalogNumber.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Admin_SearchCatalogNumber.Size = new System.Drawing.Size(566, 48);
			this.MI_Admin_SearchCatalogNumber.Text = "MI_Admin_SearchCatalogNumber";
			this.MI_Admin_SearchCatalogNumber.TextID = 1050;
			this.MI_Admin_SearchCatalogNumber.Click += new System.EventHandler(this.MI_Admin_SearchCatalogNumber_Click);
			// 
			// MI_Admin_Quickstart
			// 
			this.MI_Admin_Quickstart.Enabled = false;
			this.MI_Admin_Quickstart.Name = "MI_Admin_Quickstart";
			this.MI_Admin_Quickstart.NeededRights.Add(30);
			this.MI_Admin_Quickstart.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Admin_Quickstart.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Admin_Quickstart.Size = new System.Drawing.Size(566, 48);
			this.MI_Admin_Quickstart.Text = "MI_Admin_Quickstart";
			this.MI_Admin_Quickstart.TextID = 572;
			// 
			// TSS_Admin_Debug
			// 
			this.TSS_Admin_Debug.Name = "TSS_Admin_Debug";
			this.TSS_Admin_Debug.NeededRights.Add(119);
			this.TSS_Admin_Debug.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TSS_Admin_Debug.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TSS_Admin_Debug.Size = new System.Drawing.Size(563, 6);
			// 
			// MI_Admin_Debug_RightsChange
			// 
			this.MI_Admin_Debug_RightsChange.Name = "MI_Admin_Debug_RightsChange";
			this.MI_Admin_Debug_RightsChange.NeededRights.Add(119);
			this.MI_Admin_Debug_RightsChange.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Admin_Debug_RightsChange.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Admin_Debug_RightsChange.Size = new System.Drawing.Size(566, 48);
			this.MI_Admin_Debug_RightsChange.Text = "MI_Admin_Debug_RightsChange";
			this.MI_Admin_Debug_RightsChange.TextID = 883;
			this.MI_Admin_Debug_RightsChange.Click += new System.EventHandler(this.MI_Admin_Debug_RightsChange_Click);
			// 
			// MI_Help
			// 
			this.MI_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Help_Manual,
            this.myToolStripSeparator1,
            this.MI_Help_ClearType,
            this.TSS_Help_Manual,
            this.MI_Help_About});
			this.MI_Help.Name = "MI_Help";
			this.MI_Help.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Help.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Help.Size = new System.Drawing.Size(137, 48);
			this.MI_Help.Text = "MI_Help";
			this.MI_Help.TextID = 586;
			// 
			// MI_Help_Manual
			// 
			this.MI_Help_Manual.Name = "MI_Help_Manual";
			this.MI_Help_Manual.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Help_Manual.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Help_Manual.Size = new System.Drawing.Size(393, 48);
			this.MI_Help_Manual.Text = "MI_Help_Manual";
			this.MI_Help_Manual.TextID = 873;
			this.MI_Help_Manual.Click += new System.EventHandler(this.MI_Help_Manual_Click);
			// 
			// myToolStripSeparator1
			// 
			this.myToolStripSeparator1.Name = "myToolStripSeparator1";
			this.myToolStripSeparator1.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.myToolStripSeparator1.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.myToolStripSeparator1.Size = new System.Drawing.Size(390, 6);
			// 
			// MI_Help_ClearType
			// 
			this.MI_Help_ClearType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_ClearType_MSHelp,
            this.MI_ClearType_Activate});
			this.MI_Help_ClearType.Name = "MI_Help_ClearType";
			this.MI_Help_ClearType.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Help_ClearType.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Help_ClearType.Size = new System.Drawing.Size(393, 48);
			this.MI_Help_ClearType.Text = "MI_Help_ClearType";
			this.MI_Help_ClearType.TextID = 913;
			// 
			// MI_ClearType_MSHelp
			// 
			this.MI_ClearType_MSHelp.Name = "MI_ClearType_MSHelp";
			this.MI_ClearType_MSHelp.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_ClearType_MSHelp.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_ClearType_MSHelp.Size = new System.Drawing.Size(432, 48);
			this.MI_ClearType_MSHelp.Text = "MI_ClearType_MSHelp";
			this.MI_ClearType_MSHelp.TextID = 915;
			this.MI_ClearType_MSHelp.Click += new System.EventHandler(this.MI_ClearType_MSHelp_Click);
			// 
			// MI_ClearType_Activate
			// 
            this.MI_ClearType_Activate.Name = "MI_ClearType_Activate";
			this.MI_ClearType_Activate.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_ClearType_Activate.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_ClearType_Activate.Size = new System.Drawing.Size(432, 48);
			this.MI_ClearType_Activate.Text = "MI_ClearType_Activate";
			this.MI_ClearType_Activate.TextID = 914;
			this.MI_ClearType_Activate.Click += new System.EventHandler(this.MI_ClearType_Activate_Click);
			// 
			// TSS_Help_Manual
			// 
			this.TSS_Help_Manual.Name = "TSS_Help_Manual";
			this.TSS_Help_Manual.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.TSS_Help_Manual.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.TSS_Help_Manual.Size = new System.Drawing.Size(390, 6);
			// 
			// MI_Help_About
			// 
			this.MI_Help_About.Name = "MI_Help_About";
			this.MI_Help_About.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
			this.MI_Help_About.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
			this.MI_Help_About.Size = new System.Drawing.Size(393, 48);
			this.MI_Help_About.Text = "MI_Help_About";
			this.MI_Help_About.TextID = 584;
			this.MI_Help_About.Click += new System.EventHandler(this.MI_Help_About_Click);
			// 
			// PB_Wallpaper
			// 
			this.PB_Wallpaper.BackColor = System.Drawing.Color.White;
			this.PB_Wallpaper.BorderShadowColor = System.Drawing.Color.Empty;
			this.PB_Wallpaper.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PB_Wallpaper.Location = new System.Drawing.Point(0, 0);
			this.PB_Wallpaper.Name = "PB_Wallpaper";
			this.PB_Wallpaper.Size = new System.Drawing.Size(1008, 675);
			this.PB_Wallpaper.TabIndex = 5;
			// 
			// MainApp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(12, 28);
			this.ClientSize = new System.Drawing.Size(1008, 730);
			this.Controls.Add(this.PB_Wallpaper);
			this.Controls.Add(this.SB_Data);
			this.Controls.Add(this.MS_Main);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.MS_Main;
			this.Name = "MainApp";
			this.Text = "LANVOLIA-Client - Version ";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Activated += new System.EventHandler(this.MainApp_Activated);
			this.Closed += new System.EventHandler(this.MainApp_Closed);
			this.Resize += new System.EventHandler(this.MainApp_Resize);
			((System.ComponentModel.ISupportInitialize)(this.SB_Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TMM_Main)).EndInit();
			this.MS_Main.ResumeLayout(false);
			this.MS_Main.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        /// <summary>
        /// Brings the title, the tray tooltip and the listed menu items in line with
        /// DataModule.IsRestrictedMode. Whether the title ends with the suffix is used as the
        /// record of the current state, so repeated calls with the same mode change nothing except
        /// the final rights refresh. Entering restricted mode adds the extra needed right -9999 to
        /// each listed item, and leaving it removes that right again.
        /// </summary>
        internal void HandleRestrictedMode()
        {
            bool isRestricted = DataModule.IsRestrictedMode;
            string restrictedText = " - Restricted";
            bool hasRestrictedText = Text.EndsWith(restrictedText);
            const int restrictedRight = -9999;
            List<MyMenuItem> specialRightsMenu = new List<MyMenuItem>()
            {
                MI_KID,
                MI_Stamm,
                MI_File_UserData,
                MI_File_Settings,
                MI_KndNr_GEOStatistik,
                MI_Admin_Debug_RightsChange,
                MI_Admin_LID,
            };

            // Leaving restricted mode: remove the suffix from both texts and drop the extra right
            // wherever it is present.
            if (!isRestricted && hasRestrictedText)
            {
                Text = Text.Replace(restrictedText, string.Empty);
                NI_Main.Text = NI_Main.Text.Replace(restrictedText, string.Empty);

                specialRightsMenu.Where(mi => mi.NeededRights.Contains(restrictedRight)).ToList().ForEach(mi => mi.NeededRights.Remove(restrictedRight));
            }
            else if (isRestricted && !hasRestrictedText)
            {
                Text += " - Restricted";
                NI_Main.Text += " - Restricted";
                specialRightsMenu.Where(mi => !mi.NeededRights.Contains(restrictedRight)).ToList().ForEach(mi => mi.NeededRights.Add(restrictedRight));
            }

            // Changing NeededRights alone does not update visibility. Each item that has a
            // RightsManager re-evaluates here.
            specialRightsMenu.Where(mi => mi.RightsManager != null).ToList().ForEach(mi => mi.RightsChanged());
        }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();

            // With autostart, the login flow runs straight away. The FirstActivate flag stops a
            // later real activation from running it again.
            if (DataModule.Arguments.Auostart)
                MainApp_Activated(null, null);

			DataModule.Functions.StyleManager.ApplyStyle(TMM_Main);
			DataModule.Functions.StyleManager.ApplyStyle(SB_Data);
			DataModule.Functions.StyleManager.ApplyStyleBetaWarning(SB_Data.Panels["BETA"]);

            // 300000 ms is five minutes between update checks. The timer is created here, after
            // the style setup, not in the constructor.
            _TimerUpdateCheck = new System.Timers.Timer(300000);
            _TimerUpdateCheck.Elapsed += new System.Timers.ElapsedEventHandler(TimerUpdateCheck_Elapsed);
            _TimerUpdateCheck.Start();
		}

        #region Check for update while running

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread. The handler re-enters itself
        /// on the UI thread through Invoke, because it may show a message box owned by this form.
        /// </summary>
        private  void TimerUpdateCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ElapsedEventHandler(TimerUpdateCheck_Elapsed), sender, e);
                return;
            }

            // Stopping during the check keeps a slow web call or an open message box from queuing
            // more Elapsed events. The next check starts five minutes after this one finishes.
            _TimerUpdateCheck.Stop();

            // The NoUpdate command-line argument turns the periodic check off, but the timer keeps
            // running.
            if (DataModule != null && !DataModule.Arguments.NoUpdate)
            {
                try
                {
                    DlgSplash dlgs = new DlgSplash();
                    // Only the UpdateAvailable status produces the warning. Any other status, or
                    // any exception, passes silently so the timer is still restarted below.
                    if (Updater.GetUpdateStatus(LANVOLIA.Client.V2.MainAppTemp.UpdaterGuid, LANVOLIA.Client.V2.MainAppTemp.Version, DataModule.WebServicesProxy,
                        DataModule.Settings.WebServices.KeepAlive, true)
                        == EUpdaterStatus.UpdateAvailable)
                        ManagedMessageBox.Show(DataModule.LanguageManager, this, 690, 597, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch { }
            }

            _TimerUpdateCheck.Start();
        }
        #endregion

        #region Main

        /// <summary>
        /// Returns the process exit code: 0 after the GUI closes or after a successful console run,
        /// -1 after a failed console run. STAThread is required for Windows Forms and the registry
        /// and COM calls it makes.
        /// </summary>
        [STAThread]
		static int Main(string[] argv)
		{
			try
			{
                // Only the Turkish culture is replaced. Culture-sensitive casing and parsing on
                // the main thread then follow en-US rules, and every other culture is left as it
                // is.
                if (Thread.CurrentThread.CurrentCulture.Name == "tr-TR") Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

				Run = true;

                LANVOLIA.DataModule.Arguments args = LANVOLIA.DataModule.Arguments.GetArguments(argv);

				// Unhandled exceptions on the UI message loop go to the Exceptions handler.
				// Exceptions thrown before Application.Run reach the catch block below.
				Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(new Exceptions().OnThreadException);
			    UseHighestSupportedTlsVersion();

                // Console mode is chosen when OnlyUpdate is set, or when both a username and a
                // password are non-blank. A username without a password still starts the GUI.
                if (args.OnlyUpdate || (!string.IsNullOrWhiteSpace(args.Username) && !string.IsNullOrWhiteSpace(args.Password)))
                {
                    // Failure to attach, for example when no parent console exists, is ignored,
                    // and the console run goes ahead anyway.
                    try { AttachConsole(ATTACH_PARENT_PROCESS); }
                    catch { }

                    ConsoleApp ca = new ConsoleApp();

                    if (ca.Start(args))
                        return 0;
                    else
                        return -1;
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MainApp(args));

                    return 0;
                }
			}
			catch (Exception e)
			{
				// log all exceptions
				int i = 0;

				// Walks the InnerException chain and writes each level's message and stack trace
				// to Trace with its depth. For example, an outer exception wrapping one inner
				// exception logs levels 0 and 1. The loop stops after 50 levels.
				while (e != null)
				{
					System.Diagnostics.Trace.WriteLine(string.Format("Level {0} Error: {1}", i, e.Message));
					System.Diagnostics.Trace.WriteLine(string.Format("Level {0} StackTrace: {1}", i, e.StackTrace));
					System.Diagnostics.Trace.WriteLine(string.Empty);

					e = e.InnerException;
					i += 1;

					if (i >= 50)
						break; // prevent possible infinite loop
				}

				// A bare throw rethrows the original exception with its stack trace intact, after
				// logging.
				throw;
			}
		}

        private const SecurityProtocolType Tls13 = (SecurityProtocolType)12288;

        /// <summary>
		/// Uses TLS 1.3 together with TLS 1.2 where the system supports it,
		/// otherwise TLS 1.2 only.
		/// </summary>
		private static void UseHighestSupportedTlsVersion()
		{
			try
			{
				// Assigning an unsupported flag combination throws NotSupportedException, and the
				// catch then falls back to TLS 1.2 alone.
				ServicePointManager.SecurityProtocol = Tls13 | SecurityProtocolType.Tls12;
			}
			catch (NotSupportedException)
			{
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			}
		}

        #endregion

        #region Form Events

        private void MainApp_Activated(object sender, EventArgs e)
		{
            // Only the first activation does the work below. Later activations, such as returning
            // from another window, do nothing.
            if (FirstActivate)
		    {
                FirstActivate = false;

		        PB_Wallpaper.PerformLayout();
		        PB_Wallpaper.Visible = true;

		        // The login dialog receives the splash, which is null when autostarted.
		        DlgLogin dlg_login = new DlgLogin(_DlgSplash);
		        dlg_login.IsAutoLoginAllowed = true;

				// An autostart applies the minimise-to-tray logic at once. Interactive starts
				// instead warn when the primary screen is smaller than 1024x768 in either
				// dimension.
				if (DataModule.Arguments.Auostart)
                    MainApp_Resize(null, null);
                else if (Screen.PrimaryScreen.Bounds.Height < 768 || Screen.PrimaryScreen.Bounds.Width < 1024)
                    MILATIA.Windows.Forms.ManagedMessageBox.Show(DataModule.LanguageManager, this, 10037, 10034, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				try
				{
					// A missing key or value skips the check, and any registry or cast error is
					// swallowed. The hint appears only when FontSmoothingType exists and differs
					// from 2, the same value MI_ClearType_Activate_Click writes.
					var key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop");
					if (key != null)
					{
						object val = key.GetValue("FontSmoothingType");
						if(val != null)
						{
							if((int)val != 2)
							{
								MILATIA.Windows.Forms.ManagedMessageBox.Show(DataModule.LanguageManager, this, 10070, 10018, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
						}
					}
				}
				catch
				{
					//ignore in Case of Error
				}

				// Any result other than OK ends the process at once, so no form stays open without
				// a logged-in user.
				if (dlg_login.ShowDialog(this) != DialogResult.OK)
                {
                    try
                    {
                        // application should be exited, if login was not successful. This may happen, when the dialog is closed by alt-f4
                        // or in case the last processed webservice call is blocked by the client's firewall

                        // kill the app
                        System.Diagnostics.Process.GetCurrentProcess().Kill();                        
                    }
                    catch 
                    {
                        // process has already terminated
                    }
                }
				else
				{
					HandleLogin();
				}
				// Runs only when login succeeded, because the other path has already killed the
				// process.
				dlg_login.Dispose();
			}
		}
        
		private void MainApp_Closed(object sender, EventArgs e)
		{
			// Logout runs on every close, including exits that start from the File menu.
			HandleLogout();
		}

		#endregion

		#region Data

		/// <summary>
		/// Called from HandleLogin after each successful login. It shows a loading dialog owned by
		/// this form, gives the menu strip its language manager, reads the minimum search length
		/// outside restricted mode, and marks loading as complete.
		/// </summary>
		public void Load_Data()
		{
			DlgLoading _dlg = new DlgLoading();
			_dlg.Owner = this;
			_dlg.Show();

			// Assigned only once. After a later re-login, the manager from the first login stays
			// in place.
			if (MS_Main.LanguageManager == null)
				MS_Main.LanguageManager = DataModule.LanguageManager;

		    if (!DataModule.IsRestrictedMode)
		    {
		        // Convert.ToDecimal throws for a parameter value that is not numeric, and
		        // Min_Chars then keeps its previous value.
		        Min_Chars = Convert.ToDecimal(DataModule.Functions.InternalParameter["MIN_LENGTH_SEARCH_STRING"].Value);
		    }

            _LoadingComplete = true;
		}

		/// <summary>
		/// Fills the status bar panels by key from the current settings. Called from
		/// MI_File_Settings_Click after the settings dialog closes, so the panels show the newly
		/// chosen LID, KID and language.
		/// </summary>
		public void Load_StatusBar()
		{
			SB_Data.Panels["User"].ToolTipText = MSG.Get(MSG_LAB.USER);
			SB_Data.Panels["User"].Text = DataModule.Settings.LoginInfo.Username;

            SB_Data.Panels["KndVerwURL"].ToolTipText = string.Format("{0} - {1}", MSG.Get(564), DataModule.KndVerwWebServiceUrl);
            SB_Data.Panels["KndVerwURL"].Visible = true;

		    // In restricted mode the panel shows the raw URL and the method returns early, leaving
		    // the LID, KID, language, deadline and version panels unchanged.
		    if (DataModule.IsRestrictedMode)
		    {
		        SB_Data.Panels["KndVerwURL"].Text = DataModule.KndVerwWebServiceUrl;
		        return;
		    }
		    else
		    {
		        // An ID of 0 is treated as 1. For example, with KndVerwUrlID = 0 the add-on key
		        // for ID 1 is read; with 3 the key for ID 3 is read.
		        int urlID = DataModule.Settings.WebServices.KndVerwUrlID != 0 ? DataModule.Settings.WebServices.KndVerwUrlID : 1;
		        LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey.CustomerUserModuleAddOnKey_V1 aok =
		            DataModule.CurrentUser.GetAddOnKey(EAddOn.CustomerWebServiceUrls3, urlID);
		        SB_Data.Panels["KndVerwURL"].Text = aok.Description;

		        // The warning style is applied when the add-on key's values contain key 163.
		        // Otherwise the foreground colour is reset, so switching URLs clears an earlier
		        // warning.
		        if (aok.KeyValues.ContainsKey(163))
		        {
		            DataModule.Functions.StyleManager.ApplyStyleCustomerManagementWarning(SB_Data.Panels["KndVerwURL"]);
		        }
		        else
		        {
		            SB_Data.Panels["KndVerwURL"].Appearance.ResetForeColor();
		        }
		    }

			SB_Data.Panels["LID"].ToolTipText = MSG.Get(MSG_LAB.LID);
			SB_Data.Panels["LID"].Text = DataModule.Settings.CurrentLID.Bez;
			// The icon is looked up by the current global LID cast to short. A LID missing from
			// the catalogue's LIDs makes the indexer fail here.
			SB_Data.Panels["LID"].Appearance.Image = DataModule.Functions.Katalog.LIDs[(short)Lanvolia.Client.Globals.User.LID].Icon;

			SB_Data.Panels["KID"].ToolTipText = MSG.Get(MSG_LAB.KID);
			SB_Data.Panels["KID"].Text = DataModule.Settings.CurrentKID.Bez;

			Language sprLang = DataModule.Functions.DataCache.CurrentTecDocDataLanguages[DataModule.Settings.SprNrData];
			SB_Data.Panels["Spr_Data"].ToolTipText = MSG.Get(MSG_LAB.SPR_DATA);
			SB_Data.Panels["Spr_Data"].Text = sprLang.Bez;
			SB_Data.Panels["Spr_Data"].Appearance.Image = sprLang.Icon;

			Deadline = DataModule.Settings.CurrentKID.Deadline;
			SB_Data.Panels["Deadline"].ToolTipText = MSG.Get(612);
			// Shown as two-digit day, month and year separated by dots.
			SB_Data.Panels["Deadline"].Text = Deadline.ToString("dd.MM.yy");

			short DataPadState = DataModule.Settings.CurrentLID.VersionData;
			SB_Data.Panels["VID_Data"].ToolTipText = MSG.Get(MSG_LAB.VID) + " - " + MSG.Get(MSG_LAB.DATA);
            MasterDataVersion DataPad;
            // A data version missing from the cache shows text 596 instead of failing.
            SB_Data.Panels["VID_Data"].Text = DataModule.Functions.DataCache.MasterDataVersions.TryGetValue(DataPadState, out DataPad) ? DataPad.Bez : DataModule.LanguageManager.GetText(596);
		}

		#endregion

        /// <summary>
        /// Activate windows, which is already open
        /// </summary>
        private bool IsDialogOpen(ref Form dlg)
		{
            // More than one tab group means a tree comparison is open (see
            // MI_Stamm_TreeCompare_Click). Closing the first tab of the second group undoes that
            // split, and search is switched back on for the remaining tree dialogs.
            if (TMM_Main.TabGroups.Count > 1)
            {
                TMM_Main.TabGroups[1].Tabs[0].Close();

                foreach (Form form in MdiChildren)
                {
                    if (form.GetType() == typeof(DlgTreeParts))
                        ((DlgTreeParts)form).Show_Search = true;
                }
            }

			// Matches on the exact runtime type, not on subclasses. On a match, dlg is replaced by
			// the existing form and focused, and the caller's newly built instance is not used.
			foreach (Form form in MdiChildren)
			{
				if (form.GetType() == dlg.GetType())
				{
					dlg = form;

					form.Focus();

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Closes and disposes every MDI child, and reports whether none remain. Callers return
		/// without acting when it answers false.
		/// </summary>
		private bool Close_Dialogs()
		{
			foreach (Form form in MdiChildren)
			{                
                // The handler added in OpenCustomerManagement is removed first, so a disposed
                // dialog no longer refers back to this form.
                if (form is DlgKndVerw)
                {
                    ((DlgKndVerw)form).OpenGEOStatistic -= OpenGEOStatistic;
                }

				form.Close();
				form.Dispose();
			}

			// Forces a full collection, and GetTotalMemory(true) waits for it to finish, so the
			// closed dialogs' memory is reclaimed before the next action.
			System.GC.Collect();
			System.GC.GetTotalMemory(true);

			if (MdiChildren.Length == 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Serialises any object graph with BinaryFormatter. A null object gives null instead of a
		/// byte array. GetBuffer returns the stream's whole internal buffer, which can be longer
		/// than the serialised data. Deserialize still round-trips it, because it reads only one
		/// object.
		/// </summary>
		public static byte[] Serialize(Object obj)
		{
			if (obj == null)
				return null;

			MemoryStream memoryStream = new MemoryStream();

			IFormatter serializer = new BinaryFormatter();
			serializer.Serialize(memoryStream, obj);
			memoryStream.Close();

			return memoryStream.GetBuffer();
		}

		/// <summary>
		/// Reads exactly one object from the start of data and returns it untyped, so the caller
		/// has to cast it.
		/// </summary>
		public static object Deserialize(byte[] data)
		{
			MemoryStream memoryStream = new MemoryStream(data);

			IFormatter serializer = new BinaryFormatter();
			return serializer.Deserialize(memoryStream);
		}

		#region Images

			/// <summary>
			/// Builds a new bitmap and leaves the source unchanged. Each pixel becomes a weighted
			/// sum of R, G and B, with weights that add up to 1. For example, pure red (255,0,0)
			/// gives 255 * 0.3086 = 78.69, truncated to grey 78. The three-argument FromArgb makes
			/// every result opaque, so transparency is lost.
			/// </summary>
			public static Bitmap ToGrayscale(Bitmap source)
			{
				Bitmap _Bitmap = new Bitmap(source.Width, source.Height);

				Color pixel;
				int pixelValue;

				for (int row = 0; row < _Bitmap.Height; row++)
				{
					for (int column = 0; column < _Bitmap.Width; column++)
					{
						pixel = source.GetPixel(column, row);
						pixelValue = (int) ((pixel.R * .3086) + (pixel.G * .6094) + (pixel.B * .0820));

						_Bitmap.SetPixel(column, row, Color.FromArgb(pixelValue, pixelValue, pixelValue));
					}
				}

				return _Bitmap;
			}

			/// <summary>
			/// Draws both corner-to-corner diagonals onto the source bitmap itself, with the given
			/// colour and pen width. It returns the same instance, so the original image is
			/// changed.
			/// </summary>
			public static Bitmap Draw_X(Bitmap source, Color color, int width)
			{
				Graphics g = Graphics.FromImage(source);
				Pen p = new Pen(color, width);

				g.DrawLine(p, 0, 0, source.Width, source.Height);
				g.DrawLine(p, 0, source.Height, source.Width, 0);

				return source;
			}

		#endregion

		#region Events

		#region Login/Logout

		/// <summary>
		/// Runs after each successful login, from first activation and from the logout menu. It
		/// loads session data and shows the menu strip.
		/// </summary>
		private void HandleLogin()
		{
			MyCursor.SetWaitCursor();

			Load_Data();

			MS_Main.Visible = true;

			// A user without a language entry in the private address is told so and must go
			// through the user data dialog before continuing.
			if (DataModule.CurrentUser.GetAddressKeyValue(EAddressType.Private, EAddressKey.Language) == null)
			{
				MILATIA.Windows.Forms.ManagedMessageBox.Show(DataModule.LanguageManager, this, 772, 597, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// The wait cursor is set again because the message box just closed, and Initialize
				// may take time. The cursor resets before the modal dialog appears.
				MyCursor.SetWaitCursor();
				DlgUserData userDataDialog = new DlgUserData();
				userDataDialog.Initialize();
				MyCursor.SetDefaultCursor();
				userDataDialog.ShowDialog(this);
			}

			MyCursor.SetDefaultCursor();
		}

		/// <summary>
		/// Stops the update timer, then logs out of customer management and the user service and
		/// clears cached data. Any exception is swallowed so closing the form never fails here. The
		/// timer is not restarted by HandleLogin.
		/// </summary>
		private void HandleLogout()
		{
			try
			{
				_TimerUpdateCheck.Stop();

				if (DataModule.CurrentUser != null)
				{
					// Customer management logout happens only when HasModule returns exactly 1 and
					// the session is not restricted.
					if (DataModule.CurrentUser.HasModule(EModules.TM_KundenVerwaltung) == 1 && !DataModule.IsRestrictedMode)
						DataModule.Functions.Kundenverwaltung.LogoutCustomerUser();

					DataModule.Functions.User.LogoutCustomerUser();

					// clear specific data
					DataModule.Functions.ClearData();
				}
			}
			catch 
			{
				// ignore exceptions here, they should not matter, both client and service meta- 
				// data should be cleared when client connects the next time
			}
		}

		#endregion

		#region Form

			private void MainApp_Resize(object sender, EventArgs e)
			{
				// Hiding to the tray needs three things: the window is minimised, DevMode is on,
				// and the MinimizeToTray setting is on. Otherwise a minimised window stays on the
				// taskbar.
				if (this.WindowState == FormWindowState.Minimized && DevMode && DataModule.Settings.MinimizeToTray)
				{
					NI_Main.Visible = true;
					this.Hide();
				}

				if (this.WindowState != FormWindowState.Minimized && _KndNrOpened)
				{
					// Once the express dialog has been opened, every restore opens it again.
					// BeginInvoke runs the delegate on a pool thread, and OpenKndNrExpress
					// marshals back to the UI thread with Invoke.
					new NormDelegate(OpenKndNrExpress).BeginInvoke(null, null);
				}
			} 
			
			private void NI_Main_DoubleClick(object sender, EventArgs e)
			{
				// Before Load_Data has finished, a double-click on the tray icon is ignored.
				if (_LoadingComplete)
				{
					this.Show();
					this.WindowState = FormWindowState.Maximized;
					this.Activate();
					NI_Main.Visible = false;
				}
			}

		#endregion

		#region Datei

			private void MI_File_Settings_Click(object sender, EventArgs e)
			{
				// Every open dialog must close before settings change. If any remains, the handler
				// does nothing.
				if (!Close_Dialogs()) return;

				MyCursor.SetWaitCursor();

				DlgSettings _Dialog = new DlgSettings();
				_Dialog.ShowDialog(this);

                // After the dialog, the services are switched to the data version of the chosen
                // LID and the status bar is refilled.
                Services.Set_Version(DataModule.Settings.CurrentLID.VersionData);
				Load_StatusBar();

				MyCursor.SetDefaultCursor();
			}

            private void MI_File_Logout_Click(object sender, System.EventArgs e)
            {
                // Closes all dialogs and logs out, then shows a fresh login with auto-login
                // disabled, so the same credentials are not reused silently.
                if (!Close_Dialogs()) return;

                HandleLogout();

                DlgLogin dlg_login = new DlgLogin(new DlgSplash());
                dlg_login.IsAutoLoginAllowed = false;
                if (dlg_login.ShowDialog(this) != DialogResult.OK)
                {
                    try
                    {
                        // application should be exited, if login was not successful. This may happen, when the dialog is closed by alt-f4
                        // or in case the last processed webservice call is blocked by the client's firewall

                        // kill the app
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                    catch
                    {
                        // process has already terminated
                    }
                }
                else
                    HandleLogin();
                dlg_login.Dispose();
            }

            private void MI_File_Exit_Click(object sender, EventArgs e)
			{
				// A dialog that stays open stops the exit.
				if (!Close_Dialogs()) return;

				this.Close();
			}

		#endregion

		#region Hilfe

			private void MI_Help_About_Click(object sender, EventArgs e)
			{
				DlgAbout _Dialog = new DlgAbout();
				// Abort: the forced reinstall was started, and the updater waits for the program's end.
				if (_Dialog.ShowDialog(this) == DialogResult.Abort) Close();
			}

		#endregion

		#region Stamm

			/// <summary>
			/// The open-or-activate pattern used by most handlers below: build a new dialog, let
			/// IsDialogOpen swap in an existing one of the same type, and otherwise show the new
			/// one as an MDI tab.
			/// </summary>
			private void MI_Stamm_Krit_Click(object sender, EventArgs e)
			{
				Form Dialog = new DlgKrit();

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgKrit _Dialog = Dialog as DlgKrit;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

			/// <summary>
			/// Same open-or-activate pattern, for DlgGenArt.
			/// </summary>
			private void MI_Stamm_GenArt_Click(object sender, EventArgs e)
			{
				Form Dialog = new DlgGenArt();

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgGenArt _Dialog = Dialog as DlgGenArt;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

			/// <summary>
			/// Same pattern. IsDialogOpen may close a comparison layout first.
			/// </summary>
			private void MI_Stamm_Tree_Click(object sender, EventArgs e)
			{
				Form Dialog = new DlgTreeParts();

				// activate open dialog if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgTreeParts _Dialog = Dialog as DlgTreeParts;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

            /// <summary>
            /// Closes everything, then opens two tree dialogs side by side with search hidden. This
            /// relies on Close_Dialogs leaving group 0 empty, so after both Show calls Tabs[1] is
            /// the second dialog. MoveToNewGroup moves that tab into its own group.
            /// </summary>
            private void MI_Stamm_TreeCompare_Click(object sender, EventArgs e)
            {
            	if (!Close_Dialogs()) return;

            	MyCursor.SetWaitCursor();
                SuspendLayout();
                DlgTreeParts _Dialog_1 = new DlgTreeParts();
                DlgTreeParts _Dialog_2 = new DlgTreeParts();

                _Dialog_1.MdiParent = this;
                _Dialog_2.MdiParent = this;

                _Dialog_1.Show_Search = false;
                _Dialog_2.Show_Search = false;
                // Only the second dialog has this message turned off, so it is not shown twice.
                _Dialog_2.ShowDeadMsg = false;

                _Dialog_1.Show();
                _Dialog_2.Show();

                TMM_Main.MoveToNewGroup(TMM_Main.TabGroups[0].Tabs[1]);

                ResumeLayout();
            	MyCursor.SetDefaultCursor();
            }

            private void MI_Stamm_Export_Click(object sender, EventArgs e)
			{
				// The constructor receives the time one day from now. If an export dialog is
				// already open, that value is dropped with the new instance.
				Form Dialog = new DlgExport(DateTime.Now.AddDays(1));

				// activate open dialog if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgExport _Dialog = Dialog as DlgExport;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}
		
		#endregion

		#region KID

			private void MI_KID_HandFlt_Click(object sender, EventArgs e)
			{
				// Passes the time one day from now to a new dialog. An already open DlgHandFlt is
				// focused instead.
				Form Dialog = new DlgHandFlt(DateTime.Now.AddDays(1));

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgHandFlt _Dialog = Dialog as DlgHandFlt;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

			private void MI_KID_Management_Click(object sender, EventArgs e)
			{
				// Built with the current KID's deadline. An already open dialog keeps the deadline
				// it was created with.
				Form Dialog = new DlgKatalogManage(DataModule.Settings.CurrentKID.Deadline);

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgKatalogManage _Dialog = Dialog as DlgKatalogManage;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

			private void MI_KID_ManageTradeReference_Click(object sender, EventArgs e)
			{
				Form Dialog = new LANVOLIA.Client.V2.Dialogs.Katalog.TradeReferenceManagerDialog();

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

                MyCursor.SetWaitCursor();

                // Holding Shift while clicking clears the catalogue data, which forces a full
                // reload by the check below.
                if (Control.ModifierKeys == Keys.Shift)
                {
                    DataModule.Functions.CatalogData.ClearData();
                }

                // Missing catalogue data is loaded inside a modal activity dialog before the
                // manager opens, so the manager finds it ready.
                if (DataModule.Functions.CatalogData.CheckMissingData())
                {
                    DlgActivityIndicator dlgActivityIndicator = new DlgActivityIndicator() { LoadMode = ELoadMode.CatalogData };
                    dlgActivityIndicator.ShowDialog(this);
                }

                // True only for the new instance, because IsDialogOpen returned false. The last
                // selected trade reference is preselected before Show.
                if (Dialog is LANVOLIA.Client.V2.Dialogs.Katalog.TradeReferenceManagerDialog)
                {
                    var dlgTrader = Dialog as LANVOLIA.Client.V2.Dialogs.Katalog.TradeReferenceManagerDialog;
                    dlgTrader.PreSelectedTradeReferenceID = DataModule.Settings.CatalogData.LastSelectedTradeReference;

                    dlgTrader.MdiParent = this;
                    dlgTrader.Show();
                }

                MyCursor.SetDefaultCursor();
			}
		#endregion

		#region KndNr

            private void MI_KndNr_Verw_Click(object sender, EventArgs e)
			{
                // Opened from the menu with no trader preselected.
                OpenCustomerManagement(null);
			}

            /// <summary>
            /// Opens the customer management dialog, or reuses the open one. In both cases it
            /// applies selectedTraderID, where null means no preselection. A new dialog needs the
            /// URL check to pass first, clears its cache when Shift is held, and loads missing
            /// master data in a modal activity dialog. An existing dialog only receives the new
            /// trader and selects it.
            /// </summary>
            private void OpenCustomerManagement(int? selectedTraderID)
            {
                Form dlg = new DlgKndVerw();
                if (!IsDialogOpen(ref dlg))
                {
                    // Declining the URL warning returns before the cursor changes, so nothing
                    // needs resetting.
                    if (!DataModule.Functions.Kundenverwaltung.CheckUrlWarning(this))
                        return;

                    MyCursor.SetWaitCursor();

                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        DataModule.Functions.Kundenverwaltung.Clear();
                    }

                    if (DataModule.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(ELoadMode.Customer))
                    {
                        DlgActivityIndicator dlgActivityIndicator = new DlgActivityIndicator() { LoadMode = ELoadMode.Customer };
                        dlgActivityIndicator.ShowDialog(this);
                    }

                    DlgKndVerw dlgCust = dlg as DlgKndVerw;
                    // Hooks the dialog's request to open GEO statistics. Close_Dialogs removes
                    // this handler again.
                    dlgCust.OpenGEOStatistic += OpenGEOStatistic;
                    dlgCust.MdiParent = this;
                    dlgCust.SelectedTraderID = selectedTraderID;
                    dlgCust.Show();

                    MyCursor.SetDefaultCursor();
                }
                else
                {
                    ((DlgKndVerw)dlg).SelectedTraderID = selectedTraderID;
                    ((DlgKndVerw)dlg).SelectTrader();
                }
            }

            /// <summary>
            /// Opens or reuses the GEO statistics dialog, then applies a customer selection when a
            /// trader ID is given. The constructor flag reflects whether a trader was passed, but
            /// an already open dialog keeps its own. With traderID = null, as from the menu, no
            /// selection is made.
            /// </summary>
            private void OpenGEOStatistic(int? traderID, string customerNumber)
		    {
                Form dlg = new DlgKndVerwGEOStatistic(traderID.HasValue);
                if (!IsDialogOpen(ref dlg))
                {
                    DlgKndVerwGEOStatistic dlgStat = dlg as DlgKndVerwGEOStatistic;

                    MyCursor.SetWaitCursor();

                    // Holding Shift clears the cached GEO statistics before a new dialog shows.
                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        DataModule.Functions.Kundenverwaltung.GEOStatistic.Clear();
                    }

                    dlgStat.MdiParent = this;
                    dlgStat.Show();

                    MyCursor.SetDefaultCursor();
                }

                if (traderID.HasValue)
                {
                    ((DlgKndVerwGEOStatistic)dlg).SetCustomerSelection(traderID.Value, customerNumber);
                }
		    }

			private void MI_KndNr_Express_Click(object sender, EventArgs e)
			{
                // Declining the URL warning cancels the opening.
                if (!DataModule.Functions.Kundenverwaltung.CheckUrlWarning(this))
                    return;
                OpenKndNrExpress();
			}

			/// <summary>
			/// May be called from a pool thread through MainApp_Resize, so it re-enters on the UI
			/// thread before creating the form. It shows a new modal dialog each time.
			/// </summary>
			private void OpenKndNrExpress()
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new NormDelegate(OpenKndNrExpress));
					return;
				}

				DlgKndVerwExpressRelease _Dialog = new DlgKndVerwExpressRelease();
				_Dialog.Testmode = false;
				// Set before the modal call, so a minimise and restore while the dialog is open
				// already counts it as opened.
				_KndNrOpened = true;
                _Dialog.ShowDialog(this);
			}

			/// <summary>
			/// Test mode uses the same dialog with Testmode on. It does not set _KndNrOpened, so it
			/// never reopens on restore.
			/// </summary>
			private void MI_KndNr_ExpressTest_Click(object sender, EventArgs e)
			{
                if (!DataModule.Functions.Kundenverwaltung.CheckUrlWarning(this))
                    return;
				DlgKndVerwExpressRelease _Dialog = new DlgKndVerwExpressRelease();
				_Dialog.Testmode = true;
				_Dialog.ShowDialog(this);
			}

		#endregion

		#region Admin

			private void MI_Admin_LID_Click(object sender, EventArgs e)
			{
				// Same open-or-activate pattern, for the LID administration dialog.
				Form Dialog = new DlgAdminLID();

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgAdminLID _Dialog = Dialog as DlgAdminLID;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

			private void MI_Admin_Trader_Click(object sender, EventArgs e)
			{
                // Opened from the menu with no trader preselected.
                OpenTraderManagement(null);
			}

            /// <summary>
            /// Mirrors OpenCustomerManagement for trader administration. Shift clears all
            /// customer-management data, and otherwise only the trader data is cleared, so a new
            /// dialog always reloads traders through the TraderOnly load mode. An existing dialog
            /// only receives the new trader and selects it.
            /// </summary>
            private void OpenTraderManagement(int? traderID)
            {
                Form dlg = new DlgAdminTrader();
                if (!IsDialogOpen(ref dlg))
                {
                    if (!DataModule.Functions.Kundenverwaltung.CheckUrlWarning(this))
                        return;

                    MyCursor.SetWaitCursor();

                    if (Control.ModifierKeys == Keys.Shift)
                    {
                        DataModule.Functions.Kundenverwaltung.Clear();
                    }
                    else
                    {
                        DataModule.Functions.Kundenverwaltung.Trader.Clear();
                    }

                    if (DataModule.Functions.Kundenverwaltung.MasterData.CheckMissingMasterData(ELoadMode.TraderOnly))
                    {
                        DlgActivityIndicator dlgActivityIndicator = new DlgActivityIndicator() { LoadMode = ELoadMode.TraderOnly };
                        dlgActivityIndicator.ShowDialog(this);
                    }

                    DlgAdminTrader dlgTrader = dlg as DlgAdminTrader;
                    dlgTrader.SelectedTraderID = traderID;
                    dlgTrader.MdiParent = this;
                    dlgTrader.Show();

                    MyCursor.SetDefaultCursor();
                }
                else
                {
                    ((DlgAdminTrader)dlg).SelectedTraderID = traderID;
                    ((DlgAdminTrader)dlg).SelectTrader();
                }
            }

		    /// <summary>
		    /// Opens the catalogue-number lookup once. When the lookup picks a trader, it raises
		    /// SelectTraderEvent and the handler below routes that choice.
		    /// </summary>
		    private void MI_Admin_SearchCatalogNumber_Click(object sender, EventArgs e)
		    {
                Form dlg = new TraderLookupDialog();
		        if (!IsDialogOpen(ref dlg))
		        {
                    var managerDlg = dlg as TraderLookupDialog;
                    managerDlg.MdiParent = this;
                    managerDlg.SelectTraderEvent += CatalogNumberSearchDialog_SelectTraderEvent;
                    managerDlg.Show();
		        }
		    }

		    /// <summary>
		    /// Sends the chosen trader to customer management or trader management. Any other mode
		    /// value is ignored.
		    /// </summary>
		    private void CatalogNumberSearchDialog_SelectTraderEvent(EOpenTraderByCatalogNumberMode mode, int traderID)
		    {
		        if (mode == EOpenTraderByCatalogNumberMode.CustomerManagement)
		        {
		            OpenCustomerManagement(traderID);
		        }
		        else if (mode == EOpenTraderByCatalogNumberMode.TraderManagement)
		        {
		            OpenTraderManagement(traderID);
		        }
		    }
		#endregion

			#region Stamm_Einsp

				private void MI_Stamm_Einsp_Click(object sender, EventArgs e)
				{
					Form Dialog = new DlgStammdatenEinspeiser();

					// activate open dialog, if there is one
					if (IsDialogOpen(ref Dialog)) return;

					DlgStammdatenEinspeiser _Dialog = Dialog as DlgStammdatenEinspeiser;

					MyCursor.SetWaitCursor();

				    // The deadline has to be set before Show so the dialog starts with the current
				    // KID's deadline.
				    _Dialog.Deadline = DataModule.Settings.CurrentKID.Deadline;
					_Dialog.MdiParent = this;
					_Dialog.Show();

					MyCursor.SetDefaultCursor();
				}
        
			#endregion

            /// <summary>
            /// A new modal user data dialog opens each time. Initialize must run before it is
            /// shown.
            /// </summary>
            private void MI_File_UserData_Click(object sender, EventArgs e)
            {
                DlgUserData dlg = new DlgUserData();
                dlg.Initialize();
                dlg.ShowDialog(this);
            }

            private void MI_KndNr_GEOStatistik_Click(object sender, EventArgs e)
            {
                // Opened from the menu with no trader, so no customer selection is applied.
                OpenGEOStatistic(null, string.Empty);
            }

			private void MI_Help_Manual_Click(object sender, EventArgs e)
			{
				Form Dialog = new DlgManual();

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgManual _Dialog = Dialog as DlgManual;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.TextID = 873;
				// The manual link from the user's key values gets "1" appended when the language
				// number is 1, and "4" for every other language. For example, language 2 appends
				// "4".
				_Dialog.NavigateURL = DataModule.CurrentUser.GetKeyValue(EKey.LinkToManual).Value 
                    + (DataModule.LanguageManager.Language.SprachNr == 1 ? "1" : "4");
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}

			private void MI_ClearType_MSHelp_Click(object sender, EventArgs e)
			{
				// Shares DlgManual with the manual entry, so IsDialogOpen focuses whichever
				// DlgManual is already open instead of opening this help.
				Form Dialog = new DlgManual();

				// activate open dialog, if there is one
				if (IsDialogOpen(ref Dialog)) return;

				DlgManual _Dialog = Dialog as DlgManual;

				MyCursor.SetWaitCursor();

				_Dialog.MdiParent = this;
				_Dialog.TextID = 915;
				_Dialog.NavigateURL = DataModule.CurrentUser.GetKeyValue(EKey.LinkToMSClearTypeHelp).Value;
				_Dialog.Show();

				MyCursor.SetDefaultCursor();
			}
			private void MI_ClearType_Activate_Click(object sender, EventArgs e)
			{
				try
				{
					// CreateSubKey opens the key, creating it if needed. FontSmoothing is written
					// as the string "2" and FontSmoothingType as DWORD 2, the value
					// MainApp_Activated checks at startup.
					RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop");
					rk.SetValue("FontSmoothing", "2", RegistryValueKind.String);
					rk.SetValue("FontSmoothingType", 2, RegistryValueKind.DWord);
					MessageBox.Show(this, DataModule.LanguageManager.GetText(916), DataModule.LanguageManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);
					
				}
				catch(Exception ex)
				{
                    // On failure the exception message is used as the caption, and text 596 is the
                    // body.
                    MessageBox.Show(this, DataModule.LanguageManager.GetText(596), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			private void MI_Admin_Debug_RightsChange_Click(object sender, EventArgs e)
			{
				// Its menu item is removed from the Admin menu in the constructor.
				DlgAdminChangeCurrentRights _Dialog = new DlgAdminChangeCurrentRights();
				_Dialog.ShowDialog(this);
			}

            private void TMM_Main_InitializeTab(object sender, MdiTabEventArgs e)
            {
				// Any new tab hides the wallpaper picture behind the MDI area.
				PB_Wallpaper.Visible = false;
			}

			private void TMM_Main_TabClosing(object sender, CancelableMdiTabEventArgs e)
			{
                // Closing is refused while the active tab's form reports that its data is
                // refreshing. Forms that do not implement IRefreshDialog always close.
                if (TMM_Main.ActiveTab != null && TMM_Main.ActiveTab.Form is IRefreshDialog)
                    e.Cancel = ((IRefreshDialog)TMM_Main.ActiveTab.Form).IsDataRefreshing;
            }

            private void TMM_Main_TabClosed(object sender, MdiTabEventArgs e)
            {
                // Once the last tab group is gone, the wallpaper shows again.
                if (TMM_Main.TabGroups.Count == 0)
                {
                    PB_Wallpaper.Visible = true;
                }
            }

            private void mIAdminTMDvdGenerationToolStripMenuItem_Click(object sender, EventArgs e)
            {
                // A new modal TMCodeGeneration dialog opens each time.
                TMCodeGeneration dlgTMCodeGeneration = new TMCodeGeneration();
                dlgTMCodeGeneration.ShowDialog(this);
            }

	        private void MI_MarginTool_Open_Click(object sender, EventArgs e)
	        {
	            // Does nothing unless HasModule returns exactly 1 for the margin tool module.
	            if (DataModule.CurrentUser.HasModule(EModules.MarginTool) != 1)
	                return;

                var customerNumber = DataModule.CustomerManagementSID;
	            var lang = DataModule.Settings.SprNrApp;
	            // The start link is a format template read from the margin tool module's key
	            // values. Placeholder {0} receives the customer management SID and {1} the
	            // application language number.
	            var url = ((LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleBase.CustomerUserModuleBase_V1)DataModule.CurrentUser.ModuleSubs[(short) EModules.MarginTool]).KeyValues[(short) EKey.MarginToolStartLink].Value;

                // Process.Start hands the formatted link to the system, which opens it with the
                // associated program.
                Process.Start(string.Format(url, customerNumber, lang));
	        }
		#endregion
	}
}
