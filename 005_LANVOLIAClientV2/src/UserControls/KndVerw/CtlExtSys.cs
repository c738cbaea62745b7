/*
 * Builds an explorer bar with one fixed group, keyed "ExtSysGrid", that holds a selection grid of
 * extern systems, and one group per available extern system, each holding a CtlExtSysGroup. Each
 * system group is keyed by its system number as a string. Initialize creates the grid, the groups
 * and the handler wiring, so the members that use externSystemGrid or ExternSystemGroups need it
 * to run first. The grid selection decides which system groups are shown. ExternSystemSettings
 * reads settings from the selected groups and writes them back, and the groups' value and height
 * changes are passed on through this control's ValueChanged and OnHeightChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOn;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserModuleAddOnKey;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    public class CtlExtSys : MyExplorerBar, LANVOLIA.V2.Datatypes.Interfaces.IStatusNotification
    {
        #region Variables

        /// <summary>
        /// Trader number and main module passed to Initialize, which uses them to look up the
        /// trader's module configuration.
        /// </summary>
        int _Trader;
        short _ModuleMain;
        /// <summary>
        /// Created in Initialize and null before it, which is why OnResize checks it.
        /// </summary>
        Grid_ExtSys externSystemGrid;

        #endregion

        #region Eventhandler

        /// <summary>
        /// Raised when the grid selection changes while Working is false, and on any value change
        /// inside a system group whatever Working is.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Zeroes all outer and item-area margins so the grid and group containers fill the
        /// control.
        /// </summary>
        protected override void OnCreateControl()
        {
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
        }

        #endregion

        #region Properties

        /// <summary>
        /// The getter follows SelectedValues in order: for selected values [3, 7] it looks up
        /// groups "3" and "7" and returns the settings held by their CtlExtSysGroup.
        /// </summary>
        public List<CustomerUserModuleMainExternSystemSetting> ExternSystemSettings
        {
            get
            {
                List<CustomerUserModuleMainExternSystemSetting> res = new List<CustomerUserModuleMainExternSystemSetting>();
                CustomerUserModuleMainExternSystemSetting Setting;

                foreach (int eSystem in externSystemGrid.SelectedValues)
                {
                    UltraExplorerBarGroup group = Groups[eSystem.ToString()];
                    Setting = new CustomerUserModuleMainExternSystemSetting();

                    Setting = (group.Container.Tag as CtlExtSysGroup).ExternSystemSetting;
                    res.Add(Setting);
                }

                return res;
            }
            // The setter gives each system group the first setting whose System matches its key,
            // then makes exactly those systems the grid selection.
            set
            {
                List<int> visibleItems = new List<int>();

                if (value != null)
                {
                    foreach (UltraExplorerBarGroup group in Groups)
                    {
                        // The grid group's key is not numeric and would make Convert.ToInt32
                        // throw, so it is skipped here and in every other loop over Groups.
                        if (group.Key == "ExtSysGrid")
                            continue;

                        int eSystem = Convert.ToInt32(group.Key);

                        foreach (CustomerUserModuleMainExternSystemSetting Setting in value)
                        {
                            if (Setting.System == eSystem)
                            {
                                (group.Container.Tag as CtlExtSysGroup).ExternSystemSetting = Setting;
                                visibleItems.Add(Setting.System);
                                break;
                            }
                        }
                    }
                }
                // Runs even when value is null, so a null list clears the selection; settings for
                // systems that have no group are neither stored nor selected.
                externSystemGrid.SelectedValues = visibleItems;
            }
        }

        /// <summary>
        /// Maps a system number to its group control. It is filled by Initialize and read by
        /// HandleStatusNotification and Dispose, and it is null until Initialize runs.
        /// </summary>
        protected Dictionary<int, CtlExtSysGroup> ExternSystemGroups { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// externSystemList gives the systems and externSystemSettingsList gives their settings; a
        /// group is built only for a system that has an available matching setting.
        /// </summary>
        public void Initialize(int trader, short moduleMain, List<TraderModuleMainExternSystem> externSystemList, List<TraderModuleMainExternSystemSetting> externSystemSettingsList)
        {
            // With the ExternDocumentUpload module a restricted set of visible systems is
            // computed; without it visibleItems stays null, and no visible list is passed on or
            // set on the grid.
            bool showOnlyDefinedExternSystemGroups = DataModule.CurrentUser.HasModule(EModules.ExternDocumentUpload) == 1;
            List<int> visibleItems = null;

            _Trader = trader;
            _ModuleMain = moduleMain;

            if (showOnlyDefinedExternSystemGroups)
            {
                // only defined extern systems for ModuleMain will be shown in addon module
                TraderModuleMain myModuleMain = DataModule.Functions.Kundenverwaltung.Trader.Traders[_Trader].Detail.GetTraderModuleMain(_ModuleMain);
                CustomerUserModuleAddOn_V1 UserAddOn = DataModule.CurrentUser.GetAddOn(EAddOn.DocumentUpload);

                // The list starts from the user's DocumentUpload add-on keys, whose short codes
                // are read as system numbers.
                visibleItems = new List<int>();

                if (UserAddOn != null)
                {
                    foreach (CustomerUserModuleAddOnKey_V1 AddOnKey in UserAddOn.AddOnKeys.Values)
                    {
                        visibleItems.Add(Convert.ToInt32(AddOnKey.ShortCode));
                    }
                }

                foreach (TraderModuleMainExternSystemSetting Setting in myModuleMain.ExternSystemSettings)
                {
                    int eSystem = Setting.System;
                    // Read-only settings count as visible, read-write settings only in dev mode,
                    // and any other edit mode never does.
                    bool visible = Setting.EditMode == EEditMode.Ro || (Setting.EditMode == EEditMode.Rw && DataModule.DevMode);

                    // A system not taken from the add-on is added only if its key setting 195 is
                    // "1" and it is available and visible. A system from the add-on is removed
                    // when not visible: add-on system 2 with EditMode Rw and DevMode off is
                    // dropped.
                    if (!visibleItems.Contains(eSystem))
                    {
                        KeyValue key = Setting.GetKeySetting(195);
                        if (key != null && key.Value == "1" && Setting.Available && visible)
                        {
                            visibleItems.Add(Setting.System);
                        }
                    }
                    else if (!visible)
                    {
                        visibleItems.Remove(eSystem);
                    }
                }
            }

            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            // The "_" header text is never shown, because this group's header is hidden below.
            UltraExplorerBarGroup extSysGridGroup = Groups.Add("ExtSysGrid", "_");
            MyExplorerBarContainerControl extSysGridContainer = new MyExplorerBarContainerControl();
            extSysGridContainer.SuspendLayout();
            externSystemGrid = new Grid_ExtSys(externSystemSettingsList);
            ((ISupportInitialize)externSystemGrid).BeginInit();
            externSystemGrid.FireValueChangedOnSetValue = true;
            externSystemGrid.Dock = DockStyle.Fill;
            // Rows are editable only for users with the OVKalkAdministrationRight module.
            externSystemGrid.EditMode = DataModule.CurrentUser.HasModule(EModules.OVKalkAdministrationRight) == 1;

            externSystemGrid.EnableEditModeFilter = true;
            externSystemGrid.ShowDevModeColumn = false;

            extSysGridGroup.Expanded = true;
            extSysGridGroup.Visible = true;
            extSysGridGroup.Settings.Style = GroupStyle.ControlContainer;
            extSysGridGroup.Settings.HeaderVisible = DefaultableBoolean.False;
            externSystemGrid.TextID = -1;
            externSystemGrid.SelectedTextID = 776;
            extSysGridGroup.Container = extSysGridContainer;
            extSysGridContainer.Controls.Add(externSystemGrid);
            // The container is added to this control's Controls as well as being assigned to the
            // group.
            this.Controls.Add(extSysGridContainer);
            extSysGridContainer.ResumeLayout(false);
            ((ISupportInitialize)externSystemGrid).EndInit();
            ((ISupportInitialize)this).EndInit();
            this.ResumeLayout(false);

            List<Grid_SimpleSelect.SimpleSelectValue> data = new List<Grid_SimpleSelect.SimpleSelectValue>();
            List<TraderModuleMainExternSystemSetting> defaultEntries = new List<TraderModuleMainExternSystemSetting>();

            ExternSystemGroups = new Dictionary<int, CtlExtSysGroup>();

            // Every available setting that matches a system yields one grid row and one group, and
            // the row's edit mode is taken from that setting.
            foreach (TraderModuleMainExternSystem externSystem in externSystemList)
            {
                foreach (TraderModuleMainExternSystemSetting Setting in externSystemSettingsList)
                {
                    if (Setting.System == externSystem.System && Setting.Available)
                    {
                        var name = externSystem.GetExternSystemTranslation(DataModule.LanguageManager.Language.SprachNr, DataModule.DevMode);
                        data.Add(new Grid_SimpleSelect.SimpleSelectValue() { Bez = name, Value = externSystem.System, EditMode = Setting.EditMode });

                        // Only settings with a default type are passed to the grid as
                        // DefaultSettings.
                        if (Setting.DefaultType != EExternSystemRelationDefaultValue.Unavailable)
                        {
                            defaultEntries.Add(Setting);
                        }

                        UltraExplorerBarGroup group = Groups.Add(externSystem.System.ToString(), name);
                        MyExplorerBarContainerControl container = new MyExplorerBarContainerControl();
                        container.SuspendLayout();

                        // The indexer assignment stores the new group and replaces any earlier
                        // entry for the same system.
                        CtlExtSysGroup CtlExtSysGroup = ExternSystemGroups[externSystem.System] = new CtlExtSysGroup();
                        CtlExtSysGroup.Dock = DockStyle.Fill;
                        ((ISupportInitialize)CtlExtSysGroup).BeginInit();

                        group.Expanded = true;
                        group.Settings.Style = GroupStyle.ControlContainer;
                        group.Settings.HeaderVisible = DefaultableBoolean.True;
                        group.Container = container;

                        group.Container.Tag = CtlExtSysGroup;
                        // Value changes bubble up as ValueChanged; height changes, expands and
                        // collapses all resize this group's container.
                        CtlExtSysGroup.ValueChanged += GridExtSysKeys_ValueChanged;
                        CtlExtSysGroup.HeightChanged += ExtSysGroupsHeightChanged;
                        CtlExtSysGroup.GroupExpanded += ExtSysGroupsHeightChanged;
                        CtlExtSysGroup.GroupCollapsed += ExtSysGroupsHeightChanged;

                        container.Controls.Add(CtlExtSysGroup);
                        this.Controls.Add(container);
                        container.ResumeLayout(false);
                        ((ISupportInitialize)CtlExtSysGroup).EndInit();

                        // visibleItems is null unless the restricted mode above applies.
                        CtlExtSysGroup.Initialize(trader, moduleMain, showOnlyDefinedExternSystemGroups, visibleItems, externSystem, Setting);

                        // When the group control reports no visible groups, it is still made
                        // visible here; SetExternSystemGroupVisibility later hides the
                        // explorer-bar group in that case.
                        if (CtlExtSysGroup.VisibleGroupCount < 1)
                        {
                            CtlExtSysGroup.Visible = true;
                        }

                        // The container height is set from the control's logical height, and
                        // ExtSysGroupsHeightChanged keeps it up to date afterwards.
                        group.Container.Height = CtlExtSysGroup.GetLogicalControlHeight();
                    }
                }
            }

            // The handlers are attached before DefaultSettings, Data and VisibleValues are
            // assigned.
            externSystemGrid.ValueChanged += ExtSysGrid_ValueChanged;
            externSystemGrid.InitializeRow += externSystemGrid_InitializeRow;

            externSystemGrid.DefaultSettings = defaultEntries;
            externSystemGrid.ShowSelectAll = true;
            externSystemGrid.Data = data;

            if (showOnlyDefinedExternSystemGroups)
            {
                externSystemGrid.VisibleValues = visibleItems;
            }

            // Called directly so group visibility matches the initial selection; the handler
            // ignores its event argument, so null is enough, and it may also raise ValueChanged.
            ExtSysGrid_ValueChanged(externSystemGrid, null);

            // The grid group is hidden when no row is visible, for example in restricted mode when
            // visibleItems ends up empty.
            if (externSystemGrid.Rows.VisibleRowCount < 1)
            {
                Groups["ExtSysGrid"].Visible = false;
            }

            // The grid container takes the height of all its rows, and the groups are sorted only
            // after every group has been added.
            Groups["ExtSysGrid"].Container.Height = externSystemGrid.GetAllRowsHeight(true);
            Groups.Sort(SortOrder.Ascending);
        }

        /// <summary>
        /// In dev mode the selection cell's tooltip shows the row's system number.
        /// </summary>
        private void externSystemGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (DataModule.DevMode && e.Row.ListObject is Grid_SimpleSelect.SimpleSelectValue)
            {
                e.Row.Cells["selected"].ToolTipText = ((Grid_SimpleSelect.SimpleSelectValue)e.Row.ListObject).Value.ToString();
            }
        }

        /// <summary>
        /// The selection is read with GetOnlyVisibleValues switched on, so hidden rows do not
        /// count, and the flag is reset for later readers. A group is shown only if its system is
        /// selected and its control has at least one visible group.
        /// </summary>
        private void SetExternSystemGroupVisibility()
        {
            externSystemGrid.GetOnlyVisibleValues = true;
            List<int> selected = externSystemGrid.SelectedValues;
            externSystemGrid.GetOnlyVisibleValues = false;

            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (group.Key == "ExtSysGrid")
                    continue;

                int eSystem = Convert.ToInt32(group.Key);
                CtlExtSysGroup CtlExtSysGroup = group.Container.Tag as CtlExtSysGroup;

                group.Visible = CtlExtSysGroup.VisibleGroupCount > 0 && selected.Contains(eSystem);
            }

            // Notifies with an empty group so the owner recomputes the total height.
            OnHeightChanged(this, new GroupEventArgs(null));
        }

        /// <summary>
        /// Adds the heights of the visible groups that come before the parent group, then adds the
        /// parent's header height. Offset 10, earlier visible groups of 40 and 60, and header 20
        /// give 130; if no group is the parent, all visible heights are added.
        /// </summary>
        public int NavigateToPosition(HierarchicalObject<UltraExplorerBarGroup> hObject, int offset)
        {
            int res = offset;

            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (hObject.Parent == group)
                {
                    res += GetGroupHeaderHeight(group);
                    break;
                }

                if (group.Visible)
                {
                    res += GetGroupHeight(group);
                }
            }
            return res;
        }

        /// <summary>
        /// Checks only the groups whose system is selected and visible, and stops at the first one
        /// that reports an error object. errorObject stays null when nothing fails, and hObj is
        /// attached as Child even if no group was checked.
        /// </summary>
        public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hObjectParent, out object errorObject)
        {
            HierarchicalObject<UltraExplorerBarGroup> hObj = new HierarchicalObject<UltraExplorerBarGroup>();
            List<int> selected = externSystemGrid.SelectedValues;

            errorObject = null;

            foreach (UltraExplorerBarGroup group in Groups)
            {
                if (group.Key == "ExtSysGrid")
                    continue;

                if (!selected.Contains(Convert.ToInt32(group.Key)) || !group.Visible)
                    continue;

                if (group.Container.Tag != null)
                {
                    (group.Container.Tag as CtlExtSysGroup).CheckForSave(ref hObj, out errorObject);
                }

                if (errorObject != null)
                    break;
            }

            hObjectParent.Child = hObj;
        }

        /// <summary>
        /// The grid handles the notification first, so the selection read afterwards reflects it;
        /// on GetView, unselected systems get Reset instead of GetView.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            externSystemGrid.HandleStatusNotification(notificationMode);
            List<int> selected = externSystemGrid.SelectedValues;

            foreach (KeyValuePair<int, CtlExtSysGroup> CtlExtSysGroup in ExternSystemGroups)
            {
                if (notificationMode == ENotificationMode.GetView && !selected.Contains(CtlExtSysGroup.Key))
                {
                    CtlExtSysGroup.Value.HandleStatusNotification(ENotificationMode.Reset);
                }
                else
                {
                    CtlExtSysGroup.Value.HandleStatusNotification(notificationMode);
                }
            }

            // Visibility is recomputed only for GetView and Reset, the modes that can change the
            // selection or the groups' content.
            if (notificationMode == ENotificationMode.GetView || notificationMode == ENotificationMode.Reset)
            {
                SetExternSystemGroupVisibility();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ExternSystemGroups != null)
            {
                // Handlers attached in Initialize are detached here, once Initialize has built
                // the grid and the groups.
                foreach (CtlExtSysGroup CtlExtSysGroup in ExternSystemGroups.Values)
                {
                    CtlExtSysGroup.ValueChanged -= GridExtSysKeys_ValueChanged;
                    CtlExtSysGroup.HeightChanged -= ExtSysGroupsHeightChanged;
                    CtlExtSysGroup.GroupExpanded -= ExtSysGroupsHeightChanged;
                    CtlExtSysGroup.GroupCollapsed -= ExtSysGroupsHeightChanged;
                }
                externSystemGrid.ValueChanged -= ExtSysGrid_ValueChanged;
                externSystemGrid.InitializeRow -= externSystemGrid_InitializeRow;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Passes the resize to each group whose tag is exactly a CtlExtSysGroup, since a subclass
        /// fails the type check.
        /// </summary>
        protected override void OnResize(EventArgs eventArgs)
        {
            base.OnResize(eventArgs);

            if (Groups.Count > 0)
            {
                foreach (UltraExplorerBarGroup group in Groups)
                {
                    if (group.Container.Tag != null && group.Container.Tag.GetType() == typeof(CtlExtSysGroup))
                    {
                        (group.Container.Tag as CtlExtSysGroup).ExecuteResize(eventArgs);
                    }
                }
            }

            // OnResize can run before Initialize has created the grid, so the grid refresh is
            // skipped then.
            if (externSystemGrid == null)
                return;

            // The grid is hidden and shown again between BeginUpdate and EndUpdate.
            externSystemGrid.BeginUpdate();

            externSystemGrid.Hide();
            externSystemGrid.Show();

            externSystemGrid.EndUpdate();
        }

        #region ValueChangedEvents

        /// <summary>
        /// A change in the grid selection recomputes which system groups are shown, then raises
        /// ValueChanged only while Working is false.
        /// </summary>
        void ExtSysGrid_ValueChanged(object sender, EventArgs e)
        {
            SetExternSystemGroupVisibility();

            if (!Working && ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// For a CtlExtSysGroup sender, the container of the group keyed by its System is resized
        /// to its logical height. Every sender is then forwarded to OnHeightChanged.
        /// </summary>
        void ExtSysGroupsHeightChanged(object sender, GroupEventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(CtlExtSysGroup))
            {
                CtlExtSysGroup CtlExtSysGroup = sender as CtlExtSysGroup;
                Groups[Convert.ToString(CtlExtSysGroup.System)].Container.Height = CtlExtSysGroup.GetLogicalControlHeight();
            }

            OnHeightChanged(sender, e);
        }

        /// <summary>
        /// Unlike the grid handler, this raises ValueChanged even while Working is set.
        /// </summary>
        void GridExtSysKeys_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        #endregion ValueChangedEvents

        #endregion Methods
    }
}
