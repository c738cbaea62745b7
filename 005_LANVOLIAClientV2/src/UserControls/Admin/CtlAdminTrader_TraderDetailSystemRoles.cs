/*
 * Provides an admin editor for a list of trader roles. A grid on the left lists the roles, and the
 * editors on the right show the selected role: its name, availability, default type, edit mode,
 * role type, system and module choices, and key settings. Edits mark the control dirty and enable
 * Apply, and SaveInternalV2 then writes them into the in-memory role list. The _Working flag stops
 * change events that come from programmatic loads from marking the control dirty. Before a
 * selection change or a new role, the base class's CheckSaveV2 runs so that pending edits can be
 * saved or kept. The Roles getter returns the list after pruning each role's systems and modules
 * to AvailableSystems and AvailableModules.
 */
#region NameSpace
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MILATIA.Enums;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Security;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
#endregion
namespace LANVOLIA.Client.V2.UserControls.Admin
{
    using System.ComponentModel;
    using System.Drawing;


    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;


    public class CtlAdminTrader_TraderDetailSystemRoles : MyUserControl
    {
        /// <summary>
        /// The same list instance is bound to Grid_Roles and returned by Roles. Adds, deletes and
        /// saves change it in place.
        /// </summary>
        private List<TraderRole> _TraderRoles;
        /// <summary>
        /// The role shown in the editors. A Role value of -1 marks a role not yet in _TraderRoles,
        /// and SaveInternalV2 appends it with a fresh ID.
        /// </summary>
        private TraderRole _SelectedRole;

        private System.ComponentModel.IContainer components;
        private MyCheckBox CB_Available;
        private MyComboBox Drop_EditMode;
        private MyComboBox Drop_DefaultType;
        private MyComboBox Drop_RoleType;
        private MyTextBox Txt_RoleName;
        private MyTabControl TC_RoleSettings;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private MyTabPageControl TPC_SystemsModules;
        private MyLabel Lab_EditMode;
        private MyLabel Lab_DefaultType;
        private MyLabel Lab_RoleType;
        private MyButton But_Apply;
        private MyGrid Grid_Roles;
        private MyLabel Lab_Description;
        private MyTabPageControl TPC_Parameters;
        private Grid_SimpleSelect Grid_Modules;
        private CtlAdminTrader_TraderDetailSystemKeys Ctl_SystemKeys;
        private System.Windows.Forms.TableLayoutPanel TLP_SystemModuleLayouts;
        private Grid_SimpleSelect Grid_Systems;
        private MyContextMenuStrip CMS_RolesContextMenu;
        private MyMenuItem MI_New;
        private MyMenuItem MI_Delete;

        public CtlAdminTrader_TraderDetailSystemRoles()
        {
            this.InitializeComponent();
        }

        #region OnLoad

        /// <summary>
        /// _Working is set first so that filling data sources does not reach Data_ValueChanged and
        /// mark the control dirty. The early return covers the case where DataModule is not set.
        /// </summary>
        protected override void OnCreateControl()
        {
            this._Working = true;

            base.OnCreateControl();

            if (this.DataModule == null)
            {
                return;
            }

            // Shows column headers that the designer band hides.
            this.Grid_Roles.DisplayLayout.Bands[0].ColHeadersVisible = true;

            this.Drop_DefaultType.DisplayMember = "Bez";
            this.Drop_DefaultType.ValueMember = "ID";

            this.Drop_EditMode.DisplayMember = "Bez";
            this.Drop_EditMode.ValueMember = "ID";

            this.Drop_RoleType.DisplayMember = "Bez";
            this.Drop_RoleType.ValueMember = "ID";

            this.Drop_DefaultType.DataSource = this.LoadDefaultTypes();
            this.Drop_EditMode.DataSource = this.DataModule.Functions.Kundenverwaltung.MasterData.EditModes.Values.ToList<LANVOLIA.KndVerw.V3.Datatypes.MasterData.EditMode>();
            this.Drop_RoleType.DataSource = this.DataModule.Functions.Kundenverwaltung.MasterData.RoleTypes.Values.ToList<LANVOLIA.KndVerw.V3.Datatypes.MasterData.RoleType>();

            // The drop-downs stay disabled until LoadRole enables them for a role.
            this.Drop_DefaultType.Enabled = false;
            this.Drop_EditMode.Enabled = false;
            this.Drop_RoleType.Enabled = false;

            // Overrides the designer's false for Grid_Systems, so both selection grids use the
            // same setting.
            this.Grid_Systems.GetOnlyVisibleValues = true;
            this.Grid_Systems.Data = this.LoadSystems();

            this.Grid_Modules.GetOnlyVisibleValues = true;
            this.Grid_Modules.Data = this.LoadModules();

            this._Working = false;
        }

        #endregion // OnLoad

        #region Properties

        /// <summary>
        /// Hidden from designer serialization. Setting it rebinds the grid and shows a blank,
        /// disabled editor. Getting it mutates each role's ModuleMains and ModuleSubs before
        /// returning the live list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TraderRole> Roles
        {
            get
            {
                // j-- after Remove re-checks the index that the next item shifted into. Example:
                // with ModuleMains [1,5,7] and AvailableSystems [1,7], 5 is removed at j=1, j
                // drops to 0 and then returns to 1, where 7 is kept. Remove finds the first
                // occurrence, which is at j because every earlier value was kept.
                for (int i = 0; i < this._TraderRoles.Count; i++)
                {
                    var systemIDs = this._TraderRoles[i].ModuleMains;
                    for (int j = 0; j < systemIDs.Count; j++)
                    {
                        short systemID = systemIDs[j];
                        if (!this.AvailableSystems.Contains(systemID))
                        {
                            systemIDs.Remove(systemID);
                            j--;
                        }
                    }

                    var moduleIDs = this._TraderRoles[i].ModuleSubs;
                    for (int j = 0; j < moduleIDs.Count; j++)
                    {
                        short moduleID = moduleIDs[j];
                        // When AvailableModules is null, module pruning is skipped entirely. The
                        // system loop above has no such check.
                        if (this.AvailableModules != null && !this.AvailableModules.Contains(moduleID))
                        {
                            moduleIDs.Remove(moduleID);
                            j--;
                        }
                    }
                }

                return this._TraderRoles;
            }
            set
            {
                // A null value becomes an empty list, so the grid and later Add and Remove calls
                // always have a list.
                if (value == null)
                {
                    this._TraderRoles = new List<TraderRole>();
                }
                else
                {
                    this._TraderRoles = value;
                }
               
                this.Grid_Roles.DataSource = this._TraderRoles;

                // LoadRole enables the editors while it fills them with defaults, and the
                // following call disables them again until a role is chosen or created.
                this._SelectedRole = this.CreateTraderRoleWithDefaultValues();
                this.LoadRole(_SelectedRole);

                this.SetControlsEnabledState(false);
            }
        }

