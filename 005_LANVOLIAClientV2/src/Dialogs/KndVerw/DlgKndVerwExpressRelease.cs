/*
 * A dialog where the user picks a trader, main module and code version, enters a customer number
 * and, when required, a PC code, then asks the customer-management functions for a release or
 * activation code. InitExpressRelaese fills the dropdowns when the control is created. Choosing a
 * trader narrows the module list and reloads the sub-module grid. That in turn triggers the module
 * handler, which sets the version and decides which code fields are shown. A change to the trader,
 * module, version, customer number, PC code or sub-module grid clears both computed codes, so a
 * code that is shown always matches the current inputs. Testmode has to be set before the form is
 * shown, because it affects trader eligibility and the title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MILATIA.Enums;
using MILATIA.Security;
using MILATIA.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Response;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
	public class DlgKndVerwExpressRelease : Client.V2.MyControls.MyForm
	{
		#region Fields (19)

		// Private Fields (1) 

		
		private bool _Testmode;

		#region Window Controls (18)

		
		// Window Designer Fields (17) 
		private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_Trader;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Trader;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_ModuleMain;
		private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_ModuleMain;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_Version;
		private LANVOLIA.Client.V2.MyControls.MyComboBox Drop_Version;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_CustomerNo;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_CustomerNo;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_PCCode;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_PCCode;
		private LANVOLIA.Client.V2.UserControls.KndVerw.Grid_ModuleSubs Grid_ModuleSub;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_ReleaseCode;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_ReleaseCode;
		private LANVOLIA.Client.V2.MyControls.MyButton But_CalcReleaseCode;
		private LANVOLIA.Client.V2.MyControls.MyLabel Lab_ActivationCode;
		private LANVOLIA.Client.V2.MyControls.MyTextBox Txt_ActivationCode;
		private LANVOLIA.Client.V2.MyControls.MyButton But_CalcActivationCode;
		private System.ComponentModel.IContainer components;	//Required by the Designer
		#endregion Window Controls

		#endregion Fields


		#region Constructors (1) 

		public DlgKndVerwExpressRelease()
		{
			InitializeComponent();
		}

		#endregion Constructors

		#region Protected Methods (3) 

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// The designer hides column headers on this band. They are switched back on so the
			// catalogue and trader captions set in Drop_Trader_InitializeLayout show up.
			Drop_Trader.DisplayLayout.Bands[0].ColHeadersVisible = true;
			InitExpressRelaese();
			if (Testmode)
			{
				// In test mode the title is replaced by text 566, which overrides the designer's
				// TextID 688.
				Text = _lManager.GetText(566);
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);
			if ((WindowState != FormWindowState.Minimized))
			{
				// Uses reflection to reset the owner's _KndNrOpened flag. This only works if Owner
				// is set and has a public field with that exact name. It is skipped while the
				// dialog is minimized.
				Owner.GetType().GetField("_KndNrOpened").SetValue(Owner, false);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Protected Methods

		#region Public Properties (1) 

		public bool Testmode
		{
			get { return (_Testmode); }
			set { _Testmode = value; }
		}

		#endregion Public Properties

		#region Public Methods (1)

		/// <summary>
		/// A trader is listed if it offers at least one main module whose Code is non-zero. Outside
		/// test mode the trader must also have ExpressCode set. For example, a trader with coded
		/// modules 3 and 5 but ExpressCode false appears only in test mode.
		/// </summary>
		public void InitExpressRelaese()
		{
			List<Trader> traderExpressCodes = new List<Trader>();
			List<short> moduleMains = new List<short>();
			
			//Moduldropdown bestücken
			Drop_ModuleMain.DisplayMember = "Bez";
			Drop_ModuleMain.ValueMember = "ID";
			Drop_ModuleMain.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values.ToList();

			//Versionsdropdown bestücken
			Drop_Version.DisplayMember = "bez";
			Drop_Version.ValueMember = "id";
			Drop_Version.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.CodeVersions.Values.ToList();

			//ExpressReleaseJetzt Haupt- und Aufsatzmodule mit Express erlaubt filtern, filtern
			foreach (ModuleMain module in DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values)
			{
				// Modules with Code 0 are never counted. This matches the code-not-equal-0 filter
				// in Drop_ModuleMain_InitializeLayout.
				if (module.Code != 0)
				{
					moduleMains.Add(module.ID);
				}
			}
			foreach (Trader trader in DataModule.Functions.Kundenverwaltung.Trader.Traders.Values)
			{
				foreach (short moduleID in moduleMains)
				{
					if (trader.ModuleMains.Contains(moduleID))
					{
						// This condition reduces to _Testmode || trader.ExpressCode.
						if (_Testmode || (!_Testmode && trader.ExpressCode))
						{
							traderExpressCodes.Add(trader);
							// The break stops the scan at the first matching module, so each
							// trader is added at most once.
							break;
						}
					}
				}
			}

			//Händlerdropdown bestücken
			Drop_Trader.DisplayMember = "Bez";
			Drop_Trader.ValueMember = "ID";
			Drop_Trader.DataSource = traderExpressCodes;
			if (Drop_Trader.Rows.VisibleRowCount > 0)
			{
				// Tries to preselect the trader saved in settings. If that trader is absent or
				// hidden by the catalogue filter, the first visible row is selected instead.
				Drop_Trader.Value = DataModule.Settings.Kundenverwaltung.Trader;
				if (Drop_Trader.SelectedRow == null || Drop_Trader.SelectedRow.IsFilteredOut)
				{
					Drop_Trader.Rows.GetRowAtVisibleIndex(0).Selected = true;
				}
			}
			else
			{
				// With no eligible trader, every top-level control is disabled, so neither code
				// can be requested.
				foreach (Control control in Controls)
				{
					control.Enabled = false;
				}
			}
		}

		#endregion Public Methods

		#region Private Methods (10) 

		private void ClearCodeFields()
		{
			Txt_ActivationCode.Text = string.Empty;
			Txt_ReleaseCode.Text = string.Empty;
		}

		/// <summary>
		/// When restricted mode is off and the setting is on, only rows whose catalogid equals the
		/// KID setting stay visible. InitExpressRelaese checks IsFilteredOut against this filter.
		/// The catalogue name is shown first and the trader name second, both sorted ascending.
		/// </summary>
		private void Drop_Trader_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			//Händlerfilterung nach eigener Handelskatalog-ID falls eingestellt, also der aktuelle NR-Server
			if (!DataModule.IsRestrictedMode && DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader)
			{
				e.Layout.Bands[0].ColumnFilters["catalogid"].FilterConditions.Add(FilterComparisionOperator.Equals, DataModule.Settings.KID);
			}
			e.Layout.Bands[0].Columns["CatalogBez"].Header.Caption = _lManager.GetText(576);
			e.Layout.Bands[0].Columns["CatalogBez"].Hidden = false;
			e.Layout.Bands[0].Columns["CatalogBez"].SortIndicator = SortIndicator.Ascending;
			e.Layout.Bands[0].Columns["CatalogBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
			e.Layout.Bands[0].Columns["CatalogBez"].Header.VisiblePosition = 0;
			e.Layout.Bands[0].Columns["Bez"].Header.Caption = _lManager.GetText(646);
			e.Layout.Bands[0].Columns["Bez"].Hidden = false;
			e.Layout.Bands[0].Columns["Bez"].SortIndicator = SortIndicator.Ascending;
			e.Layout.Bands[0].Columns["Bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
			e.Layout.Bands[0].Columns["Bez"].Header.VisiblePosition = 1;
		}

		private void Drop_ModuleMain_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			//Kollektivmodul nicht in Liste anzeigen
			e.Layout.Bands[0].ColumnFilters["id"].LogicalOperator = FilterLogicalOperator.Or;
			e.Layout.Bands[0].Columns["bez"].Hidden = false;
			e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
			e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
			e.Layout.Bands[0].ColumnFilters["code"].FilterConditions.Add(FilterComparisionOperator.NotEquals, 0);
		}

		private void Drop_Version_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["bez"].Hidden = false;
			// Sorting year and then quarter in descending order puts the newest version first.
			// Only the bez column is displayed.
			e.Layout.Bands[0].Columns["year"].SortIndicator = SortIndicator.Descending;
			e.Layout.Bands[0].Columns["quarter"].SortIndicator = SortIndicator.Descending;
			e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
		}

		/// <summary>
		/// Rebuilds the module filter from the selected trader's modules and loads its sub-modules
		/// into the grid. If the selected module is still visible, its value does not change, so
		/// its handler is called directly. Otherwise, selecting the first visible row fires that
		/// handler.
		/// </summary>
		private void Drop_Trader_ValueChanged(object sender, EventArgs e)
		{
			ClearFieldsOnValueChange(sender, e);
			Drop_ModuleMain.DisplayLayout.Bands[0].ColumnFilters["id"].ClearFilterConditions();
			if (Drop_Trader.SelectedRow != null)
			{
				foreach (TraderModuleMain traderModule in ((Trader)Drop_Trader.SelectedRow.ListObject).Detail.ModuleMains)
				{
					Drop_ModuleMain.DisplayLayout.Bands[0].ColumnFilters["id"].FilterConditions.Add(FilterComparisionOperator.Equals, traderModule.Module);
				}
				Grid_ModuleSub.Initialize(((Trader)Drop_Trader.SelectedRow.ListObject).Detail.ModuleSubs);
				if (Drop_ModuleMain.SelectedRow == null || Drop_ModuleMain.SelectedRow.IsFilteredOut)
				{
					Drop_ModuleMain.Rows.GetRowAtVisibleIndex(0).Selected = true;
				}
				else
				{
					// The null sender and null args are harmless because ClearFieldsOnValueChange
					// ignores both.
					Drop_ModuleMain_ValueChanged(null, null);
				}
			}
		}

		/// <summary>
		/// Reads the selected module and that trader's settings for it through GetTraderModuleMain.
		/// Both dropdowns must have a selected row. The PC code is cleared because whether it is
		/// required depends on the module.
		/// </summary>
		private void Drop_ModuleMain_ValueChanged(object sender, EventArgs e)
		{
			ClearFieldsOnValueChange(sender, e);

			//Pflichtfelder wie PC Code
			Txt_PCCode.Text = string.Empty;

			//Version einstellen nach Haupt / Händlerauswahl
			ModuleMain module = (ModuleMain) Drop_ModuleMain.SelectedRow.ListObject;
			TraderModuleMain traderModule = ((Trader)Drop_Trader.SelectedRow.ListObject).Detail.GetTraderModuleMain(module.ID);
			// The version comes from the trader's configuration for this module, and the user can
			// change it only when ShowVersion is true.
			Drop_Version.Value = traderModule.CodeVersion.Value;
			Drop_Version.Enabled = traderModule.ShowVersion;
			
			//Sub Module nach Hauptmodulauswahl einstellen
			Grid_ModuleSub.SubModuleFilter = module.SubModules;
			Grid_ModuleSub.SetCaption();

			//Aktuelle Felder einstellen
			Lab_ActivationCode.Visible = traderModule.Activation;
			Txt_ActivationCode.Visible = traderModule.Activation;
			But_CalcActivationCode.Visible = traderModule.Activation;
			Lab_PCCode.Visible = traderModule.PcCode;
			Txt_PCCode.Visible = traderModule.PcCode;
		}

		/// <summary>
		/// This is the shared ValueChanged handler for all inputs. Clearing both codes ensures a
		/// displayed code was produced from the current selections.
		/// </summary>
		private void ClearFieldsOnValueChange(object sender, EventArgs e)
		{
			ClearCodeFields();
		}

		/// <summary>
		/// After validation, requests a code in ReleaseCode mode. The request sends the selected
		/// trader, the trimmed customer number, the main module, the keys of the selected
		/// sub-modules, the version, the trimmed PC code and the test flag. When the error code is
		/// None, the returned Code fills the read-only field; otherwise an error message is shown.
		/// </summary>
		private void But_CalcReleaseCode_Click(object sender, EventArgs e)
		{
			if (!CheckMandatoryFields())
			{
				return;
			}
			Result<GetCustomerUserCodeResponse_V1> result =
				DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserCode(ECodeMode.ReleaseCode, (int)Drop_Trader.Value,
					null, null, Txt_CustomerNo.Text.Trim(), (short)Drop_ModuleMain.Value,
					new List<short>(Grid_ModuleSub.SelectedModules.Keys), (short)Drop_Version.Value,
					Txt_PCCode.Text.Trim(), _Testmode, false);
			if (result.Code == EError.None)
			{
				Txt_ReleaseCode.Text = result.Value.Code;
			}
			else
			{
				ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
			}
		}

		/// <summary>
		/// Sends the same request as the release button but in ActivationCode mode, and writes the
		/// result to the activation field.
		/// </summary>
		private void But_CalcActivationCode_Click(object sender, EventArgs e)
		{
			if (!CheckMandatoryFields())
			{
				return;
			}

			Result<GetCustomerUserCodeResponse_V1> result =
				DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserCode(ECodeMode.ActivationCode, (int)Drop_Trader.Value,
					null, null, Txt_CustomerNo.Text.Trim(), (short)Drop_ModuleMain.Value,
					new List<short>(Grid_ModuleSub.SelectedModules.Keys), (short)Drop_Version.Value,
					Txt_PCCode.Text.Trim(), _Testmode, false);
			if (result.Code == EError.None)
			{
				Txt_ActivationCode.Text = result.Value.Code;
			}
			else
			{
				ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
			}
		}

		/// <summary>
		/// The customer number must have at least two characters after trimming, and the designer
		/// limits it to 11. When the PC code box is visible, it must also be non-empty. For
		/// example, "7" fails, while "12" passes if the PC code is hidden. On failure, message
		/// 594/596 is shown and false is returned.
		/// </summary>
		private bool CheckMandatoryFields()
		{
			bool filled = false;
			if (Txt_CustomerNo.Text.Trim().Length > 1)
			{
				filled = true;
				if (Txt_PCCode.Visible)
				{
					if (Txt_PCCode.Text.Trim().Length > 0)
					{
						filled = true;
					}
					else
					{
						filled = false;
					}
				}
			}
			if (!filled)
			{
				ManagedMessageBox.Show(_lManager, this, 594, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return filled;
		}

		#endregion Private Methods

		#region Window Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Drop_Trader = new LANVOLIA.Client.V2.MyControls.MyComboBox();
			Lab_Trader = new LANVOLIA.Client.V2.MyControls.MyLabel();
			Lab_ModuleMain = new LANVOLIA.Client.V2.MyControls.MyLabel();
            Drop_ModuleMain = new LANVOLIA.Client.V2.MyControls.MyComboBox();
			Lab_Version = new LANVOLIA.Client.V2.MyControls.MyLabel();
			Drop_Version = new LANVOLIA.Client.V2.MyControls.MyComboBox();
			Lab_CustomerNo = new LANVOLIA.Client.V2.MyControls.MyLabel();
			Txt_CustomerNo = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			Lab_PCCode = new LANVOLIA.Client.V2.MyControls.MyLabel();
			Txt_PCCode = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			Grid_ModuleSub = new LANVOLIA.Client.V2.UserControls.KndVerw.Grid_ModuleSubs();
			Lab_ReleaseCode = new LANVOLIA.Client.V2.MyControls.MyLabel();
			Txt_ReleaseCode = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			But_CalcReleaseCode = new LANVOLIA.Client.V2.MyControls.MyButton();
			Lab_ActivationCode = new LANVOLIA.Client.V2.MyControls.MyLabel();
			Txt_ActivationCode = new LANVOLIA.Client.V2.MyControls.MyTextBox();
			But_CalcActivationCode = new LANVOLIA.Client.V2.MyControls.MyButton();
			((System.ComponentModel.ISupportInitialize)(this.Drop_Trader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Drop_ModuleMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Drop_Version)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_CustomerNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_PCCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_ModuleSub)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ReleaseCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ActivationCode)).BeginInit();
			this.SuspendLayout();
			//
			// Drop_Trader
			//
			this.Drop_Trader.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.Drop_Trader.DisplayLayout.Appearance = appearance1;
			this.Drop_Trader.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand1.ColHeadersVisible = false;
			this.Drop_Trader.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.Drop_Trader.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.Drop_Trader.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Drop_Trader.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.Drop_Trader.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Drop_Trader.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.Drop_Trader.DisplayLayout.MaxColScrollRegions = 1;
			this.Drop_Trader.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Drop_Trader.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.Drop_Trader.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.Drop_Trader.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Drop_Trader.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.Drop_Trader.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Drop_Trader.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Trader.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Trader.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Trader.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.Drop_Trader.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.Drop_Trader.DisplayLayout.Override.CellAppearance = appearance8;
			this.Drop_Trader.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.Drop_Trader.DisplayLayout.Override.CellPadding = 0;
			this.Drop_Trader.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.Drop_Trader.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.Drop_Trader.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.Drop_Trader.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.Drop_Trader.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Drop_Trader.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.Drop_Trader.DisplayLayout.Override.RowAppearance = appearance11;
			this.Drop_Trader.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Drop_Trader.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Drop_Trader.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Trader.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Drop_Trader.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_Trader.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_Trader.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Drop_Trader.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.Drop_Trader.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Drop_Trader.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.Drop_Trader.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Drop_Trader.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.Drop_Trader.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Drop_Trader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.Drop_Trader.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.Drop_Trader.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Drop_Trader.Location = new System.Drawing.Point(128, 12);
			this.Drop_Trader.MaxBandDepth = 1;
			this.Drop_Trader.MaxDropDownItems = 25;
			this.Drop_Trader.Name = "Drop_Trader";
			this.Drop_Trader.Size = new System.Drawing.Size(254, 25);
			this.Drop_Trader.TabIndex = 1;
			this.Drop_Trader.ValueChanged += new System.EventHandler(Drop_Trader_ValueChanged);
			this.Drop_Trader.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(Drop_Trader_InitializeLayout);
			//
			// Lab_Trader
			//
			this.Lab_Trader.Location = new System.Drawing.Point(12, 12);
			this.Lab_Trader.Name = "Lab_Trader";
			this.Lab_Trader.Size = new System.Drawing.Size(110, 25);
			this.Lab_Trader.TabIndex = 0;
			this.Lab_Trader.Text = "Lab_Trader";
			this.Lab_Trader.TextID = 646;
			//
			// Lab_ModuleMain
			//
			this.Lab_ModuleMain.Location = new System.Drawing.Point(12, 44);
			this.Lab_ModuleMain.Name = "Lab_ModuleMain";
			this.Lab_ModuleMain.Size = new System.Drawing.Size(110, 25);
			this.Lab_ModuleMain.TabIndex = 2;
			this.Lab_ModuleMain.Text = "Lab_ModuleMain";
			this.Lab_ModuleMain.TextID = 567;
			//
			// Drop_ModuleMain
			//
			this.Drop_ModuleMain.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.Drop_ModuleMain.DisplayLayout.Appearance = appearance13;
			this.Drop_ModuleMain.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand2.ColHeadersVisible = false;
			this.Drop_ModuleMain.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.Drop_ModuleMain.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.Drop_ModuleMain.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Drop_ModuleMain.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.Drop_ModuleMain.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Drop_ModuleMain.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.Drop_ModuleMain.DisplayLayout.MaxColScrollRegions = 1;
			this.Drop_ModuleMain.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Drop_ModuleMain.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.Drop_ModuleMain.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_ModuleMain.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.Drop_ModuleMain.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.Drop_ModuleMain.DisplayLayout.Override.CellAppearance = appearance20;
			this.Drop_ModuleMain.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.Drop_ModuleMain.DisplayLayout.Override.CellPadding = 0;
			this.Drop_ModuleMain.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.Drop_ModuleMain.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.Drop_ModuleMain.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			this.Drop_ModuleMain.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.Drop_ModuleMain.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Drop_ModuleMain.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.Drop_ModuleMain.DisplayLayout.Override.RowAppearance = appearance23;
			this.Drop_ModuleMain.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Drop_ModuleMain.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Drop_ModuleMain.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_ModuleMain.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Drop_ModuleMain.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_ModuleMain.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_ModuleMain.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Drop_ModuleMain.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.Drop_ModuleMain.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Drop_ModuleMain.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.Drop_ModuleMain.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Drop_ModuleMain.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.Drop_ModuleMain.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Drop_ModuleMain.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.Drop_ModuleMain.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.Drop_ModuleMain.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Drop_ModuleMain.Location = new System.Drawing.Point(128, 44);
			this.Drop_ModuleMain.MaxBandDepth = 1;
			this.Drop_ModuleMain.Name = "Drop_ModuleMain";
			this.Drop_ModuleMain.Size = new System.Drawing.Size(254, 25);
			this.Drop_ModuleMain.TabIndex = 3;
			this.Drop_ModuleMain.ValueChanged += new System.EventHandler(this.Drop_ModuleMain_ValueChanged);
			this.Drop_ModuleMain.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_ModuleMain_InitializeLayout);
			//
			// Lab_Version
			//
			this.Lab_Version.Location = new System.Drawing.Point(12, 76);
			this.Lab_Version.Name = "Lab_Version";
			this.Lab_Version.Size = new System.Drawing.Size(110, 25);
			this.Lab_Version.TabIndex = 4;
			this.Lab_Version.Text = "Lab_Version";
			this.Lab_Version.TextID = 583;
			//
			// Drop_Version
			//
			this.Drop_Version.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			appearance25.BackColor = System.Drawing.SystemColors.Window;
			appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.Drop_Version.DisplayLayout.Appearance = appearance25;
			this.Drop_Version.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand3.ColHeadersVisible = false;
			this.Drop_Version.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.Drop_Version.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.Drop_Version.DisplayLayout.GroupByBox.Appearance = appearance26;
			appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Drop_Version.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
			this.Drop_Version.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance28.BackColor2 = System.Drawing.SystemColors.Control;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Drop_Version.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
			this.Drop_Version.DisplayLayout.MaxColScrollRegions = 1;
			this.Drop_Version.DisplayLayout.MaxRowScrollRegions = 1;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Drop_Version.DisplayLayout.Override.ActiveCellAppearance = appearance29;
			appearance30.BackColor = System.Drawing.SystemColors.Highlight;
			appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.Drop_Version.DisplayLayout.Override.ActiveRowAppearance = appearance30;
			this.Drop_Version.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Drop_Version.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.Drop_Version.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Drop_Version.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Version.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Version.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Version.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance31.BackColor = System.Drawing.SystemColors.Window;
			this.Drop_Version.DisplayLayout.Override.CardAreaAppearance = appearance31;
			appearance32.BorderColor = System.Drawing.Color.Silver;
			appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.Drop_Version.DisplayLayout.Override.CellAppearance = appearance32;
			this.Drop_Version.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.Drop_Version.DisplayLayout.Override.CellPadding = 0;
			this.Drop_Version.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.Drop_Version.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
			appearance33.BackColor = System.Drawing.SystemColors.Control;
			appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance33.BorderColor = System.Drawing.SystemColors.Window;
			this.Drop_Version.DisplayLayout.Override.GroupByRowAppearance = appearance33;
			appearance34.TextHAlignAsString = "Left";
			this.Drop_Version.DisplayLayout.Override.HeaderAppearance = appearance34;
			this.Drop_Version.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Drop_Version.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance35.BackColor = System.Drawing.SystemColors.Window;
			appearance35.BorderColor = System.Drawing.Color.Silver;
			this.Drop_Version.DisplayLayout.Override.RowAppearance = appearance35;
			this.Drop_Version.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Drop_Version.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Drop_Version.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Drop_Version.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Drop_Version.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_Version.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Drop_Version.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Drop_Version.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
			this.Drop_Version.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Drop_Version.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.Drop_Version.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Drop_Version.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.Drop_Version.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Drop_Version.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.Drop_Version.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.Drop_Version.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Drop_Version.Location = new System.Drawing.Point(128, 76);
			this.Drop_Version.MaxBandDepth = 1;
			this.Drop_Version.Name = "Drop_Version";
			this.Drop_Version.Size = new System.Drawing.Size(254, 25);
			this.Drop_Version.TabIndex = 5;
			this.Drop_Version.ValueChanged += new System.EventHandler(this.ClearFieldsOnValueChange);
			this.Drop_Version.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_Version_InitializeLayout);
			//
			// Lab_CustomerNo
			//
			this.Lab_CustomerNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_CustomerNo.Location = new System.Drawing.Point(12, 108);
			this.Lab_CustomerNo.Name = "Lab_CustomerNo";
			this.Lab_CustomerNo.Size = new System.Drawing.Size(110, 25);
			this.Lab_CustomerNo.TabIndex = 6;
			this.Lab_CustomerNo.Text = "Lab_CustomerNo";
			this.Lab_CustomerNo.TextID = 639;
			//
			// Txt_CustomerNo
			//
			this.Txt_CustomerNo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Txt_CustomerNo.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_CustomerNo.Location = new System.Drawing.Point(128, 108);
			this.Txt_CustomerNo.MaxLength = 11;
			this.Txt_CustomerNo.Name = "Txt_CustomerNo";
			this.Txt_CustomerNo.RegExp = null;
			this.Txt_CustomerNo.Size = new System.Drawing.Size(254, 25);
			this.Txt_CustomerNo.TabIndex = 7;
			this.Txt_CustomerNo.ValueChanged += new System.EventHandler(this.ClearFieldsOnValueChange);
			//
			// Lab_PCCode
			//
			this.Lab_PCCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lab_PCCode.Location = new System.Drawing.Point(12, 139);
			this.Lab_PCCode.Name = "Lab_PCCode";
			this.Lab_PCCode.Size = new System.Drawing.Size(110, 25);
			this.Lab_PCCode.TabIndex = 8;
			this.Lab_PCCode.Text = "Lab_PCCode";
			this.Lab_PCCode.TextID = 794;
			//
			// Txt_PCCode
			//
			this.Txt_PCCode.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Txt_PCCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_PCCode.Location = new System.Drawing.Point(128, 139);
			this.Txt_PCCode.Name = "Txt_PCCode";
			this.Txt_PCCode.RegExp = null;
			this.Txt_PCCode.Size = new System.Drawing.Size(254, 25);
			this.Txt_PCCode.TabIndex = 9;
			this.Txt_PCCode.ValueChanged += new System.EventHandler(this.ClearFieldsOnValueChange);
			//
			// Grid_ModuleSub
			//
			this.Grid_ModuleSub.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Grid_ModuleSub.CustomerUser = null;
			this.Grid_ModuleSub.DevModeColumn = null;
			appearance37.BackColor = System.Drawing.SystemColors.Window;
			appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.Grid_ModuleSub.DisplayLayout.Appearance = appearance37;
			this.Grid_ModuleSub.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.Grid_ModuleSub.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
			appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance38.BorderColor = System.Drawing.SystemColors.Window;
			this.Grid_ModuleSub.DisplayLayout.GroupByBox.Appearance = appearance38;
			appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Grid_ModuleSub.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
			this.Grid_ModuleSub.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance40.BackColor2 = System.Drawing.SystemColors.Control;
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
			this.Grid_ModuleSub.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
			this.Grid_ModuleSub.DisplayLayout.MaxColScrollRegions = 1;
			this.Grid_ModuleSub.DisplayLayout.MaxRowScrollRegions = 1;
			appearance41.BackColor = System.Drawing.SystemColors.Window;
			appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Grid_ModuleSub.DisplayLayout.Override.ActiveCellAppearance = appearance41;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_ModuleSub.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			appearance42.BackColor = System.Drawing.SystemColors.Window;
			this.Grid_ModuleSub.DisplayLayout.Override.CardAreaAppearance = appearance42;
			appearance43.BorderColor = System.Drawing.Color.Silver;
			appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.Grid_ModuleSub.DisplayLayout.Override.CellAppearance = appearance43;
			this.Grid_ModuleSub.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			this.Grid_ModuleSub.DisplayLayout.Override.CellPadding = 0;
			this.Grid_ModuleSub.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
			this.Grid_ModuleSub.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
			appearance44.BackColor = System.Drawing.SystemColors.Control;
			appearance44.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance44.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance44.BorderColor = System.Drawing.SystemColors.Window;
			this.Grid_ModuleSub.DisplayLayout.Override.GroupByRowAppearance = appearance44;
			appearance45.TextHAlignAsString = "Center";
			this.Grid_ModuleSub.DisplayLayout.Override.HeaderAppearance = appearance45;
			this.Grid_ModuleSub.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Grid_ModuleSub.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
			appearance46.BackColor = System.Drawing.SystemColors.Window;
			appearance46.BorderColor = System.Drawing.Color.Silver;
			this.Grid_ModuleSub.DisplayLayout.Override.RowAppearance = appearance46;
			this.Grid_ModuleSub.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Grid_ModuleSub.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Grid_ModuleSub.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_ModuleSub.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_ModuleSub.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			appearance47.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Grid_ModuleSub.DisplayLayout.Override.TemplateAddRowAppearance = appearance47;
			this.Grid_ModuleSub.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.Grid_ModuleSub.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.Grid_ModuleSub.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Grid_ModuleSub.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
			this.Grid_ModuleSub.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_ModuleSub.DoubleClickOnEnter = false;
            this.Grid_ModuleSub.EditMode = true;
            this.Grid_ModuleSub.LicenceFieldsVisible = false;
            this.Grid_ModuleSub.Location = new System.Drawing.Point(12, 170);
            this.Grid_ModuleSub.MaxBandDepth = 1;
            this.Grid_ModuleSub.Name = "Grid_ModuleSub";
            this.Grid_ModuleSub.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_ModuleSub.Size = new System.Drawing.Size(370, 277);
            this.Grid_ModuleSub.TabIndex = 11;
            this.Grid_ModuleSub.TextID = 623;
            this.Grid_ModuleSub.TraderModuleMains = null;
            this.Grid_ModuleSub.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.Grid_ModuleSub.ValueChanged += new System.EventHandler(this.ClearFieldsOnValueChange);
			//
			// Lab_ReleaseCode
			//
			this.Lab_ReleaseCode.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.Lab_ReleaseCode.Location = new System.Drawing.Point(12, 453);
			this.Lab_ReleaseCode.Name = "Lab_ReleaseCode";
			this.Lab_ReleaseCode.Size = new System.Drawing.Size(110, 25);
			this.Lab_ReleaseCode.TabIndex = 12;
			this.Lab_ReleaseCode.Text = "Lab_ReleaseCode";
			this.Lab_ReleaseCode.TextID = 644;
			//
			// Txt_ReleaseCode
			//
			this.Txt_ReleaseCode.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Txt_ReleaseCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_ReleaseCode.Location = new System.Drawing.Point(128, 453);
			this.Txt_ReleaseCode.Name = "Txt_ReleaseCode";
			this.Txt_ReleaseCode.ReadOnly = true;
			this.Txt_ReleaseCode.RegExp = null;
			this.Txt_ReleaseCode.Size = new System.Drawing.Size(223, 25);
			this.Txt_ReleaseCode.TabIndex = 13;
			//
			// But_CalcReleaseCode
			//
			this.But_CalcReleaseCode.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance48.Image = LANVOLIA.Client.V2.Properties.Resources.CalculateButton;
			appearance48.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance48.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.But_CalcReleaseCode.Appearance = appearance48;
			this.But_CalcReleaseCode.Location = new System.Drawing.Point(357, 453);
			this.But_CalcReleaseCode.Name = "But_CalcReleaseCode";
			this.But_CalcReleaseCode.RightsFailedAction = MILATIA.Security.ERightsAction.ReadOnly;
			this.But_CalcReleaseCode.RightsOkayAction = MILATIA.Security.ERightsAction.Full;
			this.But_CalcReleaseCode.Size = new System.Drawing.Size(25, 25);
			this.But_CalcReleaseCode.TabIndex = 14;
			this.But_CalcReleaseCode.Click += new System.EventHandler(this.But_CalcReleaseCode_Click);
			//
			// Lab_ActivationCode
			//
			this.Lab_ActivationCode.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.Lab_ActivationCode.Location = new System.Drawing.Point(12, 488);
			this.Lab_ActivationCode.Name = "Lab_ActivationCode";
			this.Lab_ActivationCode.Size = new System.Drawing.Size(110, 25);
			this.Lab_ActivationCode.TabIndex = 15;
			this.Lab_ActivationCode.Text = "Lab_ActivationCode";
			this.Lab_ActivationCode.TextID = 801;
			//
			// Txt_ActivationCode
			//
			this.Txt_ActivationCode.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Txt_ActivationCode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Txt_ActivationCode.Location = new System.Drawing.Point(128, 488);
			this.Txt_ActivationCode.Name = "Txt_ActivationCode";
			this.Txt_ActivationCode.ReadOnly = true;
			this.Txt_ActivationCode.RegExp = null;
			this.Txt_ActivationCode.Size = new System.Drawing.Size(223, 25);
			this.Txt_ActivationCode.TabIndex = 16;
			//
			// But_CalcActivationCode
			//
			this.But_CalcActivationCode.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance49.Image = LANVOLIA.Client.V2.Properties.Resources.CalculateButton;
			appearance49.TextHAlignAsString = "Center";
			appearance49.TextVAlignAsString = "Middle";
			this.But_CalcActivationCode.Appearance = appearance49;
			this.But_CalcActivationCode.Location = new System.Drawing.Point(357, 488);
			this.But_CalcActivationCode.Name = "But_CalcActivationCode";
			this.But_CalcActivationCode.RightsFailedAction = MILATIA.Security.ERightsAction.ReadOnly;
			this.But_CalcActivationCode.RightsOkayAction = MILATIA.Security.ERightsAction.Full;
			this.But_CalcActivationCode.Size = new System.Drawing.Size(25, 25);
			this.But_CalcActivationCode.TabIndex = 17;
			this.But_CalcActivationCode.Click += new System.EventHandler(this.But_CalcActivationCode_Click);
			//
			// DlgKndVerwExpressRelease
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(394, 525);
			this.Controls.Add(this.But_CalcActivationCode);
			this.Controls.Add(this.Txt_ActivationCode);
			this.Controls.Add(this.Lab_ActivationCode);
			this.Controls.Add(this.But_CalcReleaseCode);
			this.Controls.Add(this.Txt_ReleaseCode);
			this.Controls.Add(this.Lab_ReleaseCode);
			this.Controls.Add(this.Grid_ModuleSub);
			this.Controls.Add(this.Txt_PCCode);
			this.Controls.Add(this.Lab_PCCode);
			this.Controls.Add(this.Txt_CustomerNo);
			this.Controls.Add(this.Lab_CustomerNo);
			this.Controls.Add(this.Drop_Version);
			this.Controls.Add(this.Lab_Version);
			this.Controls.Add(this.Drop_ModuleMain);
			this.Controls.Add(this.Lab_ModuleMain);
			this.Controls.Add(this.Lab_Trader);
			this.Controls.Add(this.Drop_Trader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "DlgKndVerwExpressRelease";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgExpressRelease";
			this.TextID = 688;
			this.Controls.SetChildIndex(this.Drop_Trader, 0);
			this.Controls.SetChildIndex(this.Lab_Trader, 0);
			this.Controls.SetChildIndex(this.Lab_ModuleMain, 0);
			this.Controls.SetChildIndex(this.Drop_ModuleMain, 0);
			this.Controls.SetChildIndex(this.Lab_Version, 0);
			this.Controls.SetChildIndex(this.Drop_Version, 0);
			this.Controls.SetChildIndex(this.Lab_CustomerNo, 0);
			this.Controls.SetChildIndex(this.Txt_CustomerNo, 0);
			this.Controls.SetChildIndex(this.Lab_PCCode, 0);
			this.Controls.SetChildIndex(this.Txt_PCCode, 0);
			this.Controls.SetChildIndex(this.Grid_ModuleSub, 0);
			this.Controls.SetChildIndex(this.Lab_ReleaseCode, 0);
			this.Controls.SetChildIndex(this.Txt_ReleaseCode, 0);
			this.Controls.SetChildIndex(this.But_CalcReleaseCode, 0);
			this.Controls.SetChildIndex(this.Lab_ActivationCode, 0);
			this.Controls.SetChildIndex(this.Txt_ActivationCode, 0);
			this.Controls.SetChildIndex(this.But_CalcActivationCode, 0);
			((System.ComponentModel.ISupportInitialize)(this.Drop_Trader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Drop_ModuleMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Drop_Version)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_CustomerNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_PCCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Grid_ModuleSub)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ReleaseCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_ActivationCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
