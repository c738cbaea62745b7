/*
 * Lets the user pick what to export and how, and runs the export. On first creation it fills four
 * grids (LIDs, data types, search trees, languages) and two combos, then restores every selection
 * and field from MainApp.DataModule.Settings.Export. The trees grid depends on the other two
 * grids: Load_Trees rebuilds it whenever the LID or data selection changes, and only fills it when
 * data type 2 is selected. Any edit enables But_Save through the shared ValueChanged handler.
 * Saving writes all values back into the settings object and persists it, and exporting always
 * saves first so that Exp.Start works on the current choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;
using LANVOLIA.Client.V2;
using LANVOLIA.Datatypes;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.AddOn;
using LANVOLIA.V2.Datatypes.MasterData.Enums;

namespace Lanvolia.Client.Dialogs
{
    /// <summary>
    /// Dialog zum Exportieren von nationalen Daten
    /// </summary>
    public class DlgExport : LANVOLIAForm
    {
        private LANVOLIAGrid Grid_LID;
        private LANVOLIAGrid Grid_Data;
        private LANVOLIAGrid Grid_Trees;
        private LANVOLIAGrid Grid_Spr;
        private LANVOLIAOptionSet OS_EinspNr;
        private LANVOLIALabel Lab_EinspNr;
        private LANVOLIACombo CB_CT;
        private LANVOLIALabel Lab_Extension;
        private LANVOLIAGroupBox Grp_Settings;
        private LANVOLIATextEditor Txt_Extension;
        private LANVOLIALabel Lab_SaveDir;
        private LANVOLIATextEditor Txt_SaveDir;
        private LANVOLIAButton But_SaveDir;
        private LANVOLIAButton But_Export;
        private LANVOLIALabel Lab_CT;
        private LANVOLIAProgressBar PB_Status;
        private LANVOLIALabel Lab_Status;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager GBL_Manager;
        private LANVOLIAButton But_Save;
        private LANVOLIACombo CB_ExportFormat;
        private LANVOLIALabel Lab_ExportFormat;
        /// <summary>
        /// One Export instance serves every export run from this dialog; its Owner and progress bar
        /// are assigned again on each click before Start is called.
        /// </summary>
        readonly Export Exp = new Export();

        /// <summary>
        /// Erstellt einen neuen DlgExport
        /// </summary>
        public DlgExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Erstellt einen neuen DlgExport
        /// </summary>
        public DlgExport(DateTime deadLine): this()
        {
            // The chained this() runs InitializeComponent first, so the controls exist before the
            // deadline is stored.
            Deadline = deadLine;
        }

        /// <summary>
        /// components holds GBL_Manager, so disposing it also releases the layout manager; managed
        /// parts are only disposed when disposing is true.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        ///Die InitializeComponent-Methode wird zur Unterstützung des Designers benötigt. Der Inhalt der Methode kann nicht
        ///mit dem Code-Editor geändert werden ändern.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
            this.Grid_LID = new LANVOLIAGrid();
            this.Grid_Data = new LANVOLIAGrid();
            this.Grid_Trees = new LANVOLIAGrid();
            this.Grid_Spr = new LANVOLIAGrid();
            this.OS_EinspNr = new LANVOLIAOptionSet();
            this.Lab_EinspNr = new LANVOLIALabel();
            this.Lab_CT = new LANVOLIALabel();
            this.CB_CT = new LANVOLIACombo();
            this.Lab_Extension = new LANVOLIALabel();
            this.Grp_Settings = new LANVOLIAGroupBox();
            this.CB_ExportFormat = new LANVOLIACombo();
            this.Lab_ExportFormat = new LANVOLIALabel();
            this.But_SaveDir = new LANVOLIAButton();
            this.Txt_SaveDir = new LANVOLIATextEditor();
            this.Lab_SaveDir = new LANVOLIALabel();
            this.Txt_Extension = new LANVOLIATextEditor();
            this.But_Export = new LANVOLIAButton();
            this.PB_Status = new LANVOLIAProgressBar();
            this.Lab_Status = new LANVOLIALabel();
            this.GBL_Manager = new Infragistics.Win.Misc.UltraGridBagLayoutManager(this.components);
            this.But_Save = new LANVOLIAButton();
            this.Grid_LID.BeginInit();
            this.Grid_Data.BeginInit();
            this.Grid_Trees.BeginInit();
            this.Grid_Spr.BeginInit();
            this.OS_EinspNr.BeginInit();
            this.CB_CT.BeginInit();
            this.Grp_Settings.BeginInit();
            this.Grp_Settings.SuspendLayout();
            this.CB_ExportFormat.BeginInit();
            this.Txt_SaveDir.BeginInit();
            this.Txt_Extension.BeginInit();
            this.GBL_Manager.BeginInit();
            this.SuspendLayout();
            // 
            // Grid_LID
            // 
            this.Grid_LID.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 9F;
            this.Grid_LID.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            this.Grid_LID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid_LID.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_LID.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_LID.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_LID.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_LID.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_LID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_LID.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_LID.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_LID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_LID.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_LID.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_LID.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_LID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_LID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_LID.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_LID.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Right = 5;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            gridBagConstraint1.WeightX = 1F;
            gridBagConstraint1.WeightY = 2F;
            this.GBL_Manager.SetGridBagConstraint(this.Grid_LID, gridBagConstraint1);
            this.Grid_LID.Location = new System.Drawing.Point(3, 3);
            this.Grid_LID.Name = "Grid_LID";
            this.GBL_Manager.SetPreferredSize(this.Grid_LID, new System.Drawing.Size(286, 296));
            this.Grid_LID.Size = new System.Drawing.Size(215, 289);
            this.Grid_LID.TabIndex = 0;
            this.Grid_LID.Text = "Grid_LID";
            this.Grid_LID.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_LID_AfterSelectChange);
            // 
            // Grid_Data
            // 
            this.Grid_Data.Cursor = System.Windows.Forms.Cursors.Default;
            appearance2.FontData.Name = "Courier New";
            appearance2.FontData.SizeInPoints = 9F;
            this.Grid_Data.DisplayLayout.Appearance = appearance2;
            ultraGridBand2.ColHeadersVisible = false;
            this.Grid_Data.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.Grid_Data.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Data.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_Data.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Data.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Data.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Data.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Data.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Data.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Data.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Data.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_Data.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Data.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Data.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Data.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Data.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Data.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Data.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Data.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Data.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Left = 5;
            gridBagConstraint2.Insets.Right = 5;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 0;
            gridBagConstraint2.WeightX = 1F;
            gridBagConstraint2.WeightY = 2F;
            this.GBL_Manager.SetGridBagConstraint(this.Grid_Data, gridBagConstraint2);
            this.Grid_Data.Location = new System.Drawing.Point(228, 3);
            this.Grid_Data.Name = "Grid_Data";
            this.GBL_Manager.SetPreferredSize(this.Grid_Data, new System.Drawing.Size(286, 296));
            this.Grid_Data.Size = new System.Drawing.Size(215, 289);
            this.Grid_Data.TabIndex = 1;
            this.Grid_Data.Text = "Grid_Data";
            this.Grid_Data.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Data_AfterSelectChange);
            // 
            // Grid_Trees
            // 
            this.Grid_Trees.Cursor = System.Windows.Forms.Cursors.Default;
            appearance3.FontData.Name = "Courier New";
            appearance3.FontData.SizeInPoints = 9F;
            this.Grid_Trees.DisplayLayout.Appearance = appearance3;
            ultraGridBand3.ColHeadersVisible = false;
            this.Grid_Trees.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.Grid_Trees.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Trees.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_Trees.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Trees.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trees.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trees.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trees.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Trees.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Trees.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Trees.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_Trees.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Trees.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Trees.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Trees.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Trees.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Trees.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Trees.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Trees.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Trees.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Left = 5;
            gridBagConstraint3.Insets.Right = 5;
            gridBagConstraint3.OriginX = 2;
            gridBagConstraint3.OriginY = 0;
            gridBagConstraint3.WeightX = 1F;
            gridBagConstraint3.WeightY = 2F;
            this.GBL_Manager.SetGridBagConstraint(this.Grid_Trees, gridBagConstraint3);
            this.Grid_Trees.Location = new System.Drawing.Point(453, 3);
            this.Grid_Trees.Name = "Grid_Trees";
            this.GBL_Manager.SetPreferredSize(this.Grid_Trees, new System.Drawing.Size(286, 296));
            this.Grid_Trees.Size = new System.Drawing.Size(215, 289);
            this.Grid_Trees.TabIndex = 2;
            this.Grid_Trees.Text = "Grid_Trees";
            this.Grid_Trees.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Trees_AfterSelectChange);
            // 
            // Grid_Spr
            // 
            this.Grid_Spr.Cursor = System.Windows.Forms.Cursors.Default;
            appearance4.FontData.Name = "Courier New";
            appearance4.FontData.SizeInPoints = 9F;
            this.Grid_Spr.DisplayLayout.Appearance = appearance4;
            ultraGridBand4.ColHeadersVisible = false;
            this.Grid_Spr.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.Grid_Spr.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.Grid_Spr.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.Grid_Spr.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.Grid_Spr.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Spr.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Spr.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Spr.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.Grid_Spr.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.Grid_Spr.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid_Spr.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            this.Grid_Spr.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            this.Grid_Spr.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.Grid_Spr.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.Grid_Spr.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Spr.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.Grid_Spr.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.Grid_Spr.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid_Spr.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid_Spr.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.Grid_Spr.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint4.Insets.Left = 5;
            gridBagConstraint4.OriginX = 3;
            gridBagConstraint4.OriginY = 0;
            gridBagConstraint4.WeightX = 1F;
            gridBagConstraint4.WeightY = 2F;
            this.GBL_Manager.SetGridBagConstraint(this.Grid_Spr, gridBagConstraint4);
            this.Grid_Spr.Location = new System.Drawing.Point(678, 3);
            this.Grid_Spr.Name = "Grid_Spr";
            this.GBL_Manager.SetPreferredSize(this.Grid_Spr, new System.Drawing.Size(302, 296));
            this.Grid_Spr.Size = new System.Drawing.Size(231, 289);
            this.Grid_Spr.TabIndex = 3;
            this.Grid_Spr.Text = "Grid_Spr";
            this.Grid_Spr.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Grid_Spr_AfterSelectChange);
            // 
            // OS_EinspNr
            // 
            this.OS_EinspNr.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.OS_EinspNr.ItemOrigin = new System.Drawing.Point(1, 4);
            valueListItem1.DataValue = "9999";
            valueListItem1.DisplayText = "9999";
            valueListItem2.DataValue = "LID";
            valueListItem2.DisplayText = "LID";
            this.OS_EinspNr.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.OS_EinspNr.ItemSpacingHorizontal = 10;
            this.OS_EinspNr.Location = new System.Drawing.Point(113, 54);
            this.OS_EinspNr.Name = "OS_EinspNr";
            this.OS_EinspNr.Size = new System.Drawing.Size(133, 28);
            this.OS_EinspNr.TabIndex = 3;
            this.OS_EinspNr.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_EinspNr
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.Lab_EinspNr.Appearance = appearance5;
            this.Lab_EinspNr.Location = new System.Drawing.Point(6, 54);
            this.Lab_EinspNr.Name = "Lab_EinspNr";
            this.Lab_EinspNr.Size = new System.Drawing.Size(100, 28);
            this.Lab_EinspNr.TabIndex = 2;
            this.Lab_EinspNr.Text = "Lab_EinspNr";
            // 
            // Lab_CT
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.Lab_CT.Appearance = appearance16;
            this.Lab_CT.Location = new System.Drawing.Point(6, 88);
            this.Lab_CT.Name = "Lab_CT";
            this.Lab_CT.Size = new System.Drawing.Size(100, 25);
            this.Lab_CT.TabIndex = 4;
            this.Lab_CT.Text = "Lab_CT";
            // 
            // CB_CT
            // 
            this.CB_CT.AutoSize = false;
            this.CB_CT.Cursor = System.Windows.Forms.Cursors.Default;
            ultraGridBand5.ColHeadersVisible = false;
            this.CB_CT.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.CB_CT.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CB_CT.Location = new System.Drawing.Point(113, 88);
            this.CB_CT.Name = "CB_CT";
            this.CB_CT.Size = new System.Drawing.Size(133, 25);
            this.CB_CT.TabIndex = 5;
            this.CB_CT.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_Extension
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.Lab_Extension.Appearance = appearance17;
            this.Lab_Extension.Location = new System.Drawing.Point(6, 120);
            this.Lab_Extension.Name = "Lab_Extension";
            this.Lab_Extension.Size = new System.Drawing.Size(100, 25);
            this.Lab_Extension.TabIndex = 6;
            this.Lab_Extension.Text = "Lab_Extension";
            // 
            // Grp_Settings
            // 
            this.Grp_Settings.Controls.Add(this.CB_ExportFormat);
            this.Grp_Settings.Controls.Add(this.Lab_ExportFormat);
            this.Grp_Settings.Controls.Add(this.But_SaveDir);
            this.Grp_Settings.Controls.Add(this.Txt_SaveDir);
            this.Grp_Settings.Controls.Add(this.Lab_SaveDir);
            this.Grp_Settings.Controls.Add(this.Txt_Extension);
            this.Grp_Settings.Controls.Add(this.CB_CT);
            this.Grp_Settings.Controls.Add(this.Lab_EinspNr);
            this.Grp_Settings.Controls.Add(this.OS_EinspNr);
            this.Grp_Settings.Controls.Add(this.Lab_CT);
            this.Grp_Settings.Controls.Add(this.Lab_Extension);
            this.Grp_Settings.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint5.Anchor = Infragistics.Win.Layout.AnchorType.Left;
            gridBagConstraint5.Insets.Bottom = 10;
            gridBagConstraint5.Insets.Top = 10;
            gridBagConstraint5.OriginX = 0;
            gridBagConstraint5.OriginY = 1;
            gridBagConstraint5.SpanX = 3;
            gridBagConstraint5.WeightX = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.Grp_Settings, gridBagConstraint5);
            this.Grp_Settings.Location = new System.Drawing.Point(3, 302);
            this.Grp_Settings.Name = "Grp_Settings";
            this.Grp_Settings.Size = new System.Drawing.Size(404, 185);
            this.Grp_Settings.TabIndex = 4;
            this.Grp_Settings.Text = "Grp_Settings";
            // 
            // CB_ExportFormat
            // 
            this.CB_ExportFormat.AutoSize = false;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.CB_ExportFormat.DisplayLayout.Appearance = appearance18;
            this.CB_ExportFormat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CB_ExportFormat.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.CB_ExportFormat.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CB_ExportFormat.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.CB_ExportFormat.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CB_ExportFormat.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.CB_ExportFormat.DisplayLayout.MaxColScrollRegions = 1;
            this.CB_ExportFormat.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CB_ExportFormat.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.CB_ExportFormat.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.CB_ExportFormat.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.CB_ExportFormat.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.CB_ExportFormat.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.CB_ExportFormat.DisplayLayout.Override.CellAppearance = appearance26;
            this.CB_ExportFormat.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.CB_ExportFormat.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.CB_ExportFormat.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.CB_ExportFormat.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.CB_ExportFormat.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.CB_ExportFormat.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.CB_ExportFormat.DisplayLayout.Override.RowAppearance = appearance29;
            this.CB_ExportFormat.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CB_ExportFormat.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.CB_ExportFormat.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.CB_ExportFormat.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CB_ExportFormat.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.CB_ExportFormat.Location = new System.Drawing.Point(113, 23);
            this.CB_ExportFormat.Name = "CB_ExportFormat";
            this.CB_ExportFormat.Size = new System.Drawing.Size(133, 25);
            this.CB_ExportFormat.TabIndex = 1;
            this.CB_ExportFormat.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_ExportFormat
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.Lab_ExportFormat.Appearance = appearance6;
            this.Lab_ExportFormat.Location = new System.Drawing.Point(6, 23);
            this.Lab_ExportFormat.Name = "Lab_ExportFormat";
            this.Lab_ExportFormat.Size = new System.Drawing.Size(100, 25);
            this.Lab_ExportFormat.TabIndex = 0;
            this.Lab_ExportFormat.Text = "Lab_ExportFormat";
            // 
            // But_SaveDir
            // 
            appearance7.Image = global::LANVOLIA.Program.Properties.Resources.SearchZoomButton;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.But_SaveDir.Appearance = appearance7;
            this.But_SaveDir.Location = new System.Drawing.Point(373, 151);
            this.But_SaveDir.Name = "But_SaveDir";
            this.But_SaveDir.Size = new System.Drawing.Size(25, 25);
            this.But_SaveDir.TabIndex = 10;
            this.But_SaveDir.Click += new System.EventHandler(this.But_SaveDir_Click);
            // 
            // Txt_SaveDir
            // 
            this.Txt_SaveDir.AutoSize = false;
            this.Txt_SaveDir.Location = new System.Drawing.Point(113, 150);
            this.Txt_SaveDir.Name = "Txt_SaveDir";
            this.Txt_SaveDir.Size = new System.Drawing.Size(254, 25);
            this.Txt_SaveDir.TabIndex = 9;
            this.Txt_SaveDir.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Lab_SaveDir
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.Lab_SaveDir.Appearance = appearance8;
            this.Lab_SaveDir.Location = new System.Drawing.Point(6, 151);
            this.Lab_SaveDir.Name = "Lab_SaveDir";
            this.Lab_SaveDir.Size = new System.Drawing.Size(100, 25);
            this.Lab_SaveDir.TabIndex = 8;
            this.Lab_SaveDir.Text = "Lab_SaveDir";
            // 
            // Txt_Extension
            // 
            this.Txt_Extension.AutoSize = false;
            this.Txt_Extension.Location = new System.Drawing.Point(113, 119);
            this.Txt_Extension.MaxLength = 3;
            this.Txt_Extension.Name = "Txt_Extension";
            this.Txt_Extension.Size = new System.Drawing.Size(133, 25);
            this.Txt_Extension.TabIndex = 7;
            this.Txt_Extension.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // But_Export
            // 
            this.But_Export.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.But_Export.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint6.Anchor = Infragistics.Win.Layout.AnchorType.LowerRight;
            gridBagConstraint6.OriginX = 3;
            gridBagConstraint6.OriginY = 1;
            gridBagConstraint6.WeightX = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.But_Export, gridBagConstraint6);
            this.But_Export.Location = new System.Drawing.Point(824, 472);
            this.But_Export.Name = "But_Export";
            this.But_Export.Size = new System.Drawing.Size(85, 25);
            this.But_Export.TabIndex = 6;
            this.But_Export.Text = "But_Export";
            this.But_Export.Click += new System.EventHandler(this.But_Export_Click);
            // 
            // PB_Status
            // 
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.Name = "Microsoft YaHei";
            appearance9.FontData.SizeInPoints = 9F;
            this.PB_Status.Appearance = appearance9;
            gridBagConstraint7.Anchor = Infragistics.Win.Layout.AnchorType.Bottom;
            gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Horizontal;
            gridBagConstraint7.OriginX = 0;
            gridBagConstraint7.OriginY = 3;
            gridBagConstraint7.SpanX = 4;
            gridBagConstraint7.WeightX = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.PB_Status, gridBagConstraint7);
            this.PB_Status.Location = new System.Drawing.Point(3, 522);
            this.PB_Status.Name = "PB_Status";
            this.GBL_Manager.SetPreferredSize(this.PB_Status, new System.Drawing.Size(1198, 25));
            this.PB_Status.Size = new System.Drawing.Size(906, 25);
            this.PB_Status.TabIndex = 8;
            this.PB_Status.Text = "[Formatted]";
            // 
            // Lab_Status
            // 
            this.Lab_Status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            this.Lab_Status.Appearance = appearance32;
            this.Lab_Status.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint8.Anchor = Infragistics.Win.Layout.AnchorType.LowerLeft;
            gridBagConstraint8.OriginX = 0;
            gridBagConstraint8.OriginY = 2;
            gridBagConstraint8.SpanX = 4;
            gridBagConstraint8.WeightX = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.Lab_Status, gridBagConstraint8);
            this.Lab_Status.Location = new System.Drawing.Point(3, 497);
            this.Lab_Status.Name = "Lab_Status";
            this.Lab_Status.Size = new System.Drawing.Size(100, 25);
            this.Lab_Status.TabIndex = 7;
            this.Lab_Status.Text = "Lab_Status";
            // 
            // GBL_Manager
            // 
            this.GBL_Manager.ContainerControl = this;
            this.GBL_Manager.ExpandToFitHeight = true;
            this.GBL_Manager.ExpandToFitWidth = true;
            this.GBL_Manager.Margins.Bottom = 3;
            this.GBL_Manager.Margins.Left = 3;
            this.GBL_Manager.Margins.Right = 3;
            this.GBL_Manager.Margins.Top = 3;
            // 
            // But_Save
            // 
            this.But_Save.Enabled = false;
            this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridBagConstraint9.Anchor = Infragistics.Win.Layout.AnchorType.LowerRight;
            gridBagConstraint9.Insets.Bottom = 30;
            gridBagConstraint9.OriginX = 3;
            gridBagConstraint9.OriginY = 1;
            gridBagConstraint9.WeightX = 1F;
            this.GBL_Manager.SetGridBagConstraint(this.But_Save, gridBagConstraint9);
            this.But_Save.Location = new System.Drawing.Point(824, 442);
            this.But_Save.Name = "But_Save";
            this.But_Save.Size = new System.Drawing.Size(85, 25);
            this.But_Save.TabIndex = 5;
            this.But_Save.Text = "But_Save";
            this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
            // 
            // DlgExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(912, 550);
            this.Controls.Add(this.But_Save);
            this.Controls.Add(this.Lab_Status);
            this.Controls.Add(this.PB_Status);
            this.Controls.Add(this.But_Export);
            this.Controls.Add(this.Grp_Settings);
            this.Controls.Add(this.Grid_Spr);
            this.Controls.Add(this.Grid_Trees);
            this.Controls.Add(this.Grid_Data);
            this.Controls.Add(this.Grid_LID);
            this.Name = "DlgExport";
            this.Text = "DlgExport";
            this.Grid_LID.EndInit();
            this.Grid_Data.EndInit();
            this.Grid_Trees.EndInit();
            this.Grid_Spr.EndInit();
            this.OS_EinspNr.EndInit();
            this.CB_CT.EndInit();
            this.Grp_Settings.EndInit();
            this.Grp_Settings.ResumeLayout(false);
            this.CB_ExportFormat.EndInit();
            this.Txt_SaveDir.EndInit();
            this.Txt_Extension.EndInit();
            this.GBL_Manager.EndInit();
            this.ResumeLayout(false);
        }

        #region Dialog methods

        /// <summary>
        /// Load_LID and Load_Data run before the tree loop because Load_Trees reads both of their
        /// selections. Load_Trees is not called here, so the tree loop below can only match rows
        /// that Grid_Trees received through the selection-change handlers of Grid_LID or Grid_Data.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            Load_LID();
            Load_Data();
            Load_Spr();
            Load_CharCodes();
            Load_ExportFormats();

            // Tree ids are stored as int and the grid holds decimal, so both sides are narrowed to
            // short before comparing; every matching row is selected.
            foreach (int nTreeId in MainApp.DataModule.Settings.Export.Trees)
            {
                short nID = (short) nTreeId;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Trees.Rows)
                {
                    if ((short) (decimal) row.Cells["treeid"].Value == nID)
                    {
                        row.Selected = true;
                    }
                }
            }

            // The option set only knows the data values "9999" and "LID", so the boolean setting
            // is mapped onto one of those two strings.
            OS_EinspNr.Value = MainApp.DataModule.Settings.Export.UseLID ? "LID" : "9999";
            Txt_Extension.Text = MainApp.DataModule.Settings.Export.FileExtension;
            Txt_SaveDir.Text = MainApp.DataModule.Settings.Export.ExportPath;
            CB_CT.Value = MainApp.DataModule.Settings.Export.CharCode;
            CB_ExportFormat.Value = MainApp.DataModule.Settings.Export.ExportFormat;

            // Deaktiviere den But_Save Button, da noch keine Änderungen vorgenommen wurden
            But_Save.Enabled = false;
        }

        #endregion

        #region Dialog language methods

        /// <summary>
        /// Called by the base form to apply the localized texts; grid Text values serve as their
        /// captions.
        /// </summary>
        protected override void Load_MSG()
        {
            // Lanvolia.Client.Globals.MSG.Get() this dialog
            Text = MSG.Get(MSG_DLG.EXPORT);

            // Lanvolia.Client.Globals.MSG.Get() all labels
            Grid_LID.Text = MSG.Get(MSG_LAB.LID);
            Grid_Data.Text = MSG.Get(MSG_LAB.DATA);
            Grid_Trees.Text = MSG.Get(MSG_LAB.SEARCH_TREES);
            Grid_Spr.Text = MSG.Get(MSG_LAB.SPRS);
            Grp_Settings.Text = MSG.Get(MSG_LAB.SETTINGS);
            Lab_ExportFormat.Text = MSG.Get(MSG_LAB.FORMAT);
            Lab_EinspNr.Text = MSG.Get(MSG_LAB.EINSPNR);
            Lab_CT.Text = MSG.Get(MSG_LAB.CHAR_CODE);
            Lab_Extension.Text = MSG.Get(MSG_LAB.FILE_EXT);
            Lab_SaveDir.Text = MSG.Get(MSG_LAB.PATH_EXPORT);

            // Lanvolia.Client.Globals.MSG.Get() buttons
            But_Export.Text = MSG.Get(MSG_BUT.EXPORT);
            But_Save.Text = MSG.Get(MSG_BUT.SAVE);


            Lab_Status.Text = MSG.Get(MSG_LAB.STATUS);
        }

        #endregion

        #region Load Methods

        /// <summary>
        /// Builds a fixed four-row table with the enum value in a hidden ID column and the
        /// localized name in BEZ, so CB_CT.Value is the ECharCode itself and can be assigned from
        /// and saved to the settings directly.
        /// </summary>
        private void Load_CharCodes()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof (ECharCode));
            dt.Columns.Add("BEZ", typeof (string));

            DataRow dr = dt.NewRow();
            dr["ID"] = ECharCode.ANSI;
            dr["BEZ"] = MSG.Get(MSG_LAB.ANSI);
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = ECharCode.OEM;
            dr["BEZ"] = MSG.Get(MSG_LAB.OEM);
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = ECharCode.UTF8;
            dr["BEZ"] = MSG.Get(MSG_LAB.UTF8);
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = ECharCode.UTF8WithoutBOM;
            dr["BEZ"] = MSG.Get(MSG_LAB.UTF8WithoutBOM);
            dt.Rows.Add(dr);

            CB_CT.DataSource = dt;
            CB_CT.DisplayMember = "BEZ";
            CB_CT.ValueMember = "ID";

            CB_CT.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
        }

        /// <summary>
        /// Same pattern as Load_CharCodes for the four data formats. Here DisplayMember and
        /// ValueMember are set before DataSource is bound.
        /// </summary>
        private void Load_ExportFormats()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(EDataFormat));
            dt.Columns.Add("BEZ", typeof(string));

            DataRow dr = dt.NewRow();
            dr["ID"] = EDataFormat.TAF_2_2;
            dr["BEZ"] = MSG.Get(MSG_LAB.TAF_2_2);
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = EDataFormat.TAF_2_2A;
            dr["BEZ"] = MSG.Get(MSG_LAB.TAF_2_2A);
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = EDataFormat.TAF_2_4;
            dr["BEZ"] = MSG.Get(MSG_LAB.TAF_2_4);
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["ID"] = EDataFormat.TAF_2_4M;
            dr["BEZ"] = MSG.Get(MSG_LAB.TAF_2_4M);
            dt.Rows.Add(dr);

            CB_ExportFormat.DisplayMember = "BEZ";
            CB_ExportFormat.ValueMember = "ID";
            CB_ExportFormat.DataSource = dt;

            CB_ExportFormat.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
        }

        /// <summary>
        /// Always starts with the two fixed LIDs LID_TCD and LID_POOL. The user's customer-switch
        /// add-on, if present, adds one row per add-on key. When the add-on is null, only the two
        /// fixed rows exist.
        /// </summary>
        private void Load_LID()
        {
            DataTable dt = new DataTable();
            var cua = (MainApp.DataModule.CurrentUser).GetAddOn(EAddOn.NA_DATA_CUSTOMER_SWITCH);

            dt.Columns.Add("LID", typeof (decimal));
            dt.Columns.Add("IMG", typeof (Bitmap));
            dt.Columns.Add("BEZ", typeof (string));

            DataRow dr = dt.NewRow();
            dr["LID"] = MainApp.LID_TCD;
            // The LID is written as decimal and read back through the same cell, so the double
            // cast (short)(decimal) is needed to index the catalog.
            dr["IMG"] = MainApp.DataModule.Functions.Katalog.LIDs[(short) (decimal) dr["LID"]].Icon;
            dr["BEZ"] = MainApp.DataModule.Functions.Katalog.LIDs[(short) MainApp.LID_TCD].Bez;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["LID"] = MainApp.LID_POOL;
            dr["IMG"] = MainApp.DataModule.Functions.Katalog.LIDs[(short) (decimal) dr["LID"]].Icon;
            dr["BEZ"] = MainApp.DataModule.Functions.Katalog.LIDs[(short) MainApp.LID_POOL].Bez;
            dt.Rows.Add(dr);

            if (cua != null)
            {
                foreach (var aok in cua.AddOnKeys.Values)
                {
                    // ShortCode must parse as a 16-bit number, or Convert.ToInt16 throws. Keys
                    // that repeat a fixed LID are skipped so neither of those two appears twice.
                    short nLID = Convert.ToInt16(aok.ShortCode);
                    if (nLID == (short) MainApp.LID_TCD || nLID == (short) MainApp.LID_POOL) continue;

                    dr = dt.NewRow();
                    dr["LID"] = (decimal) nLID;
                    dr["IMG"] = MainApp.DataModule.Functions.Katalog.LIDs[nLID].Icon;
                    dr["BEZ"] = aok.Description;
                    dt.Rows.Add(dr);
                }
            }

            Grid_LID.DataSource = dt;

            Grid_LID.DisplayLayout.Bands[0].Columns["LID"].Hidden = true;
            // IMG is sized to its widest visible cell and BEZ gets the rest minus 2 pixels. For
            // example, a 215-pixel grid with a 20-pixel image column gives BEZ 193 pixels.
            Grid_LID.DisplayLayout.Bands[0].Columns["IMG"].Width =
                Grid_LID.DisplayLayout.Bands[0]
                    .Columns["IMG"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
            Grid_LID.DisplayLayout.Bands[0].Columns["BEZ"].Width = Grid_LID.Width -
                                                                    Grid_LID.DisplayLayout.Bands[0]
                                                                        .Columns["IMG"].Width - 2;
            Grid_LID.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            // Extended selection lets several LIDs be chosen at once. Grid_Data, Grid_Spr and
            // Grid_Trees are set the same way.
            Grid_LID.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;

            // Restores saved LIDs by checking every row against each stored id. Ids that are no
            // longer in the grid are simply ignored.
            foreach (short nLidId in MainApp.DataModule.Settings.Export.LIDs)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_LID.Rows)
                {
                    if ((short) (decimal) row.Cells["lid"].Value == nLidId)
                    {
                        row.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// One row per current data language, with the number in a hidden column. The image column
        /// is moved to the front and rows are sorted by language number.
        /// </summary>
        private void Load_Spr()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("sprnr", typeof (decimal));
            dt.Columns.Add("bez", typeof (string));
            dt.Columns.Add("IMG", typeof (Bitmap));

            foreach (MILATIA.Globalization.Language spr in
                MainApp.DataModule.Functions.DataCache.CurrentTecDocDataLanguages.Values)
            {
                DataRow dr = dt.NewRow();
                dr["sprnr"] = (decimal) spr.SprachNr;
                dr["bez"] = spr.Bez;
                dr["IMG"] = spr.Icon;
                dt.Rows.Add(dr);
            }

            Grid_Spr.DataSource = dt;

            // Columns are addressed here as "SPRNR" and "BEZ", although the table defines them as
            // "sprnr" and "bez".
            Grid_Spr.DisplayLayout.Bands[0].Columns["SPRNR"].Hidden = true;
            Grid_Spr.DisplayLayout.Bands[0].Columns["IMG"].Width =
                Grid_Spr.DisplayLayout.Bands[0]
                    .Columns["IMG"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
            Grid_Spr.DisplayLayout.Bands[0].Columns["BEZ"].Width = Grid_Spr.Width - Grid_Spr.DisplayLayout.Bands[0]
                                                                                        .Columns["IMG"].Width - 2;
            Grid_Spr.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;

            Grid_Spr.DisplayLayout.Bands[0].Columns["IMG"].Header.VisiblePosition = 0;
            Grid_Spr.DisplayLayout.Bands[0].Columns["SPRNR"].SortIndicator =
                Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            // Definierte Sprachen selektieren
            foreach (short nSpr in MainApp.DataModule.Settings.Export.Sprachen)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Spr.Rows)
                {
                    if ((short) (decimal) row.Cells["sprnr"].Value == nSpr)
                    {
                        row.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// The available data types come from the service in the application language. EXPID
        /// identifies a type and is hidden. Selection is restored by comparing EXPID as a byte with
        /// each saved data id.
        /// </summary>
        private void Load_Data()
        {
            DataTable dt = Services.Export.Get_Types((decimal) MainApp.DataModule.Settings.SprNrApp).Tables[0];

            Grid_Data.DataSource = dt;

            Grid_Data.DisplayLayout.Bands[0].Columns["EXPID"].Hidden = true;
            Grid_Data.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator =
                Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            Grid_Data.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;

            // Selektiere die Datenarten
            foreach (byte nDataId in MainApp.DataModule.Settings.Export.Data)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Data.Rows)
                {
                    if (Convert.ToByte(row.Cells["EXPID"].Value) == nDataId)
                    {
                        row.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the selection and binding of Grid_Trees on every call, so tree choices are lost
        /// whenever the LID or data selection changes. If no selected data row has EXPID 2, the
        /// grid stays unbound and its Enabled state is left as it was.
        /// </summary>
        private void Load_Trees()
        {
            // Prüfe ob Baumstrukturdaten exportiert werden sollen
            bool blShowTrees = false;
            Grid_Trees.Selected.Rows.Clear();
            Grid_Trees.DataSource = null;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Data.Selected.Rows)
            {
                if (Convert.ToInt32(row.Cells["EXPID"].Value) == 2) // 2 = Baumstrukturdaten
                {
                    blShowTrees = true;
                }
            }

            if (blShowTrees)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("TREEID", typeof (decimal));
                dt.Columns.Add("LID", typeof (decimal));
                dt.Columns.Add("BEZNR", typeof (decimal));
                dt.Columns.Add("IMG", typeof (Bitmap));
                dt.Columns.Add("BEZ", typeof (string));

                // Pro selektierter LID hole Liste der verfügbaren Baumstrukturen
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow lid in Grid_LID.Selected.Rows)
                {
                    foreach (DataRow trees in Services.Tree_Parts.Get_Trees((decimal) lid.Cells["LID"].Value, User.LID,
                        User.KID, User.Sprache_Data).Tables[0].Rows)
                    {
                        // A tree is listed only when it is assigned (is_assigned not 0) and
                        // flagged for export. For example, is_assigned 1 with export false is left
                        // out.
                        if (!((decimal) trees["is_assigned"] == 0) && Convert.ToBoolean(trees["export"]))
                        {
                            DataRow dr = dt.NewRow();
                            dr["TREEID"] = trees["treeid"];
                            dr["LID"] = lid.Cells["LID"].Value;
                            dr["BEZNR"] = trees["exp_beznr"];
                            dr["IMG"] =
                                MainApp.DataModule.Functions.Katalog.LIDs[
                                    (short) (decimal) lid.Cells["LID"].Value].Icon;
                            dr["BEZ"] = (string) trees["bez"];
                            dt.Rows.Add(dr);
                        }
                    }
                }

                // If the selected LIDs offer no exportable trees, the grid stays unbound and is
                // disabled rather than shown empty.
                if (dt.Rows.Count > 0)
                {
                    Grid_Trees.DataSource = dt;

                    Grid_Trees.DisplayLayout.Bands[0].Columns["IMG"].Width =
                        Grid_Trees.DisplayLayout.Bands[0]
                            .Columns["IMG"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
                    Grid_Trees.DisplayLayout.Bands[0].Columns["BEZ"].Width = Grid_Trees.Width -
                                                                            Grid_Trees.DisplayLayout.Bands[
                                                                                0].Columns["IMG"].Width - 2;
                    Grid_Trees.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
                    Grid_Trees.Enabled = true;

                    Grid_Trees.DisplayLayout.Bands[0].Columns["TREEID"].Hidden = true;
                    Grid_Trees.DisplayLayout.Bands[0].Columns["LID"].Hidden = true;
                    Grid_Trees.DisplayLayout.Bands[0].Columns["BEZNR"].Hidden = true;
                    Grid_Trees.DisplayLayout.Bands[0].ColHeadersVisible = false;
                    // BEZ is the primary sort and LID the secondary one, so equal names from
                    // different LIDs group together.
                    Grid_Trees.DisplayLayout.Bands[0].Columns["BEZ"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                    Grid_Trees.DisplayLayout.Bands[0].Columns["LID"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
                }
                else
                {
                    Grid_Trees.Enabled = false;
                }
            }
        }

        #endregion

        #region Event-Handler

        /// <summary>
        /// Rebuilds the tree list for the new LID set. Data types can only be chosen while at least
        /// one LID is selected.
        /// </summary>
        private void Grid_LID_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            Load_Trees();
            if (Grid_LID.Selected.Rows.Count > 0)
            {
                Grid_Data.Enabled = true;
            }
            else
            {
                Grid_Data.Enabled = false;
            }

            ValueChanged(sender, e);
        }

        private void Grid_Data_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            Load_Trees();
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Opens the folder picker at the current path. On OK it stores the chosen folder with a
        /// trailing backslash, so later code can append file names directly.
        /// </summary>
        private void But_SaveDir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            fbd.SelectedPath = Txt_SaveDir.Text;
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                Txt_SaveDir.Text = fbd.SelectedPath;
                if (Txt_SaveDir.Text[Txt_SaveDir.Text.Length - 1] != '\\')
                {
                    Txt_SaveDir.Text += @"\";
                }
            }
        }

        /// <summary>
        /// Shows a wait cursor and locks all inputs for the duration of the run. It saves first so
        /// that the DataModule passed to Exp.Start carries the selections now on screen. The
        /// success message appears only when Start returns true.
        /// </summary>
        private void But_Export_Click(object sender, EventArgs e)
        {
            MyCursor.SetWaitCursor();
            Set_Controls(false);

            But_Save_Click(sender, e);

            Exp.Owner = this;
            Exp.PB_Status = PB_Status;

            if (Exp.Start(MainApp.DataModule))
            {
                MessageBox.Show(this, MSG.Get(MSG_ERR.EXPORT_FINISHED), MSG.Get(MSG_DLG.INFO), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }

            // Set_Controls(true) also re-enables But_Save, even though the settings were just
            // saved.
            Set_Controls(true);
            MyCursor.SetDefaultCursor();
        }

        /// <summary>
        /// Enables or disables every input and both buttons together; the export uses it to lock
        /// the form while running.
        /// </summary>
        private void Set_Controls(bool val)
        {
            Grid_LID.Enabled = val;
            Grid_Data.Enabled = val;
            Grid_Trees.Enabled = val;
            Grid_Spr.Enabled = val;
            Grp_Settings.Enabled = val;
            But_Export.Enabled = val;
            But_Save.Enabled = val;
        }

        /// <summary>
        /// Copies every field and selection into Settings.Export and persists it. CB_CT.Value and
        /// CB_ExportFormat.Value are unboxed directly, so both combos must hold a value. The path
        /// only gets a trailing backslash when it is not empty.
        /// </summary>
        private void But_Save_Click(object sender, EventArgs e)
        {
            if (Txt_SaveDir.Text.Length > 0 && Txt_SaveDir.Text[Txt_SaveDir.Text.Length - 1] != '\\')
            {
                Txt_SaveDir.Text += @"\";
            }

            // Any option value other than "LID" counts as false, including "9999".
            MainApp.DataModule.Settings.Export.UseLID = ((string) OS_EinspNr.Value) == "LID" ? true : false;
            MainApp.DataModule.Settings.Export.CharCode = (ECharCode) CB_CT.Value;
            MainApp.DataModule.Settings.Export.FileExtension = Txt_Extension.Text;
            MainApp.DataModule.Settings.Export.ExportFormat = (EDataFormat)CB_ExportFormat.Value;
            MainApp.DataModule.Settings.Export.ExportPath = Txt_SaveDir.Text;

            // The four lists are emptied before refilling, so deselected entries drop out instead
            // of piling up across saves.
            MainApp.DataModule.Settings.Export.Data.Clear();
            MainApp.DataModule.Settings.Export.LIDs.Clear();
            MainApp.DataModule.Settings.Export.Trees.Clear();
            MainApp.DataModule.Settings.Export.Sprachen.Clear();

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Data.Selected.Rows)
            {
                MainApp.DataModule.Settings.Export.Data.Add(Convert.ToByte(row.Cells["EXPID"].Value));
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_LID.Selected.Rows)
            {
                MainApp.DataModule.Settings.Export.LIDs.Add(Convert.ToInt16(row.Cells["LID"].Value));
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Spr.Selected.Rows)
            {
                MainApp.DataModule.Settings.Export.Sprachen.Add(Convert.ToInt16(row.Cells["SPRNR"].Value));
            }

            // Only rows currently selected in Grid_Trees are kept. When the trees grid is unbound,
            // the saved tree list ends up empty.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in Grid_Trees.Selected.Rows)
            {
                MainApp.DataModule.Settings.Export.Trees.Add(Convert.ToInt16(row.Cells["TREEID"].Value));
            }

            MainApp.DataModule.Settings.Save();

            // Disabling the button after the save marks the stored settings as matching the screen
            // until the next edit.
            But_Save.Enabled = false;
        }


        /// <summary>
        /// Shared by all value controls and the grid selection handlers. Any change only enables
        /// But_Save; nothing is written until the user saves or exports.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            But_Save.Enabled = true;
        }

        /// <summary>
        /// Selecting trees changes nothing else, so it only marks the settings as unsaved.
        /// </summary>
        private void Grid_Trees_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            ValueChanged(sender, e);
        }

        /// <summary>
        /// Selecting languages likewise only marks the settings as unsaved.
        /// </summary>
        private void Grid_Spr_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            ValueChanged(sender, e);
        }

        #endregion
    }
}
