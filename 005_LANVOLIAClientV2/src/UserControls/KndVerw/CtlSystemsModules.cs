/*
 * Builds an explorer bar with two groups: one holds a grid of main modules and one holds a
 * sub-module control, and the two are kept in step for one customer user. InitializeControl must
 * run first. It creates both child controls, which every other member uses, and adds the groups
 * keyed "Systems" and "ModuleSettings" that later lookups rely on. When the main-module selection
 * changes, the handler does four things: it pushes the resulting sub-module filter and excluded
 * keys into the sub control, resizes that group, rewrites the Systems captions and raises the
 * selection and value events. Save checks, status notifications and the customer user go to both
 * children, and size changes in the sub control become container height updates.
 */
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.Interfaces;
using System;
using System.Collections.Generic;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// Benutzer Menüs
    /// </summary>
    public class CtlSystemsModules : MyExplorerBar, IStatusNotification
    {
        /// <summary>
        /// Grid der Hauptmodule
        /// </summary>
        private Grid_ModuleMains moduleMainGrid;
        /// <summary>
        /// Control der Submodule
        /// </summary>
        private CtlModuleSubs moduleSubControl;
        /// <summary>
        /// Navigationsgruppe der Hauptmodule
        /// </summary>
        private UltraExplorerBarGroup moduleMainNavigationGroup;
        /// <summary>
        /// Delegat für SelectedMainModuleChanged
        /// </summary>
        public delegate void SelectedModuleChangedHandler(Dictionary<short, TraderModuleBase> selectedModules);
        /// <summary>
        /// Funktion wird aufgerufen, wenn sich die ausgewählte Hauptmodule ändert
        /// </summary>
        public event SelectedModuleChangedHandler SelectedModuleMainChanged;
        /// <summary>
        /// Value Change
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Liste der ausgewählten Submodule
        /// </summary>
        public List<CustomerUserModuleSub> SelectedUserModuleSubs
        {
            get
            {
                // Read straight from the sub control on every call, with nothing cached here, so
                // it only works once InitializeControl has created moduleSubControl.
                return moduleSubControl.CustomerUserModuleSubs;
            }
        }
        /// <summary>
        /// Liste der ausgewählten Hauptmodule
        /// </summary>
        public List<CustomerUserModuleMain> SelectedUserModuleMains
        {
            get
            {
                // Read straight from the main grid, which LoadModules fills, so it also needs
                // InitializeControl to have run.
                return moduleMainGrid.SelectedUserModuleMains;
            }
        }
        /// <summary>
        /// KundenBenutzer
        /// </summary>
        public CustomerUser CustomerUser
        {
            set
            {
                // The same user object goes to both children, the sub control first; both fields
                // are null until InitializeControl, so the setter must not be used before it.
                this.moduleSubControl.CustomerUser = value;
                this.moduleMainGrid.CustomerUser = value;
            }
        }
        /// <summary>
        /// Prüfung, bevor ein Datensatz gespeichert wird.
        /// </summary>
        /// <param name="hObjectParent"></param>
        /// <param name="errorObject"></param>
        public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hObjectParent, out Object errorObject)
        {
            errorObject = null;
            // The sub control receives the caller's hierarchy object by reference, so any change
            // it makes to that object reaches the caller.
            this.moduleSubControl.CheckForSave(ref hObjectParent, out errorObject);

            // A non-null error from the sub-module check ends the method here, leaving the main
            // grid unchecked and that error in the out parameter.
            if (errorObject != null)
            {
                return;
            }

            // Hiermit wird der Status der Icons in der Gruppe ggf. angepasst
            HierarchicalObject<UltraExplorerBarGroup> tmpParent = new HierarchicalObject<UltraExplorerBarGroup>();
            // The main grid works on a throwaway hierarchy object, so only its errorObject reaches
            // the caller and whatever it writes into tmpParent is discarded.
            this.moduleMainGrid.CheckForSave(ref tmpParent, out errorObject);
        }
        /// <summary>
        /// Navigation erstellen
        /// </summary>
        /// <param name="navigationbar"></param>
        public void CreateNavigationBar(UltraExplorerBar navigationbar, UltraExplorerBarGroup parentGroup)
        {
            // Walks the bar's own groups and mirrors each known key into the outer navigation bar;
            // groups with other keys are skipped, and nothing is added if InitializeControl has
            // not run.
            foreach (UltraExplorerBarGroup hGroup in this.Groups)
            {
                if (hGroup.Key == "Systems")
                {
                    // Only the key is copied here, and the caption is written later by the
                    // selection handler; that handler uses this field, so CreateNavigationBar has
                    // to run before LoadModules.
                    this.moduleMainNavigationGroup = navigationbar.Groups.Add(this.Groups["Systems"].Key);
                    // The Tag pairs the outer parent group with a child object whose Parent is
                    // this control's own Systems group.
                    this.moduleMainNavigationGroup.Tag = new HierarchicalObject<UltraExplorerBarGroup>() { Parent = parentGroup, Child = new HierarchicalObject<UltraExplorerBarGroup>() { Parent = this.Groups["Systems"] } };
                }
                else if (hGroup.Key == "ModuleSettings")
                {
                    // Unlike the Systems mirror, this one copies the group text as well as the
                    // key.
                    UltraExplorerBarGroup childGroup = navigationbar.Groups.Add(this.Groups["ModuleSettings"].Key, this.Groups["ModuleSettings"].Text);
                    childGroup.Tag = new HierarchicalObject<UltraExplorerBarGroup>() { Parent = parentGroup, Child = new HierarchicalObject<UltraExplorerBarGroup>() { Parent = this.Groups["ModuleSettings"] } };
                    // The sub control adds its own navigation entries. It gets the outer parent,
                    // the local ModuleSettings group and the new mirror group.
                    this.moduleSubControl.CreateNavigationBar(parentGroup, this.Groups["ModuleSettings"], childGroup);
                }
            }
        }
        /// <summary>
        /// Initiale Daten holen
        /// </summary>
        /// <param name="traderModuleMainList"></param>
        /// <param name="traderModuleSubList"></param>
        public void InitializeControl(List<TraderModuleMain> traderModuleMainList, List<TraderModuleSub> traderModuleSubList, int traderID)
        {
            // The main grid group is added before the sub-module group, so Systems comes first in
            // Groups; NavigateToPosition counts on this when it adds the Systems height to reach
            // ModuleSettings.
            this.AddGroupForModuleMainGrid(traderModuleMainList);
            // traderID is used only by the sub control.
            this.AddGroupForModuleSubControl(traderModuleSubList, traderModuleMainList, traderID);
        }
        /// <summary>
        /// Daten holen
        /// </summary>
        public void LoadModules(List<CustomerUserModuleMain> moduleMainList, List<CustomerUserModuleSub> moduleSubList)
        {
            this.moduleMainGrid.SelectedUserModuleMains = moduleMainList;
            // Calls the selection handler directly, with no row, so the sub control's filter,
            // visibility, height and the Systems caption follow the loaded main modules.
            this.GridModuleMains_ModuleSelectionChanged(this.moduleMainGrid, null);
            // The user's sub-module values are set only after the filter from the main selection
            // has been applied.
            this.moduleSubControl.CustomerUserModuleSubs = moduleSubList;
        }
        /// <summary>
        /// Navigation zu bestimmter Stelle
        /// </summary>
        /// <param name="hierachicalObject"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public int NavigateToPosition(HierarchicalObject<UltraExplorerBarGroup> hierachicalObject, int offset)
        {
            // Targets outside the ModuleSettings group return the incoming offset unchanged.
            int offsetValue = offset;
            if (hierachicalObject.Parent == this.Groups["ModuleSettings"])
            {
                // ModuleSettings lies below Systems, so the full Systems height is added first;
                // offset 10 with a Systems height of 200 gives 210.
                offsetValue += this.GetGroupHeight(this.Groups["Systems"]);

                if (hierachicalObject.Child == null)
                {
                    // With no child, the target is the ModuleSettings group itself, so only its
                    // header height is added, for example 210 plus a header of 20 gives 230.
                    offsetValue += this.GetGroupHeaderHeight(this.Groups["ModuleSettings"]);
                }
                else
                {
                    // A child target is resolved by the sub control, which continues from the
                    // offset past Systems and returns the final value.
                    offsetValue = this.moduleSubControl.NavigateToPosition(hierachicalObject.Child, offsetValue);
                }
            }

            return offsetValue;
        }
        /// <summary>
        /// Handler Notification
        /// </summary>
        /// <param name="notificationMode"></param>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            // Both children get the same notification, the main grid first.
            this.moduleMainGrid.HandleStatusNotification(notificationMode);
            this.moduleSubControl.HandleStatusNotification(notificationMode);
        }
        /// <summary>
        /// Events bei Created Control
        /// </summary>
        protected override void OnCreateControl()
        {
            // Without a DataModule the method returns before base.OnCreateControl, so none of the
            // settings below are applied.
            if (this.DataModule == null)
            {
                return;
            }

            base.OnCreateControl();

            // Animation is switched off and every margin of the bar and of the group item areas is
            // set to zero, so groups and their containers sit without spacing.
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

            this.ShowDefaultContextMenu = false;
        }
        /// <summary>
        /// Dispose Eventhandler entfernen
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only on explicit disposal and only for children that exist,
            // since InitializeControl may never have run.
            if (disposing)
            {
                if (this.moduleMainGrid != null)
                {
                    this.moduleMainGrid.ModuleSelectionChanged -= new ModuleSelectionChangedHandler(GridModuleMains_ModuleSelectionChanged);
                    this.moduleMainGrid.ValueChanged -= new EventHandler(this.GridModuleMains_ValueChanged);
                }
                if (this.moduleSubControl != null)
                {
                    this.moduleSubControl.HeightChanged -= new HeightChangedEventHandler(this.CtlModuleSubs_HeightChanged);
                    // Expanded and collapsed events were wired to the same height handler, so each
                    // removal names it again with its own delegate type.
                    this.moduleSubControl.GroupExpanded -= new Infragistics.Win.UltraWinExplorerBar.GroupExpandedEventHandler(this.CtlModuleSubs_HeightChanged);
                    this.moduleSubControl.GroupCollapsed -= new Infragistics.Win.UltraWinExplorerBar.GroupCollapsedEventHandler(this.CtlModuleSubs_HeightChanged);
                    this.moduleSubControl.ValueChanged -= new EventHandler(this.CtlModuleSubs_ValueChanged);
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Hinzufügen der Gruppe für Moduleinstellungen (Hauptmodule)
        /// </summary>
        /// <param name="tmmList"></param>
        protected void AddGroupForModuleMainGrid(System.Collections.Generic.List<TraderModuleMain> tmmList)
        {
            // BeginInit and SuspendLayout hold layout while the group, its container and the grid
            // are assembled; EndInit and ResumeLayout below release them.
            this.BeginInit();
            this.SuspendLayout();

            // The key "Systems" is what CreateNavigationBar, NavigateToPosition and the selection
            // handler look the group up by; the caption is language text 804.
            UltraExplorerBarGroup hNewGroupModules = this.Groups.Add("Systems", this._lManager.GetText(804));
            MyExplorerBarContainerControl hNewContainerControlModules = new MyExplorerBarContainerControl();
            hNewContainerControlModules.SuspendLayout();
            hNewGroupModules.Expanded = true;
            // The ControlContainer style makes the group show the container control assigned below
            // instead of items.
            hNewGroupModules.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            hNewGroupModules.Visible = true;
            this.moduleMainGrid = new Grid_ModuleMains();
            this.moduleMainGrid.BeginInit();

            this.moduleMainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleMainGrid.TextID = -1;
            this.moduleMainGrid.ModuleSelectionChanged += new ModuleSelectionChangedHandler(this.GridModuleMains_ModuleSelectionChanged);
            hNewGroupModules.Container = hNewContainerControlModules;
            hNewContainerControlModules.Controls.Add(this.moduleMainGrid);
            this.Controls.Add(hNewContainerControlModules);

            hNewContainerControlModules.ResumeLayout(false);
            this.moduleMainGrid.EndInit();
            this.EndInit();
            this.ResumeLayout(false);

            // Editing is enabled only when HasModule returns exactly 1 for EDITSYSTEMS and
            // anything but 1 for the supervisor access module; every other combination leaves the
            // grid read-only.
            if (this.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.Allgemein_EDITSYSTEMS) == 1 && this.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.Verwaltung_IFNetworkSuppervisor_Access) != 1)
            {
                this.moduleMainGrid.EditMode = true;
            }
            else
            {
                this.moduleMainGrid.EditMode = false;
            }
            this.moduleMainGrid.LicenceFieldsVisible = true;
            this.moduleMainGrid.Initialize(tmmList);

            this.moduleMainGrid.Text = string.Empty;
            // Hooked up only after Initialize, so a ValueChanged raised by the grid while it loads
            // is not passed on.
            this.moduleMainGrid.ValueChanged += new EventHandler(this.GridModuleMains_ValueChanged);
            // The container height is the grid's total row height, measured after Initialize so
            // that it covers the loaded rows.
            hNewGroupModules.Container.Height = this.moduleMainGrid.GetAllRowsHeight(true);
        }
        /// <summary>
        /// Hinzufügen der Gruppe für Moduleinstellungen (Submodule)
        /// </summary>
        /// <param name="traderModuleSubList"></param>
        /// <param name="traderModuleMainList"></param>
        protected void AddGroupForModuleSubControl(List<TraderModuleSub> traderModuleSubList, List<TraderModuleMain> traderModuleMainList, int traderID)
        {
            this.BeginInit();
            this.SuspendLayout();

            // The key "ModuleSettings" is used for lookups elsewhere; the caption is language text
            // 623, and the header is hidden below so the group shows only the sub control.
            UltraExplorerBarGroup hNewGroupModules = this.Groups.Add("ModuleSettings", this._lManager.GetText(623));
            MyExplorerBarContainerControl hNewContainerControlModules = new MyExplorerBarContainerControl();
            hNewContainerControlModules.SuspendLayout();
            hNewGroupModules.Expanded = true;
            hNewGroupModules.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            hNewGroupModules.Visible = true;
            hNewGroupModules.Settings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            this.moduleSubControl = new CtlModuleSubs();
            // Height changes, group expansion and group collapse in the sub control all go to one
            // handler that recomputes the container height.
            this.moduleSubControl.HeightChanged += new HeightChangedEventHandler(this.CtlModuleSubs_HeightChanged);
            this.moduleSubControl.GroupExpanded += new Infragistics.Win.UltraWinExplorerBar.GroupExpandedEventHandler(this.CtlModuleSubs_HeightChanged);
            this.moduleSubControl.GroupCollapsed += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsedEventHandler(this.CtlModuleSubs_HeightChanged);
            // The trader lists are assigned as properties here and passed again to Initialize
            // below.
            this.moduleSubControl.TraderModuleMains = traderModuleMainList;
            this.moduleSubControl.TraderModuleSubs = traderModuleSubList;
            this.moduleSubControl.TextID = -1;
            this.moduleSubControl.Dock = System.Windows.Forms.DockStyle.Fill;
            hNewGroupModules.Container = hNewContainerControlModules;
            hNewContainerControlModules.Controls.Add(this.moduleSubControl);
            this.Controls.Add(hNewContainerControlModules);

            hNewContainerControlModules.ResumeLayout(false);
            this.moduleSubControl.EndInit();

            this.EndInit();
            this.ResumeLayout(false);

            // Initialized after layout resumes, and ValueChanged is wired only afterwards, as with
            // the main grid.
            this.moduleSubControl.Initialize(traderModuleMainList, traderModuleSubList, traderID);
            this.moduleSubControl.ValueChanged += new EventHandler(this.CtlModuleSubs_ValueChanged);

            // The container takes the sub control's logical height, which the handlers recompute
            // when the filter or its groups change.
            hNewGroupModules.Container.Height = this.moduleSubControl.GetLogicalControlHeight();
        }
        /// <summary>
        /// Resizing
        /// </summary>
        protected override void OnResize(EventArgs eventArgs)
        {
            base.OnResize(eventArgs);

            if (this.Groups.Count > 0)
            {
                foreach (UltraExplorerBarGroup hExplorerBarGroup in this.Groups)
                {
                    // The type test uses exact equality, so a container Tag holding a subclass of
                    // Grid_ModuleMains is not resized.
                    if (hExplorerBarGroup.Container.Tag != null && hExplorerBarGroup.Container.Tag.GetType() == typeof(Grid_ModuleMains))
                    {
                        ((Grid_ModuleMains)hExplorerBarGroup.Container.Tag).DoResize(eventArgs);
                    }
                }
            }
        }
        /// <summary>
        /// Affiche Moduleinstellungen basierend auf selektierte Systemmodule
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="moduleRow"></param>
        private void GridModuleMains_ModuleSelectionChanged(Object sender, UltraGridRow moduleRow)
        {
            // SelectedModules is read once and then used for the excluded keys, the event and the
            // caption count, so all three see the same selection.
            Dictionary<short, TraderModuleBase> selectedModules = this.moduleMainGrid.SelectedModules;

            // The filter, taken from the sub-modules of the selected main modules, is set before
            // the two visibility calls.
            this.moduleSubControl.SubModuleFilter = this.moduleMainGrid.ModuleSubsBasedOnSelectedModuleMains;
            this.moduleSubControl.SetModuleSubExcludeVisibility(new List<short>(selectedModules.Keys));
            this.moduleSubControl.SetModuleSubSettingsVisibility();

            // After the visibility changes, the container is resized to the sub control's logical
            // height and OnHeightChanged is raised with null event data.
            this.Groups["ModuleSettings"].Container.Height = this.moduleSubControl.GetLogicalControlHeight();
            this.OnHeightChanged(this, null);
            this.OnSelectedMainModuleChanged(selectedModules);

            // The local Systems group and its navigation mirror get the same caption, text 804
            // followed by the selected count and the visible row count; 3 selected of 7 visible
            // rows gives "(3/7)".
            this.moduleMainNavigationGroup.Text = this.Groups["Systems"].Text = string.Format("{0} ({1}/{2})", this._lManager.GetText(804), selectedModules.Count, this.moduleMainGrid.Rows.VisibleRowCount);

            // Unlike grid edits, this is raised with this control as sender and regardless of
            // EditMode, so a selection change counts as a value change even when the grid is
            // read-only.
            this.ValueChanged?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// Hiermit erfolgt die Mitteilung, dass sich die selektierten Hauptmodule geändert haben
        /// </summary>
        /// <param name="selectedModules"></param>
        private void OnSelectedMainModuleChanged(Dictionary<short, TraderModuleBase> selectedModules)
        {
            // Raised only when something has subscribed.
            if (this.SelectedModuleMainChanged != null)
            {
                this.SelectedModuleMainChanged(selectedModules);
            }
        }
        /// <summary>
        /// EventHandler für Grid Value Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridModuleMains_ValueChanged(Object sender, EventArgs e)
        {
            // Grid edits are forwarded only in edit mode and are dropped otherwise; the grid, not
            // this control, is passed as sender.
            if (!this.moduleMainGrid.EditMode)
            {
                return;
            }

            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }
        /// <summary>
        /// EventHandler wenn sich die Höhe der Moduleinsätze ändert
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtlModuleSubs_HeightChanged(Object sender, GroupEventArgs e)
        {
            // Serves HeightChanged, GroupExpanded and GroupCollapsed alike and reads nothing from
            // e; it resizes the container and raises OnHeightChanged with the ModuleSettings
            // group.
            this.Groups["ModuleSettings"].Container.Height = this.moduleSubControl.GetLogicalControlHeight();
            this.OnHeightChanged(this, new GroupEventArgs(this.Groups["ModuleSettings"]));
        }
        /// <summary>
        /// EventHandler für Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtlModuleSubs_ValueChanged(Object sender, EventArgs e)
        {
            // Forwarded with the sub control as sender and without the edit-mode check that grid
            // edits get.
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }
    }
}
