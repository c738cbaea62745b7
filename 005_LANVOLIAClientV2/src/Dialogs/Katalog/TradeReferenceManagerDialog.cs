/*
 * Lets the user list, create, edit and delete trade references, each with a description, a trader
 * and a numeric online ID, through a grid on the left and edit fields on the right.
 * OnCreateControl binds the grid to a list copied from the catalog controller's reference
 * dictionary, and the grid's select events copy the chosen reference into the edit fields. The
 * _Working flag mutes the change handlers while controls are bound, and MustSave records pending
 * edits, which CheckSaveV2 tests before the selection changes or the form closes. Saving and
 * deleting go through SetTradeReference and then update both the dictionary and the bound list by
 * hand.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MILATIA.Enums;
using MILATIA.Security;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule.Functions.CatalogData;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.CatalogData;

#endregion // Using Directives

namespace LANVOLIA.Client.V2.Dialogs.Katalog
{
  public class TradeReferenceManagerDialog : MyForm
  {
    #region Fields

    /// <summary>
    /// Catalog controller taken from the DataModule in the constructor; its TradeData holds the
    /// reference and trader dictionaries that the grid and combo box are built from.
    /// </summary>
    private CatalogDataController catalogData;
    private IContainer components;
    private UserControls.Katalog.TradeReference.TradeReferencesGrid AvailableTradeReferencesGrid;
    private MyButton SaveButton;
    private MyLabel DescriptionLabel;
    private MyLabel TraderLabel;
    private MyLabel OnlineIDLabel;
    private MyTextBox DescriptionTextBox;
    private MyComboBox TraderComboBox;
    private MyTextBox OnlineIDTextBox;
    private MyContextMenuStrip TradeReferenceContextMenuStrip;
    private MyMenuItem CreateMenuItem;
    private MyMenuItem DeleteMenuItem;
    /// <summary>
    /// Reference shown in the edit fields; null until a row is selected or Create is used. For an
    /// existing reference it is the same object as the grid row, so SaveInternalV2 updates the row
    /// by writing into it.
    /// </summary>
    private TradeReference selectedTradeReference;

    #endregion // Fields

    #region Constructors

    public TradeReferenceManagerDialog()
    {
      this.InitializeComponent();
      // Runs after InitializeComponent, and SaveInternalV2 and DeleteMenuItem_Click both depend on
      // this cached controller.
      this.catalogData = this.DataModule.Functions.CatalogData;
    }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Grid data source, built as a new list from the dictionary's values, so additions and
    /// removals must be made to both this list and the dictionary.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<TradeReference> AvailableTradeReferences { get; set; }

    /// <summary>
    /// Set before the form is shown; OnCreateControl selects the grid row whose reference has this
    /// ID, and null selects nothing.
    /// </summary>
    public int? PreSelectedTradeReferenceID { get; set; }

    /// <summary>
    /// Setting it fills the three edit fields, stores the ID as the last selected reference in the
    /// settings, saves them, and enables editing. Filling the fields fires ValueChanged, so callers
    /// set MustSave themselves afterwards.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private TradeReference SelectedTradeReference
    {
      get
      {
        return this.selectedTradeReference;
      }
      set
      {
        this.DescriptionTextBox.Text = value.Description;
        this.TraderComboBox.Value = value.TraderID;
        this.OnlineIDTextBox.Value = value.OnlineID;
        this.DataModule.Settings.CatalogData.LastSelectedTradeReference = value.ID;
        this.DataModule.Settings.Save();
        this.SetEnabledState(true);
        this.selectedTradeReference = value;
      }
    }

    #endregion // Properties

    #region Methods

    /// <summary>
    /// Runs the save check before closing; any result code other than None cancels the close and
    /// keeps the form open.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      var result = CheckSaveV2(true);
      if (result.Code != EError.None)
      {
        e.Cancel = true;
      }
    }

    protected override void OnCreateControl()
    {
      // Without a DataModule nothing is bound, and the base handler does not run.
      if (this.DataModule == null)
      {
        return;
      }

      base.OnCreateControl();

      // Binding the grid and combo box raises selection and value events; the flag makes those
      // handlers return early until binding is done.
      this._Working = true;

      // HasModule returns an int, and only 1 makes Delete available.
      this.DeleteMenuItem.Available = this.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.TradeManagement) == 1;

      this.AvailableTradeReferences = this.catalogData.TradeData.TradeReferences.Values.ToList();
      this.AvailableTradeReferencesGrid.DevModeColumn = "id";
      // One reference is edited at a time: a row selected in code (a right-clicked or a new one)
      // replaces the selection, so that the edit fields and Delete act on it.
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
      this.AvailableTradeReferencesGrid.DataSource = this.AvailableTradeReferences;
      // The designer hides the column headers; they are switched back on once the data is bound.
      this.AvailableTradeReferencesGrid.DisplayLayout.Bands[0].ColHeadersVisible = true;

      this.TraderComboBox.DisplayMember = "Description";
      this.TraderComboBox.ValueMember = "ID";
      this.TraderComboBox.DataSource = this.catalogData.TradeData.TraderInformations.Values.ToList();
      // Picks the first trader so that the combo box's Value holds a trader ID, which later code
      // casts to int.
      this.TraderComboBox.Rows.GetRowAtVisibleIndex(0).Selected = true;

      this.SetEnabledState(false);

      this.AvailableTradeReferencesGrid.ActiveRow = null;

      this._Working = false;

      // Runs after _Working is cleared, so selecting the row fires AfterSelectChange and fills the
      // edit fields as a click would.
      if (this.PreSelectedTradeReferenceID != null)
      {
        foreach (UltraGridRow gridRow in this.AvailableTradeReferencesGrid.Rows)
        {
          if (gridRow.ListObject is TradeReference tradeReference)
          {
            if (tradeReference.ID == this.PreSelectedTradeReferenceID.Value)
            {
              gridRow.Selected = true;
              this.AvailableTradeReferencesGrid.InvokeScrollRowIntoView(gridRow);
              break;
            }
          } 
        }
      }

      // Filling the fields for a preselected row marks the form changed, so the flag is cleared
      // after that.
      this.MustSave = false;
    }

    /// <summary>
    /// Validates the fields, builds a new TradeReference from them and sends it to the controller,
    /// then copies the values into the selected object and refreshes the grid. A blank description
    /// or online ID returns code -995005 with text 959 or 968 and Cancel; any exception returns
    /// -999001 with text 595.
    /// </summary>
    protected override SaveError SaveInternalV2()
    {
      SaveError result;
      List<TradeReference> usedInReleaseVersions;
      TradeReference formTradeReference;
      TradeReference existingTradeReference;
      Dictionary<int, TradeReference> availableReferences;

      try
      {
        if (string.IsNullOrWhiteSpace(this.DescriptionTextBox.Text))
        {
          result = new SaveError
          {
            Code = (EError)(-995005),
            DialogResult = DialogResult.Cancel,
            ErrorMessage = base.LanguageManager.GetText(959),
            ShowMessage = true
          };

          return result;
        }

        if (string.IsNullOrWhiteSpace(this.OnlineIDTextBox.Text))
        {
          result = new SaveError
          {
            Code = (EError)(-995005),
            DialogResult = DialogResult.Cancel,
            ErrorMessage = base.LanguageManager.GetText(968),
            ShowMessage = true
          };

          return result;
        }

        // DataReferenceType is set only when a reference is selected; otherwise it keeps the
        // type's default.
        formTradeReference = new TradeReference { ID = null };
        if (this.SelectedTradeReference != null)
        {
          formTradeReference.ID = this.selectedTradeReference.ID;
          formTradeReference.DataReferenceType = LANVOLIA.V2.Datatypes.CatalogData.Enums.EDataReferenceType.TradeReference;
        }

        formTradeReference.Description = this.DescriptionTextBox.Text;
        // With MaxLength 4, an entry of digits can reach at most 9999, which fits in Int16's
        // maximum of 32767. Text that is not a number throws here and ends in the catch block.
        formTradeReference.OnlineID = Convert.ToInt16(this.OnlineIDTextBox.Text);
        formTradeReference.TraderID = (int)this.TraderComboBox.Value;

        // The first call passes false. A non-null result makes the dialog show the returned
        // references, leaving out the one being saved, and ask Yes or No. Yes repeats the call
        // with true, and No returns success without touching the selected object.
        usedInReleaseVersions = this.catalogData.TradeData.SetTradeReference(formTradeReference, false);
        if (usedInReleaseVersions != null)
        {
          StringBuilder sb = new StringBuilder();
          sb.AppendLine(this.DataModule.LanguageManager.GetText(1089));
          sb.AppendLine();

          foreach (TradeReference tradeReference in usedInReleaseVersions)
          {
            if (tradeReference.ID != formTradeReference.ID)
            {
              sb.AppendLine($"Trader ID: {tradeReference.TraderID} - Online ID: {tradeReference.OnlineID} - {tradeReference.Description} ({tradeReference.ID})");
            }
          }

          sb.AppendLine();
          sb.AppendLine(this.DataModule.LanguageManager.GetText(1090));
          if (MessageBox.Show(this, sb.ToString(), this.DataModule.LanguageManager.GetText(591), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
          {
            formTradeReference.ID = this.selectedTradeReference.ID;
            this.catalogData.TradeData.SetTradeReference(formTradeReference, true);
          }
          else
          {
            result = new SaveError
            {
              Code = EError.None,
              DialogResult = DialogResult.OK,
              ShowMessage = false
            };

            return result;
          }
        }

        // The values are copied into the selected instance instead of replacing it, so the grid
        // row bound to it shows the new values after the refresh. ID.Value below needs an ID at
        // this point; a null ID throws and is reported through the catch block.
        existingTradeReference = this.SelectedTradeReference;
        existingTradeReference.DataReferenceType = formTradeReference.DataReferenceType;
        existingTradeReference.ID = formTradeReference.ID;
        existingTradeReference.Description = formTradeReference.Description;
        existingTradeReference.OnlineID = formTradeReference.OnlineID;
        existingTradeReference.TraderID = formTradeReference.TraderID;

        // Cleared before the grid changes, because selecting the new row fires BeforeSelectChange,
        // which runs the save check again.
        this.MustSave = false;

        availableReferences = this.catalogData.TradeData.TradeReferences;

        // A reference not yet in the dictionary is added to both the dictionary and the bound
        // list. The grid reloads its data and fires InitializeRow, and the row holding this
        // instance, found by reference equality, becomes selected and active.
        if (availableReferences.ContainsKey(existingTradeReference.ID.Value) == false)
        {
          availableReferences[existingTradeReference.ID.Value] = existingTradeReference;
          this.AvailableTradeReferences.Add(existingTradeReference);
          this.AvailableTradeReferencesGrid.Rows.Refresh(RefreshRow.ReloadData, true);
          this.AvailableTradeReferencesGrid.Rows.Refresh(RefreshRow.FireInitializeRow, true);

          foreach (UltraGridRow gridRow in this.AvailableTradeReferencesGrid.Rows)
          {
            if ((TradeReference)gridRow.ListObject == existingTradeReference)
            {
              gridRow.Selected = true;
              gridRow.Activated = true;
              break;
            }
          }
        }
        else
        {
          this.AvailableTradeReferencesGrid.Rows.Refresh(RefreshRow.ReloadData, true);
          this.AvailableTradeReferencesGrid.Rows.Refresh(RefreshRow.FireInitializeRow, true);
        }

        result = new SaveError
        {
          Code = EError.None,
          DialogResult = DialogResult.OK,
          ShowMessage = false
        };
      }
      catch
      {
        result = new SaveError
        {
          Code = (EError)(-999001),
          DialogResult = DialogResult.Cancel,
          ErrorMessage = base.LanguageManager.GetText(595),
          ShowMessage = true
        };
      }

      return result;
    }

    /// <summary>
    /// Rows that have already been selected change nothing.
    /// </summary>
    private void AvailableTradeReferencesGrid_AfterSelectChange(object sender, EventArgs e)
    {
      // Selections made while the grid is being bound must not overwrite the edit fields or the
      // saved last selection; an emptied selection (a deselected row) leaves them as they are.
      if (this._Working || this.AvailableTradeReferencesGrid.Selected.Rows.Count == 0)
      {
        return;
      }

      // Clears the change flag that the setter sets when it fills the fields.
      this.SelectedTradeReference = this.AvailableTradeReferencesGrid.Selected.Rows[0].ListObject as TradeReference;
      this.MustSave = false;
    }

    /// <summary>
    /// A failed save check cancels the selection change, so the grid keeps the row being edited.
    /// </summary>
    private void AvailableTradeReferencesGrid_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
    {
      var result = CheckSaveV2(true);
      if (result.Code != EError.None)
      {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Prepares an unsaved reference with no ID and the first trader. The setter fills the fields,
    /// the online ID is then cleared, and MustSave is set so that changing the row or closing runs
    /// the save check.
    /// </summary>
    private void CreateMenuItem_Click(object sender, EventArgs e)
    {
      this.AvailableTradeReferencesGrid.ActiveRow = null;

      this.TraderComboBox.Rows.GetRowAtVisibleIndex(0).Selected = true;

      TradeReference data = new TradeReference
      {
        Description = string.Empty,
        ID = null,
        TraderID = (int)this.TraderComboBox.Value
      };
      this.SelectedTradeReference = data;

      this.OnlineIDTextBox.Text = string.Empty;

      this.MustSave = true;
    }

    /// <summary>
    /// Needs a selected reference with an ID. The Opening handler shows Delete only after it has
    /// selected the row under the mouse. After Yes, a reference carrying only Deleted and the ID is
    /// sent with true. The entry is then removed from the dictionary and the bound list, the fields
    /// are cleared and disabled, and the grid reloads.
    /// </summary>
    private void DeleteMenuItem_Click(object sender, EventArgs e)
    {
      int id;
      TradeReference data;

      if (MessageBox.Show(this, base.LanguageManager.GetText(599), base.LanguageManager.GetText(593), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
      {
        return;
      }

      id = this.SelectedTradeReference.ID.Value;

      data = new TradeReference
      {
        Deleted = true,
        ID = id
      };

      // Update the trade reference.
      this.catalogData.TradeData.SetTradeReference(data, true);

      // Remove this item from the available list!
      this.catalogData.TradeData.TradeReferences.Remove(id);
      this.AvailableTradeReferences.Remove(this.SelectedTradeReference);

      // Refresh display
      this.DescriptionTextBox.Text = string.Empty;

      this.TraderComboBox.Rows.GetRowAtVisibleIndex(0).Selected = true;

      this.OnlineIDTextBox.Text = string.Empty;

      this.AvailableTradeReferencesGrid.Rows.Refresh(RefreshRow.ReloadData, true);
      this.AvailableTradeReferencesGrid.Rows.Refresh(RefreshRow.FireInitializeRow, true);
      this.AvailableTradeReferencesGrid.ActiveRow = null;

      this.SetEnabledState(false);
      
      this.MustSave = false;
    }

    /// <summary>
    /// Marks the form changed and enables the edit fields.
    /// </summary>
    private void GeneratePseudoArticlesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      this.MustSave = true;
      this.SetEnabledState(true);
    }

    private void PseudoArticleGenerateModeComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      e.Layout.Bands[0].Columns["Value"].Hidden = false;
      e.Layout.Bands[0].Columns["Value"].SortIndicator = SortIndicator.Ascending;
    }

    /// <summary>
    /// SaveV2 from the base form runs SaveInternalV2 and handles its result.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
      SaveV2();
    }

    /// <summary>
    /// Switches the edit fields and Save together; the grid and its context menu stay usable.
    /// </summary>
    private void SetEnabledState(bool enabled)
    {
      this.DescriptionTextBox.Enabled = enabled;
      this.TraderComboBox.Enabled = enabled;
      this.OnlineIDTextBox.Enabled = enabled;
      this.SaveButton.Enabled = enabled;
    }

    /// <summary>
    /// In DevMode the ID column is shown first with the dev-mode style, so Description gets
    /// position 1. Otherwise vp stays 0 and Description is the only visible column, at position 0,
    /// sorted ascending.
    /// </summary>
    private void TraderComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      int vp;
      ColumnsCollection columns;
      UltraGridColumn devColumn;
      UltraGridColumn column;

      vp = 0;

      columns = e.Layout.Bands[0].Columns;

      if (this.DataModule.DevMode == true)
      {
        devColumn = columns["ID"];
        devColumn.Hidden = false;
        devColumn.Header.VisiblePosition = vp++;

        this.DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(devColumn);
      }

      column = columns["Description"];
      column.Hidden = false;
      column.SortIndicator = SortIndicator.Ascending;
      column.Header.VisiblePosition = vp++;
    }

    /// <summary>
    /// Changes made by code during binding are ignored; any other change marks the form changed.
    /// </summary>
    private void TraderComboBox_ValueChanged(object sender, EventArgs e)
    {
      if (this._Working)
      {
        return;
      }

      this.MustSave = true;
    }

    /// <summary>
    /// Selects the row under the mouse pointer before the menu opens, so Delete acts on the row
    /// that was right-clicked. Delete is hidden when the pointer is not over a reference row. Over
    /// a row, it is shown only if the user has the trade management module.
    /// </summary>
    private void TradeReferenceContextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
      UIElement eUI;
      UltraGridRow gridRow;

      eUI = this.AvailableTradeReferencesGrid.DisplayLayout.UIElement.ElementFromPoint(this.AvailableTradeReferencesGrid.PointToClient(Control.MousePosition));
      if (eUI == null)
      {
        return;
      }

      gridRow = (UltraGridRow)eUI.GetContext(typeof(UltraGridRow));
      if (gridRow?.ListObject is TradeReference)
      {
        gridRow.Selected = true;

        if (this.DataModule.CurrentUser.HasModule(LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules.TradeManagement) == 1)
        {
          this.DeleteMenuItem.Visible = true;
        }
      }
      else
      {
        this.DeleteMenuItem.Visible = false;
      }
    }

    /// <summary>
    /// Shows only the Description column, first and sorted ascending.
    /// </summary>
    private void UpdateModeComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      int vp;
      UltraGridColumn column;

      vp = 0;

      column = e.Layout.Bands[0].Columns["Description"];
      column.Hidden = false;
      column.SortIndicator = SortIndicator.Ascending;
      column.Header.VisiblePosition = vp++;
    }

    /// <summary>
    /// Shared by both text boxes; it marks the form changed unless the change comes from binding.
    /// </summary>
    private void ValueChanged(object sender, EventArgs e)
    {
      if (this._Working)
      {
        return;
      }

      this.MustSave = true;
    }

    #endregion // Methods

    #region Dispose

    /// <summary>
    /// Disposes the designer's component container and then runs the base cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion // Dispose

    #region Windows Form Designer generated code

    /// <summary>
    /// Creates and lays out the controls and wires their events. The grid's select events drive
    /// editing, and the menu's Opening event picks the row. Both text boxes share ValueChanged. The
    /// description allows up to 60 characters and the online ID up to 4.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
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
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      this.AvailableTradeReferencesGrid = new LANVOLIA.Client.V2.UserControls.Katalog.TradeReference.TradeReferencesGrid();
      this.TradeReferenceContextMenuStrip = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
      this.CreateMenuItem = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
      this.DeleteMenuItem = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
      this.SaveButton = new LANVOLIA.Client.V2.MyControls.MyButton();
      this.DescriptionLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.TraderLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.OnlineIDLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
      this.DescriptionTextBox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      this.TraderComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
      this.OnlineIDTextBox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
      ((System.ComponentModel.ISupportInitialize)(this.AvailableTradeReferencesGrid)).BeginInit();
      this.TradeReferenceContextMenuStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TraderComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.OnlineIDTextBox)).BeginInit();
      this.SuspendLayout();
      // 
      // AvailableTradeReferencesGrid
      // 
      this.AvailableTradeReferencesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.AvailableTradeReferencesGrid.ContextMenuStrip = this.TradeReferenceContextMenuStrip;
      appearance.BackColor = System.Drawing.SystemColors.Window;
      appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.AvailableTradeReferencesGrid.DisplayLayout.Appearance = appearance;
      ultraGridBand1.ColHeadersVisible = false;
      this.AvailableTradeReferencesGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.AvailableTradeReferencesGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.AvailableTradeReferencesGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.AvailableTradeReferencesGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.AvailableTradeReferencesGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.AvailableTradeReferencesGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.AvailableTradeReferencesGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.AvailableTradeReferencesGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.AvailableTradeReferencesGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.RowAppearance = appearance11;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.AvailableTradeReferencesGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.AvailableTradeReferencesGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.AvailableTradeReferencesGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.AvailableTradeReferencesGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.AvailableTradeReferencesGrid.HasSummaryColumns = false;
      this.AvailableTradeReferencesGrid.Location = new System.Drawing.Point(12, 12);
      this.AvailableTradeReferencesGrid.Name = "AvailableTradeReferencesGrid";
      this.AvailableTradeReferencesGrid.Size = new System.Drawing.Size(337, 515);
      this.AvailableTradeReferencesGrid.TabIndex = 0;
      this.AvailableTradeReferencesGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.AvailableTradeReferencesGrid_AfterSelectChange);
      this.AvailableTradeReferencesGrid.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.AvailableTradeReferencesGrid_BeforeSelectChange);
      // 
      // TradeReferenceContextMenuStrip
      // 
      this.TradeReferenceContextMenuStrip.Enabled = true;
      this.TradeReferenceContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
      {
            this.CreateMenuItem,
            this.DeleteMenuItem
      });
      this.TradeReferenceContextMenuStrip.Name = "TradeReferenceContextMenuStrip";
      this.TradeReferenceContextMenuStrip.Size = new System.Drawing.Size(164, 48);
      this.TradeReferenceContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.TradeReferenceContextMenuStrip_Opening);
      // 
      // CreateMenuItem
      // 
      this.CreateMenuItem.Name = "CreateMenuItem";
      this.CreateMenuItem.RightsFailedAction = ERightsAction.Disable;
      this.CreateMenuItem.RightsOkayAction = ERightsAction.Enable;
      this.CreateMenuItem.Size = new System.Drawing.Size(163, 22);
      this.CreateMenuItem.Text = "CreateMenuItem";
      this.CreateMenuItem.TextID = 767;
      this.CreateMenuItem.Click += new System.EventHandler(this.CreateMenuItem_Click);
      // 
      // DeleteMenuItem
      // 
      this.DeleteMenuItem.Name = "DeleteMenuItem";
      this.DeleteMenuItem.RightsFailedAction = ERightsAction.Disable;
      this.DeleteMenuItem.RightsOkayAction = ERightsAction.Enable;
      this.DeleteMenuItem.Size = new System.Drawing.Size(163, 22);
      this.DeleteMenuItem.Text = "DeleteMenuItem";
      this.DeleteMenuItem.TextID = 593;
      this.DeleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
      // 
      // SaveButton
      // 
      this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.SaveButton.Location = new System.Drawing.Point(771, 502);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.RightsFailedAction = ERightsAction.Disable;
      this.SaveButton.RightsOkayAction = ERightsAction.Enable;
      this.SaveButton.Size = new System.Drawing.Size(85, 25);
      this.SaveButton.TabIndex = 1;
      this.SaveButton.Text = "SaveButton";
      this.SaveButton.TextID = 580;
      this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // DescriptionLabel
      // 
      appearance13.FontData.BoldAsString = "True";
      this.DescriptionLabel.Appearance = appearance13;
      this.DescriptionLabel.Location = new System.Drawing.Point(355, 12);
      this.DescriptionLabel.Name = "DescriptionLabel";
      this.DescriptionLabel.Size = new System.Drawing.Size(156, 25);
      this.DescriptionLabel.TabIndex = 3;
      this.DescriptionLabel.Text = "DescriptionLabel";
      this.DescriptionLabel.TextID = 574;
      // 
      // TraderLabel
      // 
      appearance14.FontData.BoldAsString = "True";
      this.TraderLabel.Appearance = appearance14;
      this.TraderLabel.Location = new System.Drawing.Point(355, 43);
      this.TraderLabel.Name = "TraderLabel";
      this.TraderLabel.Size = new System.Drawing.Size(156, 25);
      this.TraderLabel.TabIndex = 4;
      this.TraderLabel.Text = "TraderLabel";
      this.TraderLabel.TextID = 646;
      // 
      // OnlineIDLabel
      // 
      appearance15.FontData.BoldAsString = "True";
      this.OnlineIDLabel.Appearance = appearance15;
      this.OnlineIDLabel.Location = new System.Drawing.Point(355, 74);
      this.OnlineIDLabel.Name = "OnlineIDLabel";
      this.OnlineIDLabel.Size = new System.Drawing.Size(156, 25);
      this.OnlineIDLabel.TabIndex = 7;
      this.OnlineIDLabel.Text = "OnlineIDLabel";
      this.OnlineIDLabel.TextID = 1045;
      // 
      // DescriptionTextBox
      // 
      this.DescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.DescriptionTextBox.AutoSize = false;
      this.DescriptionTextBox.Location = new System.Drawing.Point(517, 12);
      this.DescriptionTextBox.MaxLength = 60;
      this.DescriptionTextBox.Name = "DescriptionTextBox";
      this.DescriptionTextBox.RegExp = null;
      this.DescriptionTextBox.Size = new System.Drawing.Size(339, 25);
      this.DescriptionTextBox.TabIndex = 8;
      this.DescriptionTextBox.ValueChanged += new System.EventHandler(this.ValueChanged);
      // 
      // TraderComboBox
      // 
      this.TraderComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TraderComboBox.AutoSize = false;
      appearance16.BackColor = System.Drawing.SystemColors.Window;
      appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.TraderComboBox.DisplayLayout.Appearance = appearance16;
      ultraGridBand2.ColHeadersVisible = false;
      this.TraderComboBox.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.TraderComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.TraderComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance17.BorderColor = System.Drawing.SystemColors.Window;
      this.TraderComboBox.DisplayLayout.GroupByBox.Appearance = appearance17;
      appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
      this.TraderComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
      this.TraderComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance19.BackColor2 = System.Drawing.SystemColors.Control;
      appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
      this.TraderComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
      this.TraderComboBox.DisplayLayout.MaxColScrollRegions = 1;
      this.TraderComboBox.DisplayLayout.MaxRowScrollRegions = 1;
      appearance20.BackColor = System.Drawing.SystemColors.Window;
      appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TraderComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance20;
      appearance21.BackColor = System.Drawing.SystemColors.Highlight;
      appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.TraderComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance21;
      this.TraderComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.TraderComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance22.BackColor = System.Drawing.SystemColors.Window;
      this.TraderComboBox.DisplayLayout.Override.CardAreaAppearance = appearance22;
      appearance23.BorderColor = System.Drawing.Color.Silver;
      appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.TraderComboBox.DisplayLayout.Override.CellAppearance = appearance23;
      this.TraderComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
      this.TraderComboBox.DisplayLayout.Override.CellPadding = 0;
      appearance24.BackColor = System.Drawing.SystemColors.Control;
      appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance24.BorderColor = System.Drawing.SystemColors.Window;
      this.TraderComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance24;
      appearance25.TextHAlignAsString = "Left";
      this.TraderComboBox.DisplayLayout.Override.HeaderAppearance = appearance25;
      this.TraderComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.TraderComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance26.BackColor = System.Drawing.SystemColors.Window;
      appearance26.BorderColor = System.Drawing.Color.Silver;
      this.TraderComboBox.DisplayLayout.Override.RowAppearance = appearance26;
      this.TraderComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
      this.TraderComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
      this.TraderComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.TraderComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.TraderComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.TraderComboBox.Location = new System.Drawing.Point(517, 43);
      this.TraderComboBox.MaxBandDepth = 1;
      this.TraderComboBox.Name = "TraderComboBox";
      this.TraderComboBox.Size = new System.Drawing.Size(339, 25);
      this.TraderComboBox.TabIndex = 9;
      this.TraderComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TraderComboBox_InitializeLayout);
      this.TraderComboBox.ValueChanged += new System.EventHandler(this.TraderComboBox_ValueChanged);
      // 
      // OnlineIDTextBox
      // 
      this.OnlineIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.OnlineIDTextBox.AutoSize = false;
      this.OnlineIDTextBox.Location = new System.Drawing.Point(517, 74);
      this.OnlineIDTextBox.MaxLength = 4;
      this.OnlineIDTextBox.Name = "OnlineIDTextBox";
      this.OnlineIDTextBox.RegExp = "[^0-9]";
      this.OnlineIDTextBox.Size = new System.Drawing.Size(339, 25);
      this.OnlineIDTextBox.TabIndex = 12;
      this.OnlineIDTextBox.ValueChanged += new System.EventHandler(this.ValueChanged);
      // 
      // TradeReferenceManagerDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(868, 539);
      this.Controls.Add(this.OnlineIDTextBox);
      this.Controls.Add(this.TraderComboBox);
      this.Controls.Add(this.DescriptionTextBox);
      this.Controls.Add(this.OnlineIDLabel);
      this.Controls.Add(this.TraderLabel);
      this.Controls.Add(this.DescriptionLabel);
      this.Controls.Add(this.SaveButton);
      this.Controls.Add(this.AvailableTradeReferencesGrid);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TradeReferenceManagerDialog";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "TradeReferenceManager";
      this.TextID = 965;
      this.Controls.SetChildIndex(this.AvailableTradeReferencesGrid, 0);
      this.Controls.SetChildIndex(this.SaveButton, 0);
      this.Controls.SetChildIndex(this.DescriptionLabel, 0);
      this.Controls.SetChildIndex(this.TraderLabel, 0);
      this.Controls.SetChildIndex(this.OnlineIDLabel, 0);
      this.Controls.SetChildIndex(this.DescriptionTextBox, 0);
      this.Controls.SetChildIndex(this.TraderComboBox, 0);
      this.Controls.SetChildIndex(this.OnlineIDTextBox, 0);
      ((System.ComponentModel.ISupportInitialize)(this.AvailableTradeReferencesGrid)).EndInit();
      this.TradeReferenceContextMenuStrip.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TraderComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.OnlineIDTextBox)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion // Windows Form Designer generated code
  }
}
