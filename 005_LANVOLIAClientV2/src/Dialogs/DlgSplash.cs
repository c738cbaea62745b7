/*
 * Shows a borderless splash window with a version label and a progress bar, and reports start-up
 * progress through Status. InitDialogs constructs each listed dialog in turn, discards the
 * instance and bumps Status after every construction, so the bar moves one step per dialog.
 */
using System;
using System.Windows.Forms;

using LANVOLIA.Client.V2.Dialogs.Admin;
using LANVOLIA.Client.V2.Dialogs.Katalog;
using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.Dialogs.Stammdaten;

namespace LANVOLIA.Client.V2.Dialogs {
    /// <summary>
    /// Splashscreen
    /// </summary>
    public partial class DlgSplash : System.Windows.Forms.Form {
        #region Constructors

        /// <summary>
        /// Initialisierung
		/// </summary>
		public DlgSplash() {
			InitializeComponent();

			this.Icon = Properties.Resources.LANVOLIAIcon;
			this.BackgroundImage = Properties.Resources.LANVOLIASplashscreen;
			this.Lab_Version.Text = MainAppTemp.Version;
			// Sets the bar's upper bound, in steps of one per Status increment.
			PB_Status.Maximum = 24;
		}
		#endregion
		#region Properties

		/// <summary>
		/// Status
		/// </summary>
		public Int32 Status {
			get { return PB_Status.Value; }
			set {
				PB_Status.Value = value;
				// Pumps pending window messages so the bar repaints while the UI thread is still
				// busy constructing dialogs.
				Application.DoEvents();
			}
		}
		#endregion

		/// <summary>
		/// Each line builds one dialog and then increments Status, whose setter repaints the bar
		/// before the next construction starts.
		/// </summary>
		public void InitDialogs() {
			new DlgAbout();          this.Status++;
			new DlgLogin(null);      this.Status++;
			new DlgLostPassword();   this.Status++;
			new DlgSettings();       this.Status++;
			new DlgUserData();       this.Status++;
			new DlgActivityIndicator(); this.Status++;
			new DlgManual();         this.Status++;
			new DlgAdminLID();       this.Status++;
			new DlgAdminTrader();    this.Status++;
			new DlgAdminTraderKeyDefinition(); this.Status++;
			new DlgKatalogManage();  this.Status++;
			new DlgKndVerwExpressRelease(); this.Status++;
			new DlgKndVerw(); this.Status++;
			new DlgKndVerwExport();  this.Status++;
			new DlgKndVerwCustomerFile(); this.Status++;
			new DlgKndVerwGEOStatistic(false); this.Status++;
			new DlgKndVerwStatistics(); this.Status++;
			new DlgStammdatenEinspeiser(); this.Status++;
			new DlgStammdatenEinspeiserImport(); this.Status++;
		}
	}
}
