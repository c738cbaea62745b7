/*
 * Shows a stack of collapsible groups, one for each trader address type, and puts an address-field
 * grid (Grid_Keys) inside each group. Initialize builds the groups and stores each group's grid in
 * its container's Tag. The other members find the grid there to load and read key settings,
 * validate, forward status and resize calls, and re-raise value changes. The AddressSettings
 * setter records which types received data. HideEmptyAddressGroups reads that record, so the
 * setter has to run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using LANVOLIA.V2.Datatypes.Enums;

using LANVOLIA.Datatypes;

using LANVOLIA.Client.V2.DataTypes;

using LANVOLIA.KndVerw.V3.Datatypes.Trader;

using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using Infragistics.Win.UltraWinExplorerBar;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;


namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    public class CtlAddress : MyExplorerBar, LANVOLIA.V2.Datatypes.Interfaces.IStatusNotification
    {
        /// <summary>
        /// Type numbers that got a matching setting in the last AddressSettings assignment. It is
        /// null until the setter has run.
        /// </summary>
        List<Int16> addressTypeHasData;

        #region Eigene Control-Events

        /// <summary>
        /// Raised whenever any group's grid reports a change, with this control as the sender.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion Eigene Control-Events

        #region Control-Overrides

        protected override void OnCreateControl()
        {
            // The margin assignments below run after the style call, so these zero values override
            // any margins the style sets.
            base.OnCreateControl();
            DataModule.Functions.StyleManager.ApplyStyleThirdLevelExplorerBar(this);
            AnimationEnabled = false;
            Margins.Top = 0;
            Margins.Bottom = 0;
            Margins.Left = 0;
            Margins.Right = 0;
            GroupSettings.ItemAreaInnerMargins.Top = 0;
            GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            GroupSettings.ItemAreaInnerMargins.Left = 0;
            GroupSettings.ItemAreaInnerMargins.Right = 0;
            GroupSettings.ItemAreaOuterMargins.Top = 0;
            GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            GroupSettings.ItemAreaOuterMargins.Left = 0;
            GroupSettings.ItemAreaOuterMargins.Right = 0;
            ShowDefaultContextMenu = false;
        } // protected override void OnCreateControl()

        #endregion Control-Overrides

        #region Properties

        /// <summary>
        /// Liefert bzw. setzt die Einstellungen (CustomerUserModuleMainAddressSetting) des User-Controls
        /// </summary>
        public List<CustomerUserModuleMainAddressSetting> AddressSettings
        {
            // Builds a new list on every read. A group whose grid has no key settings is left out,
            // so three groups where only one holds values give a one-element list.
            get
            {
                List<CustomerUserModuleMainAddressSetting> addressSettings = new List<CustomerUserModuleMainAddressSetting>();
                CustomerUserModuleMainAddressSetting addressSetting;

                foreach (UltraExplorerBarGroup group in this.Groups)
                {
                    addressSetting = new CustomerUserModuleMainAddressSetting();
                    addressSetting.Type = ((TraderAdrType)group.Tag).Type;
                    Grid_Keys gridAdrKeys = (Grid_Keys)group.Container.Tag;
                    addressSetting.KeySettings = gridAdrKeys.KeySettings;
                    if (addressSetting.KeySettings.Count > 0)
                    {
                        addressSettings.Add(addressSetting);
                    }
                }

                return addressSettings;
            } // get
            set
            {
                // Starts a fresh record, so types from an earlier assignment do not stay marked as
                // having data.
                addressTypeHasData = new List<Int16>();

                foreach (UltraExplorerBarGroup group in this.Groups)
                {
                    // Stays null when no setting matches this group's type, which clears the
                    // grid's key settings.
                    List<KeyValue> keySettings = null;
                    if (value != null && value.Count > 0)
                    {
                        foreach (CustomerUserModuleMainAddressSetting addressSetting in value)
                        {
                            // Only the first setting with a matching type is used; later
                            // duplicates of the same type are ignored.
                            if (addressSetting.Type == ((TraderAdrType)group.Tag).Type)
                            {
                                this.addressTypeHasData.Add(addressSetting.Type);
                                keySettings = addressSetting.KeySettings;
                                break;
                            }
                        }
                    }
                    Grid_Keys keyAdrSettings = (Grid_Keys)group.Container.Tag;
                    keyAdrSettings.KeySettings = keySettings;
                }
            } // set
        }

        #endregion Properties

        #region Initialize

        /// <summary>
        /// Initialisiert die Adressanzeige für die übergebenen Adresstypen und Adressfelder
        /// </summary>
        public void Initialize(int trader, short moduleMain, List<TraderAdrType> traderAddressTypes, List<TraderAdrKey> traderAddressKeys)
        {
            // Each address type adds one group, so calling this twice adds a second set of groups.
            foreach (TraderAdrType traderAddressType in traderAddressTypes)
            {
                List<KeyDefinition> keyDefinitions = new List<KeyDefinition>();

                foreach (TraderAdrKey traderAddressKey in traderAddressKeys)
                {
                    // The master data definition is cloned, so the LengthMin and EditMode changes
                    // below affect only this group and leave the shared entry unchanged.
                    KeyDefinition keyDefinition = MILATIA.Cloner.XmlClone<KeyDefinition>(DataModule.Functions.Kundenverwaltung.MasterData.AddressKeys[traderAddressKey.Key]);
                    // A field keeps its minimum length only when both the key and the address type
                    // are required; otherwise LengthMin becomes 0 so the field may stay empty.
                    if (!traderAddressKey.Required || !traderAddressType.Required)
                    {
                        keyDefinition.LengthMin = 0;
                    }
                    keyDefinition.EditMode = traderAddressKey.EditMode;
                    keyDefinitions.Add(keyDefinition);
                }

                this.BeginInit();
                this.SuspendLayout();

                // The group key is the type number as text. HideEmptyAddressGroups converts it
                // back with Convert.ToInt16.
                UltraExplorerBarGroup group = this.Groups.Add(traderAddressType.Type.ToString(),
                    DataModule.Functions.Kundenverwaltung.MasterData.AddressTypes[traderAddressType.Type].Bez);
                MyExplorerBarContainerControl explorerBarContainerControl = new MyExplorerBarContainerControl();
                explorerBarContainerControl.SuspendLayout();
                // The type object is kept in the Tag because the AddressSettings getter and setter
                // read its Type from there.
                group.Tag = traderAddressType;
                group.Settings.Style = GroupStyle.ControlContainer;

                Grid_Keys gridAdrKeys = new Grid_Keys();
                gridAdrKeys.BeginInit();

                gridAdrKeys.CustomerMode = true;
                gridAdrKeys.KeyMode = EKeyMode.Address;
                gridAdrKeys.ShowValue = true;
                gridAdrKeys.Dock = DockStyle.Fill;
                gridAdrKeys.LanguageManager = this._lManager;
                gridAdrKeys.TextID = -1;
                gridAdrKeys.TraderID = trader;
                gridAdrKeys.ModuleID = moduleMain;
                gridAdrKeys.ValueChanged += new EventHandler(this.GridAdrKeys_ValueChanged);
                // The grid can be edited only when HasModule returns exactly 1 for the
                // address-change module.
                gridAdrKeys.EditMode = DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.AddressChange) == 1;
                
                explorerBarContainerControl.Controls.Add(gridAdrKeys);

                this.Controls.Add(explorerBarContainerControl);

                group.Container = explorerBarContainerControl;

                explorerBarContainerControl.ResumeLayout(false);
                gridAdrKeys.EndInit();

                // The grid receives its own copy of the definition list, so it shares no list
                // objects with keyDefinitions.
                gridAdrKeys.KeyDefinitions = DataModule.Functions.Clone<List<KeyDefinition>>(keyDefinitions);
                gridAdrKeys.Text = "";

                this.EndInit();
                this.ResumeLayout(false);

                // This runs after EndInit and after the key definitions are assigned, so the
                // measured height covers the rows those definitions produce.
                group.Settings.ContainerHeight = gridAdrKeys.GetAllRowsHeight(false);

                // Every other member of this class gets the group's grid from this Tag.
                explorerBarContainerControl.Tag = gridAdrKeys;

                // A type whose grid shows no rows is hidden rather than shown as an empty group.
                if (gridAdrKeys.Rows.VisibleRowCount < 1)
                {
                    group.Visible = false;
                }
            }
        } // public void Initialize(int trader, short moduleMain, List<TraderAdrType> traderAddressTypes, List<TraderAdrKey> traderAddressKeys)

        /// <summary>
        /// Expands a group when its type received data in the last AddressSettings assignment. When
        /// hideEmptyGeneralAddress is false, it also expands type 0 whether or not it has data. All
        /// other groups are collapsed.
        /// </summary>
        public void HideEmptyAddressGroups(bool hideEmptyGeneralAddress)
        {
            foreach (UltraExplorerBarGroup group in this.Groups)
            {
                Int16 typeKey = Convert.ToInt16(group.Key);
                // Because of short-circuiting, type 0 with hideEmptyGeneralAddress false never
                // reaches the Contains call.
                if ((typeKey == 0 && !hideEmptyGeneralAddress) || addressTypeHasData.Contains(typeKey))
                {
                    group.Expanded = true;
                }
                else
                {
                    group.Expanded = false;
                }
            }
        }

        #endregion Initialize

        #region Events

        private void GridAdrKeys_ValueChanged(object sender, EventArgs e)
        {
            // Wraps the grid's event so subscribers see this control as the sender instead of the
            // individual grid.
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, new EventArgs());
            }
        } // private void GridAdrKeys_ValueChanged(object sender, EventArgs e)

        #endregion Events

        #region INavigation

        /// <summary>
        /// Computes a scroll position: the offset plus the heights of the visible groups before the
        /// target, plus the target's header height. Example: offset 10, visible groups of height
        /// 100 and 50 before the target, header height 20, gives 180. If no group matches, the
        /// result is the offset plus the heights of all visible groups.
        /// </summary>
        public int NavigateToPosition(HierarchicalObject<UltraExplorerBarGroup> hObject, int offset)
        {
            int retVal = offset;

            foreach (UltraExplorerBarGroup ueGroup in this.Groups)
            {
                if (hObject.Parent == ueGroup)
                {
                    retVal += this.GetGroupHeaderHeight(ueGroup);
                    break;
                }
                else
                {
                    // Hidden groups take no space on screen, so they add nothing to the position.
                    if (ueGroup.Visible == true)
                    {
                        retVal += this.GetGroupHeight(ueGroup);
                    }
                }
            } // foreach (UltraExplorerBarGroup ueGroup in this.Groups)

            return retVal;
        } // public int NavigateToPosition(HierarchicalObject<UltraExplorerBarGroup> hObject, int offset)

        #endregion INavigation

        #region Validate

        /// <summary>
        /// Stops at the first group whose grid returns an error and records that group as the
        /// Parent of the new child. errorObject then holds the error, or null if every grid passed.
        /// The child is attached to hObjectParent in both cases; with no error its Parent is never
        /// set.
        /// </summary>
        public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hObjectParent, out object errorObject)
        {
            HierarchicalObject<UltraExplorerBarGroup> hObject = new HierarchicalObject<UltraExplorerBarGroup>();
            errorObject = null;

            foreach (UltraExplorerBarGroup ueGroup in this.Groups)
            {
                Grid_Keys gridAdrKeys = (Grid_Keys)ueGroup.Container.Tag;
                errorObject = gridAdrKeys.CheckForSave();
                if (errorObject != null)
                {
                    hObject.Parent = ueGroup;
                    break;
                }
            } // foreach (UltraExplorerBarGroup ueGroup in this.Groups)
            hObjectParent.Child = hObject;
        } // public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hObjectParent, out object errorObject)

        #endregion Validate

        #region IStatusNotification Member

        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            // Passes the notification mode to every group's grid in group order.
            foreach (UltraExplorerBarGroup ueGroup in this.Groups)
            {
                Grid_Keys gridAdrKeys = (Grid_Keys)ueGroup.Container.Tag;
                gridAdrKeys.HandleStatusNotification(notificationMode);
            } // foreach (UltraExplorerBarGroup ueGroup in this.Groups)
        }

        #endregion

        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes this control from each grid that sits in a container control. A new
            // delegate for the same target and method compares equal, so the removal matches the
            // one added in Initialize.
            foreach (Control control in this.Controls)
            {
                if (control.GetType() == typeof(MyExplorerBarContainerControl))
                {
                    Grid_Keys gridAdrKeys = control.Tag as Grid_Keys;
                    if (gridAdrKeys != null)
                    {
                        gridAdrKeys.ValueChanged -= new EventHandler(this.GridAdrKeys_ValueChanged);
                    }
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnResize(EventArgs eventArgs)
        {
            base.OnResize(eventArgs);
            // The grids are resized to match this control, skipping any container that has no grid
            // in its Tag.
            if (Groups.Count > 0)
            {
                foreach (UltraExplorerBarGroup ueGroup in Groups)
                {
                    if (ueGroup.Container.Tag != null)
                        ((Grid_Keys)ueGroup.Container.Tag).DoResize(eventArgs);
                }
            }
        } // protected override void OnResize(EventArgs eventArgs)

        #endregion Destructor
    } // public class CtlAddress : MyExplorerBar
} // namespace LANVOLIA.Client.V2.UserControls.KndVerw
