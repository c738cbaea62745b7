/*
 * Stacks a fixed "Modules" group, which holds a module grid, above one settings group per trader
 * sub-module. Each settings group uses its module number, as a string, for its key and carries a
 * CtlUserModule in its Tag. Initialize needs TraderModuleMains and TraderModuleSubs set
 * beforehand, and CreateNavigationBar needs to run before any selection change, because visibility
 * updates write into the navigation items it fills. Selecting modules in the grid shows or hides
 * the matching settings groups, resizes the containers and re-raises height and value changes to
 * the host. Reading CustomerUserModuleSubs merges each group's edited settings into the grid's
 * selection.
 */
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    public class CtlModuleSubs : MyExplorerBar, IStatusNotification
    {
        private Grid_ModuleSubs _GridModuleSubs;
        /// <summary>
        /// Filled by CreateNavigationBar and keyed by module number; SetModuleSubSettingsVisibility
        /// copies each settings group's visibility onto the matching item.
        /// </summary>
        private Dictionary<short, UltraExplorerBarItem> _ModuleSubNavigationItems;
        /// <summary>
        /// Its caption is kept identical to the "Modules" group caption, including the
        /// shown/selected counts.
        /// </summary>
        private UltraExplorerBarGroup _ModuleSubNavigationParentGroup;
        /// <summary>
        /// Raised for grid edits only in edit mode, for every change in a settings control, and
        /// after each module selection change.
        /// </summary>
        public event EventHandler ValueChanged;

        public List<TraderModuleMain> TraderModuleMains { get; set; }
        public List<TraderModuleSub> TraderModuleSubs { get; set; }

        public List<CustomerUserModuleSub> CustomerUserModuleSubs
        {
            get
            {
                // Each selected item finds its group by module number, so every selected module
                // relies on a group built by AddModuleSubSettingsGroups.
                var result = _GridModuleSubs.SelectedUserModuleSub;

                foreach (var item in result)
                {
                    var ctl = (CtlUserModule)Groups[item.Module.ToString()].Tag;
                    // Values edited in the group's control replace whatever the grid's item
                    // carried for add-ons, key settings and excluded main modules.
                    item.AddOnSettings = ctl.CustomerUserModuleSub.AddOnSettings;
                    item.KeySettings = ctl.CustomerUserModuleSub.KeySettings;
                    item.ExcludedModuleMains = ctl.CustomerUserModuleSub.ExcludedModuleMains;
                }

                return result;
            }
            set
            {
                _GridModuleSubs.SelectedUserModuleSub = value;

                // Each settings group's control gets the first item whose Module equals the group
                // key, or null; e.g. value holding Module 12 gives group "12" that item and every
                // other group null.
                foreach (UltraExplorerBarGroup grp in Groups)
                {
                    if (grp.Key != "Modules")
                    {
                        CustomerUserModuleSub moduleSub = null;

                        if (value != null && value.Count > 0)
                        {
                            foreach (var item in value)
                            {
                                if (item.Module == Convert.ToInt32(grp.Key))
                                {
                                    moduleSub = item;
                                    break;
                                }
                            }
                        }

                        ((CtlUserModule)grp.Tag).CustomerUserModuleSub = moduleSub;
                    }
                }

                // Replays a selection change so group visibility, heights and captions follow the
                // new data, and ValueChanged fires.
                GridModuleSubs_ModuleSelectionChanged(_GridModuleSubs, null);
            }
        }

        public CustomerUser CustomerUser
        {
            set
            {
                _GridModuleSubs.CustomerUser = value;
            }
        }

        public List<short> SubModuleFilter
        {
            set
            {
                _GridModuleSubs.SubModuleFilter = value;
                // Height is taken from all rows with true while any row stays visible, and with
                // false once the filter hides every row.
                Groups["Modules"].Container.Height = _GridModuleSubs.Rows.VisibleRowCount > 0 ? _GridModuleSubs.GetAllRowsHeight(true) : _GridModuleSubs.GetAllRowsHeight(false);
            }
        }

        protected override void OnCreateControl()
        {
            // While DataModule is null nothing is set up, not even base.OnCreateControl.
            if (DataModule == null)
            {
                return;
            }

            base.OnCreateControl();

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

        public void Initialize(List<TraderModuleMain> traderModuleMainList, List<TraderModuleSub> traderModuleSubList, int traderID)
        {
            // The init and layout pairs close with nothing in between; each group added next opens
            // and closes its own pair.
            this.BeginInit();
            this.SuspendLayout();
            this.EndInit();
            this.ResumeLayout(false);
            AddModuleGroup();
            AddModuleSubSettingsGroups(traderModuleMainList, traderID);
        }

        private void AddModuleGroup()
        {
            this.BeginInit();
            this.SuspendLayout();

            // The key "Modules" is how every loop in this control tells the grid group apart from
            // the settings groups.
            var grp = Groups.Add("Modules", _lManager.GetText(623));
            var cont = new MyExplorerBarContainerControl();
            cont.SuspendLayout();
            grp.Expanded = true;
            grp.Settings.Style = GroupStyle.ControlContainer;
            grp.Visible = true;

            _GridModuleSubs = new Grid_ModuleSubs();
            _GridModuleSubs.BeginInit();
            _GridModuleSubs.TraderModuleMains = this.TraderModuleMains;
            _GridModuleSubs.Dock = DockStyle.Fill;
            _GridModuleSubs.TextID = -1;
            _GridModuleSubs.ModuleSelectionChanged += GridModuleSubs_ModuleSelectionChanged;
            _GridModuleSubs.ValueChanged += GridModuleSubs_ValueChanged;

            grp.Container = cont;
            cont.Controls.Add(_GridModuleSubs);
            this.Controls.Add(cont);

            // The grid is editable only when HasModule returns exactly 1 for the current user.
            if (DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.CST_KANWA_Kanzlei) == 1)
            {
                _GridModuleSubs.EditMode = true;
            }
            else
            {
                _GridModuleSubs.EditMode = false;
            }

            _GridModuleSubs.LicenceFieldsVisible = true;
            cont.ResumeLayout(false);
            _GridModuleSubs.EndInit();
            this.EndInit();
            this.ResumeLayout(false);

            // Rows are loaded only after the init and layout pairs are closed, so the container
            // height below is measured on the filled grid.
            _GridModuleSubs.Initialize(TraderModuleSubs);
            _GridModuleSubs.Text = "";

            grp.Container.Height = _GridModuleSubs.GetAllRowsHeight(true);
        }

        private void AddModuleSubSettingsGroups(List<TraderModuleMain> traderModuleMainList, int traderID)
        {
            // Groups come out sorted by caption: the trader's Bez when set, else the master-data
            // Bez. Two subs with the same caption keep only the later one, so only one group is
            // built for them.
            SortedDictionary<string, TraderModuleSub> sorted = new SortedDictionary<string, TraderModuleSub>();

            foreach (TraderModuleSub item in TraderModuleSubs)
            {
                // The master-data lookup by module runs for each item, including items whose own
                // Bez is used.
                ModuleSub ms = DataModule.Functions.Kundenverwaltung.MasterData.ModuleSubs[item.Module];

                if (item.Bez != null)
                {
                    sorted[item.Bez] = item;
                }
                else
                {
                    sorted[ms.Bez] = item;
                }
            }

            foreach (var item in sorted)
            {
                this.BeginInit();
                this.SuspendLayout();

                // The key is the module number as text; other methods parse it back with
                // Convert.ToInt16 or rebuild it from TraderModuleBase.Module.
                var grp = Groups.Add(Convert.ToString(item.Value.Module), item.Key);
                var cont = new MyExplorerBarContainerControl();
                cont.SuspendLayout();
                grp.Expanded = true;
                grp.Settings.Style = GroupStyle.ControlContainer;
                grp.Visible = true;

                var ctl = new CtlUserModule();
                ctl.BeginInit();
                ctl.Dock = DockStyle.Fill;
                // Height changes, expansion and collapse all go to one handler that resizes this
                // group's container.
                ctl.HeightChanged += new MyExplorerBar.HeightChangedEventHandler(CtlModuleSubSettings_HeightChanged);
                ctl.GroupExpanded += CtlModuleSubSettings_HeightChanged;
                ctl.GroupCollapsed += CtlModuleSubSettings_HeightChanged;
                ctl.ValueChanged += new EventHandler(CtlSubModuleSettings_ValueChanged);

                grp.Container = cont;
                grp.Tag = ctl;
                cont.Controls.Add(ctl);
                this.Controls.Add(cont);
                cont.ResumeLayout(false);
                ctl.EndInit();
                this.EndInit();
                this.ResumeLayout(false);

                // The control is filled only after layout resumes, and its logical height is read
                // afterwards for the container.
                ctl.InitializeModuleSubs(traderModuleMainList, item.Value);

                grp.Container.Height = ctl.GetLogicalControlHeight();

                // A group whose control shows no inner group starts hidden.
                if (ctl.VisibleGroupCount < 1)
                {
                    grp.Visible = false;
                }
            }
        }

        public void SetModuleSubSettingsVisibility()
        {
            // Selected modules, keyed by module number.
            var ms = _GridModuleSubs.SelectedModules;
            int visibleModuleCount = 0;

            foreach (UltraExplorerBarGroup grp in Groups)
            {
                if (grp.Key != "Modules")
                {
                    short modul = Convert.ToInt16(grp.Key);
                    var isVisible = false;

                    if (ms.ContainsKey(modul))
                    {
                        // Modules marked DevOnly are counted and shown only in DevMode.
                        if (this.DataModule.DevMode || ms[modul].EditMode != EEditMode.DevOnly)
                        {
                            visibleModuleCount++;

                            if (grp.Tag is CtlUserModule ctl)
                            {
                                // A selected module whose control has no visible inner group still
                                // counts in visibleModuleCount but stays hidden.
                                if (ctl.VisibleGroupCount > 0)
                                {
                                    isVisible = true;

                                    ctl.SetModuleSubExcludeGroupHeight(modul);
                                    grp.Container.Height = ctl.GetLogicalControlHeight();
                                }
                            }
                        }
                    }

                    // Any group failing a check above is hidden together with its navigation item.
                    _ModuleSubNavigationItems[modul].Visible = grp.Visible = isVisible;
                }
            }

            // E.g. 3 settings groups shown out of 5 visible grid rows gives the caption "<text
            // 623> (3/5)" on both groups.
            _ModuleSubNavigationParentGroup.Text = Groups["Modules"].Text = $"{_lManager.GetText(623)} ({visibleModuleCount}/{_GridModuleSubs.Rows.VisibleRowCount})";
        }

        public void CreateNavigationBar(UltraExplorerBarGroup grpSystemModules, UltraExplorerBarGroup grpModuleSettings, UltraExplorerBarGroup parentNaviGroup)
        {
            // The dictionary is replaced on each call, while items are added to parentNaviGroup
            // again.
            _ModuleSubNavigationItems = new Dictionary<short, UltraExplorerBarItem>();

            _ModuleSubNavigationParentGroup = parentNaviGroup;

            foreach (UltraExplorerBarGroup grpModules in Groups)
            {
                if (grpModules.Key != "Modules")
                {
                    UltraExplorerBarItem item = parentNaviGroup.Items.Add(grpModules.Key, grpModules.Text);
                    // Three-level path from the system modules group to the module settings group
                    // to this settings group; the innermost Parent is the group that
                    // NavigateToPosition compares against.
                    item.Tag = new HierarchicalObject<UltraExplorerBarGroup>
                    {
                        Parent = grpSystemModules,
                        Child = new HierarchicalObject<UltraExplorerBarGroup>
                        {
                            Parent = grpModuleSettings,
                            Child = new HierarchicalObject<UltraExplorerBarGroup>
                            {
                                Parent = grpModules
                            }
                        }
                    };
                    _ModuleSubNavigationItems[Convert.ToInt16(grpModules.Key)] = item;
                }
            }
        }

        /// <summary>
        /// Adds the height of every visible group above the target to the offset, and only the
        /// header of the target itself. The "Modules" group is added up front, so the loop skips it.
        /// </summary>
        public int NavigateToPosition(HierarchicalObject<UltraExplorerBarGroup> hObject, int offset)
        {
            // E.g. offset 10, Modules 200, visible group A 150, then target B with header 25 gives
            // 385. If the target is hidden or absent, every visible group's full height is added.
            int result = offset;
            result += GetGroupHeight(Groups["Modules"]);

            foreach (UltraExplorerBarGroup grp in Groups)
            {
                if (grp.Visible && grp.Key != "Modules")
                {
                    if (grp == hObject.Parent)
                    {
                        result += GetGroupHeaderHeight(grp);
                        break;
                    }
                    else
                    {
                        result += GetGroupHeight(grp);
                    }
                }
            }

            return result;
        }

        public void SetModuleSubExcludeVisibility(List<short> selectedSystems)
        {
            foreach (UltraExplorerBarGroup grp in Groups)
            {
                if (grp.Tag is CtlUserModule ctl)
                {
                    // Applies the selected systems, then sizes the container to the control's new
                    // logical height.
                    ctl.SetModuleSubExcludeGroupsVisibility(selectedSystems);
                    grp.Container.Height = ctl.GetLogicalControlHeight();
                }
            }
        }

        private void GridModuleSubs_ModuleSelectionChanged(object sender, UltraGridRow moduleRow)
        {
            // Order: grid height, then group visibility and captions, then the height notice to
            // the host, then ValueChanged.
            this.Groups["Modules"].Container.Height = _GridModuleSubs.GetAllRowsHeight(true);

            SetModuleSubSettingsVisibility();

            OnHeightChanged(this, null);

            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        private void CtlModuleSubSettings_HeightChanged(object sender, GroupEventArgs e)
        {
            // The sender needs to be a CtlUserModule; its module number rebuilds the group key.
            var key = ((CtlUserModule)sender).TraderModuleBase.Module.ToString();
            Groups[key].Container.Height = ((CtlUserModule)sender).GetLogicalControlHeight();
            OnHeightChanged(this, new GroupEventArgs(Groups[key]));
        }

        private void GridModuleSubs_ValueChanged(object sender, EventArgs e)
        {
            // Grid edits reach the host only in edit mode; the original sender and args are passed
            // on.
            if (_GridModuleSubs.EditMode)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(sender, e);
                }
            }
        }

        private void CtlSubModuleSettings_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            _GridModuleSubs.HandleStatusNotification(notificationMode);

            // Selection is read only after the grid has handled the mode.
            HashSet<short> selectedModuleSubIDs = _GridModuleSubs.GetSelectedUserModuleSubIDs();

            foreach (UltraExplorerBarGroup grp in this.Groups)
            {
                if (grp.Key != "Modules")
                {
                    // On ItemCopied, groups for modules not selected in the grid get ItemOpened
                    // instead; all other groups receive the mode unchanged.
                    if (notificationMode == ENotificationMode.ItemCopied && !selectedModuleSubIDs.Contains(Convert.ToInt16(grp.Key)))
                    {
                        ((CtlUserModule)grp.Tag).HandleStatusNotification(ENotificationMode.ItemOpened);
                    }
                    else
                    {
                        ((CtlUserModule)grp.Tag).HandleStatusNotification(notificationMode);
                    }
                }
            }
        }

        public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hObjectParent, out object errorObject)
        {
            // One fresh hObject is shared by all visible settings controls and then the grid.
            HierarchicalObject<UltraExplorerBarGroup> hObject = new HierarchicalObject<UltraExplorerBarGroup>();
            errorObject = null;

            foreach (UltraExplorerBarGroup grpModuleSubSettings in Groups)
            {
                // Hidden groups are skipped, and the first control reporting an error ends the
                // whole check.
                if (grpModuleSubSettings.Tag is CtlUserModule && grpModuleSubSettings.Visible)
                {
                    errorObject = null;
                    ((CtlUserModule)grpModuleSubSettings.Tag).CheckForSave(ref hObject, out errorObject);
                    if (errorObject != null)
                    {
                        return;
                    }
                }
            }

            // The grid is checked last, and only when no settings group reported an error.
            _GridModuleSubs.CheckForSave(ref hObject, out errorObject);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _GridModuleSubs != null)
            {
                _GridModuleSubs.ModuleSelectionChanged -= GridModuleSubs_ModuleSelectionChanged;
                _GridModuleSubs.ValueChanged -= GridModuleSubs_ValueChanged;

                foreach (UltraExplorerBarGroup grpModuleSubSettings in Groups)
                {
                    if (grpModuleSubSettings.Tag is CtlUserModule ctl)
                    {
                        ctl.HeightChanged -= CtlModuleSubSettings_HeightChanged;
                        ctl.GroupExpanded -= CtlModuleSubSettings_HeightChanged;
                        ctl.GroupCollapsed -= CtlModuleSubSettings_HeightChanged;
                        // Removal with a new delegate works because delegates compare equal by
                        // target and method.
                        ctl.ValueChanged -= new EventHandler(CtlSubModuleSettings_ValueChanged);
                    }
                }
            }
            base.Dispose(disposing);
        }
    }
}
