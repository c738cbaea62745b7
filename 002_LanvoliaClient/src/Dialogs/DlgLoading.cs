/*
 * Shows a borderless, screen-centred form that runs the client's start-up sequence on the UI
 * thread while reporting progress. Calling Show runs three phases in a fixed order: web-service
 * setup, data and language setup, then construction of a series of dialogs. Each step advances
 * PB_Status by one. Between steps the form repaints and pumps messages, so the label and bar keep
 * updating while the thread is busy. When the last phase ends, the form closes itself and forces a
 * garbage collection; its Owner must be the MainApp form, because the data phase calls back into
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinEditors;

using Lanvolia.Client.Custom;

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace Lanvolia.Client.Dialogs
{
   //Form-Klasse für den Dialog DlgLoading
   public class DlgLoading : System.Windows.Forms.Form
   {
      /// <summary>
      /// Shows the current phase, built from two language texts joined by a space.
      /// </summary>
      private Lanvolia.Client.Custom.LANVOLIALabel Lab_Status;
      /// <summary>
      /// Tracks progress across the whole start-up; the designer value 50 is replaced by 0 in Show.
      /// </summary>
      private Lanvolia.Client.Custom.LANVOLIAProgressBar PB_Status;
      /// <summary>
      /// Fill-docked behind the other two controls to give the borderless form its frame; restyled
      /// in OnCreateControl.
      /// </summary>
      private Lanvolia.Client.Custom.LANVOLIALabel Lab_Border;
      // Required designer variable.
      private System.ComponentModel.Container components = null;

      public DlgLoading()
      {
         InitializeComponent();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (this.components != null)
            {
               this.components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      #region Vom Windows Form Designer generierter Code
      /// <summary>
      /// Controls added first sit on top of the z-order, so PB_Status and Lab_Status stay visible
      /// above Lab_Border, which is fill-docked and added last.
      /// </summary>
      private void InitializeComponent()
      {
         Lab_Status = new Lanvolia.Client.Custom.LANVOLIALabel();
         PB_Status = new Lanvolia.Client.Custom.LANVOLIAProgressBar();
         Lab_Border = new Lanvolia.Client.Custom.LANVOLIALabel();
         this.SuspendLayout();

         // 
         // Lab_Status
         // 
         Lab_Status.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.Lab_Status.Appearance.FontData.Bold = DefaultableBoolean.True;
         Lab_Status.Location = new System.Drawing.Point(13, 12);
         Lab_Status.Name = "Lab_Status";
         Lab_Status.Size = new System.Drawing.Size(467, 25);
         Lab_Status.TabIndex = 0;
         Lab_Status.Text = "Lab_Status";
         Lab_Status.UseWaitCursor = true;

         // 
         // PB_Status
         // 
         PB_Status.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         PB_Status.Location = new System.Drawing.Point(12, 43);
         PB_Status.Name = "PB_Status";
         PB_Status.Size = new System.Drawing.Size(468, 25);
         PB_Status.Step = 1;
         PB_Status.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
         PB_Status.TabIndex = 1;
         PB_Status.Text = "[Formatted]";
         PB_Status.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
         PB_Status.UseWaitCursor = true;
         PB_Status.Value = 50;

         // 
         // Lab_Border
         // 
         Lab_Border.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
         Lab_Border.Dock = System.Windows.Forms.DockStyle.Fill;
         Lab_Border.Location = new System.Drawing.Point(0, 0);
         Lab_Border.Name = "Lab_Border";
         Lab_Border.Size = new System.Drawing.Size(492, 80);
         Lab_Border.TabIndex = 2;
         Lab_Border.UseWaitCursor = true;

         // 
         // DlgLoading
         // 
         this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
         this.BackColor = Color.FromArgb(225, 231, 236);
         this.ClientSize = new System.Drawing.Size(492, 80);
         this.ControlBox = false;
         this.Controls.Add(PB_Status);
         this.Controls.Add(Lab_Status);
         this.Controls.Add(Lab_Border);
         this.FormBorderStyle = FormBorderStyle.None;
         this.Name = "DlgLoading";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Loading ...";
         this.UseWaitCursor = true;
         this.ResumeLayout(false);

      }
      #endregion

      protected override void OnCreateControl()
      {
         base.OnCreateControl();

         // Styling is skipped when DataModule is null, and the border then keeps the designer
         // settings.
         if (MainApp.DataModule != null)
            MainApp.DataModule.Functions.StyleManager.ApplyStyleBorderLabel(Lab_Border);
      }

      /// <summary>
      /// Hides Form.Show with new, so the loading sequence runs only when the call is made through
      /// a DlgLoading reference; a call through a Form variable just shows the form. The method
      /// blocks until every step has finished.
      /// </summary>
      public new void Show()
      {
         base.Show();

         this.Text = MainApp.DataModule.LanguageManager.GetText(10038) + " ...";
         PB_Status.Minimum = 0;
         // 31 equals the total number of increments: 6 in Init_WebServices, 5 in Load_Data and 20
         // in Init_Dialogs. Adding or removing a step means changing this value too.
         PB_Status.Maximum = 31;
         PB_Status.Value = 0;

         // Lets the form paint once before the first long-running call.
         Application.DoEvents();

         Init_WebServices();
         Load_Data();
         Init_Dialogs();

         // The form closes itself, so the caller gets control back only after loading is done.
         this.Close();

         // GC.Collect and then GetTotalMemory(true) reclaim objects left over from start-up;
         // passing true lets GetTotalMemory wait for collection and finalization before it
         // returns.
         GC.Collect();
         GC.GetTotalMemory(true);
      }

      /// <summary>
      /// Keep-alive, Expect100Continue, base URL and proxy are applied in every mode; the service
      /// initialisation after them runs only outside restricted mode.
      /// </summary>
      private void Init_WebServices()
      {
         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10039), MainApp.DataModule.LanguageManager.GetText(10040));
         // Refresh repaints immediately, so the new text shows before the blocking calls that
         // follow.
         this.Refresh();

         Lanvolia.Client.Globals.Services.Set_KeepAlive(MainApp.DataModule.Settings.WebServices.KeepAlive);
         Lanvolia.Client.Globals.Services.Set_Expect100Continue(MainApp.DataModule.Settings.WebServices.Expect100Continue);
         Lanvolia.Client.Globals.Services.Set_URL( MainApp.DataModule.Settings.WebServices.BaseUrl, MainApp.DataModule.Settings.WebServices.Proxy );

         if (!MainApp.DataModule.IsRestrictedMode)
         {
            // Each of the six initialisations is followed by one increment, a repaint and a
            // message pump.
            MainApp.DataModule.InitWebServices(false);
            PB_Status.Value++;
            this.Refresh();
            Application.DoEvents();

            Lanvolia.Client.Globals.Services.Init_Krit();
            PB_Status.Value++;
            this.Refresh();
            Application.DoEvents();

            Lanvolia.Client.Globals.Services.Init_Tree_Parts();
            PB_Status.Value++;
            this.Refresh();
            Application.DoEvents();

            Lanvolia.Client.Globals.Services.Init_GenArt();
            PB_Status.Value++;
            this.Refresh();
            Application.DoEvents();

            Lanvolia.Client.Globals.Services.Init_Export();
            PB_Status.Value++;
            this.Refresh();
            Application.DoEvents();

            Lanvolia.Client.Globals.Services.Init_HandFlt();
            PB_Status.Value++;
            this.Refresh();
            Application.DoEvents();
         }
         else
         {
            // Restricted mode skips the six service steps but still adds 6, so the later phases
            // end exactly at Maximum.
            PB_Status.Value += 6;
            this.Refresh();
            Application.DoEvents();
         }
      }

      /// <summary>
      /// Constructs each listed dialog in turn, one increment per entry. Entries gated by a module
      /// still advance the bar when the user lacks that module, so this phase always adds 20.
      /// </summary>
      private void Init_Dialogs()
      {
         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10039), MainApp.DataModule.LanguageManager.GetText(10041));
         this.Refresh();

         LANVOLIA.Client.V2.Dialogs.DlgSettings DlgSettings = new LANVOLIA.Client.V2.Dialogs.DlgSettings();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgChangeCol DlgChangeCol = new DlgChangeCol();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgSort DlgSort = new DlgSort();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         // HasModule is compared with 1; any other result skips the construction but not the
         // increment.
         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TRANS) == 1)
         {
            DlgTrans DlgTrans = new DlgTrans();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgKrit DlgKrit = new DlgKrit();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgSearchKeyTab DlgSearchKeyTab = new DlgSearchKeyTab();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgSearchKrit DlgSearchKrit = new DlgSearchKrit();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgCreateKeyTab DlgCreateKeyTab = new DlgCreateKeyTab();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TREE_PARTS) == 1)
         {
            DlgTreeParts DlgTreeParts = new DlgTreeParts();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TREE_PARTS) == 1)
         {
            DlgCreateTreeParts DlgCreateTreeParts = new DlgCreateTreeParts();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TREE_PARTS) == 1)
         {
            DlgCreateTreePartsNode DlgCreateTreePartsNode = new DlgCreateTreePartsNode();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TREE_PARTS) == 1)
         {
            DlgCreateQSTree DlgCreateQSTree = new DlgCreateQSTree();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TREE_PARTS) == 1)
         {
            DlgCreateGroupTree DlgCreateGroupTree = new DlgCreateGroupTree();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgExport DlgExport = new DlgExport();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         DlgGenArt DlgGenArt = new DlgGenArt();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.HANDFLT) == 1)
         {
            DlgHandFlt DlgHandFlt = new DlgHandFlt();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.HANDFLT) == 1)
         {
            DlgHandFltAdmin DlgHandFltAdmin = new DlgHandFltAdmin();
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.HANDFLT) == 1)
         {
            DlgHandFltExp DlgHandFltExp = new DlgHandFltExp(0, 0);
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.HANDFLT) == 1)
         {
            DlgHandFltTransfer DlgHandFltTransfer = new DlgHandFltTransfer(0, 0);
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         // DlgHandFltReport is built only in a 32-bit process for users with HANDFLT_EXP and has
         // no increment of its own; it shares the next one with DlgHandFltDelEinspFlt.
         if (MainApp.DataModule.CurrentUser.HasModule(EModules.HANDFLT_EXP) == 1 && !Environment.Is64BitProcess)
         {
            DlgHandFltReport DlgHandFltReport = new DlgHandFltReport();
         }

         if (MainApp.DataModule.CurrentUser.HasModule(EModules.HANDFLT) == 1)
         {
            DlgHandFltDelEinspFlt DlgHandFltDelEinspFlt = new DlgHandFltDelEinspFlt(0);
         }
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();
      }

      /// <summary>
      /// Runs between the service and dialog phases and adds five increments. It casts Owner to
      /// MainApp twice, for the status bar and for restricted-mode handling, so the form must be
      /// owned by a MainApp instance; a null Owner fails at the first of these calls.
      /// </summary>
      private void Load_Data()
      {
         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10038), MainApp.DataModule.LanguageManager.GetText(10042));
         this.Refresh();

         // The version comes from the current LID settings and is set before anything else in this
         // phase.
         Lanvolia.Client.Globals.Services.Set_Version( MainApp.DataModule.Settings.CurrentLID.VersionData );
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10038), MainApp.DataModule.LanguageManager.GetText(10043));
         this.Refresh();
         Lanvolia.Client.Globals.MSG.LanguageManager = MainApp.DataModule.LanguageManager;
         // Subscribes the translation handler for later language changes and then calls it once
         // directly, because subscribing alone does not apply the current language.
         MainApp.DataModule.LanguageManager.LanguageChanged += new MILATIA.Globalization.LanguageChangedDelegate(LANVOLIA.Client.V2.MainAppTemp.Me.SetInfragisticsTranslations);
         LANVOLIA.Client.V2.MainAppTemp.Me.SetInfragisticsTranslations(MainApp.DataModule.LanguageManager.Language);
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10038), MainApp.DataModule.LanguageManager.GetText(10044));
         this.Refresh();
         ((MainApp)this.Owner).Load_StatusBar();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         // This step only shows its text and advances the bar.
         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10038), MainApp.DataModule.LanguageManager.GetText(10045));
         this.Refresh();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         Lab_Status.Text = string.Format("{0} {1}", MainApp.DataModule.LanguageManager.GetText(10038), MainApp.DataModule.LanguageManager.GetText(10046));
         this.Refresh();
         // The QS images are loaded only for users with TREE_PARTS; the increment happens either
         // way.
         if (MainApp.DataModule.CurrentUser.HasModule(EModules.TREE_PARTS) == 1)
            MainApp.ResGet.Load_ImgQS();
         PB_Status.Value++;
         this.Refresh();
         Application.DoEvents();

         ((MainApp)this.Owner).HandleRestrictedMode();
      }

   }
}
