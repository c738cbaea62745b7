/*
 * Shows the settings for one external system as an Infragistics explorer bar with two container
 * groups: a key grid, whose group key is the system number as text, and an add-on control, whose
 * group key is "ExtSysAddOns". Initialize sets the trader, module and system, then builds the key
 * group first and the add-on group second. Each group is hidden when it has nothing visible. Value
 * changes from both child controls are passed on through ValueChanged, and add-on size changes
 * resize the add-on container. ExternSystemSetting, CheckForSave, OnResize and
 * HandleStatusNotification each work through the two child controls, so they depend on Initialize
 * having run.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    public class CtlExtSysGroup : MyExplorerBar, LANVOLIA.V2.Datatypes.Interfaces.IStatusNotification
    {
        /// <summary>
        /// Key grid for the external system; it is null until AddExternSystemKeys creates it.
        /// </summary>
        private Grid_Keys extSysKeys;
        private CtlAddOns extSysAddOns;

        /// <summary>
        /// Raised with the child control, not this bar, as sender, so subscribers can tell which
        /// child changed.
        /// </summary>
        public event EventHandler ValueChanged;

        public CtlExtSysGroup()
        {
        }

        #region 'Events'

        /// <summary>
        /// Applies the style first. The zero margins and settings set after it take effect whatever
        /// the style call set for those values.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            DataModule.Functions.StyleManager.ApplyStyleExternalSystemGroupExplorerBar(this);

            base.AnimationEnabled = false;

            // Set No Insets for all Margins
            base.Margins.Top = 0;
            base.Margins.Bottom = 0;
            base.Margins.Left = 0;
            base.Margins.Right = 0;

            // Set No Insets for all Margins
            base.GroupSettings.ItemAreaInnerMargins.Top = 0;
            base.GroupSettings.ItemAreaInnerMargins.Bottom = 0;
            base.GroupSettings.ItemAreaInnerMargins.Left = 0;
            base.GroupSettings.ItemAreaInnerMargins.Right = 0;

            base.GroupSettings.ItemAreaOuterMargins.Top = 0;
            base.GroupSettings.ItemAreaOuterMargins.Bottom = 0;
            base.GroupSettings.ItemAreaOuterMargins.Left = 0;
            base.GroupSettings.ItemAreaOuterMargins.Right = 0;

            base.ShowDefaultContextMenu = false; // Das Standard Contextmenu des ExplorerBar unterdrücken
        }

        #endregion

        #region 'Properties'
        
        /// <summary>
        /// Copied into the key grid when it is created, so Initialize sets these before adding the
        /// groups.
        /// </summary>
        internal int TraderID { get; set; }
        internal short Module { get; set; }
        public int System { get; set; }
        /// <summary>
        /// Each read builds a new setting object from the current child values. A write updates
        /// only the keys and add-ons, leaving System as set by Initialize.
        /// </summary>
        public CustomerUserModuleMainExternSystemSetting ExternSystemSetting
        {
            get
            {
                return new CustomerUserModuleMainExternSystemSetting
                {
                    System = System,
                    AddOnSettings = extSysAddOns.AddOnGridSelectedValues,
                    KeySettings = extSysKeys.KeySettings
                };
            }
            set
            {
                extSysKeys.KeySettings = value.KeySettings;
                extSysAddOns.AddOnGridSelectedValues = value.AddOnSettings;
            }
        }

        #endregion

        #region 'Methods'

        /// <summary>
        /// Sets the identifiers first because AddExternSystemKeys copies TraderID and Module into
        /// the grid. The key group is added before the add-on group, so the add-on group is the
        /// last one in the bar.
        /// </summary>
        public void Initialize(int traderID, short moduleID, bool extSysRestriction, List<int> editableSystems, TraderModuleMainExternSystem externSystem, TraderModuleMainExternSystemSetting externSystemSetting)
        {
            TraderID = traderID;
            Module = moduleID;
            System = externSystem.System;

            AddExternSystemKeys(extSysRestriction, editableSystems, externSystem, externSystemSetting);
            AddExternSystemAddOns(externSystem.AddOns, externSystemSetting.AddOnSettings);

            // Only the last visible group gets a bottom spacing of 2. That is the add-on group if
            // it has visible groups, otherwise the key group if it has visible rows, and no group
            // when both are empty.
            if (extSysAddOns != null && extSysAddOns.VisibleGroupCount > 0)
            {
                // Spacing beim Letzten Element setzen
                base.Groups["ExtSysAddOns"].Settings.ItemAreaInnerMargins.Bottom = 2;
            }
            else if (extSysKeys != null && extSysKeys.Rows.VisibleRowCount > 0)
            {
                // Spacing beim Letzten Element setzen
                base.Groups[externSystem.System.ToString()].Settings.ItemAreaInnerMargins.Bottom = 2;
            }
        }

        /// <summary>
        /// The group key is the system number as a string, which is how Initialize finds this group
        /// again. The caption comes from the system's translation for the current language number
        /// and developer mode.
        /// </summary>
        private void AddExternSystemKeys(bool extSysRestriction, List<int> editableSystems, TraderModuleMainExternSystem externSystem, TraderModuleMainExternSystemSetting externSystemSetting)
        {
            // Define new Group for the External System
            UltraExplorerBarGroup addedGroup = Groups.Add(externSystem.System.ToString(), externSystem.GetExternSystemTranslation(DataModule.LanguageManager.Language.SprachNr, DataModule.DevMode));

            // Create Control for the Group
            MyExplorerBarContainerControl extSysContainer = new MyExplorerBarContainerControl();
            // Layout stays suspended and the grid stays in BeginInit while its properties are set
            // and it is hosted, so these settings do not each trigger a layout pass.
            extSysContainer.SuspendLayout();

            // Add Keys Grid
            extSysKeys = new Grid_Keys();
            ((ISupportInitialize)(extSysKeys)).BeginInit();
            extSysKeys.CustomerMode = true;
            extSysKeys.KeyMode = EKeyMode.Customer;
            extSysKeys.ShowValue = true;
            extSysKeys.Dock = DockStyle.Fill;
            extSysKeys.LanguageManager = _lManager;
            extSysKeys.TextID = -1;
            extSysKeys.TraderID = TraderID;
            extSysKeys.ModuleID = Module;
            extSysKeys.ExternalSystemID = externSystem.System;
            // Routes edits in the grid to this bar's ValueChanged.
            extSysKeys.ValueChanged += this.Data_ValueChanged;
            //Modulberechtigung prüfen
            if (DataModule.CurrentUser.HasModule(EModules.ExternKeys) == 1)
            {
                // The grid is editable only when the user has the ExternKeys module and either
                // there is no restriction or the system is in editableSystems. For example, with
                // restriction on, editableSystems {3, 5} and system 4, the grid is read-only. With
                // restriction off, editableSystems is not read because of the short-circuit.
                if (!extSysRestriction || (extSysRestriction && editableSystems.Contains(externSystem.System)))
                {
                    extSysKeys.EditMode = true;
                }
                else
                {
                    extSysKeys.EditMode = false;
                }
            }
            else
            {
                extSysKeys.EditMode = false;
            }
            // Add Keys-Grid to Container
            addedGroup.Expanded = true;
            addedGroup.Settings.Style = GroupStyle.ControlContainer;
            addedGroup.Container = extSysContainer;
            // The Tag gives CheckForSave and OnResize a way to reach the hosted control and pick
            // the call by its type.
            addedGroup.Container.Tag = extSysKeys;
            addedGroup.Settings.HeaderVisible = DefaultableBoolean.False; // External System Key Grids doesn't have a header
            addedGroup.Settings.ItemAreaInnerMargins.Left = 3;
            addedGroup.Settings.ItemAreaInnerMargins.Right = 3;

            extSysContainer.Controls.Add(extSysKeys);
            Controls.Add(extSysContainer);

            extSysContainer.ResumeLayout(false);

            ((ISupportInitialize)(extSysKeys)).EndInit();

            // Set the valuesdescriptions for the keys
            extSysKeys.KeyDefinitions = externSystem.KeyDefinitions;
            // Key definitions are assigned after EndInit. The hiding check below depends on the
            // rows they produce.
            extSysKeys.Text = "";

            //Enthalten die Keydefinitionen nichts, wird die Gruppe ausgeblendet
            if (extSysKeys.Rows.VisibleRowCount < 1)
            {
                addedGroup.Visible = false;
            }

            // Sizes the container to the combined height of all grid rows instead of the docked
            // control's current height.
            addedGroup.Container.Height = extSysKeys.GetAllRowsHeight(false);
        }

        /// <summary>
        /// Uses the fixed key "ExtSysAddOns", which Initialize and ExtSysAddOnsHeightChanged use to
        /// look up this group. The caption comes from the language manager.
        /// </summary>
        private void AddExternSystemAddOns(Dictionary<short, TraderModuleAddOn> addOns, List<TraderModuleAddOnSetting> addOnSettings)
        {
            // Define new ExplorerBar Group
            UltraExplorerBarGroup addedGroup = Groups.Add("ExtSysAddOns", DataModule.LanguageManager.GetText(827));

            // Add AddOn Container to Container
            MyExplorerBarContainerControl extSysContainer = new MyExplorerBarContainerControl();
            extSysContainer.SuspendLayout();
            // Add AddOn Grid
            extSysAddOns = new CtlAddOns();
            ((ISupportInitialize)(extSysAddOns)).BeginInit();
            extSysAddOns.Dock = DockStyle.Fill;
            extSysAddOns.ValueChanged += this.Data_ValueChanged;
            // Height changes and group expand or collapse all go to one handler, because each can
            // change the control's logical height.
            extSysAddOns.HeightChanged += this.ExtSysAddOnsHeightChanged;

            extSysAddOns.GroupExpanded += this.ExtSysAddOnsHeightChanged;
            extSysAddOns.GroupCollapsed += this.ExtSysAddOnsHeightChanged;

            // Add this to the Group's Container
            addedGroup.Expanded = true;
            addedGroup.Settings.Style = GroupStyle.ControlContainer;
            addedGroup.Container = extSysContainer;
            addedGroup.Container.Tag = extSysAddOns;
            addedGroup.Settings.HeaderVisible = DefaultableBoolean.False;
            addedGroup.Settings.ItemAreaInnerMargins.Left = 3;
            addedGroup.Settings.ItemAreaInnerMargins.Right = 3;

            extSysContainer.Controls.Add(extSysAddOns);
            Controls.Add(extSysContainer);
            // Close Intinitilialization
            ((ISupportInitialize)(extSysAddOns)).EndInit();
            extSysContainer.ResumeLayout(false);

            // Intitialize with AddOn Columns, Rows, Values
            extSysAddOns.Initialize(addOns, addOnSettings);

            DataModule.Functions.StyleManager.ApplyStyleExternalSystemAddOnGroupExplorerBar(extSysAddOns);

            //Enthalten die AddOns nichts, wird die Gruppe ausgeblendet
            if (extSysAddOns.VisibleGroupCount < 1)
            {
                addedGroup.Visible = false;
            }


            // Calculate the Height for the Container
            addedGroup.Container.Height = extSysAddOns.GetLogicalControlHeight();
        }

        /// <summary>
        /// Recomputes the add-on container height only when the sender's type is exactly CtlAddOns,
        /// since a derived type fails this check. It then passes the event on through
        /// OnHeightChanged with this bar as sender in every case.
        /// </summary>
        private void ExtSysAddOnsHeightChanged(object sender, GroupEventArgs e)
        {
            if (sender != null && sender.GetType() == typeof(CtlAddOns))
            {
                var addOns = sender as CtlAddOns;
                Groups["ExtSysAddOns"].Container.Height = addOns.GetLogicalControlHeight();
            }

            OnHeightChanged(this, e);
        }

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // With no subscribers the change is simply dropped.
            if (ValueChanged != null)
            {
                ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Validates only groups whose container Tag is exactly a Grid_Keys; add-on groups are not
        /// checked. The first non-null error stops the loop, and that group becomes hObject.Parent.
        /// hObjectParent.Child is assigned even when no error is found, and in that case its Parent
        /// stays unset.
        /// </summary>
        public void CheckForSave(ref HierarchicalObject<UltraExplorerBarGroup> hObjectParent, out object errorObject)
        {
            HierarchicalObject<UltraExplorerBarGroup> hObject = new HierarchicalObject<UltraExplorerBarGroup>();

            errorObject = null;

            foreach (UltraExplorerBarGroup group in Groups)
            {
                // Every group built here is a container group, so Container is set for each.
                object tag = group.Container.Tag;

                if (tag != null)
                {
                    if (tag.GetType() == typeof(Grid_Keys))
                    {
                        errorObject = ((Grid_Keys)tag).CheckForSave();
                    }
                }

                // Wenn ein Fehler aufgetreten ist, breche ab und gib das GroupElement zurück
                if (errorObject != null)
                {
                    hObject.Parent = group;
                    break;
                }
            }

            hObjectParent.Child = hObject;
        }
        
        /// <summary>
        /// Hiding and showing inside BeginUpdate and EndUpdate forces the bar to lay itself out
        /// again without visible flicker. The base OnResize is then called directly, skipping this
        /// class's override, so the child controls are not resized here.
        /// </summary>
        public void ExecuteResize(EventArgs eventArgs)
        {
            BeginUpdate();
            Hide();
            Show();
            EndUpdate();

            base.OnResize(eventArgs);
        }

        #endregion

        #region 'Overrides'

        /// <summary>
        /// Detaches this bar's handlers from the child controls so they no longer call into the
        /// disposed bar. Each child is checked because it may not exist if Initialize never ran.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Events
                if (extSysKeys != null)
                {
                    extSysKeys.ValueChanged -= this.Data_ValueChanged;
                }
                if (extSysAddOns != null)
                {
                    extSysAddOns.ValueChanged -= this.Data_ValueChanged;
                    extSysAddOns.HeightChanged -= this.ExtSysAddOnsHeightChanged;
                    extSysAddOns.GroupExpanded -= this.ExtSysAddOnsHeightChanged;
                    extSysAddOns.GroupCollapsed -= this.ExtSysAddOnsHeightChanged;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Passes the resize to each hosted control by exact Tag type: key grids get DoResize and
        /// add-on controls get ExecuteResize. Groups whose Tag is of another type are ignored.
        /// </summary>
        protected override void OnResize(EventArgs eventArgs)
        {
            base.OnResize(eventArgs);

            if (base.Groups.Count > 0)
            {
                foreach (UltraExplorerBarGroup group in base.Groups)
                {
                    if (group.Container.Tag != null)
                    {
                        if (group.Container.Tag.GetType() == typeof(Grid_Keys))
                        {
                            ((Grid_Keys)group.Container.Tag).DoResize(eventArgs);
                        }
                        else if (group.Container.Tag.GetType() == typeof(CtlAddOns))
                        {
                            ((CtlAddOns)group.Container.Tag).ExecuteResize(eventArgs);
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Passes the notification mode on to each child that exists. Before Initialize, nothing
        /// receives it.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            if (extSysKeys != null)
            {
                extSysKeys.HandleStatusNotification(notificationMode);
            }
            if (extSysAddOns != null)
            {
                extSysAddOns.HandleStatusNotification(notificationMode);
            }        
        }
    }
}
