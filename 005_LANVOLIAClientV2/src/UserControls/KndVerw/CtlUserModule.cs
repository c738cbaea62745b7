/*
 * An explorer bar that gathers the settings editors for one module as collapsible groups, each
 * group hosting one child control inside its own container control. Initialize (master modules) or
 * InitializeModuleSubs (sub modules) stores the trader, module and mode and then builds the
 * groups; the CustomerUserModuleMain and CustomerUserModuleSub properties then copy customer data
 * into and out of those child controls. Value changes from the children are forwarded through this
 * control's ValueChanged event, and height changes of nested bars resize the matching container
 * and raise this bar's own height change. CheckForSave, CreateNavigationBar and NavigateToPosition
 * walk the groups in their layout order to find unsaved data, build navigation items and compute
 * scroll offsets. Setting LfdNr attaches a password reset action to the key grid when the grid is
 * the password-reset variant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using Infragistics.Win;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Client.V2.MyControls;
using Infragistics.Win.Misc;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MainClient;
using MILATIA.Windows.Forms;
using LANVOLIA.Client.V2;
using LANVOLIA.Client.V2.TmTransaction;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// User control for master- and subsystems modules
    /// </summary>
    public class CtlUserModule : MyExplorerBar, IStatusNotification
    {
    #region Private properties

        /// <summary>
        /// Created only by AddGroupAddress, which Initialize calls only while ShowAddress is true.
        /// Otherwise it stays null, and every later use either checks for null or is guarded by
        /// _ShowAddress.
        /// </summary>
        private CtlAddress addressExplorerBar;
        /// <summary>
        /// Created by AddGroupKeys as either Grid_Keys or Grid_Keys_PasswordReset. Both
        /// initialization paths call AddGroupKeys, so it is set once either Initialize method has
        /// run.
        /// </summary>
        private Grid_Keys _GridKeys;
        /// <summary>
        /// Passed on to the key grid, the address, add-on and external-system controls, and the
        /// release control. Initialize takes it from its parameter; InitializeModuleSubs takes it
        /// from the data module settings.
        /// </summary>
        private int _Trader;
        /// <summary>
        /// The module being edited. Both initialization methods assign it before any AddGroup*
        /// call, because those methods read its Module, KeySettings and KeyDefinitions.
        /// </summary>
        private TraderModuleBase _TraderModuleBase;
        /// <summary>
        /// Has to be set before Initialize, since Initialize adds the address group only when it is
        /// true. The CustomerUserModuleMain getter and setter read the address settings only when
        /// it is true.
        /// </summary>
        private bool _ShowAddress;
        /// <summary>
        /// Each of these child controls stays null until its group is added. The external-system
        /// control exists only in master mode. The release control exists only when the current
        /// user passes the module check in AddGroupRelease. The main-client control exists only
        /// when Initialize receives a non-null list.
        /// </summary>
        private CtlExtSys _ExtSysControl;
        private CtlAddOns _AddOnsControl;
        private CtlRelease _ReleaseControl;
        private CtlMainClientInfo _MainClientInfoControl;
        /// <summary>
        /// Backing field for LfdNr. It is read again when the password reset action is built and
        /// when the release control is filled.
        /// </summary>
        private short? _LfdNr;
        /// <summary>
        /// Read by AddGroupAddOns to decide whether the add-on control gets the trader's own
        /// add-ons first. It is therefore set before AddGroupAddOns runs in both initialization
        /// methods.
        /// </summary>
        private EModuleMode _ModuleMode;
        /// <summary>
        /// Stays null unless AddGroupModuleSystemExclude actually builds its group. In that case
        /// the CustomerUserModuleSub getter returns an empty exclusion list and its setter ignores
        /// the list it receives.
        /// </summary>
        private Grid_ModuleMains moduleSubExcludeGrid;//Grid, in dem die Systeme angezeigt werden, von denen diese DT ausgeschlossen ist
        private Dictionary<short, UltraExplorerBarGroup> moduleSubExcludeGroups;//Dictionary der Gruppen des moduleSubExcludeGrids
        private string customerNo;// UT #1569, 25.11.2015
        private KeyDefinition _tmTransactionPasswordResetUrlKey; // Key Definition für die TMTransaction Password reset URL
        private KeyValue _tmTransactionPasswordResetUrl; // Wert für die TMTransaction Password reset URL, falls im KND-Stamm vorhanden ist.

        /// <summary>
        /// Raised by DataValueChanged, with this control as sender, each time any child control
        /// reports a changed value.
        /// </summary>
        public event EventHandler ValueChanged;

    #endregion Private properties

    #region Private methods

        /// <summary>
        /// When DataModule is null the method returns before base.OnCreateControl and before any
        /// styling, so none of the settings below are applied.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (this.DataModule == null)
                return;

            base.OnCreateControl();

            // Style der Armaturenbretter
            this.DataModule.Functions.StyleManager.ApplyStyleSecondLevelExplorerBar(this, true);

            // These assignments come after the style call, so the zero margins and the disabled
            // animation are the values in effect even if the style manager set them differently.
            this.AnimationEnabled = false;

            this.Margins.Top = 0;
            this.Margins.Bottom = 0;
            this.Margins.Left = 0;
            this.Margins.Right = 0;

            this.GroupSettings.ItemAreaInnerMargins.Top = 0;
            this.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            this.GroupSettings.ItemAreaInnerMargins.Left = 0;
            this.GroupSettings.ItemAreaInnerMargins.Right = 0;

            this.GroupSettings.ItemAreaOuterMargins.Top = 0;
            this.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            this.GroupSettings.ItemAreaOuterMargins.Left = 0;
            this.GroupSettings.ItemAreaOuterMargins.Right = 0;

            //Contect Menü nicht gewünscht
            this.ShowDefaultContextMenu = false;
        }

        /// <summary>
        /// Lazily creates the dictionary, so the getter never returns null. It is keyed by
        /// sub-module number and filled by AddGroupModuleSystemExclude.
        /// SetModuleSubExcludeGroupsVisibility and SetModuleSubExcludeGroupHeight look up the
        /// groups here.
        /// </summary>
        protected Dictionary<short, UltraExplorerBarGroup> ModuleSubExcludeGroups
        {
            get { return moduleSubExcludeGroups ?? (moduleSubExcludeGroups = new Dictionary<short, UltraExplorerBarGroup>()); }
            set { moduleSubExcludeGroups = value; }
        }
        #endregion Private methods

    #region Public properties
        /// <summary>
        /// Passed to the address control's HideEmptyAddressGroups in the CustomerUserModuleMain
        /// setter. Changing it afterwards has no effect until that setter runs again.
        /// </summary>
        public bool HideEmptyGeneralAddress { get; set; }

        /// <summary>
        /// Handed to the release control only in the CustomerUserModuleMain setter, so it must be
        /// set before that setter runs.
        /// </summary>
        public int? IKndNr { get; set; }

        /// <summary>
        /// The setter forwards the value to the release control when one exists. It then rebuilds
        /// the password reset action of the key grid.
        /// </summary>
        public short? LfdNr
        {
            get
            {
                return this._LfdNr;
            }
            set
            {
                _LfdNr = value;

                // #UT 1461, 30.09.2015 - Lfd nicht vorhanden!
                if (this._ReleaseControl != null)
                    this._ReleaseControl.LfdNr = value;

                // Only the password-reset variant of the key grid carries an action. For a plain
                // Grid_Keys the setter does nothing more.
                var passwordResetGrid = this._GridKeys as Grid_Keys_PasswordReset;
                if (passwordResetGrid != null)
                {
                    // Cleared first, so an action built for an earlier LfdNr does not survive when
                    // the new value or the missing URL no longer allows one.
                    passwordResetGrid.PasswordResetAction = null;

                    // The key setting is looked up only in Initialize, so in sub-module mode this
                    // stays null and no action is attached. The lambda captures this local string,
                    // not the field.
                    var passwordResetUrl = _tmTransactionPasswordResetUrl?.Value;

                    // The lifted comparison is false for a null LfdNr, so null, 0 and negative
                    // numbers leave the action cleared. For example, LfdNr 3 together with a
                    // present URL installs the action; LfdNr null does not.
                    if (LfdNr > 0 && passwordResetUrl != null)
                    {
                        // The username is read when the action runs, from the key setting with key 1
                        // of the grid content at that time, so later key setting changes are used.
                        passwordResetGrid.PasswordResetAction = () =>
                        {
                            // Reads through the CustomerUserModuleMain getter, which builds a new
                            // snapshot from all child controls on each call. When no setting with
                            // key 1 exists, the username passed on is null.
                            var username = CustomerUserModuleMain.GetKeySetting(1)?.Value;
                            this.HandleTmTransactionPasswordReset(passwordResetUrl, username);
                        };
                    }
                }
            }
        }

        /// <summary>
        /// The setter passes the value on to the main-client control at once. The release control
        /// receives it only in the CustomerUserModuleMain setter. The password reset transaction
        /// reads the backing field.
        /// </summary>
        public string CustomerNo
        {
            get
            {
                return customerNo;
            }
            set
            {
                customerNo = value;

                if (this._MainClientInfoControl != null)
                {
                    this._MainClientInfoControl.CustomerNo = value;
                }
            }
        }

        /// <summary>
        /// Returns whatever module object the last Initialize or InitializeModuleSubs call stored.
        /// It is null before either has run.
        /// </summary>
        public TraderModuleBase TraderModuleBase
        {
            get
            {
                return this._TraderModuleBase;
            }
        }

        /// <summary>
        /// Must be set before Initialize to have any effect on which groups are built.
        /// </summary>
        public bool ShowAddress
        {
            get
            {
                return this._ShowAddress;
            }
            set
            {
                this._ShowAddress = value;
            }
        }

        /// <summary>
        /// The getter builds a new object on each call from the current state of the key grid, the
        /// add-on control and the external-system control, plus the address control when
        /// ShowAddress is set. It therefore needs Initialize to have run first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomerUserModuleMain CustomerUserModuleMain
        {
            get
            {
                CustomerUserModuleMain cumm = new CustomerUserModuleMain();

                cumm.Module = this._TraderModuleBase.Module;
                cumm.AddOnSettings = this._AddOnsControl.AddOnGridSelectedValues;
                cumm.KeySettings = this._GridKeys.KeySettings;
                cumm.ExternSystemSettings = this._ExtSysControl.ExternSystemSettings;
                if (this._ShowAddress)
                    cumm.AddressSettings = this.addressExplorerBar.AddressSettings;

                return cumm;
            }
            set
            {
                // A null value is replaced by a new empty object, so the child controls are loaded
                // with its default settings instead of keeping their previous contents.
                if (value == null) value = new CustomerUserModuleMain();

                this._GridKeys.KeySettings = value.KeySettings;
                this._AddOnsControl.AddOnGridSelectedValues = value.AddOnSettings;
                this._ExtSysControl.ExternSystemSettings = value.ExternSystemSettings;

                // Wenn keine Externen Systeme vorhanden sind muss das komplette Armaturenbrett Komponente ausgeblendet werden
                if (this._ExtSysControl.VisibleGroupCount < 1)
                    this.Groups["ExtSys"].Visible = false;

                // The address control exists only when ShowAddress was true during Initialize, so
                // the same flag guards its use here.
                if (this._ShowAddress)
                {
                    this.addressExplorerBar.AddressSettings = value.AddressSettings;
                    this.addressExplorerBar.HideEmptyAddressGroups(this.HideEmptyGeneralAddress);
                }

                // This is the only place where the release control receives the trader, customer
                // number, IKndNr and module. Later changes to LfdNr are forwarded by the LfdNr
                // setter.
                if (this._ReleaseControl != null)
                {
                    this._ReleaseControl.TraderID = this._Trader;
                    this._ReleaseControl.CustomerNo = this.CustomerNo;
                    this._ReleaseControl.IKndNr = this.IKndNr;
                    this._ReleaseControl.LfdNr = this.LfdNr;
                    this._ReleaseControl.ModuleMain = this._TraderModuleBase.Module;
                }
            }
        }

        /// <summary>
        /// The getter returns a new object on each call. It is built from the key grid and the
        /// add-on control, plus the exclusion list when the exclusion grid exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomerUserModuleSub CustomerUserModuleSub
        {
            get
            {
                return new CustomerUserModuleSub
                {
                    AddOnSettings = this._AddOnsControl.AddOnGridSelectedValues,
                    KeySettings = this._GridKeys.KeySettings,

                    // TT #1496 Logik umgedreht: Alle mit verwendeten Systemen, von denen KND ausgeschlossen ist
                    ExcludedModuleMains = (this.moduleSubExcludeGrid == null)
                                                ? new List<short>()
                                                : this.moduleSubExcludeGrid.InvertedModuleMainSelection
                };
            }
            set
            {
                // A null value is replaced by a new empty object, so the grids are cleared to its
                // defaults instead of being left untouched.
                if (value == null) value = new CustomerUserModuleSub();

                // TT #1496 Logik umgedreht: Alle mit verwendeten Systemen, von denen KND ausgeschlossen ist
                if (this.moduleSubExcludeGrid != null)
                {
                    // Skipped when no exclusion group was built. In that case the incoming
                    // ExcludedModuleMains are ignored.
                    this.moduleSubExcludeGrid.InvertedModuleMainSelection = value.ExcludedModuleMains;
                }

                this._GridKeys.KeySettings = value.KeySettings;
                this._AddOnsControl.AddOnGridSelectedValues = value.AddOnSettings;
            }
        }

        /// <summary>
        /// Without a main-client control the getter returns false and the setter does nothing.
        /// </summary>
        public bool IsMainClient
        {
            get
            {
                if (this._MainClientInfoControl == null)
                    return false;

                return this._MainClientInfoControl.IsMainClient;
            }
            set
            {
                if (this._MainClientInfoControl == null)
                    return;

                this._MainClientInfoControl.IsMainClient = value;
            }
        }

        /// <summary>
        /// Without a main-client control the getter returns null and the setter does nothing.
        /// </summary>
        public int? MainClientIKndNr
        {
            get
            {
                if (this._MainClientInfoControl == null)
                    return null;

                return this._MainClientInfoControl.MainClientIKndNr;
            }
            set
            {
                if (this._MainClientInfoControl == null)
                    return;

                this._MainClientInfoControl.MainClientIKndNr = value;
            }
        }

    #endregion Public properties

    #region Public methods

        /// <summary> 
        /// Initialisiert das Control für Master-Modules
        /// </summary>
        public void Initialize(int trader, bool showRelease, TraderModuleMain tmm, List<TraderAdrKey> adrKeyList, List<TraderAdrType> adrTypeList, List<MainClientInfo> mainClientInfos)
        {
            // The mode, trader and module are stored before any group is built, because the
            // AddGroup* methods read these fields.
            this._Trader = trader;
            this._TraderModuleBase = tmm;
            this._ModuleMode = EModuleMode.Masters;
            // MasterData.KeyValue hat implizite Konvertierung auf String, wenn die URL an einen anderen String gehängt wird, ist der Aufruf sehr komisch!
            _tmTransactionPasswordResetUrlKey = tmm.KeyDefinitions.FirstOrDefault(kv => kv.ID == 492);
            // Both lookups use FirstOrDefault, so a missing key definition or key setting leaves
            // the field null. A null setting means the LfdNr setter never attaches a password
            // reset action. The definition is later passed into the PasswordTransactionInput.
            _tmTransactionPasswordResetUrl = tmm.KeySettings.FirstOrDefault(kv => kv.Key == 492);

            // The main-client group is added first and only for a non-null list. An empty list
            // still creates the group.
            if (mainClientInfos != null)
                this.AddGroupMainClientInformation(mainClientInfos);
            this.AddGroupKeys();

            // The address group is built only when ShowAddress was set beforehand.
            if (this._ShowAddress)
                this.AddGroupAddress(adrTypeList, adrKeyList);

            this.AddGroupAddOns(tmm.AddOns, tmm.AddOnSettings);

            // For the StartKit module the release group is built without an unlock button.
            // AddGroupRelease may still add no group at all, depending on the current user's
            // modules.
            if (showRelease)
            {
                bool showUnlockButton = true;
                if (tmm.Module == (short)EModules.StartKit)
                    showUnlockButton = false;

                this.AddGroupRelease(tmm.CodeVersion, tmm.ShowVersion, tmm.PcCode, tmm.Activation, showUnlockButton);
            }

            // The external-system group is added last, so in master mode the groups appear as:
            // main-client info, keys, address, add-ons, release, external systems.
            this.AddGroupExtSys(tmm.ExternSystems, tmm.ExternSystemSettings);
        }

        /// <summary> 
        /// Initialisiert das Control für Sub-Modules
        /// </summary>
        public void InitializeModuleSubs(List<TraderModuleMain> traderModuleMainList, TraderModuleSub traderModuleSub)
        {
            // In sub-module mode the trader comes from the data module settings, not from a
            // parameter.
            this._Trader = this.DataModule.Settings.Kundenverwaltung.Trader;
            this._TraderModuleBase = traderModuleSub;
            this._ModuleMode = EModuleMode.Subs;

            // In this mode no address, release, external-system or main-client group is created,
            // so those fields stay null. The methods that check for null simply skip them.
            this.AddGroupKeys();

            // The exclusion group is attempted only for sub-modules flagged with SystemExclude.
            // Even then, AddGroupModuleSystemExclude may decide not to build it.
            this.AddGroupAddOns(traderModuleSub.AddOns, traderModuleSub.AddOnSettings);

            // TT #1496
            if (traderModuleSub.SystemExclude)
                this.AddGroupModuleSystemExclude(traderModuleMainList, traderModuleSub);
        }

        /// <summary>
        /// Fügt diejenigen DT hinzu, von denen KND ausgeschlossen sein kann und die vom INT verwendet werden.
        /// TT #1496
        /// </summary>
        /// <param name="traderModuleMains">Module/Systeme, welche von INT lizensiert sind</param>
        /// <param name="traderModuleSub">DT, from wich KND is excluded</param>
        protected void AddGroupModuleSystemExclude(List<TraderModuleMain> traderModuleMains, TraderModuleSub traderModuleSub)
        {
            // wenn nur ein Modul lizensiert/verwendet wird ist die Gruppe irrelevant. (Kunde kann sich ja nur aussuchen,
            // welches die adm/pmis ansteuern soll, was aber nur theoretisch, weil er ohne ein lizensiertes System eh keine läuft hätte)
            var noOfMainUsages = 0;
            // Counts how many licensed main modules list this sub-module among their SubModules in
            // the master data. The loop stops at two, because only "more than one" matters. For
            // example, if only one main module contains it, the count is 1 and no group is built.
            foreach (TraderModuleMain traderModuleMain in traderModuleMains)
            {
                if (this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[traderModuleMain.Module].SubModules.Contains(traderModuleSub.Module))
                {
                    noOfMainUsages++;
                    if (noOfMainUsages > 1)
                        break;
                }
            }
            // With zero or one using main module, the method returns before creating the group or
            // the grid, so moduleSubExcludeGrid stays null.
            if (noOfMainUsages <= 1) return;

            // Gruppen im ExplorerBar anlegen
            var group = this.Groups.Add(string.Format("{0}", traderModuleSub.Module), this.LanguageManager.GetText(917));
            // The group key is the sub-module number as text. The same number keys the dictionary
            // entry, which the visibility and height methods use later.
            this.ModuleSubExcludeGroups[traderModuleSub.Module] = group;
            // The container holds the grid and becomes the group's container. Its layout is
            // suspended while the grid is added.
            var containerControl = new MyExplorerBarContainerControl();
            containerControl.SuspendLayout();

            group.Expanded = true;
            group.Settings.Style = GroupStyle.WithLinesNoBorders;
            group.Visible = true;

            //Neues gridUserModule anlegen fuer das jeweilige Modulsub
            this.moduleSubExcludeGrid = new Grid_ModuleMains();
            ((System.ComponentModel.ISupportInitialize)(this.moduleSubExcludeGrid)).BeginInit();
            this.moduleSubExcludeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleSubExcludeGrid.TextID = -1;
            // The grid is stored in the group's Tag, so the visibility and height methods can find
            // it by casting the Tag.
            group.Tag = this.moduleSubExcludeGrid;
            group.Container = containerControl;
            containerControl.Controls.Add(this.moduleSubExcludeGrid);
            this.Controls.Add(containerControl);
            containerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moduleSubExcludeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);


            //falls User ein Stammdatensystem hat: edit mode auf true
            if (this.DataModule.CurrentUser.HasModule(EModules.Stammdaten) == 1)
            {
                // Editing is allowed only when HasModule returns 1 for Stammdaten and does not
                // return 1 for MultiClient. Every other combination leaves the grid read-only.
                // AddGroupKeys uses the same rule, and AddGroupRelease uses it to decide whether
                // to build the release group.
                if (this.DataModule.CurrentUser.HasModule(EModules.MultiClient) != 1)
                {
                    moduleSubExcludeGrid.EditMode = true;
                }
                else
                {
                    moduleSubExcludeGrid.EditMode = false;
                }
            }
            else
            {
                moduleSubExcludeGrid.EditMode = false;
            }
            
            // Spalten, die für die Hauptsystemauswahl notwendig sind, ausblenden

            moduleSubExcludeGrid.LicenceFieldsVisible = false; //ausgeblendet für TT #1496 

            // The grid is filled with the licensed main modules for this sub-module number. It is
            // filled after the grid has been placed in the container and the edit mode has been
            // set.
            moduleSubExcludeGrid.InitializeExcludeGrid(traderModuleMains, traderModuleSub.Module);
            moduleSubExcludeGrid.Text = "";

            // Die Rows nach der angegebenen ID filtern, damit nur die passenden Systeme angezeigt werden.
            this.moduleSubExcludeGrid.Rows.ColumnFilters["ID"].LogicalOperator = FilterLogicalOperator.Or;

            // Changes in the exclusion grid are forwarded through this control's ValueChanged
            // event. The subscription is removed again in Dispose.
            moduleSubExcludeGrid.ValueChanged += new EventHandler(this.DataValueChanged);
            // The container is sized to the total height of the grid's rows, so the group shows
            // every row without an inner scroll.
            containerControl.Height = moduleSubExcludeGrid.GetAllRowsHeight(true);
        }

        /// <summary>
        /// Fügt die Gruppe für die Schlüssel hinzu
        /// </summary>
        protected void AddGroupKeys()
        {
            // The group key "Keys" is the name that CheckForSave, CreateNavigationBar and
            // NavigateToPosition use to find this group.
            var group = this.Groups.Add("Keys", this._lManager.GetText(607));
            var containerControl = new MyExplorerBarContainerControl();
            containerControl.SuspendLayout();

            group.Expanded = true;
            group.Settings.Style = GroupStyle.WithLinesNoBorders;
            group.Visible = true;

            // When any key setting of the module has key 491, the password-reset variant of the
            // grid is used. Only that variant gets an action from the LfdNr setter.
            this._GridKeys = _TraderModuleBase.KeySettings.Any(ks => ks.Key == 491) ? new Grid_Keys_PasswordReset() : new Grid_Keys();
            ((System.ComponentModel.ISupportInitialize)(this._GridKeys)).BeginInit();
            // These grid properties are set between BeginInit and EndInit, before the key
            // definitions are assigned further down.
            this._GridKeys.CustomerMode = true;
            this._GridKeys.KeyMode = EKeyMode.CurrentCustomerStep;
            this._GridKeys.ShowValue = true;
            this._GridKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this._GridKeys.LanguageManager = this._lManager;
            this._GridKeys.TextID = -1;
            this._GridKeys.TraderID = this._Trader;
            this._GridKeys.ModuleID = this._TraderModuleBase.Module;

            //falls User ein Stammdatensystem hat: edit mode auf true
            if (this.DataModule.CurrentUser.HasModule(EModules.Stammdaten) == 1)
            {
                // Same rule as the exclusion grid: keys can be edited only with Stammdaten and
                // without MultiClient.
                if (this.DataModule.CurrentUser.HasModule(EModules.MultiClient) != 1)
                {
                    _GridKeys.EditMode = true;
                }
                else
                {
                    _GridKeys.EditMode = false;
                }
            }
            else
            {
                _GridKeys.EditMode = false;
            }


            group.Container = containerControl;
            containerControl.Controls.Add(this._GridKeys);
            this.Controls.Add(containerControl);
            containerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GridKeys)).EndInit();

            // The definitions are assigned after EndInit and after the grid has been placed in its
            // container.
            this._GridKeys.KeyDefinitions = this._TraderModuleBase.KeyDefinitions;
            this._GridKeys.Text = "";
            this._GridKeys.ValueChanged += new EventHandler(this.DataValueChanged);

            // The container height comes from the row heights. The argument is false here, unlike
            // the exclusion grid, which passes true.
            containerControl.Height = this._GridKeys.GetAllRowsHeight(false);

            // With no visible rows the group is hidden. CreateNavigationBar and NavigateToPosition
            // then leave it out of navigation.
            if (this._GridKeys.Rows.VisibleRowCount < 1)
                group.Visible = false;
        }

        /// <summary>
        /// Die GruppeN für die Anschriften hinzu
        /// </summary>
        protected void AddGroupAddress(List<TraderAdrType> adrTypeList, List<TraderAdrKey> adrKeyList)
        {
            // The group key "Address" is the name used by the height handler, CheckForSave and the
            // navigation methods.
            UltraExplorerBarGroup group = this.Groups.Add("Address", this._lManager.GetText(718));
            var containerControl = new MyExplorerBarContainerControl();
            containerControl.SuspendLayout();
            this.addressExplorerBar = new CtlAddress();
            ((System.ComponentModel.ISupportInitialize)(this.addressExplorerBar)).BeginInit();

            this.addressExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
            // Expanding or collapsing a group inside the address control resizes this container
            // through AddressControl_HeightChanged.
            this.addressExplorerBar.GroupExpanded += new GroupExpandedEventHandler(AddressControl_HeightChanged);
            this.addressExplorerBar.GroupCollapsed += new GroupCollapsedEventHandler(AddressControl_HeightChanged);
            this.addressExplorerBar.ValueChanged += new EventHandler(this.DataValueChanged);

            group.Expanded = true;
            group.Settings.Style = GroupStyle.WithLinesNoBorders;
            group.Container = containerControl;
            // The container's Tag holds the address control.
            group.Container.Tag = this.addressExplorerBar;

            containerControl.Controls.Add(this.addressExplorerBar);
            this.Controls.Add(containerControl);
            ((System.ComponentModel.ISupportInitialize)(this.addressExplorerBar)).EndInit();
            containerControl.ResumeLayout(false);

            // The address control is initialized only after it has been placed in the container.
            // Its logical height is read right after initialization to size the container.
            this.addressExplorerBar.Initialize(this._Trader, this._TraderModuleBase.Module, adrTypeList, adrKeyList);

            // Höhe einstellen
            group.Container.Height = this.addressExplorerBar.GetLogicalControlHeight();

            // Nicht registriert = keine Anzeige
            if (this.addressExplorerBar.VisibleGroupCount < 1)
                group.Visible = false;
        }

        /// <summary>
        /// Die Gruppe für die externen Systeme hinzu
        /// </summary>
        protected void AddGroupExtSys(List<TraderModuleMainExternSystem> externSystemList, List<TraderModuleMainExternSystemSetting> externSystemSettingsList)
        {
            // The group key "ExtSys" is also used by the CustomerUserModuleMain setter, which
            // hides this group when nothing in it is visible.
            UltraExplorerBarGroup group = this.Groups.Add("ExtSys", this._lManager.GetText(653));
            var containerControl = new MyExplorerBarContainerControl();
            containerControl.SuspendLayout();
            this._ExtSysControl = new CtlExtSys();
            ((System.ComponentModel.ISupportInitialize)(this._ExtSysControl)).BeginInit();

            this._ExtSysControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // Höhenänderung von "Wir bearbeiten aktuell Externe Systeme"
            this._ExtSysControl.HeightChanged += new MyExplorerBar.HeightChangedEventHandler(this.ExtSysControl_HeightChanged);
            // Height changes of the external-system control, as well as expanding or collapsing
            // its inner groups, all lead to ExtSysControl_HeightChanged, which resizes this
            // container.
            this._ExtSysControl.GroupExpanded += new GroupExpandedEventHandler(this.ExtSysControl_HeightChanged);
            this._ExtSysControl.GroupCollapsed += new GroupCollapsedEventHandler(this.ExtSysControl_HeightChanged);
            this._ExtSysControl.ValueChanged += new EventHandler(this.DataValueChanged);

            group.Expanded = true;
            group.Visible = true;
            group.Settings.Style = GroupStyle.WithLinesNoBorders;
            group.Container = containerControl;
            group.Container.Tag = this._ExtSysControl;

            containerControl.Controls.Add(this._ExtSysControl);
            this.Controls.Add(containerControl);
            ((System.ComponentModel.ISupportInitialize)(this._ExtSysControl)).EndInit();
            containerControl.ResumeLayout(false);

            // The container height is read only after Initialize has filled the control, so it
            // reflects the loaded systems.
            this._ExtSysControl.Initialize(this._Trader, this._TraderModuleBase.Module, externSystemList, externSystemSettingsList);

            // Höhe einstellen
            group.Container.Height = this._ExtSysControl.GetLogicalControlHeight();

            // Hidden when the control shows no visible group. The same check is repeated in the
            // CustomerUserModuleMain setter after settings are loaded.
            if (this._ExtSysControl.VisibleGroupCount < 1)
                group.Visible = false;
        }

        /// <summary>
        /// Builds the add-on group with its header hidden, so only the add-on control's own groups
        /// show. CreateNavigationBar lists those inner groups one by one instead of this group.
        /// </summary>
        protected void AddGroupAddOns(Dictionary<short, TraderModuleAddOn> addonsList, List<TraderModuleAddOnSetting> addonsSettingList)
        {
            UltraExplorerBarGroup group = this.Groups.Add("AddOns", this._lManager.GetText(827));
            var containerControl = new MyExplorerBarContainerControl();
            containerControl.SuspendLayout();
            this._AddOnsControl = new CtlAddOns();
            ((System.ComponentModel.ISupportInitialize)(this._AddOnsControl)).BeginInit();

            this._AddOnsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AddOnsControl.HeightChanged += new MyExplorerBar.HeightChangedEventHandler(this.AddOnsControl_HeightChanged);
            this._AddOnsControl.GroupExpanded += new GroupExpandedEventHandler(this.AddOnsControl_HeightChanged);
            this._AddOnsControl.GroupCollapsed += new GroupCollapsedEventHandler(this.AddOnsControl_HeightChanged);
            this._AddOnsControl.ValueChanged += new EventHandler(this.DataValueChanged);

            group.Expanded = true;
            group.Visible = true;
            group.Settings.Style = GroupStyle.WithLinesNoBorders;
            group.Container = containerControl;
            group.Container.Tag = this._AddOnsControl;
            // Because the header is set to False, NavigateToPosition adds no header height for
            // this group. Its header check accepts only True or Default.
            group.Settings.HeaderVisible = DefaultableBoolean.False;

            containerControl.Controls.Add(this._AddOnsControl);
            this.Controls.Add(containerControl);
            ((System.ComponentModel.ISupportInitialize)(this._AddOnsControl)).EndInit();
            containerControl.ResumeLayout(false);

            // Mandate, die nicht von der DT verwendet werden, heraus lassen
            if (_ModuleMode == EModuleMode.Masters && _TraderModuleBase.Module == (short)EModules.Kundenverwaltung)
            {
                // Only for the Kundenverwaltung module in master mode: the trader is looked up by
                // _Trader and handed to the add-on control before Initialize, so that setup
                // happens before the add-on list is loaded.
                var trader = this.DataModule.Functions.Kundenverwaltung.Trader.Traders[_Trader];
                this._AddOnsControl.InitializeLANVOLIAAddOns(trader);
            }

            // Height is set after Initialize, and the group is hidden when no inner group is
            // visible.
            this._AddOnsControl.Initialize(addonsList, addonsSettingList);

            // Höhe einstellen
            group.Container.Height = this._AddOnsControl.GetLogicalControlHeight();

            // Nicht registriert = keine Anzeige
            if (this._AddOnsControl.VisibleGroupCount < 1)
                group.Visible = false;
        }

        /// <summary>
        /// Gruppe für Anwendermodulfunktionen hinzu
        /// </summary>
        public void AddGroupRelease(short? version, bool showVersion, bool showPCCode, bool showActivation, bool showUnlock)
        {
            // Same user check as the grids. When it fails, the method returns without creating a
            // group, and _ReleaseControl stays null.
            if (this.DataModule.CurrentUser.HasModule(EModules.Stammdaten) == 1)
            {
                if (this.DataModule.CurrentUser.HasModule(EModules.MultiClient) != 1)
                {
                    // The group starts with the caption "Release". The localized caption is set at
                    // the end of the method, which the early returns never reach.
                    UltraExplorerBarGroup group = this.Groups.Add("Release", "Release");
                    var containerControl = new MyExplorerBarContainerControl();
                    containerControl.SuspendLayout();
                    this._ReleaseControl = new CtlRelease();

                    this._ReleaseControl.Dock = System.Windows.Forms.DockStyle.Fill;

                    group.Expanded = true;
                    group.Visible = true;
                    group.Settings.Style = GroupStyle.WithLinesNoBorders;
                    group.Container = containerControl;
                    group.Container.Tag = this._ReleaseControl;

                    containerControl.Controls.Add(this._ReleaseControl);
                    this.Controls.Add(containerControl);
                    containerControl.ResumeLayout(false);

                    // The container is sized to the release control's Height after Initialize, not
                    // to a logical height as the nested bars are.
                    this._ReleaseControl.Initialize(version, showVersion, showPCCode, showActivation, showUnlock);

                    // Höhe einstellen
                    group.Container.Height = this._ReleaseControl.Height;

                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
            this.Groups["Release"].Text = this._lManager.GetText(563);
        }

        /// <summary>
        /// Unlike the other builders, this method always creates the group. It is called only when
        /// Initialize received a non-null list.
        /// </summary>
        public void AddGroupMainClientInformation(List<MainClientInfo> mainClientInfos)
        {
            UltraExplorerBarGroup group = this.Groups.Add("MainClientInfo", "MainClientInfo");
            var containerControl = new MyExplorerBarContainerControl();
            containerControl.SuspendLayout();
            this._MainClientInfoControl = new CtlMainClientInfo();

            this._MainClientInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._MainClientInfoControl.ValueChanged += new EventHandler(this.DataValueChanged);

            group.Expanded = true;
            group.Visible = true;
            group.Settings.Style = GroupStyle.WithLinesNoBorders;
            group.Container = containerControl;
            group.Container.Tag = this._MainClientInfoControl;

            containerControl.Controls.Add(this._MainClientInfoControl);
            this.Controls.Add(containerControl);
            containerControl.ResumeLayout(false);

            // The control receives the list, the current user and the data module's
            // IsCustomerMainClient flag.
            this._MainClientInfoControl.Initialize(mainClientInfos, this.DataModule.CurrentUser, this.DataModule.IsCustomerMainClient);

            // Höhe einstellen
            group.Container.Height = this._MainClientInfoControl.Height;

            // The caption given to Groups.Add is replaced here by the localized text.
            this.Groups["MainClientInfo"].Text = this._lManager.GetText(1330);
        }
    #endregion Public methods

    #region Event-Handler

        /// <summary>
        /// Nur wenn Gruppe geöffnet oder geschlossen wird
        /// </summary>
        private void ExtSysControl_HeightChanged(object sender, GroupEventArgs e)
        {
            // Wired to three events of the external-system control. It recomputes the container
            // height and then raises this bar's own height change, with a group-less argument, so
            // the parent can lay itself out again.
            this.Groups["ExtSys"].Container.Height = this._ExtSysControl.GetLogicalControlHeight();
            this.OnHeightChanged(this, new GroupEventArgs(null));
        }

        /// <summary>
        /// Nur wenn Gruppe geöffnet oder geschlossen wird
        /// </summary>
        private void AddressControl_HeightChanged(object sender, GroupEventArgs e)
        {
            // Same pattern for the address control, which is wired only to group expand and
            // collapse.
            this.Groups["Address"].Container.Height = this.addressExplorerBar.GetLogicalControlHeight();
            this.OnHeightChanged(this, new GroupEventArgs(null));
        }

        // Jedes mal einstellen
        private void AddOnsControl_HeightChanged(object sender, GroupEventArgs e)
        {
            // Same pattern for the add-on control, which is wired to its height change as well as
            // to group expand and collapse.
            this.Groups["AddOns"].Container.Height = this._AddOnsControl.GetLogicalControlHeight();
            this.OnHeightChanged(this, new GroupEventArgs(null));
        }

        /// <summary>
        /// Re-raises any child change as this control's ValueChanged, with this control as sender.
        /// With no subscribers, nothing happens.
        /// </summary>
        private void DataValueChanged(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
                this.ValueChanged(this, new EventArgs());
        }

    #endregion Event-Handler

        /// <summary>
        /// Dispose all events etc
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Detaching with a new delegate works because delegates with the same target and
            // method compare equal, so each -= removes the subscription made when the group was
            // built. The release control had no subscriptions, so there is nothing to detach for
            // it.
            if (disposing)
            {
                if (this.moduleSubExcludeGrid != null)
                    this.moduleSubExcludeGrid.ValueChanged -= new EventHandler(this.DataValueChanged);
                if (this._GridKeys != null)
                    this._GridKeys.ValueChanged -= new EventHandler(this.DataValueChanged);
                if (this._MainClientInfoControl != null)
                    this._MainClientInfoControl.ValueChanged -= new EventHandler(this.DataValueChanged);

                if (this.addressExplorerBar != null)
                {
                    this.addressExplorerBar.GroupExpanded -= new GroupExpandedEventHandler(AddressControl_HeightChanged);
                    this.addressExplorerBar.GroupCollapsed -= new GroupCollapsedEventHandler(AddressControl_HeightChanged);
                    this.addressExplorerBar.ValueChanged -= new EventHandler(this.DataValueChanged);
                }

                if (this._ExtSysControl != null)
                {
                    this._ExtSysControl.HeightChanged -= new MyExplorerBar.HeightChangedEventHandler(this.ExtSysControl_HeightChanged);
                    this._ExtSysControl.GroupExpanded -= new GroupExpandedEventHandler(this.ExtSysControl_HeightChanged);
                    this._ExtSysControl.GroupCollapsed -= new GroupCollapsedEventHandler(this.ExtSysControl_HeightChanged);
                    this._ExtSysControl.ValueChanged -= new EventHandler(this.DataValueChanged);
                }

                if (this._AddOnsControl != null)
                {
                    this._AddOnsControl.HeightChanged -= new MyExplorerBar.HeightChangedEventHandler(this.AddOnsControl_HeightChanged);
                    this._AddOnsControl.GroupExpanded -= new GroupExpandedEventHandler(this.AddOnsControl_HeightChanged);
                    this._AddOnsControl.GroupCollapsed -= new GroupCollapsedEventHandler(this.AddOnsControl_HeightChanged);
                    this._AddOnsControl.ValueChanged -= new EventHandler(this.DataValueChanged);
                }
            }
            base.Dispose(disposing);
        }

        #region Navigatorbar

        /// <summary>
        /// Überprüft ob es ungespeicherte Daten gibt bevor die ganze Seite gewechselt wird
        /// </summary>
        public void CheckForSave(ref LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup> hObjectParent, out object errorObject)
        {
            // Checks the key grid, then the address control, then the external-system control, and
            // stops at the first one that reports an error object. It records the matching group
            // in hObject and links it as the caller's child. Add-ons, release and main-client info
            // are not checked, so errorObject stays null for them.
            LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup> hObject = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>();
            errorObject = null;

            if (this._GridKeys != null)
            {
                // The key grid returns its error object directly. A non-null result ends the check
                // at the Keys group.
                errorObject = this._GridKeys.CheckForSave();
                if (errorObject != null)
                {
                    hObject.Parent = this.Groups["Keys"];
                    hObjectParent.Child = hObject;
                    return;
                }
            }
            if (this.addressExplorerBar != null)
            {
                // The nested control may fill deeper levels of hObject before this method sets its
                // Parent to the Address group.
                this.addressExplorerBar.CheckForSave(ref hObject, out errorObject);
                if (errorObject != null)
                {
                    hObject.Parent = this.Groups["Address"];
                    hObjectParent.Child = hObject;
                    return;
                }
            }
            if (this._ExtSysControl != null)
            {
                this._ExtSysControl.CheckForSave(ref hObject, out errorObject);
                if (errorObject != null)
                {
                    hObject.Parent = this.Groups["ExtSys"];
                    hObjectParent.Child = hObject;
                    return;
                }
            }
        }

        /// <summary>
        /// Erstellt die die Navigationsbar je des einzelnen Armaturenbrettes
        /// </summary>
        public void CreateNavigationBar(UltraExplorerBarGroup parent, UltraExplorerBarGroup naviGroup)
        {

            // Adds one item per existing and visible group, in layout order, keyed by the group
            // key. Each item's Tag is a chain from the given parent group down to this control's
            // group, which NavigateToPosition later walks.
            if (this._GridKeys != null)
            {
                if (this.Groups["Keys"].Visible)
                {
                    naviGroup.Items.Add(this.Groups["Keys"].Key, this.Groups["Keys"].Text);
                    naviGroup.Items[this.Groups["Keys"].Key].Tag = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                    {
                        Parent = parent,
                        Child = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                        {
                            Parent = this.Groups["Keys"]
                        }
                    };
                }
            }

            if (this.addressExplorerBar != null)
            {
                if (this.Groups["Address"].Visible)
                {
                    naviGroup.Items.Add(this.Groups["Address"].Key, this.Groups["Address"].Text);
                    naviGroup.Items[this.Groups["Address"].Key].Tag = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                    {
                        Parent = parent,
                        Child = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                        {
                            Parent = this.Groups["Address"]
                        }
                    };
                }
            }

            if (this._AddOnsControl != null)
            {
                // Adds one item per inner add-on group, with a three-level chain: parent, then the
                // AddOns group, then the inner group. These items are added whether or not the
                // AddOns group itself is visible.
                foreach (UltraExplorerBarGroup group in this._AddOnsControl.Groups)
                {
                    naviGroup.Items.Add(group.Key, group.Text);
                    naviGroup.Items[group.Key].Tag = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                    {
                        Parent = parent,
                        Child = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                        {
                            Parent = this.Groups["AddOns"],
                            Child = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                            {
                                Parent = group
                            }
                        }
                    };

                }
            }

            // The release group is listed only when it was created and is visible.
            if (this._ReleaseControl != null)
            {
                // falls Release-Control visible ist, auch in die Navigation übernehmen
                if (this.Groups["Release"].Visible)
                {
                    naviGroup.Items.Add(this.Groups["Release"].Key, this.Groups["Release"].Text);
                    naviGroup.Items[this.Groups["Release"].Key].Tag = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                    {
                        Parent = parent,
                        Child = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                        {
                            Parent = this.Groups["Release"]
                        }
                    };
                }
            }

            if (this._ExtSysControl != null)
            {
                if (this.Groups["ExtSys"].Visible)
                {
                    naviGroup.Items.Add(this.Groups["ExtSys"].Key, this.Groups["ExtSys"].Text);
                    naviGroup.Items[this.Groups["ExtSys"].Key].Tag = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                    {
                        Parent = parent,
                        Child = new LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup>()
                        {
                            Parent = this.Groups["ExtSys"]
                        }
                    };
                }
            }
        }

        public void SetGridKeysIntoEditMode()
        {
            // Nicht ganz arsch :) aber geht
            if (this._GridKeys.Rows.VisibleRowCount > 0)
            {
                // Takes the "value" cell of the first visible row, focuses the grid, activates the
                // row and the cell, and then enters edit mode. With no visible rows the method
                // does nothing.
                UltraGridCell cell = this._GridKeys.Rows.GetRowAtVisibleIndex(0).Cells["value"];
                cell.Row.Band.Layout.Grid.Focus();
                cell.Row.Activated = true;
                cell.Activate();

                this._GridKeys.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Setzt TT #1496 Die Gruppen der Subsysteme je nach ausgewähltem Mastersystem sichtbar.
        /// </summary>
        /// <param name="selectedSystems"></param>
        public void SetModuleSubExcludeGroupsVisibility(List<short> selectedSystems)
        {
            // For each exclusion group, clears the ID filter and adds one Equals condition per
            // selected system. These are combined with the Or operator set when the grid was
            // built. For example, selected systems 1 and 4 show the rows with ID 1 or 4, and the
            // group is visible because the count, 2, is greater than 1.
            foreach (var g in this.ModuleSubExcludeGroups.Values)
            {
                var excludeGrid = g.Tag as Grid_ModuleMains;
                if (excludeGrid != null)
                {
                    // Die Rows nach der angegebenen ID filtern, damit nur die passenden Systeme angezeigt werden.
                    excludeGrid.Rows.ColumnFilters["ID"].ClearFilterConditions();

                    foreach (var s in selectedSystems)
                    {
                        excludeGrid.Rows.ColumnFilters["ID"].FilterConditions.Add(FilterComparisionOperator.Equals, s);
                    }

                    //Da ein Subsystem kein eigenständiges Master-System ist: Wenn ein Hauptsystem selektiert wird in dem das Subsystem vorhanden ist wird die Gruppe angezeigt
                    g.Visible = selectedSystems.Count > 1;
                    // The container is resized after the filter changes, because the visible rows
                    // and their total height may have changed.
                    g.Container.Height = excludeGrid.GetAllRowsHeight(true);
                }
            }
        }

        /// <summary>
        /// Setzt TT #1496 Die Höhe der Gruppen mit dem ausgewählten Protokoll ändern
        /// </summary>
        /// <param name="moduleSub"></param>
        public void SetModuleSubExcludeGroupHeight(short moduleSub)
        {
            // Sub-modules without a registered exclusion group are ignored. Otherwise the
            // container is resized to the grid's current row height.
            if (this.ModuleSubExcludeGroups != null && this.ModuleSubExcludeGroups.ContainsKey(moduleSub))
            {
                var g = this.ModuleSubExcludeGroups[moduleSub];
                var excludeGrid = g.Tag as Grid_ModuleMains;
                g.Container.Height = excludeGrid.GetAllRowsHeight(true);
            }
        }

        /// <summary>
        /// Starts from the given offset and finds the group matching hObject.Parent. It adds the
        /// full heights of the groups laid out before it, in the order keys, address, add-ons,
        /// release, then the target's header height when that header shows, and then lets the child
        /// control add its inner offset. For example, targeting AddOns with keys and address
        /// present gives offset plus the Keys height plus the Address height; no header is added,
        /// because that header is hidden.
        /// </summary>
        public int NavigateToPosition(LANVOLIA.Client.V2.DataTypes.HierarchicalObject<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup> hObject, int offset)
        {
            int offsetModule = offset;

            if (this._GridKeys != null && hObject.Parent == this.Groups["Keys"] && this.Groups["Keys"].Visible)
            {
                if (hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.True || hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.Default)
                    offsetModule += this.GetGroupHeaderHeight(hObject.Parent);

            }

            // Earlier groups are counted whenever their control exists, whether or not the group
            // is visible. The target group itself must be visible.
            if (this.addressExplorerBar != null && hObject.Parent == this.Groups["Address"] && this.Groups["Address"].Visible)
            {
                if (this._GridKeys != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Keys"]);

                if (hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.True || hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.Default)
                    offsetModule += this.GetGroupHeaderHeight(hObject.Parent);

                if (hObject.Child != null)
                    offsetModule = this.addressExplorerBar.NavigateToPosition(hObject.Child, offsetModule);

            }

            if (this._AddOnsControl != null && hObject.Parent == this.Groups["AddOns"] && this.Groups["AddOns"].Visible)
            {
                if (this._GridKeys != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Keys"]);
                if (this.addressExplorerBar != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Address"]);

                if (hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.True || hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.Default)
                    offsetModule += this.GetGroupHeaderHeight(hObject.Parent);

                if (hObject.Child != null)
                    offsetModule = this._AddOnsControl.NavigateToPosition(hObject.Child, offsetModule);
            }

            if (this._ReleaseControl != null && hObject.Parent == this.Groups["Release"] && this.Groups["Release"].Visible)
            {
                if (this._GridKeys != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Keys"]);
                if (this.addressExplorerBar != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Address"]);
                if (this._AddOnsControl != null)
                    offsetModule += this.GetGroupHeight(this.Groups["AddOns"]);

                if (hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.True || hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.Default)
                    offsetModule += this.GetGroupHeaderHeight(hObject.Parent);
            }

            if (this._ExtSysControl != null && hObject.Parent == this.Groups["ExtSys"] && this.Groups["ExtSys"].Visible)
            {
                if (this._GridKeys != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Keys"]);
                if (this.addressExplorerBar != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Address"]);
                if (this._AddOnsControl != null)
                    offsetModule += this.GetGroupHeight(this.Groups["AddOns"]);
                // falls Release verwendet wird, dieses auch dazu addieren
                if (this._ReleaseControl != null)
                    offsetModule += this.GetGroupHeight(this.Groups["Release"]);

                if (hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.True || hObject.Parent.Settings.HeaderVisible == DefaultableBoolean.Default)
                    offsetModule += this.GetGroupHeaderHeight(hObject.Parent);

                if (hObject.Child != null)
                {
                    // For a deeper external-system target, the height of the control's inner
                    // "ExtSysGrid" group is added before that control computes its own offset.
                    offsetModule += this.GetGroupHeight(this._ExtSysControl.Groups["ExtSysGrid"]);
                    offsetModule = this._ExtSysControl.NavigateToPosition(hObject.Child, offsetModule);
                }
            }

            // When hObject.Parent matches no visible group here, the offset comes back unchanged.
            return offsetModule;
        }

        #endregion Navigatorbar

        /// <summary>
        /// Forwards the notification to each child control that exists, in a fixed order. Absent
        /// controls are skipped.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            if (this._AddOnsControl != null)
            {
                this._AddOnsControl.HandleStatusNotification(notificationMode);
            }

            if (this.addressExplorerBar != null)
            {
                this.addressExplorerBar.HandleStatusNotification(notificationMode);
            }

            if (this._ExtSysControl != null)
            {
                this._ExtSysControl.HandleStatusNotification(notificationMode);
            }

            if (this._GridKeys != null)
            {
                this._GridKeys.HandleStatusNotification(notificationMode);
            }

            if (this._ReleaseControl != null)
            {
                this._ReleaseControl.HandleStatusNotification(notificationMode);
            }

            if (this._MainClientInfoControl != null)
            {
                this._MainClientInfoControl.HandleStatusNotification(notificationMode);
            }
        }

        /// <summary>
        /// Asks for confirmation first; choosing No does nothing. On Yes, it gets a web proxy for
        /// the reset URL and runs the password transaction with the URL, the key definition
        /// captured in Initialize, the customer number and the username. Any exception is caught,
        /// shown in an error box with the exception's message, and written to the error trace, so
        /// the caller never sees it.
        /// </summary>
        private void HandleTmTransactionPasswordReset(string tmTransactionPasswordResetUrl, string username)
        {
            try
            {
                if (ManagedMessageBox.Show(_lManager, this, 1347, 582, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    var webProxy = this.DataModule.WebServicesProxy.GetWebProxy(tmTransactionPasswordResetUrl);
                    var client = new TmTransactionClient(_lManager, webProxy);
                    var input = new PasswordTransactionInput(tmTransactionPasswordResetUrl, _tmTransactionPasswordResetUrlKey, customerNo, username);
                    client.ExecutePasswordTransaction(input);
                }
            }
            catch (Exception e)
            {
                var title = _lManager.GetText(596);
                var message = base.LanguageManager.GetText(1348) + Environment.NewLine + e.Message;

                System.Windows.Forms.MessageBox.Show(this, message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DataModule.Functions.WriteErrorTrace(e.ToString());
            }
        }
    }
}
