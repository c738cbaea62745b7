/*
 * A dialog that lets the signed-in user edit their main address and, optionally, change their
 * password. Initialize loads the trader's details and the user's address values, then fills the
 * address grid and the password rules while the _Working flag suppresses change tracking. After
 * that, any edit in the grid or a password box sets the dirty flag and enables Save.
 * SaveInternalV2 checks the grid and the password fields and sends both to the server. On success
 * it rebuilds the current user's address 0 and stores a new password in the login settings.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using MILATIA.Enums;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Response;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleMainAddress;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;
using EAdrKey = LANVOLIA.KndVerw.V3.Datatypes.MasterData.AdrEnums.EAdrKey;

#endregion

namespace LANVOLIA.Client.V2.Dialogs
{
    /// <summary>
    /// Designer-built form whose save path is SaveInternalV2, because UseSaveV2 is set in
    /// InitializeComponent.
    /// </summary>
    public class DlgUserData : MyForm
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private MyGroupBox GB_Password;
        private MyTextBox Txt_PasswordNew2;
        private MyLabel Lab_PasswordNew2;
        private MyTextBox Txt_PasswordNew1;
        private MyLabel Lab_PasswordNew1;
        private MyTextBox Txt_PasswordOld;
        private MyLabel Lab_PasswordOld;
        private MyButton But_Save;
        private Grid_Keys Grid_Address;

        #endregion

        #region Initialization

        public DlgUserData()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                // Reading the property is enough for the side effect, and the DesignMode check
                // keeps the designer from reaching the data module.
                var dm = DataModule;                       //!!! Init DataModule
            }
        }

        public void Initialize()
        {
            // While true, Data_ValueChanged returns early, so filling the grid does not mark the
            // form dirty or enable Save.
            _Working = true;

            // Stays a success result unless a fetch fails. A failed trader fetch skips the address
            // fetch, so at most one error is shown.
            IResult result = new Result<object> { Code = EError.None };

            //Händlerdetails holen
            var res = DataModule.Functions.Kundenverwaltung.Trader.GetTraderDetail(DataModule.CurrentUser.TraderID);
            if (res.Code == EError.None)
            {
                //Adresswerte des Benutzers holen
                var res2 = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserModuleMainAddressLANVOLIA();
                if (res2.Code == EError.None)
                {
                    //RegExp für das Passwort ermitteln
                    var tmm = res.Value.GetTraderModuleMain(-1);
                    // With no module, or no Passwort key, both new-password boxes keep the null
                    // RegExp set in the designer.
                    if (tmm != null)
                    {
                        foreach (var kd in tmm.KeyDefinitions)
                        {
                            if (kd.ID == (short)ETraderKey.Passwort)
                            {
                                Txt_PasswordNew1.RegExp = kd.RegExp;
                                Txt_PasswordNew2.RegExp = kd.RegExp;

                                // Only the first definition with the Passwort ID is used.
                                break;
                            }
                        }
                    }

                    //Adressdefinitionen vorbereiten
                    var keyDefinitions = new System.Collections.Generic.List<KeyDefinition>();
                    foreach (var trAdrKey in res.Value.AdrKeys)
                    {
                        var def = DataModule.Functions.Clone(DataModule.Functions.Kundenverwaltung.MasterData.AddressKeys[trAdrKey.Key]);
                        // An optional key gets LengthMin 0 so that an empty value passes the grid
                        // check. For example, an optional key with LengthMin 2 becomes 0. Name1
                        // keeps its minimum even when not marked required.
                        if (!trAdrKey.Required && trAdrKey.Key != (int)EAdrKey.Name1)
                        {
                            def.LengthMin = 0; //Min. Länge 0, damit nicht erforderliche Felder, nicht geprüft werden
                        }
                        keyDefinitions.Add(def);
                    }

                    //Alles der Anzeige übergeben
                    Grid_Address.CustomerMode = true;
                    Grid_Address.KeyMode = EKeyMode.Addresses;
                    Grid_Address.ShowValue = true;
                    Grid_Address.LanguageManager = _lManager;
                    Grid_Address.TraderID = DataModule.CurrentUser.TraderID;
                    Grid_Address.KeyDefinitions = keyDefinitions;
                    Grid_Address.KeySettings = res2.Value;
                }
                else
                {
                    result = res2;
                }
            }
            else
            {
                result = res;
            }

            // Shows the error from whichever fetch failed first.
            if (result.Code != EError.None)
            {
                ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
            }

            _Working = false;
        }

        #endregion

        #region Events

        private void But_Save_Click(object sender, EventArgs e)
        {
            var sRes = SaveV2();
            // Other dialog results keep the form open so the user can correct the input.
            if (sRes.DialogResult == DialogResult.None || sRes.DialogResult == DialogResult.Ignore)
            {
                Close();
            }
        }

        #endregion

        #region Functions

        protected override SaveError SaveInternalV2()
        {
            var sErr = new SaveError();

            // A non-null result means the address check failed. Checking continues, so a later
            // password error replaces this message.
            if (Grid_Address.CheckForSave() != null)
            {
                sErr.Code = EError.CheckDataFailed;
                sErr.AlternativeMessage = _lManager.GetText(856); //Bitte geben Sie die Adresse ein.!
            }

            //Passwörter checken
            Txt_PasswordOld.Text = Txt_PasswordOld.Text.Trim();
            Txt_PasswordNew1.Text = Txt_PasswordNew1.Text.Trim();
            Txt_PasswordNew2.Text = Txt_PasswordNew2.Text.Trim();
            // When all three boxes are empty there is no password change, and an empty new
            // password is sent below.
            if (Txt_PasswordOld.Text.Length > 0 || Txt_PasswordNew1.Text.Length > 0 || Txt_PasswordNew2.Text.Length > 0)
            {
                // The checks run in order: old password, then length, then match. Only the first
                // failure sets the message.
                if (Txt_PasswordOld.Text != DataModule.Settings.LoginInfo.Password)
                {
                    sErr.Code = EError.CheckDataFailed;
                    sErr.AlternativeMessage = _lManager.GetText(771);  //Das alte Passwort stimmt nicht überein.
                }
                else if (Txt_PasswordNew1.Text.Length < 5)
                {
                    sErr.Code = EError.CheckDataFailed;
                    sErr.AlternativeMessage = _lManager.GetText(770);  //Das neue Passwort muss mindestens 5 Zeichen enthalten.
                }
                else if (Txt_PasswordNew1.Text != Txt_PasswordNew2.Text)
                {
                    sErr.Code = EError.CheckDataFailed;
                    sErr.AlternativeMessage = _lManager.GetText(11150);  //Die beiden neuen Passwörter stimmen nicht überein.
                }
            }

            //Daten speichern, wenn alles Okay
            if (sErr.Code == EError.None)
            {
                //Saven
                MyCursor.SetWaitCursor();
                // Sends the grid's key settings together with the new password, which is an empty
                // string when it is unchanged.
                var res = DataModule.Functions.Kundenverwaltung.Customer.SetCustomerUserLANVOLIA(
                    Grid_Address.KeySettings,
                    Txt_PasswordNew1.Text
                    );
                if (res.Code == EError.None)
                {
                    _MustSave = false;

                    // Aktuellen User aktualisieren
                    if (DataModule.CurrentUser.Addresses == null)
                    {
                        DataModule.CurrentUser.Addresses = new System.Collections.Generic.Dictionary<short, CustomerUserModuleMainAddress_V2>();
                    }
                    // Replaces address type 0 with a fresh entry built only from the grid, so keys
                    // no longer present in the grid do not remain.
                    DataModule.CurrentUser.Addresses[0] = new CustomerUserModuleMainAddress_V2 { AddressTypeID = 0, KeyValues = new System.Collections.Generic.Dictionary<short, KeyValue_V2>() };
                    var cuAdr = DataModule.CurrentUser.Addresses[0];
                    foreach (var kv in Grid_Address.KeySettings)
                    {
                        cuAdr.KeyValues.Add(kv.Key, new KeyValue_V2 { KeyID = kv.Key, Value = kv.Value, ValueBinary = kv.ValueBinary });
                    }

                    //bei Passwortänderung, das neue Passwort speichern
                    if (Txt_PasswordNew1.Text.Length > 0)
                    {
                        // Runs only on an actual change, so the stored login stays as it was when
                        // the password boxes are empty.
                        DataModule.Settings.LoginInfo.Password = Txt_PasswordNew1.Text;
                        DataModule.Settings.Save();
                    }
                }
                else
                {
                    // Copies the server's code, message and log ID so the caller can report the
                    // failure.
                    sErr.Code = res.Code;
                    sErr.ErrorMessage = res.ErrorMessage;
                    sErr.LogId = res.LogId;
                }
                // Runs after both success and server failure, though not if the call throws.
                MyCursor.SetDefaultCursor();
            }

            return sErr;
        }

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            if (_Working)
            {
                return;
            }

            // The single handler for every input control. It sets the dirty flag and enables Save
            // in one assignment.
            _MustSave = But_Save.Enabled = true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save starts disabled and is the AcceptButton. All three password boxes and the grid
        /// raise ValueChanged into Data_ValueChanged.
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
            this.GB_Password = new LANVOLIA.Client.V2.MyControls.MyGroupBox();
            this.Txt_PasswordNew2 = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_PasswordNew2 = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Txt_PasswordNew1 = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_PasswordNew1 = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Txt_PasswordOld = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Lab_PasswordOld = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.But_Save = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.Grid_Address = new LANVOLIA.Client.V2.UserControls.Grid_Keys();
            ((System.ComponentModel.ISupportInitialize)(this.GB_Password)).BeginInit();
            this.GB_Password.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PasswordNew2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PasswordNew1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PasswordOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Address)).BeginInit();
            this.SuspendLayout();
            // 
            // GB_Password
            // 
            this.GB_Password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GB_Password.Controls.Add(this.Txt_PasswordNew2);
            this.GB_Password.Controls.Add(this.Lab_PasswordNew2);
            this.GB_Password.Controls.Add(this.Txt_PasswordNew1);
            this.GB_Password.Controls.Add(this.Lab_PasswordNew1);
            this.GB_Password.Controls.Add(this.Txt_PasswordOld);
            this.GB_Password.Controls.Add(this.Lab_PasswordOld);
            this.GB_Password.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Password.Location = new System.Drawing.Point(12, 343);
            this.GB_Password.Name = "GB_Password";
            this.GB_Password.Size = new System.Drawing.Size(365, 118);
            this.GB_Password.TabIndex = 8;
            this.GB_Password.Text = "GB_Password";
            this.GB_Password.TextID = 587;
            // 
            // Txt_PasswordNew2
            // 
            this.Txt_PasswordNew2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_PasswordNew2.Location = new System.Drawing.Point(112, 85);
            this.Txt_PasswordNew2.MaxLength = 20;
            this.Txt_PasswordNew2.Name = "Txt_PasswordNew2";
            this.Txt_PasswordNew2.PasswordChar = '*';
            this.Txt_PasswordNew2.RegExp = null;
            this.Txt_PasswordNew2.Size = new System.Drawing.Size(247, 25);
            this.Txt_PasswordNew2.TabIndex = 5;
            this.Txt_PasswordNew2.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_PasswordNew2
            // 
            this.Lab_PasswordNew2.Location = new System.Drawing.Point(6, 85);
            this.Lab_PasswordNew2.Name = "Lab_PasswordNew2";
            this.Lab_PasswordNew2.Size = new System.Drawing.Size(100, 25);
            this.Lab_PasswordNew2.TabIndex = 4;
            this.Lab_PasswordNew2.Text = "Lab_PasswordNew2";
            this.Lab_PasswordNew2.TextID = 768;
            // 
            // Txt_PasswordNew1
            // 
            this.Txt_PasswordNew1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_PasswordNew1.Location = new System.Drawing.Point(112, 54);
            this.Txt_PasswordNew1.MaxLength = 20;
            this.Txt_PasswordNew1.Name = "Txt_PasswordNew1";
            this.Txt_PasswordNew1.PasswordChar = '*';
            this.Txt_PasswordNew1.RegExp = null;
            this.Txt_PasswordNew1.Size = new System.Drawing.Size(247, 25);
            this.Txt_PasswordNew1.TabIndex = 3;
            this.Txt_PasswordNew1.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_PasswordNew1
            // 
            this.Lab_PasswordNew1.Location = new System.Drawing.Point(6, 54);
            this.Lab_PasswordNew1.Name = "Lab_PasswordNew1";
            this.Lab_PasswordNew1.Size = new System.Drawing.Size(100, 25);
            this.Lab_PasswordNew1.TabIndex = 2;
            this.Lab_PasswordNew1.Text = "Lab_PasswordNew1";
            this.Lab_PasswordNew1.TextID = 767;
            // 
            // Txt_PasswordOld
            // 
            this.Txt_PasswordOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_PasswordOld.Location = new System.Drawing.Point(112, 23);
            this.Txt_PasswordOld.MaxLength = 20;
            this.Txt_PasswordOld.Name = "Txt_PasswordOld";
            this.Txt_PasswordOld.PasswordChar = '*';
            this.Txt_PasswordOld.RegExp = null;
            this.Txt_PasswordOld.Size = new System.Drawing.Size(247, 25);
            this.Txt_PasswordOld.TabIndex = 1;
            this.Txt_PasswordOld.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_PasswordOld
            // 
            this.Lab_PasswordOld.Location = new System.Drawing.Point(6, 23);
            this.Lab_PasswordOld.Name = "Lab_PasswordOld";
            this.Lab_PasswordOld.Size = new System.Drawing.Size(100, 25);
            this.Lab_PasswordOld.TabIndex = 0;
            this.Lab_PasswordOld.Text = "Lab_PasswordOld";
            this.Lab_PasswordOld.TextID = 769;
            // 
            // But_Save
            // 
            this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Save.Enabled = false;
            this.But_Save.Location = new System.Drawing.Point(292, 467);
            this.But_Save.Name = "But_Save";
            this.But_Save.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Save.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 9;
            this.But_Save.Text = "But_Save";
            this.But_Save.TextID = 580;
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // Grid_Address
            // 
            this.Grid_Address.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Address.CustomerMode = true;
            this.Grid_Address.DevModeColumn = null;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Address.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Address.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Address.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Address.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Address.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid_Address.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Address.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid_Address.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Address.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Address.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid_Address.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Address.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.Grid_Address.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.Grid_Address.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Address.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Address.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Address.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Address.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Address.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Address.DisplayLayout.Override.CellAppearance = appearance7;
            this.Grid_Address.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.Grid_Address.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Address.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Address.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Address.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.Grid_Address.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.Grid_Address.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Address.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Address.DisplayLayout.Override.RowAppearance = appearance10;
            this.Grid_Address.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Address.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Address.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Address.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Address.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Address.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Address.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Address.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.Grid_Address.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Address.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Address.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Address.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Address.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Address.DoubleClickOnEnter = false;
            this.Grid_Address.EditMode = true;
            this.Grid_Address.KeyMode = LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EKeyMode.Addresses;
            this.Grid_Address.Location = new System.Drawing.Point(12, 12);
            this.Grid_Address.MaxBandDepth = 1;
            this.Grid_Address.ModuleMode = LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EModuleMode.None;
            this.Grid_Address.Name = "Grid_Address";
            this.Grid_Address.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Address.ShowValue = true;
            this.Grid_Address.Size = new System.Drawing.Size(365, 325);
            this.Grid_Address.TabIndex = 10;
            this.Grid_Address.TextID = 636;
            this.Grid_Address.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // DlgUserData
            // 
            this.AcceptButton = this.But_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 504);
            this.Controls.Add(this.Grid_Address);
            this.Controls.Add(this.But_Save);
            this.Controls.Add(this.GB_Password);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgUserData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgUserData";
            this.TextID = 766;
            this.UseSaveV2 = true;
            this.Controls.SetChildIndex(this.GB_Password, 0);
            this.Controls.SetChildIndex(this.But_Save, 0);
            this.Controls.SetChildIndex(this.Grid_Address, 0);
            ((System.ComponentModel.ISupportInitialize)(this.GB_Password)).EndInit();
            this.GB_Password.ResumeLayout(false);
            this.GB_Password.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PasswordNew2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PasswordNew1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_PasswordOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Address)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
