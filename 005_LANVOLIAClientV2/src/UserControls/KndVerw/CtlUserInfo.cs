/*
 * Edits one user of a customer inside nested explorer bars. The fixed General group holds
 * Ctl_UserModule and the fixed System_Modules group holds EB_ModulesSystems. AddSystems adds one
 * group, each with its own CtlUserModule, for every trader module main that passes its filter.
 * Initialize must run first with the trader, because it sets up the fixed controls and creates the
 * per-module groups that the CustomerUser property, navigation, saving and notifications later
 * walk. Setting CustomerUser spreads a loaded user across these controls, and reading it gathers
 * their state into a new CustomerUser. Edits in the wired children set _MustSave and raise
 * ValueChanged. SaveInternalV2 runs the children's checks in display order, then sends the user
 * through DataModule's SetCustomerUser call and may start a password transaction for a new user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.TmTransaction;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;
using MILATIA.Windows.Forms;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{

    #region CtlUserInfo

    /// <summary>
    /// Implements the status notification interface through HandleStatusNotification, which passes
    /// the mode to the fixed children and to the per-module controls.
    /// </summary>
    public class CtlUserInfo : MyUserControl, LANVOLIA.V2.Datatypes.Interfaces.IStatusNotification
    {
        #region Fields (9)

        /// <summary>
        /// Maps a module number to its group in EB_UserInfo. The group's Tag holds the
        /// CtlUserModule for that module, and its Key is the number as text. AddSystems creates it,
        /// so it is null until Initialize has run.
        /// </summary>
        private Dictionary<short, UltraExplorerBarGroup> _ModuleMainGroups;
        /// <summary>
        /// Inverse of _ModuleMainGroups, from each per-module control to its group. The save
        /// checks, the height handler, notifications and Dispose use it because they start from the
        /// control.
        /// </summary>
        private Dictionary<CtlUserModule, UltraExplorerBarGroup> _ModuleMainGroupControls;
        /// <summary>
        /// Stays null for a user that has not been saved yet. The CustomerUser setter and a
        /// successful save fill it, and the getter writes it into each user it builds.
        /// </summary>
        private short? _LfdNr;
        private int _TraderID;
        /// <summary>
        /// Key setting with ID 491 from the trader's module main -1. When it is present, the
        /// General e-mail becomes mandatory and a first save starts the password transaction with
        /// its value as the URL.
        /// </summary>
        private KeyValue _tmTransactionPasswordSetupUrl;
        /// <summary>
        /// The matching key definition, passed on with the URL to PasswordTransactionInput.
        /// </summary>
        private KeyDefinition _tmTransactionPasswordSetupUrlKey;

        #endregion Fields

        //Events about OnChangeData
        public event System.EventHandler ValueChanged;


        #region Constructor (1)

        public CtlUserInfo()
        {
            // Without a DataModule the constructor stops before InitializeComponent, so no child
            // controls or event hookups exist. OnCreateControl likewise skips its base call.
            if (DataModule == null)
                return;

            // Initialisieren der Komponenten
            InitializeComponent();

            // Events
            Ctl_UserModule.GroupExpanded += new GroupExpandedEventHandler(GroupExpandedChanged);
            Ctl_UserModule.GroupCollapsed += new GroupCollapsedEventHandler(GroupExpandedChanged);
            Ctl_UserModule.HeightChanged += new MyExplorerBar.HeightChangedEventHandler(GroupExpandedChanged);

            // Group visibility follows the module mains ticked in EB_ModulesSystems. The handler
            // walks _ModuleMainGroups, which Initialize fills later.
            EB_ModulesSystems.SelectedModuleMainChanged += new CtlSystemsModules.SelectedModuleChangedHandler(EB_ModulesSystems_SelectedModuleMainChanged);
        }

        #endregion Constructor

        #region Properties (5)

        public UltraExplorerBar NavigationBar { get; set; }

        public string CustomerNo { get; set; }

        /// <summary>
        /// Hidden keeps the Windows Forms designer from serializing this pass-through value into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UserInfoScrollPosition
        {
            get { return this.EB_UserInfo.ScrollPosition; }
            set { this.EB_UserInfo.ScrollPosition = value; }
        }

        public int? IKndNr { get; set; }

        /// <summary>
        /// Each read builds a new CustomerUser from the current control state. Writing loads a user
        /// into the fixed and per-module child controls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomerUser CustomerUser
        {
            get
            {
                // CDate comes from the last loaded user because no control edits it. UDate is
                // stamped with the local time of this read, and UUser with the signed-in user's
                // BenutzerNr key.
                CustomerUser cu = new CustomerUser();
                cu.CDate = CDateBackup;
                cu.UDate = System.DateTime.Now;
                cu.UUser = this.DataModule.CurrentUser.GetKeyValue(EKey.BenutzerNr).Value;
                cu.LfdNr = _LfdNr;

                // Only module mains ticked in the system grid are returned. For each one that also
                // has its own group, the four settings lists are taken from that group's control.
                // A ticked module without a group keeps what SelectedUserModuleMains supplied.
                cu.ModuleMains = this.EB_ModulesSystems.SelectedUserModuleMains;

                foreach (CustomerUserModuleMain m in cu.ModuleMains)
                {
                    if (_ModuleMainGroups.ContainsKey(m.Module))
                    {
                        CustomerUserModuleMain cum = ((CtlUserModule)_ModuleMainGroups[m.Module].Tag).CustomerUserModuleMain;
                        m.AddOnSettings = cum.AddOnSettings;
                        m.AddressSettings = cum.AddressSettings;
                        m.ExternSystemSettings = cum.ExternSystemSettings;
                        m.KeySettings = cum.KeySettings;
                    }

                }

                // The Framework module main comes from Ctl_UserModule and is appended only after
                // the loop. The loop therefore never copies group settings onto it, and the
                // collection is not changed while it is being enumerated. Its row in the system
                // grid (ticked, without settings) is dropped, so the user has it once.
                cu.ModuleMains.RemoveAll(m => m.Module == (short)LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModule.Framework);
                cu.ModuleMains.Add(this.Ctl_UserModule.CustomerUserModuleMain);
                // Module subs come straight from the system grid, and no per-module control
                // contributes to them.
                cu.ModuleSubs = this.EB_ModulesSystems.SelectedUserModuleSubs;

                return cu;
            }

            set
            {
                // Module main -1 goes to the General control first. SetModuleMainUser ignores it
                // unless it is null or the Framework module.
                this.SetModuleMainUser(value.GetModuleMain(-1));

                // Kept so the getter can return the original creation date.
                CDateBackup = value.CDate;

                _LfdNr = value.LfdNr;

                this.EB_ModulesSystems.CustomerUser = value;
                this.EB_ModulesSystems.LoadModules(value.ModuleMains, value.ModuleSubs);

                // Each per-module control gets the identifiers and its own module main, looked up
                // by module number. Its height is then recomputed from the new content.
                foreach (KeyValuePair<short, UltraExplorerBarGroup> kvp in _ModuleMainGroups)
                {
                    ((CtlUserModule)kvp.Value.Tag).CustomerNo = this.CustomerNo;
                    ((CtlUserModule)kvp.Value.Tag).IKndNr = this.IKndNr;
                    ((CtlUserModule)kvp.Value.Tag).LfdNr = value.LfdNr;
                    ((CtlUserModule)kvp.Value.Tag).CustomerUserModuleMain = value.GetModuleMain(kvp.Key);
                    ((CtlUserModule)kvp.Value.Tag).Height = ((CtlUserModule)kvp.Value.Tag).GetLogicalControlHeight();
                }

                this.Ctl_UserModule.LfdNr = value.LfdNr;
                this.Ctl_UserModule.IKndNr = this.IKndNr;
                this.Ctl_UserModule.CustomerNo = this.CustomerNo;

                // Loading counts as unchanged data. Clearing the flag here overrides any
                // ValueChanged the children raised while being filled.
                this._MustSave = false; // Check, ob data verändert

                // Scrolls back to the top for the newly loaded user.
                UserInfoScrollPosition = 0;
            }
        }

        // Des Systems aus CustomerUser, als Property in den Steuerelementen verfügbar machen.
        public void SetModuleMainUser(CustomerUserModuleMain moduleMain)
        {
            // Only null or a Framework module main reaches Ctl_UserModule. Any other module main
            // leaves its current value unchanged.
            if (moduleMain != null && moduleMain.Module != (short)LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModule.Framework)
                return;

            this.Ctl_UserModule.CustomerUserModuleMain = moduleMain;
        }
        #endregion Properties        

        #region Private (1)
        /// <summary>
        /// Creation date of the loaded user; the CustomerUser getter writes it back.
        /// </summary>
        private DateTime CDateBackup { get; set; }

        #endregion

        #region Methods (11)

        protected override void OnCreateControl()
        {
            // Same guard as the constructor: without a DataModule the base creation logic is
            // skipped.
            if (DataModule == null)
                return;

            base.OnCreateControl();
        }
        /// <summary>
        /// Navigation Bar
        /// </summary>
        public void CreateNaviagtionBar()
        {
            // Rebuilds the external navigation bar from scratch. Call it after Initialize has
            // created the per-module groups, and only after the caller has set NavigationBar.
            NavigationBar.Groups.Clear();

            UltraExplorerBarGroup EBG;

            // Stammdaten
            EBG = NavigationBar.Groups.Add(
                          EB_UserInfo.Groups["General"].Key,
                          String.Format("{0} - {1}", _lManager.GetText(864), _lManager.GetText(571)));
            // The navigation group's Tag points at the matching EB_UserInfo group, and
            // Ctl_UserModule then adds its entries under it.
            EBG.Tag = EB_UserInfo.Groups["General"];
            EBG.Settings.AppearancesSmall.HeaderAppearance.Image = LANVOLIA.Client.V2.Properties.Resources.NavigationIcon;

            // Allgemein
            Ctl_UserModule.CreateNavigationBar(EB_UserInfo.Groups["General"], EBG);

            //// Systems/Module
            EB_ModulesSystems.CreateNavigationBar(NavigationBar, EB_UserInfo.Groups["System_Modules"]);

            // Systeme
            foreach (KeyValuePair<short, UltraExplorerBarGroup> kvp in _ModuleMainGroups)
            {
                // Each module group is mirrored with the same Key, which lets
                // EB_ModulesSystems_SelectedModuleMainChanged find it in NavigationBar by that
                // key.
                EBG = NavigationBar.Groups.Add(
                        kvp.Value.Key,
                        kvp.Value.Text);
                EBG.Tag = kvp.Value;

                // The EB_UserInfo group's Tag is the CtlUserModule created in AddSystems, and that
                // control adds its own entries under the mirrored group.
                CtlUserModule selectNaviCtl = (CtlUserModule)kvp.Value.Tag;
                selectNaviCtl.CreateNavigationBar(kvp.Value, EBG);
            }

        }

        public void Initialize(LANVOLIA.KndVerw.V3.Datatypes.Trader.Trader trader)
        {

            _TraderID = trader.ID;
            
            // The trader's address keys and types are copied into new objects with Required reset
            // to false. RequireMailInGeneral can then mark entries as mandatory without changing
            // the trader's own lists.
            List<TraderAdrKey> adrKeyList = trader.Detail.AdrKeys.Select(key =>
                                                                                                 new TraderAdrKey()
                                                                                                 {
                                                                                                     EditMode = key.EditMode,
                                                                                                     Key = key.Key,
                                                                                                     Required = false
                                                                                                 }).ToList();

            List<TraderAdrType> adrTypeList = trader.Detail.AdrTypes.Select(type =>
                                                                                                 new TraderAdrType()
                                                                                                 {
                                                                                                     EditMode = type.EditMode,
                                                                                                     Type = type.Type,
                                                                                                     Required = false
                                                                                                 }).ToList();

            // Modulsettings holen
            LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMain modMain = trader.Detail.GetTraderModuleMain(-1);
            // FirstOrDefault leaves both fields null when the trader's module main has no entry
            // with ID 491. Every call of Initialize overwrites them.
            _tmTransactionPasswordSetupUrlKey = modMain.KeyDefinitions.FirstOrDefault(kv => kv.ID == 491);
            _tmTransactionPasswordSetupUrl = modMain.KeySettings.FirstOrDefault(kv => kv.Key == 491);
            
            if (_tmTransactionPasswordSetupUrl != null)
            {
                RequireMailInGeneral(adrTypeList, adrKeyList);
            }
            
            // Ctl_UserModule is the only control that receives the address lists. The per-module
            // controls get null lists in AddSystems.
            Ctl_UserModule.Initialize(trader.ID, false, modMain, adrKeyList, adrTypeList, null);
            Ctl_UserModule.ValueChanged += new EventHandler(Data_ValueChanged);

            // EB_ModulesSystems lists all of the trader's module mains and subs, while AddSystems
            // below builds groups only for a filtered subset.
            EB_ModulesSystems.InitializeControl(trader.Detail.ModuleMains, trader.Detail.ModuleSubs, _TraderID);
            EB_ModulesSystems.ValueChanged += new EventHandler(Data_ValueChanged);

            // AddSystems must run before the container heights are set and before any later call
            // walks _ModuleMainGroups.
            AddSystems(trader.ID, trader.Detail.ModuleMains);

            //Höhen der Container anpassen
            EB_UserInfo.Groups["General"].Container.Height = Ctl_UserModule.GetLogicalControlHeight();
            // Each fixed container is sized to its inner bar's logical height, so the inner
            // content is laid out at full size inside the outer bar.
            EB_UserInfo.Groups["System_Modules"].Container.Height = EB_ModulesSystems.GetLogicalControlHeight();
            EB_UserInfo.Groups["General"].Text = _lManager.GetText(590); //"Allgemein"
        }

        /// <summary>
        /// Setzen der Pflichtfelder E-Mail für den Kunden und die Adressschlüssel. 
        /// </summary>
        /// <param name="adrTypeList">Liste der Adresstypen.</param>
        /// <param name="adrKeyList">Liste der Adress schlüssel.</param>
        private static void RequireMailInGeneral(List<TraderAdrType> adrTypeList, List<TraderAdrKey> adrKeyList)
        {
            // Example: a trader whose types lack General gets a new General entry with EditMode
            // None and Required true. An existing General entry keeps its EditMode and only
            // becomes required.
            TraderAdrType generalType = adrTypeList.FirstOrDefault(type => type.Type == (short)LANVOLIA.KndVerw.V3.Datatypes.MasterData.AdrEnums.EAdrType.Allgemein);

            if (generalType == null)
            {
                generalType = new TraderAdrType()
                {
                    EditMode = EEditMode.None,
                    Type = (short)LANVOLIA.KndVerw.V3.Datatypes.MasterData.AdrEnums.EAdrType.Allgemein
                };
                adrTypeList.Add(generalType); //Type wird in die Liste eingefügt, falls er nicht vorhanden ist
            }
            generalType.Required = true; //Der Adresstyp wird als Pflichtfeld Konfiguriert

            // The Email address key follows the same rule: found or appended with EditMode None,
            // then marked required.
            TraderAdrKey emailKey = adrKeyList.FirstOrDefault(key => key.Key == (short)LANVOLIA.KndVerw.V3.Datatypes.MasterData.AdrEnums.EAdrKey.Email);

            if (emailKey == null)
            {
                emailKey = new TraderAdrKey()
                {
                    EditMode = EEditMode.None,
                    Key = (short)LANVOLIA.KndVerw.V3.Datatypes.MasterData.AdrEnums.EAdrKey.Email
                };
                adrKeyList.Add(emailKey);
            }
            emailKey.Required = true; // Der Adressschlüssel 'E-Mail' wird als Pflichtfeld Konfiguriert
        }

        /// <summary>
        /// Fuegt die Systeme in das UltraExplorerBar
        /// </summary>
        /// <param name="trader"></param>
        protected void AddSystems(int trader, List<LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMain> traderModuleMainList)
        {
            // Both maps start empty on each call and are filled together in the loop below.
            _ModuleMainGroups = new Dictionary<short, UltraExplorerBarGroup>();
            _ModuleMainGroupControls = new Dictionary<CtlUserModule, UltraExplorerBarGroup>();

            // Durch alle System-Settings gehen
            SortedDictionary<string, LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMain> modeMainSortedList = new SortedDictionary<string, LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMain>();

            // Entries are collected in a SortedDictionary keyed by display name, so groups are
            // created in name order. Two modules with the same name overwrite each other, and only
            // the later one gets a group.
            foreach (LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMain traderModuleMain in traderModuleMainList)
            {
                // The master-data lookup runs for every entry, including Framework and None,
                // before the filter below.
                LANVOLIA.KndVerw.V3.Datatypes.MasterData.ModuleMain moduleMain = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[traderModuleMain.Module];


                // Framework is carried by Ctl_UserModule in the General group and None gets no
                // group. Otherwise a module needs Zentral, any add-on or extern system setting, a
                // key in Settings mode, or a master-data Code other than None. A module with empty
                // lists, no settings keys and Code None gets no group.
                if (traderModuleMain.Module != (short)LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModule.Framework
                    && traderModuleMain.Module != (short)LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModule.None)
                {


                    // Nur Module anzeigen die Settings haben

                    if (traderModuleMain.Module == (short)LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModule.Zentral
                              || traderModuleMain.AddOnSettings != null && traderModuleMain.AddOnSettings.Count >= 1
                              || traderModuleMain.ExternSystemSettings != null && traderModuleMain.ExternSystemSettings.Count >= 1
                              || traderModuleMain.HasKeyMode(LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EKeyMode.Settings)
                              || moduleMain.Code != EStringTable.None)
                    {
                        // The trader's own name wins, and the master-data name is the fallback
                        // when the trader leaves Bez null.
                        if (traderModuleMain.Bez != null)
                        {
                            // Orte hinzufuegen in denen die Module ausgegeben werden, per Sortierung
                            modeMainSortedList[traderModuleMain.Bez] = traderModuleMain;
                        }
                        else
                        {
                            modeMainSortedList[moduleMain.Bez] = traderModuleMain;
                        }
                    }
                }
            }


            foreach (KeyValuePair<string, LANVOLIA.KndVerw.V3.Datatypes.Trader.TraderModuleMain> traderModuleMain in modeMainSortedList)
            {
                // Form bearbeiten
                this.EB_UserInfo.BeginInit();
                // Layout and initialization are suspended while each group's container and control
                // are built and added. ctlModule.Initialize runs only after layout resumes.
                this.EB_UserInfo.SuspendLayout();
                this.SuspendLayout();

                // Gruppe erstellen
                UltraExplorerBarGroup ebGroup = this.EB_UserInfo.Groups.Add(traderModuleMain.Value.Module.ToString(), traderModuleMain.Key);

                // Handle Container and Control
                MyExplorerBarContainerControl ebContainer = new MyExplorerBarContainerControl();
                ebContainer.SuspendLayout();
                // isZentrales repeats the master-data Code check from the filter and is passed to
                // the module control's Initialize.
                bool isZentrales = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[traderModuleMain.Value.Module].Code != EStringTable.None;
                CtlUserModule ctlModule = new CtlUserModule();
                ((System.ComponentModel.ISupportInitialize)(ctlModule)).BeginInit();
                ctlModule.Dock = System.Windows.Forms.DockStyle.Fill;
                // The module control reports expand, collapse and height changes to the shared
                // handler, which resizes its container, and reports edits to Data_ValueChanged.
                ctlModule.GroupExpanded += new GroupExpandedEventHandler(GroupExpandedChanged);
                ctlModule.GroupCollapsed += new GroupCollapsedEventHandler(GroupExpandedChanged);
                ctlModule.HeightChanged += new MyExplorerBar.HeightChangedEventHandler(GroupExpandedChanged);
                ctlModule.ValueChanged += new EventHandler(Data_ValueChanged);

                ebGroup.Expanded = true;
                ebGroup.Visible = true;

                ebGroup.Settings.Style = GroupStyle.HeaderControl;
                ebGroup.Container = ebContainer;
                // Later code gets from a group to its CtlUserModule through this Tag. The group
                // Key is the module number as text.
                ebGroup.Tag = ctlModule;

                ebContainer.Controls.Add(ctlModule);
                this.EB_UserInfo.Controls.Add(ebContainer);

                ebContainer.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(ctlModule)).EndInit();

                //Form bearbeiten Ende
                this.EB_UserInfo.EndInit();
                this.EB_UserInfo.ResumeLayout(false);
                this.ResumeLayout(false);

                // Daten dem Control uebergeben
                ctlModule.Initialize(trader, isZentrales, traderModuleMain.Value, null, null, null);
                // The height is taken after Initialize has filled the control, so it reflects the
                // loaded content.
                ebGroup.Container.Height = ctlModule.GetLogicalControlHeight();

                // Gruppe hinzufügen
                _ModuleMainGroups.Add(traderModuleMain.Value.Module, ebGroup);
                _ModuleMainGroupControls.Add(ctlModule, ebGroup);

                // A module whose control has no visible inner groups stays in both maps but is
                // hidden. The save checks and navigation skip it, and HandleStatusNotification
                // sends it Delete instead of Create.
                if (ctlModule.VisibleGroupCount < 1)
                    ebGroup.Visible = false;
            }
        }
        /// <summary>
        /// Methode welche die Daten zu AP verschickt.
        /// </summary>
        /// <returns>Ergebnis des Speicherns</returns>
        protected override SaveError SaveInternalV2()
        {
            // hObject is passed by ref to each CheckForSave and later to NavigateToPos, which
            // scrolls to the failing place.
            HierarchicalObject<UltraExplorerBarGroup> hObject = new HierarchicalObject<UltraExplorerBarGroup>();
            object editWarning = null;
            SaveError result = new SaveError();

            // Speichern prüfen - General
            Ctl_UserModule.CheckForSave(ref hObject, out editWarning);
            // A SaveError warning is a question to the user: answering No ends the save quietly,
            // and Yes clears editWarning so the next check runs. Any other non-null warning is a
            // grid cell and skips the remaining checks.
            if (editWarning != null && editWarning.GetType() == typeof(SaveError)
                    && !DisplayWarningMessage(ref editWarning))
            {
                // The save ends without sending anything, with ShowMessage false and code NoError.
                return new SaveError() { ShowMessage = false, Code = EError.NoError };
            }

            // Speichern prüfen - Zentrale sytsem settings
            if (editWarning == null)
            {
                EB_ModulesSystems.CheckForSave(ref hObject, out editWarning);
                if (editWarning != null && editWarning.GetType() == typeof(SaveError)
                    && !DisplayWarningMessage(ref editWarning))
                {
                    return new SaveError() { ShowMessage = false, Code = EError.NoError };
                }
            }

            // Speichern prüfen - System acces...
            if (editWarning == null)
            {
                hObject.Parent = EB_UserInfo.Groups["General"];
                // Per-module controls are checked in map order and hidden groups are skipped. The
                // loop stops at the first grid cell returned, leaving hObject.Parent on that
                // group.
                foreach (KeyValuePair<CtlUserModule, UltraExplorerBarGroup> kvp in _ModuleMainGroupControls)
                {
                    hObject.Parent = EB_UserInfo.Groups[kvp.Value.Key];
                    if (hObject.Parent.Visible)
                    {
                        kvp.Key.CheckForSave(ref hObject, out editWarning);
                        if (editWarning != null && editWarning.GetType() == typeof(SaveError)
                            && !DisplayWarningMessage(ref editWarning))
                        {
                            return new SaveError() { ShowMessage = false, Code = EError.NoError };
                        }
                        else
                        {
                            // After a Yes answer editWarning is null again, so the loop goes on
                            // with the next module.
                            if (editWarning != null) break;
                        }
                    }
                }
            }

            // Here editWarning is a grid cell whose row is bound to a KeyDefinition. The view
            // scrolls to it, the cell enters edit mode, and the result reports a minimum-length
            // error naming the key and its LengthMin.
            if (editWarning != null)
            {
                // Setzt die Navigation automatisch bei einem Fehler in die entsprechende Gruppe
                this.NavigateToPos(hObject);
                UltraGridCell ugc = (UltraGridCell)editWarning;
                KeyDefinition key = (KeyDefinition)ugc.Row.ListObject;
                ugc.Row.Band.Layout.Grid.Focus();
                ugc.Row.Activated = true;
                ugc.Activate();
                ((UltraGrid)ugc.Row.Band.Layout.Grid).PerformAction(UltraGridAction.EnterEditMode);

                result.Code = EError.CheckMinLengthError;
                result.AlternativeMessage = String.Format("{0}\n\n{1} ({2}: {3})",
                    _lManager.GetText(594),
                    key.Bez,
                    _lManager.GetText(671),
                    key.LengthMin);
            }
            else
            {
                MyCursor.SetWaitCursor();
                // The user is built once and used both for the request and for the first-save test
                // below.
                CustomerUser cu = this.CustomerUser;
                // IKndNr must be set before saving, because .Value throws on a null value.
                Result<LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.SetCustomerUser.SetCustomerUserResponse_V1> response = this.DataModule.Functions.Kundenverwaltung.Customer.SetCustomerUser(this.IKndNr.Value, cu);

                if (response.Code == EError.NoError)
                {
                    // TRANSACTION MANAGER changePassword
                    string tmTransactionPasswordSetupUrl = _tmTransactionPasswordSetupUrl?.Value;
                    // cu.LfdNr still holds its value from before the save, so no value means the
                    // user was just created. Only then, and only if the trader has the URL
                    // setting, does the password transaction start.
                    if (!cu.LfdNr.HasValue && tmTransactionPasswordSetupUrl != null)
                    {
                        // The username comes from the BenutzerName key setting of module main -1,
                        // and is null when either is missing.
                        string username = cu.GetModuleMain(-1)?.GetKeySetting((short)KeyValue.KeyDefinitions.BenutzerName)?.Value;
                        HandleTmTransactionPasswordSetup(tmTransactionPasswordSetupUrl, username);
                    }
                    // The number returned by the call is stored in the returned user, in this
                    // control and below in the child controls. Later saves send it, and the
                    // first-save test no longer triggers.
                    cu.LfdNr = this._LfdNr = response.Value.LfdNr;
                    result.GenericObject = cu;

                    foreach (KeyValuePair<short, UltraExplorerBarGroup> kvp in _ModuleMainGroups)
                    {
                        ((CtlUserModule)kvp.Value.Tag).LfdNr = cu.LfdNr;
                    }

                    this.Ctl_UserModule.LfdNr = this._LfdNr;

                    // Cleared only on success, so a failed save leaves the changed flag set.
                    this._MustSave = false; // Check, ob data verändert
                }
                else
                {
                    // On failure the call's code, log id and message are passed through unchanged.
                    result.Code = response.Code;
                    result.LogId = response.LogId;
                    result.ErrorMessage = response.ErrorMessage;
                }
                MyCursor.SetDefaultCursor();
            }

            return result;
        }
        /// <summary>
        /// Errors from the proxy lookup or the transaction are shown and traced but not rethrown,
        /// so the save itself still counts as successful.
        /// </summary>
        private void HandleTmTransactionPasswordSetup(string tmTransactionPasswordSetupUrl, string username)
        {
            try
            {
                System.Net.IWebProxy myWebProxy = this.DataModule.WebServicesProxy.GetWebProxy(tmTransactionPasswordSetupUrl);
                TmTransactionClient tmTransaction = new TmTransactionClient(_lManager, myWebProxy);

                PasswordTransactionInput data = new PasswordTransactionInput(tmTransactionPasswordSetupUrl, _tmTransactionPasswordSetupUrlKey, this.CustomerNo, username);

                tmTransaction.ExecutePasswordTransaction(data);
                // The information message appears only after ExecutePasswordTransaction returned
                // without an exception.
                ManagedMessageBox.Show(_lManager, this, 1351, 597, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string caption = _lManager.GetText(582);
                string message = LanguageManager.GetText(1345) + System.Environment.NewLine + ex.Message;
                System.Windows.Forms.MessageBox.Show(this, message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                this.DataModule.Functions.WriteErrorTrace(ex.ToString());
            }
        }
        /// <summary>
        /// Anzeigen und Auswerten von Warnungen/Informationen
        /// </summary>
        /// <returns>true, wenn trotz Warnung fortgefahren werden soll</returns>
        private bool DisplayWarningMessage(ref object warning)
        {
            // Returns true only when the user answers Yes, and then sets the caller's warning to
            // null. The shown callers check for SaveError first, so the exception branch is not
            // reached from them.
            bool result = false;
            SaveError message = warning as SaveError;
            if (message == null)
            {
                throw new ArgumentNullException("warningMessage");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show(this, message.ErrorMessage,
                  DataModule.LanguageManager.GetText(597), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    warning = null;
                    result = true;
                }
            }

            return result;
        }

        public void SetFocusInUserModuleGrid()
        {
            this.Ctl_UserModule.Focus();
            this.Ctl_UserModule.SetGridKeysIntoEditMode();
        }

        public void NavigateToPos(HierarchicalObject<UltraExplorerBarGroup> hObject)
        {
            // pos is a pixel offset from the top of EB_UserInfo, built by adding the heights of
            // everything above the target.
            int pos = 0;
            hObject.ExpandAll();
            // In General only the header lies above the content, and only when it is visible.
            // System_Modules has its header hidden, so its branch starts right after General's
            // full height.
            if (hObject.Parent == EB_UserInfo.Groups["General"])
            {
                if (hObject.Parent.Settings.HeaderVisible == Infragistics.Win.DefaultableBoolean.True
                    || hObject.Parent.Settings.HeaderVisible == Infragistics.Win.DefaultableBoolean.Default)
                {
                    pos += EB_UserInfo.GetGroupHeaderHeight(hObject.Parent);
                }

                pos = Ctl_UserModule.NavigateToPosition(hObject.Child, pos);
            }
            else if (hObject.Parent == EB_UserInfo.Groups["System_Modules"])
            {
                // For the Systems subgroup only its header height is added. The ModuleSettings
                // subgroup hands the offset to EB_ModulesSystems, which adds its own part.
                pos += EB_UserInfo.GetGroupHeight(EB_UserInfo.Groups["General"]);

                if (hObject.Child.Parent == EB_ModulesSystems.Groups["Systems"])
                {
                    pos += EB_ModulesSystems.GetGroupHeaderHeight(EB_ModulesSystems.Groups["Systems"]);
                }
                else if (hObject.Child.Parent == EB_ModulesSystems.Groups["ModuleSettings"])
                {
                    pos = EB_ModulesSystems.NavigateToPosition(hObject.Child, pos);
                }
            }
            else
            {
                // Example: General is 200 high, System_Modules 300, and one visible group of 150
                // lies before the target. pos becomes 650 before the target's control adds the
                // offset inside it. Hidden groups add nothing.
                pos += EB_UserInfo.GetGroupHeight(EB_UserInfo.Groups["General"]);
                pos += EB_UserInfo.GetGroupHeight(EB_UserInfo.Groups["System_Modules"]);

                foreach (UltraExplorerBarGroup ueg in _ModuleMainGroups.Values)
                {
                    if (ueg.Visible)
                    {
                        if (hObject.Parent == ueg)
                        {
                            CtlUserModule cum = (CtlUserModule)ueg.Tag;
                            pos = cum.NavigateToPosition(hObject.Child, pos);
                            break;
                        }
                        else
                        {
                            pos += EB_UserInfo.GetGroupHeight(ueg);
                        }
                    }
                }
            }


            // The header of the first group in view is brought into view before the final scroll
            // position is set.
            foreach (UltraExplorerBarGroup group in EB_UserInfo.Groups)
            {
                if (group.IsInView)
                {
                    group.EnsureGroupHeaderInView();
                    break;
                }
            }
            // Applies the computed offset as the outer bar's scroll position.
            UserInfoScrollPosition = pos;
        }

        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            // Indicate that the notifications are coming from within the unit
            // to avoid overwriting the control's changed data with stale data
            _Working = true;

            Ctl_UserModule.HandleStatusNotification(notificationMode);
            EB_ModulesSystems.HandleStatusNotification(notificationMode);

            foreach (KeyValuePair<CtlUserModule, UltraExplorerBarGroup> item in _ModuleMainGroupControls)
            {
                // A Create notification becomes Delete for hidden groups, and other modes pass
                // through unchanged.
                if (notificationMode == ENotificationMode.Create && !item.Value.Visible)
                {
                    // Don't create invisible (empty) module groups
                    item.Key.HandleStatusNotification(ENotificationMode.Delete);
                }
                else
                {
                    item.Key.HandleStatusNotification(notificationMode);
                }
            }

            _Working = false;
        }

        public void MyOnMouseWheel()
        {
            this.EB_UserInfo.SetFocusAndScroll();
        }
        #endregion Methods

        #region Handlers (4)

        private void GroupExpandedChanged(object sender, GroupEventArgs e)
        {
            // Shared by Ctl_UserModule and each per-module control for expand, collapse and height
            // events. It sets the sender's container to the sender's logical height so the outer
            // layout follows.
            if (sender == Ctl_UserModule)
            {
                EB_UserInfo.Groups["General"].Container.Height = Ctl_UserModule.GetLogicalControlHeight();
            }
            else if (sender is CtlUserModule)
            {
                // A CtlUserModule that is not in the map is ignored.
                if (_ModuleMainGroupControls.ContainsKey((CtlUserModule)sender))
                {
                    _ModuleMainGroupControls[(CtlUserModule)sender].Container.Height = ((UltraExplorerBar)sender).GetLogicalControlHeight();
                }
            }
        }

        private void SystemsModules_HeightChanged(object sender, GroupEventArgs e)
        {
            // Does the same resizing for the System_Modules container and is wired in
            // InitializeComponent to three events of EB_ModulesSystems.
            EB_UserInfo.Groups["System_Modules"].Container.Height = EB_ModulesSystems.GetLogicalControlHeight();
        }

        private void EB_ModulesSystems_SelectedModuleMainChanged(Dictionary<short, TraderModuleBase> selectedModules)
        {
            // show or hide module groups
            foreach (UltraExplorerBarGroup item in _ModuleMainGroups.Values)
            {
                // Group keys are module numbers as text, so they are converted back to short for
                // the lookup. A ticked module whose control has zero visible groups still stays
                // hidden.
                bool visible = selectedModules.ContainsKey(Convert.ToInt16(item.Key)) &&
                    ((CtlUserModule)item.Tag).VisibleGroupCount > 0;
                // The navigation group with the same key is toggled too, so NavigationBar must be
                // set and CreateNaviagtionBar must have run.
                NavigationBar.Groups[item.Key].Visible = item.Visible = visible;
            }
        }

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // Marks unsaved changes and relays the event with this control as sender, so listeners
            // see one source for all wired child edits.
            this._MustSave = true; // Check, ob data verändert
            //Triggerevent ausltsen
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        #endregion Handlers

        #region Fields (2)

        /// <summary>
        /// Designer-managed children: the two fixed containers hold Ctl_UserModule and
        /// EB_ModulesSystems inside EB_UserInfo.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl CC_SystemsModules;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl CC_General;
        private MyExplorerBar EB_UserInfo;
        private CtlUserModule Ctl_UserModule;
        private CtlSystemsModules EB_ModulesSystems;


        #endregion Fields


        #region MyDispose

        /// <summary>
        /// Removal works with new delegate instances because delegates compare equal by target and
        /// method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Remove Events
                Ctl_UserModule.GroupExpanded -= new GroupExpandedEventHandler(GroupExpandedChanged);
                Ctl_UserModule.GroupCollapsed -= new GroupCollapsedEventHandler(GroupExpandedChanged);
                Ctl_UserModule.HeightChanged -= new MyExplorerBar.HeightChangedEventHandler(GroupExpandedChanged);

                EB_ModulesSystems.SelectedModuleMainChanged -= new CtlSystemsModules.SelectedModuleChangedHandler(EB_ModulesSystems_SelectedModuleMainChanged);

                Ctl_UserModule.ValueChanged -= new EventHandler(Data_ValueChanged);
                EB_ModulesSystems.ValueChanged -= new EventHandler(Data_ValueChanged);

                // The map is still null when Initialize never ran, so the per-module loop is then
                // skipped.
                if (_ModuleMainGroupControls != null)
                foreach (CtlUserModule ctlModule in _ModuleMainGroupControls.Keys)
                {
                    ctlModule.GroupExpanded -= new GroupExpandedEventHandler(GroupExpandedChanged);
                    ctlModule.GroupCollapsed -= new GroupCollapsedEventHandler(GroupExpandedChanged);
                    ctlModule.HeightChanged -= new MyExplorerBar.HeightChangedEventHandler(GroupExpandedChanged);
                    ctlModule.ValueChanged -= new EventHandler(Data_ValueChanged);
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the two fixed groups with the keys General and System_Modules that the rest of
        /// the class looks up by name. System_Modules has its header hidden, which the offsets in
        /// NavigateToPos assume.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlUserInfo));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.CC_General = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.Ctl_UserModule = new LANVOLIA.Client.V2.UserControls.KndVerw.CtlUserModule();
            this.CC_SystemsModules = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.EB_ModulesSystems = new LANVOLIA.Client.V2.UserControls.KndVerw.CtlSystemsModules();
            this.EB_UserInfo = new LANVOLIA.Client.V2.MyControls.MyExplorerBar();
            this.CC_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ctl_UserModule)).BeginInit();
            this.CC_SystemsModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EB_ModulesSystems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EB_UserInfo)).BeginInit();
            this.EB_UserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // CC_General
            // 
            this.CC_General.Controls.Add(this.Ctl_UserModule);
            this.CC_General.Location = new System.Drawing.Point(0, 23);
            this.CC_General.Name = "CC_General";
            this.CC_General.Size = new System.Drawing.Size(647, 150);
            this.CC_General.TabIndex = 2;
            // 
            // Ctl_UserModule
            // 
            this.Ctl_UserModule.AnimationEnabled = false;
            this.Ctl_UserModule.CustomerNo = null;
            this.Ctl_UserModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctl_UserModule.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaInnerMargins.Left = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaInnerMargins.Right = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaInnerMargins.Top = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaOuterMargins.Left = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaOuterMargins.Right = 0;
            this.Ctl_UserModule.GroupSettings.ItemAreaOuterMargins.Top = 0;
            this.Ctl_UserModule.HideEmptyGeneralAddress = true;
            this.Ctl_UserModule.IKndNr = null;
            this.Ctl_UserModule.LfdNr = null;
            this.Ctl_UserModule.Location = new System.Drawing.Point(0, 0);
            this.Ctl_UserModule.Margin = new System.Windows.Forms.Padding(0);
            this.Ctl_UserModule.Margins.Bottom = 0;
            this.Ctl_UserModule.Margins.Left = 0;
            this.Ctl_UserModule.Margins.Right = 0;
            this.Ctl_UserModule.Margins.Top = 0;
            this.Ctl_UserModule.Name = "Ctl_UserModule";
            this.Ctl_UserModule.ScrollPosition = 0;
            this.Ctl_UserModule.ShowAddress = true;
            this.Ctl_UserModule.ShowDefaultContextMenu = false;
            this.Ctl_UserModule.Size = new System.Drawing.Size(647, 150);
            this.Ctl_UserModule.TabIndex = 0;
            // 
            // CC_SystemsModules
            // 
            this.CC_SystemsModules.Controls.Add(this.EB_ModulesSystems);
            this.CC_SystemsModules.Location = new System.Drawing.Point(0, 188);
            this.CC_SystemsModules.Name = "CC_SystemsModules";
            this.CC_SystemsModules.Size = new System.Drawing.Size(647, 150);
            this.CC_SystemsModules.TabIndex = 1;
            // 
            // EB_ModulesSystems
            // 
            this.EB_ModulesSystems.AnimationEnabled = false;
            this.EB_ModulesSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EB_ModulesSystems.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaInnerMargins.Left = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaInnerMargins.Right = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaInnerMargins.Top = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaOuterMargins.Left = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaOuterMargins.Right = 0;
            this.EB_ModulesSystems.GroupSettings.ItemAreaOuterMargins.Top = 0;
            this.EB_ModulesSystems.Location = new System.Drawing.Point(0, 0);
            this.EB_ModulesSystems.Margins.Bottom = 0;
            this.EB_ModulesSystems.Margins.Left = 0;
            this.EB_ModulesSystems.Margins.Right = 0;
            this.EB_ModulesSystems.Margins.Top = 0;
            this.EB_ModulesSystems.Name = "EB_ModulesSystems";
            this.EB_ModulesSystems.ScrollPosition = 0;
            this.EB_ModulesSystems.ShowDefaultContextMenu = false;
            this.EB_ModulesSystems.Size = new System.Drawing.Size(647, 150);
            this.EB_ModulesSystems.TabIndex = 0;
            this.EB_ModulesSystems.HeightChanged += new LANVOLIA.Client.V2.MyControls.MyExplorerBar.HeightChangedEventHandler(this.SystemsModules_HeightChanged);
            this.EB_ModulesSystems.GroupCollapsed += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsedEventHandler(this.SystemsModules_HeightChanged);
            this.EB_ModulesSystems.GroupExpanded += new Infragistics.Win.UltraWinExplorerBar.GroupExpandedEventHandler(this.SystemsModules_HeightChanged);
            // 
            // EB_UserInfo
            // 
            this.EB_UserInfo.AnimationEnabled = false;
            this.EB_UserInfo.Controls.Add(this.CC_SystemsModules);
            this.EB_UserInfo.Controls.Add(this.CC_General);
            this.EB_UserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.CC_General;
            ultraExplorerBarGroup1.Key = "General";
            ultraExplorerBarGroup1.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.HeaderControl;
            ultraExplorerBarGroup1.Text = "General";
            ultraExplorerBarGroup2.Container = this.CC_SystemsModules;
            ultraExplorerBarGroup2.Key = "System_Modules";
            ultraExplorerBarGroup2.Settings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup2.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.HeaderControl;
            ultraExplorerBarGroup2.Text = "Systems/Modules";
            this.EB_UserInfo.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.EB_UserInfo.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaInnerMargins.Left = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaInnerMargins.Right = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaInnerMargins.Top = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaOuterMargins.Left = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaOuterMargins.Right = 0;
            this.EB_UserInfo.GroupSettings.ItemAreaOuterMargins.Top = 0;
            this.EB_UserInfo.Location = new System.Drawing.Point(0, 0);
            this.EB_UserInfo.Margin = new System.Windows.Forms.Padding(0);
            this.EB_UserInfo.Margins.Bottom = 0;
            this.EB_UserInfo.Margins.Left = 0;
            this.EB_UserInfo.Margins.Right = 0;
            this.EB_UserInfo.Margins.Top = 0;
            this.EB_UserInfo.Name = "EB_UserInfo";
            this.EB_UserInfo.ScrollPosition = 0;
            this.EB_UserInfo.ShowDefaultContextMenu = false;
            this.EB_UserInfo.Size = new System.Drawing.Size(647, 500);
            this.EB_UserInfo.TabIndex = 0;
            // 
            // CtlUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EB_UserInfo);
            this.Name = "CtlUserInfo";
            this.Size = new System.Drawing.Size(647, 500);
            this.CC_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ctl_UserModule)).EndInit();
            this.CC_SystemsModules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EB_ModulesSystems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EB_UserInfo)).EndInit();
            this.EB_UserInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }

    #endregion

}