        /// <summary>
        /// These lists filter what the Roles getter keeps and what RefreshGrids shows. Contains is
        /// called on AvailableSystems without a null check whenever a role has system IDs.
        /// </summary>
        public List<short> AvailableSystems { get; set; }
        public List<short> AvailableModules { get; set; }

        #endregion // Properties

        #region Grid_Roles
        /// <summary>
        /// Only the "bez" column is configured: it gets caption text 574, first position, a width
        /// fitted to the visible rows, read-only cells, and click-to-select-row.
        /// </summary>
        private void Grid_Roles_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            short i = 0;

            e.Layout.Bands[0].Columns["bez"].Header.Caption = this.DataModule.LanguageManager.GetText(574);

            e.Layout.Bands[0].Columns["bez"].Header.VisiblePosition = i++;
            e.Layout.Bands[0].Columns["bez"].Hidden = false;

            this.Grid_Roles.SetFixedColumnWidth(e.Layout.Bands[0].Columns["bez"], e.Layout.Bands[0].Columns["bez"].CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true));
            e.Layout.Bands[0].Columns["bez"].CellActivation = Activation.NoEdit;
            e.Layout.Bands[0].Columns["bez"].CellClickAction = CellClickAction.RowSelect;
        }

        /// <summary>
        /// With no row selected, the editors are disabled but _SelectedRole keeps its previous
        /// value.
        /// </summary>
        private void Grid_Roles_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (this.Grid_Roles.Selected.Rows.Count < 1)
            {
                this.SetControlsEnabledState(false);
                return;
            }

            this._SelectedRole = this.Grid_Roles.Selected.Rows[0].ListObject as TraderRole;
            if (this._SelectedRole != null)
            {
                this.LoadRole(_SelectedRole);
            }
        }

        /// <summary>
        /// If CheckSaveV2 does not return Okay, the change is cancelled so that unsaved edits stay
        /// on screen. Otherwise Apply is disabled before the new row loads.
        /// </summary>
        private void Grid_Roles_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (this.CheckSaveV2(true).Code != EError.Okay)
            {
                e.Cancel = true;
                return;
            }

            this.But_Apply.Enabled = false;
        }
        #endregion // Grid_Roles

        #region LoadCtl

        /// <summary>
        /// Fills every editor under _Working, so none of the resulting change events marks the
        /// control dirty, then clears the dirty state.
        /// </summary>
        private void LoadRole(TraderRole role)
        {
            this._Working = true;

            this.SetControlsEnabledState(true);

            this.CB_Available.Checked = role.Available;

            this.Drop_DefaultType.Value = role.DefaultType;
            this.Drop_EditMode.Value = role.EditMode;
            this.Drop_RoleType.Value = role.RoleType;

            this.Txt_RoleName.Text = role.Bez;

            this.Ctl_SystemKeys.KeyDefinitions = role.KeyDefinitions;
            this.Ctl_SystemKeys.KeySettings = role.KeySettings;

            // The system selection has to come first because RefreshGrids derives the visible
            // modules from it. The module selection is applied only after those modules are
            // visible.
            this.Grid_Systems.SelectedValues_Short = role.ModuleMains;
            this.RefreshGrids();
            this.Grid_Modules.SelectedValues_Short = role.ModuleSubs;

            this._MustSave = this.But_Apply.Enabled = false;

            this._Working = false;
        }

        /// <summary>
        /// Offers every main module from master data except IDs -1, -2 and -3.
        /// </summary>
        private List<Grid_SimpleSelect.SimpleSelectValue> LoadSystems()
        {
            List<Grid_SimpleSelect.SimpleSelectValue> value = new List<Grid_SimpleSelect.SimpleSelectValue>();

            foreach (var module in this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains.Values)
            {
                if (module.ID != -1 && module.ID != -2 && module.ID != -3)
                {
                    var val = new Grid_SimpleSelect.SimpleSelectValue()
                    {
                        Bez = module.Bez,
                        Value = module.ID,
                    };

                    value.Add(val);
                }
            }

            return value;
        }

        /// <summary>
        /// Unlike LoadSystems, this applies no ID filter. Visibility is narrowed later by
        /// RefreshGrids.
        /// </summary>
        private List<Grid_SimpleSelect.SimpleSelectValue> LoadModules()
        {
            List<Grid_SimpleSelect.SimpleSelectValue> value = new List<Grid_SimpleSelect.SimpleSelectValue>();

            foreach (var module in this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleSubs.Values)
            {
                var val = new Grid_SimpleSelect.SimpleSelectValue()
                {
                    Bez = module.Bez,
                    Value = module.ID,
                };

                value.Add(val);
            }

            return value;
        }

        #endregion // LoadCtl

        #region InitializeLayout Creator
        /// <summary>
        /// Each of the three drop-down layout handlers shows the "bez" column sorted ascending.
        /// </summary>
        private void Drop_DefaultType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;

            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// Keeps only the Invalid, Web and Pnp entries, in the order that master data enumerates
        /// them.
        /// </summary>
        protected List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.DefaultType> LoadDefaultTypes()
        {
            var value = new List<LANVOLIA.KndVerw.V3.Datatypes.MasterData.DefaultType>();

            foreach (var item in this.DataModule.Functions.Kundenverwaltung.MasterData.DefaultTypes.Values)
            {
                if (item.ID == EDefaultType.Invalid || item.ID == EDefaultType.Web || item.ID == EDefaultType.Pnp)
                {
                    value.Add(item);
                }
            }

            return value;
        }

        private void Drop_EditMode_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;

            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
        }

        private void Drop_RoleType_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;

            e.Layout.Bands[0].Columns["bez"].SortIndicator = SortIndicator.Ascending;
        }
        #endregion // InitializeLayout Creator

        /// <summary>
        /// Hit-tests the cursor position in the grid. A TraderRole row under the cursor is
        /// selected, which runs the BeforeSelectChange save check, and Delete is shown. Any other
        /// element hides Delete. When no element is found, Delete keeps its visibility from the
        /// last opening.
        /// </summary>
        private void CMS_RolesContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UIElement element = this.Grid_Roles.DisplayLayout.UIElement.ElementFromPoint(this.Grid_Roles.PointToClient(Cursor.Position));
            if (element != null)
            {
                UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                if (row != null && row.ListObject is TraderRole)
                {
                    row.Selected = true;
                    this.MI_Delete.Visible = true;
                    return;
                }

                this.MI_Delete.Visible = false;
            }
        }

        /// <summary>
        /// Proceeds only when the save check reports Ignore or None. The current row is deselected,
        /// so the grid shows nothing selected while the new unsaved role (Role -1) is edited. That
        /// role joins the list only on a successful save.
        /// </summary>
        private void MI_New_Click(object sender, EventArgs e)
        {
            SaveError error = this.CheckSaveV2(true);
            if ((error.DialogResult == DialogResult.Ignore) || (error.DialogResult == DialogResult.None))
            {
                if (this.Grid_Roles.Selected.Rows.Count > 0)
                {
                    this.Grid_Roles.Selected.Rows[0].Selected = false;
                }

                this._SelectedRole = this.CreateTraderRoleWithDefaultValues();
                this.SetControlsEnabledState(true);
                this.LoadRole(_SelectedRole);

                this.Txt_RoleName.Focus();
            }
        }

        /// <summary>
        /// After a Yes/No confirmation, the role is removed only from _TraderRoles. If it was the
        /// one being edited, the editor switches to a blank default role first, so _SelectedRole
        /// never points at a removed entry.
        /// </summary>
        private void MI_Delete_Click(object sender, EventArgs e)
        {
            if (this.Grid_Roles.Selected.Rows.Count > 0)
            {
                DialogResult Result = MessageBox.Show(this, this._lManager.GetText(599), this._lManager.GetText(593), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result == DialogResult.No)
                {
                    return;
                }

                var role = this.Grid_Roles.Selected.Rows[0].ListObject as TraderRole;

                if (this._SelectedRole == role)
                {
                    this._SelectedRole = this.CreateTraderRoleWithDefaultValues();
                    this.LoadRole(_SelectedRole);
                }

                this._TraderRoles.Remove(role);

                // RefreshDisplay makes the bound grid drop the removed row.
                this.Grid_Roles.Rows.Refresh(RefreshRow.RefreshDisplay);

                this.SetControlsEnabledState(false);
            }
        }

        /// <summary>
        /// Systems shown are exactly AvailableSystems. Modules shown are the union of the
        /// SubModules of each selected system, restricted to AvailableModules, without duplicates.
        /// Example: selected systems with SubModules [10,11] and [11,12], and AvailableModules
        /// [10,11], give visible modules [10,11]. Each selected system ID is looked up with the
        /// ModuleMains indexer.
        /// </summary>
        public void RefreshGrids()
        {
            //refresh lists
            this.Grid_Systems.VisibleValues_Short = this.AvailableSystems;
            var selectedSystems = this.Grid_Systems.SelectedValues_Short;

            var availableModules = new List<short>();
            foreach (var system in selectedSystems)
            {
                foreach (var module in this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[system].SubModules)
                {
                    if (!availableModules.Contains(module) && this.AvailableModules.Contains(module))
                    {
                        availableModules.Add(module);
                    }
                }
            }

            this.Grid_Modules.VisibleValues_Short = availableModules;
        }

        #region But_Apply

        /// <summary>
        /// On success, Data_ValueChanged raises ValueChanged so the owner learns of the saved
        /// change. It also marks the control dirty, so the dirty flag and Apply have to be cleared
        /// after it, not before.
        /// </summary>
        private void But_Apply_Click(object sender, EventArgs e)
        {
            if (this.SaveV2().Code == EError.Okay)
            {
                this.Data_ValueChanged(sender, e);
                this._MustSave = this.But_Apply.Enabled = false;
            }
        }

        /// <summary>
        /// Shared change handler for the editors. It is ignored while _Working is set; otherwise it
        /// marks the control dirty, enables Apply and forwards the event to ValueChanged
        /// subscribers.
        /// </summary>
        private void Data_ValueChanged(object sender, System.EventArgs e)
        {
            if (this._Working)
            {
                return;
            }

            this._MustSave = true;
            this.But_Apply.Enabled = true;

            if (this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }

        #endregion But_Apply

        /// <summary>
        /// The visible modules are recomputed before the control is marked dirty, so the module
        /// grid matches the new system selection.
        /// </summary>
        private void Grid_Systems_ValueChanged(object sender, EventArgs e)
        {
            this.RefreshGrids();
            this.Data_ValueChanged(sender, e);
        }

        /// <summary>
        /// The tab control covers both selection grids and the key settings. Apply is not changed
        /// here.
        /// </summary>
        private void SetControlsEnabledState(bool mode)
        {
            this.CB_Available.Enabled = mode;
            this.Drop_DefaultType.Enabled = mode;
            this.Drop_EditMode.Enabled = mode;
            this.Drop_RoleType.Enabled = mode;
            this.Txt_RoleName.Enabled = mode;
            this.TC_RoleSettings.Enabled = mode;
        }

        /// <summary>
        /// Role -1 is the marker that SaveInternalV2 checks to decide between appending a new role
        /// and updating an existing one.
        /// </summary>
        private TraderRole CreateTraderRoleWithDefaultValues()
        {
            var traderRole = new TraderRole()
            {
                DefaultType = EDefaultType.Invalid,
                EditMode = EEditMode.View,
                RoleType = ERoleType.Regular,
                Role = -1,
            };

            return traderRole;
        }

        #region RoleManager Calls

        public event EventHandler ValueChanged;

        #endregion // RoleManager Calls

        #region IManageRoles sync with MyManageRolesTool
        /// <summary>
        /// Validates the name, then either appends a new role with a server-issued ID or writes the
        /// editor values into the selected role in place. Every failure returns Inconsistent_Input
        /// or Unknown_Error and leaves the list unchanged.
        /// </summary>
        protected override SaveError SaveInternalV2()
        {
            int roleID = _SelectedRole.Role;

            if (string.IsNullOrWhiteSpace(this.Txt_RoleName.Text))
            {
                return new SaveError()
                {
                    AlternativeMessage = _lManager.GetText(665),
                    Code = EError.Inconsistent_Input
                };
            }

            // A name must not equal, by exact string comparison, the name of any other role.
            // Example: with roles "A" and "B" and "A" selected, renaming it to "B" fails, while
            // keeping "A" passes.
            foreach (var role in _TraderRoles)
            {
                if ((role != _SelectedRole && this.Txt_RoleName.Text == role.Bez) || this.Txt_RoleName.Text.Length < 1)
                {
                    return new SaveError()
                    {
                        AlternativeMessage = _lManager.GetText(665),
                        Code = EError.Inconsistent_Input
                    };
                }
            }

            // For a new role, GetNextRoleID supplies the ID. If that call fails, its error message
            // is returned and nothing is added.
            if (roleID == -1)
            {
                Result<int> response = this.DataModule.Functions.Kundenverwaltung.GetNextRoleID();
                if (response.Code == EError.Okay)
                {
                    roleID = response.Value;

                    var traderRole = new TraderRole()
                    {
                        Available = this.CB_Available.Checked,
                        Bez = this.Txt_RoleName.Text,
                        DefaultType = (EDefaultType)this.Drop_DefaultType.Value,
                        EditMode = (EEditMode)this.Drop_EditMode.Value,
                        RoleType = (ERoleType)this.Drop_RoleType.Value,
                        KeySettings = this.Ctl_SystemKeys.KeySettings,
                        KeyDefinitions = this.Ctl_SystemKeys.KeyDefinitions,
                        Role = roleID,
                        ModuleMains = this.Grid_Systems.SelectedValues_Short,
                        ModuleSubs = this.Grid_Modules.SelectedValues_Short,
                    };

                    // The newly built object replaces _SelectedRole, so a second Apply updates it
                    // instead of adding it again.
                    this._TraderRoles.Add(traderRole);
                    this._SelectedRole = traderRole;
                }
                else
                {
                    return new SaveError()
                    {
                        AlternativeMessage = response.ErrorMessage,
                        Code = EError.Unknown_Error
                    };
                }
            }
            else
            {
                _SelectedRole.Available = this.CB_Available.Checked;
                _SelectedRole.Bez = this.Txt_RoleName.Text;
                _SelectedRole.DefaultType = (EDefaultType)this.Drop_DefaultType.Value;
                _SelectedRole.EditMode = (EEditMode)this.Drop_EditMode.Value;
                _SelectedRole.RoleType = (ERoleType)this.Drop_RoleType.Value;
                _SelectedRole.KeySettings = this.Ctl_SystemKeys.KeySettings;
                _SelectedRole.KeyDefinitions = this.Ctl_SystemKeys.KeyDefinitions;
                // Reassigns the role's existing ID, since roleID is unchanged on this path.
                _SelectedRole.Role = roleID;
                _SelectedRole.ModuleMains = this.Grid_Systems.SelectedValues_Short;
                _SelectedRole.ModuleSubs = this.Grid_Modules.SelectedValues_Short;
            }

            // FireInitializeRow makes the grid show a new row or a changed name.
            this.Grid_Roles.Rows.Refresh(RefreshRow.FireInitializeRow);

            this.But_Apply.Enabled = this._MustSave = false;
            return new SaveError() { Code = EError.Okay };
        }
        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every editor's change event goes to Data_ValueChanged except
        /// Grid_Systems, which goes to Grid_Systems_ValueChanged. All editors, the tab control and
        /// Apply start disabled.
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
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            this.TPC_SystemsModules = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
            this.TLP_SystemModuleLayouts = new System.Windows.Forms.TableLayoutPanel();
            this.Grid_Modules = new Grid_SimpleSelect();
            this.Grid_Systems = new Grid_SimpleSelect();
            this.TPC_Parameters = new LANVOLIA.Client.V2.MyControls.MyTabPageControl();
            this.Ctl_SystemKeys = new LANVOLIA.Client.V2.UserControls.Admin.CtlAdminTrader_TraderDetailSystemKeys();
            this.Lab_Description = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.But_Apply = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.Lab_RoleType = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_DefaultType = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.Lab_EditMode = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.TC_RoleSettings = new LANVOLIA.Client.V2.MyControls.MyTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Txt_RoleName = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.Drop_RoleType = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Drop_DefaultType = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.Drop_EditMode = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.CB_Available = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            this.Grid_Roles = new LANVOLIA.Client.V2.MyControls.MyGrid();
            this.CMS_RolesContextMenu = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.MI_New = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.MI_Delete = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.TPC_SystemsModules.SuspendLayout();
            this.TLP_SystemModuleLayouts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Modules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Systems)).BeginInit();
            this.TPC_Parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TC_RoleSettings)).BeginInit();
            this.TC_RoleSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RoleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_RoleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DefaultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_EditMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Available)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Roles)).BeginInit();
            this.CMS_RolesContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // TPC_SystemsModules
            // 
            this.TPC_SystemsModules.Controls.Add(this.TLP_SystemModuleLayouts);
            this.TPC_SystemsModules.Location = new System.Drawing.Point(1, 23);
            this.TPC_SystemsModules.Name = "TPC_SystemsModules";
            this.TPC_SystemsModules.Size = new System.Drawing.Size(1060, 445);
            this.TPC_SystemsModules.TextID = 835;
            // 
            // TLP_SystemModuleLayouts
            // 
            this.TLP_SystemModuleLayouts.ColumnCount = 1;
            this.TLP_SystemModuleLayouts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_SystemModuleLayouts.Controls.Add(this.Grid_Modules, 0, 1);
            this.TLP_SystemModuleLayouts.Controls.Add(this.Grid_Systems, 0, 0);
            this.TLP_SystemModuleLayouts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_SystemModuleLayouts.Location = new System.Drawing.Point(0, 0);
            this.TLP_SystemModuleLayouts.Name = "TLP_SystemModuleLayouts";
            this.TLP_SystemModuleLayouts.RowCount = 2;
            this.TLP_SystemModuleLayouts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TLP_SystemModuleLayouts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.TLP_SystemModuleLayouts.Size = new System.Drawing.Size(1060, 445);
            this.TLP_SystemModuleLayouts.TabIndex = 1;
            // 
            // Grid_Modules
            // 
            this.Grid_Modules.Bez2TextID = null;
            this.Grid_Modules.BezTextID = ((short)(574));
            this.Grid_Modules.DefaultType = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EDefaultType.Invalid;
            this.Grid_Modules.DevModeColumn = null;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Modules.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_Modules.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_Modules.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Modules.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Modules.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid_Modules.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Modules.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid_Modules.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Modules.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Modules.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.Grid_Modules.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Modules.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.Grid_Modules.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_Modules.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Modules.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Modules.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Modules.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Modules.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Modules.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Modules.DisplayLayout.Override.CellAppearance = appearance7;
            this.Grid_Modules.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.Grid_Modules.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Modules.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Modules.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Modules.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.Grid_Modules.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.Grid_Modules.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Modules.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Modules.DisplayLayout.Override.RowAppearance = appearance10;
            this.Grid_Modules.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Modules.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Modules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Modules.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Modules.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Modules.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Modules.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Modules.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.Grid_Modules.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Modules.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Modules.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Modules.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Modules.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Modules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Modules.DoubleClickOnEnter = false;
            this.Grid_Modules.EditMode = true;
            this.Grid_Modules.EnableEditModeFilter = false;
            this.Grid_Modules.FilterWhenDataAvailable = false;
            this.Grid_Modules.FireValueChangedOnSetValue = false;
            this.Grid_Modules.GetOnlyVisibleValues = true;
            this.Grid_Modules.Location = new System.Drawing.Point(3, 136);
            this.Grid_Modules.MaxBandDepth = 1;
            this.Grid_Modules.Name = "Grid_Modules";
            this.Grid_Modules.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Modules.Selected2TextID = null;
            this.Grid_Modules.SelectedTextID = ((short)(776));
            this.Grid_Modules.ShowBez2 = false;
            this.Grid_Modules.Size = new System.Drawing.Size(1054, 306);
            this.Grid_Modules.TabIndex = 0;
            this.Grid_Modules.TextID = ((short)(623));
            this.Grid_Modules.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Grid_Systems
            // 
            this.Grid_Systems.Bez2TextID = null;
            this.Grid_Systems.BezTextID = ((short)(574));
            this.Grid_Systems.DefaultType = LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EDefaultType.Invalid;
            this.Grid_Systems.DevModeColumn = null;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Systems.DisplayLayout.Appearance = appearance12;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_Systems.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_Systems.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Systems.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Systems.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.Grid_Systems.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Systems.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.Grid_Systems.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Systems.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Systems.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            this.Grid_Systems.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Systems.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.Grid_Systems.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_Systems.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Systems.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Systems.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Systems.DisplayLayout.Override.CellAppearance = appearance18;
            this.Grid_Systems.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.Grid_Systems.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Systems.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Systems.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Systems.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance20.TextHAlignAsString = "Center";
            this.Grid_Systems.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.Grid_Systems.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Systems.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Systems.DisplayLayout.Override.RowAppearance = appearance21;
            this.Grid_Systems.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Systems.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Systems.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Systems.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Systems.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Systems.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Systems.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Systems.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.Grid_Systems.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Systems.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Systems.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Systems.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Systems.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Systems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid_Systems.DoubleClickOnEnter = false;
            this.Grid_Systems.EditMode = true;
            this.Grid_Systems.EnableEditModeFilter = false;
            this.Grid_Systems.FilterWhenDataAvailable = false;
            this.Grid_Systems.FireValueChangedOnSetValue = false;
            this.Grid_Systems.GetOnlyVisibleValues = false;
            this.Grid_Systems.Location = new System.Drawing.Point(3, 3);
            this.Grid_Systems.MaxBandDepth = 1;
            this.Grid_Systems.Name = "Grid_Systems";
            this.Grid_Systems.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Systems.Selected2TextID = null;
            this.Grid_Systems.SelectedTextID = ((short)(776));
            this.Grid_Systems.ShowBez2 = false;
            this.Grid_Systems.Size = new System.Drawing.Size(1054, 127);
            this.Grid_Systems.TabIndex = 1;
            this.Grid_Systems.TextID = ((short)(804));
            this.Grid_Systems.ValueChanged += new System.EventHandler(this.Grid_Systems_ValueChanged);
            // 
            // TPC_Parameters
            // 
            this.TPC_Parameters.Controls.Add(this.Ctl_SystemKeys);
            this.TPC_Parameters.Location = new System.Drawing.Point(-10000, -10000);
            this.TPC_Parameters.Name = "TPC_Parameters";
            this.TPC_Parameters.Size = new System.Drawing.Size(1060, 445);
            this.TPC_Parameters.TextID = 607;
            // 
            // Ctl_SystemKeys
            // 
            this.Ctl_SystemKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctl_SystemKeys.EditMode = true;
            this.Ctl_SystemKeys.Location = new System.Drawing.Point(0, 0);
            this.Ctl_SystemKeys.ModuleMode = LANVOLIA.KndVerw.V3.Datatypes.MasterData.Enums.EModuleMode.ManageRoles;
            this.Ctl_SystemKeys.MustSave = false;
            this.Ctl_SystemKeys.Name = "Ctl_SystemKeys";
            this.Ctl_SystemKeys.Owner = null;
            this.Ctl_SystemKeys.Size = new System.Drawing.Size(1060, 445);
            this.Ctl_SystemKeys.TabIndex = 0;
            this.Ctl_SystemKeys.UseCheckSave = true;
            this.Ctl_SystemKeys.Working = false;
            this.Ctl_SystemKeys.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Lab_Description
            // 
            appearance23.FontData.BoldAsString = "True";
            this.Lab_Description.Appearance = appearance23;
            this.Lab_Description.Location = new System.Drawing.Point(216, 66);
            this.Lab_Description.Name = "Lab_Description";
            this.Lab_Description.Size = new System.Drawing.Size(100, 25);
            this.Lab_Description.TabIndex = 11;
            this.Lab_Description.Text = "Lab_Description";
            this.Lab_Description.TextID = ((short)(574));
            // 
            // But_Apply
            // 
            this.But_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Apply.Enabled = false;
            this.But_Apply.Location = new System.Drawing.Point(1125, 574);
            this.But_Apply.Name = "But_Apply";
            this.But_Apply.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.But_Apply.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.But_Apply.Size = new System.Drawing.Size(150, 25);
            this.But_Apply.TabIndex = 10;
            this.But_Apply.Text = "But_Apply";
            this.But_Apply.TextID = ((short)(903));
            this.But_Apply.Click += new System.EventHandler(this.But_Apply_Click);
            // 
            // Lab_RoleType
            // 
            appearance24.FontData.BoldAsString = "True";
            this.Lab_RoleType.Appearance = appearance24;
            this.Lab_RoleType.Location = new System.Drawing.Point(690, 34);
            this.Lab_RoleType.Name = "Lab_RoleType";
            this.Lab_RoleType.Size = new System.Drawing.Size(81, 25);
            this.Lab_RoleType.TabIndex = 9;
            this.Lab_RoleType.Text = "Lab_RoleType";
            this.Lab_RoleType.TextID = ((short)(905));
            // 
            // Lab_DefaultType
            // 
            appearance25.FontData.BoldAsString = "True";
            this.Lab_DefaultType.Appearance = appearance25;
            this.Lab_DefaultType.Location = new System.Drawing.Point(216, 34);
            this.Lab_DefaultType.Name = "Lab_DefaultType";
            this.Lab_DefaultType.Size = new System.Drawing.Size(100, 25);
            this.Lab_DefaultType.TabIndex = 8;
            this.Lab_DefaultType.Text = "Lab_DefaultType";
            this.Lab_DefaultType.TextID = ((short)(828));
            // 
            // Lab_EditMode
            // 
            appearance26.FontData.BoldAsString = "True";
            this.Lab_EditMode.Appearance = appearance26;
            this.Lab_EditMode.Location = new System.Drawing.Point(478, 34);
            this.Lab_EditMode.Name = "Lab_EditMode";
            this.Lab_EditMode.Size = new System.Drawing.Size(100, 25);
            this.Lab_EditMode.TabIndex = 7;
            this.Lab_EditMode.Text = "Lab_EditMode";
            this.Lab_EditMode.TextID = ((short)(907));
            // 
            // TC_RoleSettings
            // 
            this.TC_RoleSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TC_RoleSettings.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_RoleSettings.Controls.Add(this.TPC_SystemsModules);
            this.TC_RoleSettings.Controls.Add(this.TPC_Parameters);
            this.TC_RoleSettings.Enabled = false;
            this.TC_RoleSettings.Location = new System.Drawing.Point(217, 97);
            this.TC_RoleSettings.Name = "TC_RoleSettings";
            this.TC_RoleSettings.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_RoleSettings.Size = new System.Drawing.Size(1064, 471);
            this.TC_RoleSettings.TabIndex = 6;
            ultraTab1.TabPage = this.TPC_SystemsModules;
            ultraTab1.Text = "TPC_Modules";
            ultraTab2.TabPage = this.TPC_Parameters;
            ultraTab2.Text = "TPC_Parameters";
            this.TC_RoleSettings.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1060, 445);
            // 
            // Txt_RoleName
            // 
            this.Txt_RoleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_RoleName.Enabled = false;
            this.Txt_RoleName.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_RoleName.Location = new System.Drawing.Point(322, 66);
            this.Txt_RoleName.Name = "Txt_RoleName";
            this.Txt_RoleName.RegExp = null;
            this.Txt_RoleName.Size = new System.Drawing.Size(959, 25);
            this.Txt_RoleName.TabIndex = 5;
            this.Txt_RoleName.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Drop_RoleType
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_RoleType.DisplayLayout.Appearance = appearance27;
            this.Drop_RoleType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            this.Drop_RoleType.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Drop_RoleType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_RoleType.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_RoleType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.Drop_RoleType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_RoleType.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.Drop_RoleType.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_RoleType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_RoleType.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_RoleType.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.Drop_RoleType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_RoleType.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_RoleType.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_RoleType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_RoleType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_RoleType.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_RoleType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_RoleType.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_RoleType.DisplayLayout.Override.CellAppearance = appearance34;
            this.Drop_RoleType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_RoleType.DisplayLayout.Override.CellPadding = 0;
            this.Drop_RoleType.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_RoleType.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_RoleType.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.Drop_RoleType.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.Drop_RoleType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_RoleType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.Drop_RoleType.DisplayLayout.Override.RowAppearance = appearance37;
            this.Drop_RoleType.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_RoleType.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_RoleType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_RoleType.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_RoleType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_RoleType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_RoleType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_RoleType.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.Drop_RoleType.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_RoleType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_RoleType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_RoleType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_RoleType.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_RoleType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_RoleType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_RoleType.Enabled = false;
            this.Drop_RoleType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_RoleType.Location = new System.Drawing.Point(777, 34);
            this.Drop_RoleType.MaxBandDepth = 1;
            this.Drop_RoleType.Name = "Drop_RoleType";
            this.Drop_RoleType.Size = new System.Drawing.Size(101, 25);
            this.Drop_RoleType.TabIndex = 4;
            this.Drop_RoleType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_RoleType_InitializeLayout);
            this.Drop_RoleType.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Drop_DefaultType
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_DefaultType.DisplayLayout.Appearance = appearance39;
            this.Drop_DefaultType.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            this.Drop_DefaultType.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.Drop_DefaultType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_DefaultType.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.Drop_DefaultType.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_DefaultType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_DefaultType.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_DefaultType.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.Drop_DefaultType.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_DefaultType.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_DefaultType.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_DefaultType.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_DefaultType.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_DefaultType.DisplayLayout.Override.CellAppearance = appearance46;
            this.Drop_DefaultType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_DefaultType.DisplayLayout.Override.CellPadding = 0;
            this.Drop_DefaultType.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_DefaultType.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_DefaultType.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.Drop_DefaultType.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.Drop_DefaultType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_DefaultType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.Drop_DefaultType.DisplayLayout.Override.RowAppearance = appearance49;
            this.Drop_DefaultType.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_DefaultType.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_DefaultType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_DefaultType.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_DefaultType.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DefaultType.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_DefaultType.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_DefaultType.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.Drop_DefaultType.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_DefaultType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_DefaultType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_DefaultType.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_DefaultType.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_DefaultType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_DefaultType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_DefaultType.Enabled = false;
            this.Drop_DefaultType.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_DefaultType.Location = new System.Drawing.Point(322, 34);
            this.Drop_DefaultType.MaxBandDepth = 1;
            this.Drop_DefaultType.Name = "Drop_DefaultType";
            this.Drop_DefaultType.Size = new System.Drawing.Size(150, 25);
            this.Drop_DefaultType.TabIndex = 3;
            this.Drop_DefaultType.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_DefaultType_InitializeLayout);
            this.Drop_DefaultType.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Drop_EditMode
            // 
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Drop_EditMode.DisplayLayout.Appearance = appearance51;
            this.Drop_EditMode.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand5.ColHeadersVisible = false;
            this.Drop_EditMode.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.Drop_EditMode.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.GroupByBox.Appearance = appearance52;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_EditMode.DisplayLayout.GroupByBox.BandLabelAppearance = appearance53;
            this.Drop_EditMode.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance54.BackColor2 = System.Drawing.SystemColors.Control;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Drop_EditMode.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            this.Drop_EditMode.DisplayLayout.MaxColScrollRegions = 1;
            this.Drop_EditMode.DisplayLayout.MaxRowScrollRegions = 1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Drop_EditMode.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            appearance56.BackColor = System.Drawing.SystemColors.Highlight;
            appearance56.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Drop_EditMode.DisplayLayout.Override.ActiveRowAppearance = appearance56;
            this.Drop_EditMode.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Drop_EditMode.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Drop_EditMode.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Drop_EditMode.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Drop_EditMode.DisplayLayout.Override.CellAppearance = appearance58;
            this.Drop_EditMode.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Drop_EditMode.DisplayLayout.Override.CellPadding = 0;
            this.Drop_EditMode.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Drop_EditMode.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.Drop_EditMode.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            this.Drop_EditMode.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.Drop_EditMode.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Drop_EditMode.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.Drop_EditMode.DisplayLayout.Override.RowAppearance = appearance61;
            this.Drop_EditMode.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Drop_EditMode.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Drop_EditMode.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Drop_EditMode.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Drop_EditMode.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Drop_EditMode.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
            this.Drop_EditMode.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Drop_EditMode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Drop_EditMode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Drop_EditMode.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Drop_EditMode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Drop_EditMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.Drop_EditMode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Drop_EditMode.Enabled = false;
            this.Drop_EditMode.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Drop_EditMode.Location = new System.Drawing.Point(584, 34);
            this.Drop_EditMode.MaxBandDepth = 1;
            this.Drop_EditMode.Name = "Drop_EditMode";
            this.Drop_EditMode.Size = new System.Drawing.Size(100, 25);
            this.Drop_EditMode.TabIndex = 2;
            this.Drop_EditMode.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Drop_EditMode_InitializeLayout);
            this.Drop_EditMode.ValueChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // CB_Available
            // 
            appearance63.FontData.BoldAsString = "True";
            this.CB_Available.Appearance = appearance63;
            this.CB_Available.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CB_Available.Enabled = false;
            this.CB_Available.Location = new System.Drawing.Point(217, 3);
            this.CB_Available.Name = "CB_Available";
            this.CB_Available.ReadOnly = false;
            this.CB_Available.Size = new System.Drawing.Size(119, 25);
            this.CB_Available.TabIndex = 1;
            this.CB_Available.Text = "CB_Available";
            this.CB_Available.TextID = ((short)(625));
            this.CB_Available.CheckedChanged += new System.EventHandler(this.Data_ValueChanged);
            // 
            // Grid_Roles
            // 
            this.Grid_Roles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Grid_Roles.ContextMenuStrip = this.CMS_RolesContextMenu;
            this.Grid_Roles.DevModeColumn = "role";
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid_Roles.DisplayLayout.Appearance = appearance64;
            ultraGridBand6.ColHeadersVisible = false;
            this.Grid_Roles.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.Grid_Roles.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance65.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance65.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance65.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Roles.DisplayLayout.GroupByBox.Appearance = appearance65;
            appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Roles.DisplayLayout.GroupByBox.BandLabelAppearance = appearance66;
            this.Grid_Roles.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance67.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance67.BackColor2 = System.Drawing.SystemColors.Control;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid_Roles.DisplayLayout.GroupByBox.PromptAppearance = appearance67;
            this.Grid_Roles.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid_Roles.DisplayLayout.MaxRowScrollRegions = 1;
            appearance68.BackColor = System.Drawing.SystemColors.Window;
            appearance68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid_Roles.DisplayLayout.Override.ActiveCellAppearance = appearance68;
            this.Grid_Roles.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Roles.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.Grid_Roles.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.Grid_Roles.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Roles.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Roles.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Roles.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Roles.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            this.Grid_Roles.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid_Roles.DisplayLayout.Override.CellAppearance = appearance70;
            this.Grid_Roles.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Roles.DisplayLayout.Override.CellPadding = 0;
            this.Grid_Roles.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.Grid_Roles.DisplayLayout.Override.FilterOperandDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems)(192));
            appearance71.BackColor = System.Drawing.SystemColors.Control;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid_Roles.DisplayLayout.Override.GroupByRowAppearance = appearance71;
            appearance72.TextHAlignAsString = "Center";
            this.Grid_Roles.DisplayLayout.Override.HeaderAppearance = appearance72;
            this.Grid_Roles.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Roles.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            this.Grid_Roles.DisplayLayout.Override.RowAppearance = appearance73;
            this.Grid_Roles.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            this.Grid_Roles.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Roles.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Roles.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Roles.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Roles.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Roles.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid_Roles.DisplayLayout.Override.TemplateAddRowAppearance = appearance74;
            this.Grid_Roles.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.Grid_Roles.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Roles.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Roles.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.Grid_Roles.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.Grid_Roles.DoubleClickOnEnter = false;
            this.Grid_Roles.EditMode = true;
            this.Grid_Roles.Location = new System.Drawing.Point(3, 3);
            this.Grid_Roles.MaxBandDepth = 1;
            this.Grid_Roles.Name = "Grid_Roles";
            this.Grid_Roles.NumericColumnsAlign = Infragistics.Win.HAlign.Right;
            this.Grid_Roles.Size = new System.Drawing.Size(208, 596);
            this.Grid_Roles.TabIndex = 0;
            this.Grid_Roles.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_Roles_InitializeLayout);
            this.Grid_Roles.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Roles_AfterSelectChange);
            this.Grid_Roles.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.Grid_Roles_BeforeSelectChange);
            // 
            // CMS_RolesContextMenu
            // 
            this.CMS_RolesContextMenu.Enabled = true;
            this.CMS_RolesContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_New,
            this.MI_Delete});
            this.CMS_RolesContextMenu.Name = "myContextMenuStrip1";
            this.CMS_RolesContextMenu.Size = new System.Drawing.Size(127, 48);
            this.CMS_RolesContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_RolesContextMenu_Opening);
            // 
            // MI_New
            // 
            this.MI_New.Name = "MI_New";
            this.MI_New.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_New.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_New.Size = new System.Drawing.Size(126, 22);
            this.MI_New.Text = "MI_New";
            this.MI_New.TextID = ((short)(767));
            this.MI_New.Click += new System.EventHandler(this.MI_New_Click);
            // 
            // MI_Delete
            // 
            this.MI_Delete.Name = "MI_Delete";
            this.MI_Delete.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
            this.MI_Delete.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.MI_Delete.Size = new System.Drawing.Size(126, 22);
            this.MI_Delete.Text = "MI_Delete";
            this.MI_Delete.TextID = ((short)(593));
            this.MI_Delete.Click += new System.EventHandler(this.MI_Delete_Click);
            // 
            // CtlAdminTrader_TraderDetailSystemRoles
            // 
            this.Controls.Add(this.TC_RoleSettings);
            this.Controls.Add(this.CB_Available);
            this.Controls.Add(this.Grid_Roles);
            this.Controls.Add(this.Lab_Description);
            this.Controls.Add(this.But_Apply);
            this.Controls.Add(this.Drop_DefaultType);
            this.Controls.Add(this.Txt_RoleName);
            this.Controls.Add(this.Drop_RoleType);
            this.Controls.Add(this.Lab_DefaultType);
            this.Controls.Add(this.Drop_EditMode);
            this.Controls.Add(this.Lab_RoleType);
            this.Controls.Add(this.Lab_EditMode);
            this.Name = "CtlAdminTrader_TraderDetailSystemRoles";
            this.Size = new System.Drawing.Size(1284, 602);
            this.TPC_SystemsModules.ResumeLayout(false);
            this.TLP_SystemModuleLayouts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Modules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Systems)).EndInit();
            this.TPC_Parameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TC_RoleSettings)).EndInit();
            this.TC_RoleSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_RoleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_RoleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_DefaultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Drop_EditMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CB_Available)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Roles)).EndInit();
            this.CMS_RolesContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
