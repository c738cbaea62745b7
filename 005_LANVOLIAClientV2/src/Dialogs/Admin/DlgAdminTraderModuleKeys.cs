/*
 * Lets an administrator edit one trader's settings for a module sub, with key parameters on one
 * tab and add-ons on the other. The caller sets ModuleSub, TraderID and optionally TraderModuleSub
 * before the form is shown. OnCreateControl then fills both child controls and hides any tab with
 * nothing to show. While loading is not in progress, edits in either control enable saving. Saving
 * validates the keys control first and then the add-ons control; on success it replaces
 * TraderModuleSub with a new object built from the controls, sets DataChanged and ends the dialog
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MILATIA.Enums;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes;

namespace LANVOLIA.Client.V2.Dialogs.Admin
{
    public class DlgAdminTraderModuleKeys : MyForm
    {
        /// <summary>
        /// Assigned only through the ModuleSub setter, and read without null checks in
        /// OnCreateControl and SaveInternalV2, so the setter has to run before the form is shown.
        /// </summary>
        private ModuleSub moduleSub;
        private IContainer components;
        private MyTabControl TC_Main;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private MyTabPageControl TP_Parameters;
        private MyTabPageControl TP_AddOns;
        private UserControls.Admin.CtlAdminTrader_TraderDetailSystemKeys TD_Keys;
        private MyButton But_Save;
        private UserControls.Admin.CtlAdminTrader_TraderAddOns CtlTraderAddOns;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;

        public DlgAdminTraderModuleKeys()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Set by the caller; when true, the dialog opens already needing a save, with the save
        /// button enabled before any user edit.
        /// </summary>
        public bool HasGeneratedValues { get; set; }
        protected override void OnCreateControl()
        {
            // Set while the controls are filled so that their change events do not mark the dialog
            // dirty; cleared at the end of the method.
            this._Working = true;

            if (DataModule == null)
                return;

            base.OnCreateControl();


            var availableKeys = this.moduleSub.AvailableKeys;
            string bez = null;

            // The add-ons tab is selected while its control initializes, and the parameters tab
            // afterwards, so the parameters tab is the one shown first.
            this.TC_Main.SelectedTab = this.TP_AddOns.Tab;

            this.CtlTraderAddOns.Initialize(this.moduleSub.AvailableAddOns);

            this.TC_Main.SelectedTab = this.TP_Parameters.Tab;

            if (TraderModuleSub != null)
            {
                // Runs before the keys control receives the trader's definitions, so generated
                // keys missing from the trader's list are already included.
                this.AddGenerateKeyDefinitions(availableKeys);
                this.TD_Keys.AvailableKeys = availableKeys;
                this.TD_Keys.KeyDefinitions = this.TraderModuleSub.KeyDefinitions;
                this.TD_Keys.SetKeySettingsIncludingDefaultValues(this.TraderModuleSub.KeySettings);
                // With no trader-specific add-on list, the module's global add-ons are shown
                // instead.
                this.CtlTraderAddOns.TraderModuleAddOns = this.TraderModuleSub.AddOns ?? this.moduleSub.GlobalAddOns;
                this.CtlTraderAddOns.TraderModuleAddOnSettings = this.TraderModuleSub.AddOnSettings;
                bez = this.TraderModuleSub.Bez;
            }
            else
            {
                this.CtlTraderAddOns.TraderModuleAddOns = this.moduleSub.GlobalAddOns;
                this.CtlTraderAddOns.TraderModuleAddOnSettings = null;
            }

            // The title uses the trader's Bez and falls back to the module's Bez when the trader's
            // value is null or whitespace.
            this.Text = $"{LanguageManager.GetText(849)} - {(string.IsNullOrWhiteSpace(bez) ? moduleSub.Bez : bez)}";

            // Es sollen auch keine Parameter angezeigt werden (ggfs. bei Services)
            this.TP_Parameters.Tab.Visible = availableKeys != null && availableKeys.Count > 0;
            // Read after Initialize; the tab is shown only if the control reports at least one
            // visible tab.
            this.TP_AddOns.Tab.Visible = this.CtlTraderAddOns.VisibleTabs.Count > 0;

            this.CtlTraderAddOns.ValueChanged += this.Data_ValueChanged;

            this._UseSaveV2 = true;
            // The chained assignment gives both the button and the save flag the value of
            // HasGeneratedValues.
            this.But_Save.Enabled = this._MustSave = this.HasGeneratedValues;
            // Falls Einstellungen an dieser Stelle vorgenommen wurden, dürfen sie nicht mehr entfernt werden
            if (this.TraderModuleSub == null || this.TraderModuleSub.KeyDefinitions == null || (this.TraderModuleSub.KeyDefinitions != null && this.TraderModuleSub.KeyDefinitions.Count < 1))
            {
                // Es sollen auch keine Parameter angezeigt werden (ggfs. bei Services)
                if (availableKeys == null)
                    this.TP_Parameters.Tab.Visible = false;
                else if (availableKeys != null && availableKeys.Count < 1)
                    this.TP_Parameters.Tab.Visible = false;
            }

            this._Working = false;
        }

        /// <summary>
        /// Appends to TraderModuleSub.KeyDefinitions each available definition with Generate set
        /// whose KeyMode and ID pair is not already in the list, and creates the list if it is
        /// null. Example: generated keys (1,5) and (1,6) with a list holding (1,5) adds only (1,6).
        /// The available definition object itself is added to the list.
        /// </summary>
        private void AddGenerateKeyDefinitions(Dictionary<short, Dictionary<short, KeyDefinition>> availableKeys)
        {
            // Standard-Parameter die laut DB-Einstellung Generiert werden müssen, müssen aktiv auch gespeichert werden - wo aber noch nicht spezifiziert wurde (weil normalerweise ausgeblendet)
            if (TraderModuleSub == null)
                return;

            var insert = false;
            if (availableKeys != null)
            {
                foreach (var dic in availableKeys.Values)
                {
                    foreach (var keyDef in dic.Values)
                    {
                        if (keyDef.Generate)
                        {
                            // Reset for each generated definition and cleared by any match on both
                            // KeyMode and ID.
                            insert = true;
                            if (TraderModuleSub.KeyDefinitions == null)
                                TraderModuleSub.KeyDefinitions = new List<KeyDefinition>();
                            foreach (var def in TraderModuleSub.KeyDefinitions)
                            {
                                if (keyDef.KeyMode == def.KeyMode && def.ID == keyDef.ID)
                                {
                                    insert = false;
                                }
                            }
                            if (insert)
                                TraderModuleSub.KeyDefinitions.Add(keyDef);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Write-only; the ID is only forwarded to the keys control.
        /// </summary>
        public int TraderID
        {
            set { this.TD_Keys.TraderID = value; }
        }

        public ModuleSub ModuleSub
        {
            set
            {
                this.moduleSub = value;
                // A null value throws here, because its ID is read.
                this.TD_Keys.ModuleID = value.ID;
                this.TD_Keys.AvailableKeys = value.AvailableKeys;
            }
        }

        /// <summary>
        /// Input before the dialog is shown, and after a successful save the newly built result.
        /// </summary>
        public TraderModuleSub TraderModuleSub { get; set; }

        /// <summary>
        /// Becomes true only in the success branch of SaveInternalV2.
        /// </summary>
        public bool DataChanged { get; set; }

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // Ignores events raised while OnCreateControl is loading data.
            if (this._Working) return;

            this._MustSave = true;
            this.But_Save.Enabled = true;
        }

        private void But_Save_Click(object sender, EventArgs e)
        {
            // The form closes only when the save reports no error; on a validation failure it
            // stays open with the failing input focused.
            if (this.SaveV2().Code == EError.None)
                this.Close();
        }

        protected override SaveError SaveInternalV2()
        {
            object error = null;

            SaveError saveError = new SaveError { DialogResult = DialogResult.None };

            // The keys control is checked first, and the add-ons control is checked only if the
            // keys pass, so at most one failure is reported and its tab is brought to the front.
            error = TD_Keys.CheckForSave();
            if (error != null)
                TC_Main.SelectedTab = TP_Parameters.Tab;
            else
            {
                error = CtlTraderAddOns.CheckForSave();
                if (error != null)
                    TC_Main.SelectedTab = TP_AddOns.Tab;
            }
            if (error != null)
            {
                // The error value may be a control to focus, a MyComboBox whose dropdown is also
                // opened, or a grid cell, which gets its grid focused, its row and cell activated
                // and edit mode entered.
                if (error is Control)
                    ((Control)error).Focus();
                if (error is MyComboBox)
                    ((MyComboBox)error).ToggleDropdown();
                else if (error is Infragistics.Win.UltraWinGrid.UltraGridCell)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridCell cell = (Infragistics.Win.UltraWinGrid.UltraGridCell)error;
                    cell.Band.Layout.Grid.Focus();
                    cell.Row.Activate();
                    cell.Activate();
                    cell.Band.Layout.Grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                // This nonzero code keeps But_Save_Click from closing the form.
                saveError.Code = EError.ModuleParamSetInvalid;
            }
            else
            {
                // The add-on list is carried over from the previous TraderModuleSub, and is null
                // if there was none, rather than read from the control. Add-on settings are kept
                // only when the add-ons tab is visible.
                this.TraderModuleSub = new TraderModuleSub
                {
                    Module = moduleSub.ID,
                    KeyDefinitions = this.TD_Keys.KeyDefinitions,
                    KeySettings = this.TD_Keys.KeySettings,
                    AddOns = TraderModuleSub?.AddOns,    // Die wurden auch vorher in der Liste zurückhalten - neue Einträge in diese Liste werden nämlich garnicht angezeigt
                    AddOnSettings = TP_AddOns.Tab.Visible ? this.CtlTraderAddOns.TraderModuleAddOnSettings : null
                };
                this.DataChanged = true;
                // Cleared before DialogResult: setting it may close the form at once, which asks
                // about unsaved changes while MustSave is still set.
                this.But_Save.Enabled = this.MustSave = false;
                this.DialogResult = DialogResult.OK;
            }

            return saveError;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container together with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            TP_Parameters = new MyTabPageControl();
            TD_Keys = new UserControls.Admin.CtlAdminTrader_TraderDetailSystemKeys();
            TP_AddOns = new MyTabPageControl();
            TC_Main = new MyTabControl();
            ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            But_Save = new MyButton();
            CtlTraderAddOns = new UserControls.Admin.CtlAdminTrader_TraderAddOns();
            ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            TP_Parameters.SuspendLayout();
            TP_AddOns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TC_Main).BeginInit();
            TC_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CtlTraderAddOns).BeginInit();
            CtlTraderAddOns.SuspendLayout();
            SuspendLayout();
            // 
            // TP_Parameters
            // 
            TP_Parameters.Controls.Add(TD_Keys);
            TP_Parameters.Location = new System.Drawing.Point(-10000, -10000);
            TP_Parameters.Name = "TP_Parameters";
            TP_Parameters.Size = new System.Drawing.Size(755, 502);
            TP_Parameters.TextID = 607;
            // 
            // TD_Keys
            // 
            TD_Keys.Dock = DockStyle.Fill;
            TD_Keys.EditMode = true;
            TD_Keys.Location = new System.Drawing.Point(0, 0);
            TD_Keys.ModuleMode = EModuleMode.Trader;
            TD_Keys.MustSave = false;
            TD_Keys.Name = "TD_Keys";
            TD_Keys.Owner = null;
            TD_Keys.Size = new System.Drawing.Size(755, 502);
            TD_Keys.TabIndex = 0;
            TD_Keys.UseCheckSave = true;
            TD_Keys.Working = false;
            TD_Keys.ValueChanged += Data_ValueChanged;
            // 
            // TP_AddOns
            // 
            TP_AddOns.Controls.Add(CtlTraderAddOns);
            TP_AddOns.Location = new System.Drawing.Point(1, 23);
            TP_AddOns.Name = "TP_AddOns";
            TP_AddOns.Size = new System.Drawing.Size(755, 502);
            TP_AddOns.TextID = 827;
            // 
            // TC_Main
            // 
            TC_Main.Controls.Add(ultraTabSharedControlsPage1);
            TC_Main.Controls.Add(TP_Parameters);
            TC_Main.Controls.Add(TP_AddOns);
            TC_Main.Location = new System.Drawing.Point(12, 12);
            TC_Main.Name = "TC_Main";
            TC_Main.SharedControlsPage = ultraTabSharedControlsPage1;
            TC_Main.Size = new System.Drawing.Size(759, 528);
            TC_Main.TabIndex = 4;
            ultraTab1.TabPage = TP_Parameters;
            ultraTab1.Text = "Parameters";
            ultraTab2.TabPage = TP_AddOns;
            ultraTab2.Text = "AddOns";
            TC_Main.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(755, 502);
            // 
            // But_Save
            // 
            But_Save.Location = new System.Drawing.Point(686, 546);
            But_Save.Name = "But_Save";
            But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            But_Save.Size = new System.Drawing.Size(85, 25);
            But_Save.TabIndex = 5;
            But_Save.Text = "But_Save";
            But_Save.TextID = 580;
            But_Save.Click += But_Save_Click;
            // 
            // CtlTraderAddOns
            // 
            CtlTraderAddOns.Controls.Add(this.ultraTabSharedControlsPage2);
            CtlTraderAddOns.Dock = DockStyle.Fill;
            CtlTraderAddOns.Location = new System.Drawing.Point(0, 0);
            CtlTraderAddOns.Name = "CtlTraderAddOns";
            CtlTraderAddOns.SharedControlsPage = this.ultraTabSharedControlsPage2;
            CtlTraderAddOns.Size = new System.Drawing.Size(755, 502);
            CtlTraderAddOns.TabIndex = 0;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(1, 20);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(751, 479);
            // 
            // DlgAdminTraderModuleKeys
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(783, 583);
            Controls.Add(But_Save);
            Controls.Add(TC_Main);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DlgAdminTraderModuleKeys";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "DlgAdminTraderModuleKeys";
            TextID = 849;
            Controls.SetChildIndex(TC_Main, 0);
            Controls.SetChildIndex(But_Save, 0);
            TP_Parameters.ResumeLayout(false);
            TP_AddOns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TC_Main).EndInit();
            TC_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CtlTraderAddOns).EndInit();
            CtlTraderAddOns.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
