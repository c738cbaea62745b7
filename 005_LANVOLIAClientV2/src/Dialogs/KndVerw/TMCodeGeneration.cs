/*
 * Dialog for generating reseller codes per price group for a chosen trader and code version, and
 * for exporting the existing codes to a CSV file. On control creation it fills the trader list
 * with traders whose ModuleMains contain 22, fills the version list, and preselects the first
 * entry of each. Changing the trader reloads the price-group grid, whose layout handler adds an
 * editable Amount column. Calculate reads that column row by row and calls GenerateResellerCodesV1
 * once per positive amount. Download asks for a folder and writes one line per code returned by
 * GetResellerCodesV1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.DataModule;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Datatypes.TMDvd;
using LANVOLIA.Client.V2.MyControls;
using MILATIA.Windows.Forms;
using LANVOLIA.Client.V2.Dialogs.KndVerw;

using System.Collections.Generic;
using System.Linq;
using Appearance = Infragistics.Win.Appearance;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
  public class TMCodeGeneration : MyForm
  {
    private IContainer components;
    private MyLabel TraderLabel;
    private MyLabel VersionLabel;
    private MyLabel LicenseLabel;
    /// <summary>
    /// Value holds the selected trader's ID (ValueMember "ID"); the handlers convert it to int or
    /// short before passing it on.
    /// </summary>
    private MyComboBox Drop_Trader;
    private MyComboBox Drop_Version;
    private MyDateTimeEditor DTP_LicenseFrom;
    private MyDateTimeEditor DTP_LicenseTo;
    private MyButton But_Calculate;
    private MyButton Btn_Download;
    private MyLabel LicenseFromLabel;
    private MyLabel LicenseToLabel;
    /// <summary>
    /// Bound to the price groups of the selected trader; the Amount column is added in its layout
    /// handler, not supplied by the data source.
    /// </summary>
    private MyGrid PriceGroupsGrid;

    public TMCodeGeneration()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Skips all list and grid setup when DataModule is null, leaving both dropdowns empty.
    /// </summary>
    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      if (this.DataModule == null)
        return;
      this.Text = string.Format("{0}", this.LanguageManager.GetText(1323));
      this.Drop_Trader.DisplayLayout.Bands[0].ColHeadersVisible = true;
      this.Drop_Trader.DisplayMember = "Bez";
      this.Drop_Trader.ValueMember = "ID";
      // The same module number 22 is passed to GetResellerCodesV1 and GenerateResellerCodesV1, so
      // only traders listed here are used with it.
      List<Trader> list = Enumerable.Select<KeyValuePair<int, Trader>, Trader>(Enumerable.Where<KeyValuePair<int, Trader>>(this.DataModule.Functions.Kundenverwaltung.Trader.Traders, x => x.Value.ModuleMains.Contains(22)), x => x.Value).ToList<Trader>();
      this.Drop_Trader.DataSource = list;
      // Preselects only when there is at least one trader; otherwise Value stays unset, and
      // Convert.ToInt32 of a null Value gives 0 in the handlers.
      if (list.Count > 0)
        this.Drop_Trader.Value = list[0].ID;
      this.Drop_Version.DisplayMember = "bez";
      this.Drop_Version.ValueMember = "ID";
      List<CodeVersion> codeVersionList = this.DataModule.Functions.Kundenverwaltung.MasterData.CodeVersions.Values.ToList<CodeVersion>();
      this.Drop_Version.DataSource = codeVersionList;
      if (codeVersionList.Count > 0)
        this.Drop_Version.Value = codeVersionList[0].ID;
      this.PriceGroupsGrid.DisplayLayout.Bands[0].ColHeadersVisible = true;
      this.PriceGroupsGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
      // Overrides the designer's AllowUpdate False so the Amount cells can be typed into;
      // CellClickAction.Edit enters edit mode on a single click.
      this.PriceGroupsGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
      this.PriceGroupsGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      this.PriceGroupsGrid.DisplayLayout.Override.CellClickAction = CellClickAction.Edit;
      this.PriceGroupsGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
      this.PriceGroupsGrid.UpdateMode = UpdateMode.OnUpdate;
    }

    /// <summary>
    /// Writes to "&lt;folder&gt;\&lt;traderId&gt;_&lt;Quarter&gt;&lt;Year&gt;.csv"; for example,
    /// trader 15 with Quarter 3 gives "15_3" followed by the Year value. Cancelling the folder
    /// dialog returns before the cursor changes.
    /// </summary>
    private void Btn_Download_Click(object sender, EventArgs e)
    {
      FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
      folderBrowserDialog.Description = this.DataModule.LanguageManager.GetText(977);
      folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
      folderBrowserDialog.ShowNewFolderButton = true;
      string path = string.Empty;
      if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
        path = folderBrowserDialog.SelectedPath;
      else
        return;
      MyCursor.SetWaitCursor();
      int traderId = Convert.ToInt32(this.Drop_Trader.Value);
      short versionid = Convert.ToInt16(this.Drop_Version.Value);
      CodeVersion codeVersion = this.DataModule.Functions.Kundenverwaltung.MasterData.CodeVersions[versionid];
      try
      {
        // Append is false, so an existing file with the same name is overwritten; the text is
        // written as UTF-8.
        StreamWriter streamWriter = new StreamWriter(string.Format("{0}\\{1}_{2}{3}.csv", path, traderId, codeVersion.Quarter, codeVersion.Year), false, Encoding.UTF8);
        // The header cells are quoted and separated by semicolons; the data rows below are not
        // quoted but keep the same five-column order.
        streamWriter.WriteLine("\"{0}\";\"{1}\";\"{2}\";\"{3}\";\"{4}\"", this.DataModule.LanguageManager.GetText(639), this.DataModule.LanguageManager.GetText(848), this.DataModule.LanguageManager.GetText(631), this.DataModule.LanguageManager.GetText(801), this.DataModule.LanguageManager.GetText(645));
        foreach (ResellerCode resellerCode in this.DataModule.Functions.Kundenverwaltung.TMDvd.GetResellerCodesV1(traderId, 22, versionid))
          streamWriter.WriteLine(resellerCode.CustomerNo + ";" + resellerCode.LicenseFrom.ToString() + ";" + resellerCode.LicenseTo.ToString() + ";" + resellerCode.Code + ";" + resellerCode.ResellerCodeLastUpdate.ToString());
        streamWriter.Flush();
        streamWriter.Close();
        MyCursor.SetDefaultCursor();
        ManagedMessageBox.Show(this._lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      catch
      {
        // Any exception raised while creating or writing the file ends here: the cursor is
        // restored and message 1327 is shown.
        MyCursor.SetDefaultCursor();
        ManagedMessageBox.Show(this._lManager, this, 1327, 596, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Locks every input while codes are generated, then unlocks them. For example, rows with
    /// Amount 5, 0 and empty lead to exactly one GenerateResellerCodesV1 call, with amount 5 and
    /// that row's PriceGroupID.
    /// </summary>
    private void But_Calculate_Click(object sender, EventArgs e)
    {
      // Only the two dropdowns get their earlier Enabled state back; the date editors, buttons and
      // grid are set to true afterwards regardless of their earlier state.
      bool traderEnabled = this.Drop_Trader.Enabled;
      bool versionEnabled = this.Drop_Version.Enabled;
      this.Drop_Trader.Enabled = false;
      this.Drop_Version.Enabled = false;
      this.DTP_LicenseFrom.Enabled = false;
      this.DTP_LicenseTo.Enabled = false;
      this.But_Calculate.Enabled = false;
      this.Btn_Download.Enabled = false;
      this.PriceGroupsGrid.Enabled = false;
      MyCursor.SetWaitCursor();
      try
      {
        int traderId = Convert.ToInt32(this.Drop_Trader.Value);
        short versionid = Convert.ToInt16(this.Drop_Version.Value);
        DateTime from = Convert.ToDateTime(this.DTP_LicenseFrom.Value);
        DateTime to = Convert.ToDateTime(this.DTP_LicenseTo.Value);
        foreach (UltraGridRow row in this.PriceGroupsGrid.Rows)
        {
          object value = row.Cells["Amount"].Value;
          // Rows are skipped when Amount is null, does not parse as a short, or is zero.
          if (value != null)
          {
            short priceGroupid = Convert.ToInt16(row.Cells["PriceGroupID"].Value);
            short result = 0;
            if (Int16.TryParse(value.ToString(), out result) && result > 0)
              this.DataModule.Functions.Kundenverwaltung.TMDvd.GenerateResellerCodesV1(traderId, 22, from, to, versionid, priceGroupid, result);
          }
        }
      }
      finally
      {
        // The cursor is restored even when a generation call throws, but the re-enabling and the
        // success message below run only after a normal finish.
        MyCursor.SetDefaultCursor();
      }
      this.Drop_Trader.Enabled = traderEnabled;
      this.Drop_Version.Enabled = versionEnabled;
      this.DTP_LicenseFrom.Enabled = true;
      this.DTP_LicenseTo.Enabled = true;
      this.But_Calculate.Enabled = true;
      this.Btn_Download.Enabled = true;
      this.PriceGroupsGrid.Enabled = true;
      ManagedMessageBox.Show(this._lManager, this, 1325, 597, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// The catalog filter is added only outside restricted mode and only when
    /// LoadOnlyCatalogueTrader is set. Because the designer sets RowFilterAction to
    /// AppearancesOnly, rows that fail the filter are restyled rather than hidden.
    /// </summary>
    private void Drop_Trader_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      if (!this.DataModule.IsRestrictedMode && this.DataModule.Settings.Kundenverwaltung.LoadOnlyCatalogueTrader)
        e.Layout.Bands[0].ColumnFilters["catalogid"].FilterConditions.Add(FilterComparisionOperator.Equals, this.DataModule.Settings.KID);
      // CatalogBez is shown as the first column and Bez as the second; both are marked as sorted
      // ascending and sized to their visible rows.
      e.Layout.Bands[0].Columns["CatalogBez"].Header.Caption = this._lManager.GetText(576);
      e.Layout.Bands[0].Columns["CatalogBez"].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns["CatalogBez"].Hidden = false;
      e.Layout.Bands[0].Columns["CatalogBez"].SortIndicator = SortIndicator.Ascending;
      e.Layout.Bands[0].Columns["CatalogBez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
      e.Layout.Bands[0].Columns["Bez"].Header.Caption = this._lManager.GetText(646);
      e.Layout.Bands[0].Columns["Bez"].Header.VisiblePosition = 1;
      e.Layout.Bands[0].Columns["Bez"].Hidden = false;
      e.Layout.Bands[0].Columns["Bez"].SortIndicator = SortIndicator.Ascending;
      e.Layout.Bands[0].Columns["Bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
    }

    private void Drop_Trader_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        // Here the trader ID is converted to Int16, while the download and calculate handlers
        // convert it to Int32.
        this.PriceGroupsGrid.DataSource = this.DataModule.Functions.Kundenverwaltung.TMDvd.GetPriceGroupsV1(Convert.ToInt16(this.Drop_Trader.Value));
      }
      catch (Exception ex)
      {
        // On failure the exception text is shown and the grid keeps its previous data source.
        MessageBox.Show(this, ex.Message, this.DataModule.LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void Drop_Version_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Sorts the version list by ID, highest first. The version preselected in OnCreateControl
      // follows the dictionary's order, so it need not be the top row.
      e.Layout.Bands[0].Columns["ID"].SortIndicator = SortIndicator.Descending;
      e.Layout.Bands[0].Columns["Bez"].Hidden = false;
    }

    /// <summary>
    /// Description is shown but cannot be activated, so the only editable column is Amount. Amount
    /// is an unbound short column that defaults to 0 and uses a non-negative spin editor capped at
    /// 32767, the Int16 maximum, which matches Int16.TryParse in the calculate handler.
    /// PriceGroupID is hidden but still read by that handler.
    /// </summary>
    private void PriceGroupsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      ColumnsCollection columns = e.Layout.Bands[0].Columns;
      UltraGridColumn column1 = e.Layout.Bands[0].Columns["Description"];
      column1.CellDisplayStyle = CellDisplayStyle.FullEditorDisplay;
      column1.Header.Caption = this.LanguageManager.GetText(1321);
      column1.Header.VisiblePosition = 0;
      column1.Hidden = false;
      column1.MinWidth = 150;
      column1.CellClickAction = CellClickAction.EditAndSelectText;
      column1.CellActivation = Activation.Disabled;
      column1.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
      UltraGridColumn column2 = columns.Add("Amount");
      column2.Hidden = false;
      column2.Header.VisiblePosition = 1;
      column2.Header.Caption = this.LanguageManager.GetText(872);
      column2.MinWidth = 150;
      column2.PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
      column2.DataType = typeof (short);
      column2.DefaultCellValue = 0;
      column2.Style = ColumnStyle.IntegerNonNegativeWithSpin;
      column2.MaxValue = (short) 32767;
      UltraGridColumn column3 = columns["PriceGroupID"];
      column3.Hidden = true;
      column3.Header.VisiblePosition = 2;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The band column headers are hidden here and switched on in OnCreateControl; the TextID
    /// values select the localized captions.
    /// </summary>
    private void InitializeComponent()
    {
      Appearance  appearance1 = new Appearance();
      UltraGridBand band1 = new UltraGridBand("", -1);
      Appearance appearance2 = new Appearance();
      Appearance appearance3 = new Appearance();
      Appearance appearance4 = new Appearance();
      Appearance appearance5 = new Appearance();
      Appearance appearance6 = new Appearance();
      Appearance appearance7 = new Appearance();
      Appearance appearance8 = new Appearance();
      Appearance appearance9 = new Appearance();
      Appearance appearance10 = new Appearance();
      Appearance appearance11 = new Appearance();
      Appearance appearance12 = new Appearance();
      Appearance appearance13 = new Appearance();
      UltraGridBand band2 = new UltraGridBand("", -1);
      Appearance appearance14 = new Appearance();
      Appearance appearance15 = new Appearance();
      Appearance appearance16 = new Appearance();
      Appearance appearance17 = new Appearance();
      Appearance appearance18 = new Appearance();
      Appearance appearance19 = new Appearance();
      Appearance appearance20 = new Appearance();
      Appearance appearance21 = new Appearance();
      Appearance appearance22 = new Appearance();
      Appearance appearance23 = new Appearance();
      Appearance appearance24 = new Appearance();
      Appearance appearance25 = new Appearance();
      UltraGridBand band3 = new UltraGridBand("", -1);
      Appearance appearance26 = new Appearance();
      Appearance appearance27 = new Appearance();
      Appearance appearance28 = new Appearance();
      Appearance appearance29 = new Appearance();
      Appearance appearance30 = new Appearance();
      Appearance appearance31 = new Appearance();
      Appearance appearance32 = new Appearance();
      Appearance appearance33 = new Appearance();
      Appearance appearance34 = new Appearance();
      Appearance appearance35 = new Appearance();
      this.TraderLabel = new MyLabel();
      this.VersionLabel = new MyLabel();
      this.LicenseLabel = new MyLabel();
      this.Drop_Trader = new MyComboBox();
      this.Drop_Version = new MyComboBox();
      this.DTP_LicenseFrom = new MyDateTimeEditor();
      this.DTP_LicenseTo = new MyDateTimeEditor();
      this.But_Calculate = new MyButton();
      this.Btn_Download = new MyButton();
      this.LicenseFromLabel = new MyLabel();
      this.LicenseToLabel = new MyLabel();
      this.PriceGroupsGrid = new MyGrid();
      ((ISupportInitialize) this.Drop_Trader).BeginInit();
      ((ISupportInitialize) this.Drop_Version).BeginInit();
      ((ISupportInitialize) this.DTP_LicenseFrom).BeginInit();
      ((ISupportInitialize) this.DTP_LicenseTo).BeginInit();
      ((ISupportInitialize) this.PriceGroupsGrid).BeginInit();
      this.SuspendLayout();
      this.TraderLabel.Location = new System.Drawing.Point(12, 12);
      this.TraderLabel.Name = "TraderLabel";
      this.TraderLabel.Size = new System.Drawing.Size(150, 25);
      this.TraderLabel.TabIndex = 4;
      this.TraderLabel.Text = "TraderLabel";
      this.TraderLabel.TextID = 646;
      this.VersionLabel.Location = new System.Drawing.Point(12, 60);
      this.VersionLabel.Name = "VersionLabel";
      this.VersionLabel.Size = new System.Drawing.Size(150, 25);
      this.VersionLabel.TabIndex = 5;
      this.VersionLabel.Text = "VersionLabel";
      this.VersionLabel.TextID = 583;
      this.LicenseLabel.Location = new System.Drawing.Point(12, 104);
      this.LicenseLabel.Name = "LicenseLabel";
      this.LicenseLabel.Size = new System.Drawing.Size(150, 25);
      this.LicenseLabel.TabIndex = 6;
      this.LicenseLabel.Text = "LicenseLabel";
      this.LicenseLabel.TextID = 848;
      this.Drop_Trader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.Drop_Trader.AutoSize = false;
      appearance1.BackColor = SystemColors.Window;
      appearance1.BorderColor = SystemColors.InactiveCaption;
      this.Drop_Trader.DisplayLayout.Appearance = appearance1;
      this.Drop_Trader.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      band1.ColHeadersVisible = false;
      this.Drop_Trader.DisplayLayout.BandsSerializer.Add((object) band1);
      this.Drop_Trader.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance2.BackColor = SystemColors.ActiveBorder;
      appearance2.BackColor2 = SystemColors.ControlDark;
      appearance2.BackGradientStyle = GradientStyle.Vertical;
      appearance2.BorderColor = SystemColors.Window;
      this.Drop_Trader.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = SystemColors.GrayText;
      this.Drop_Trader.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.Drop_Trader.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance4.BackColor = SystemColors.ControlLightLight;
      appearance4.BackColor2 = SystemColors.Control;
      appearance4.BackGradientStyle = GradientStyle.Horizontal;
      appearance4.ForeColor = SystemColors.GrayText;
      this.Drop_Trader.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.Drop_Trader.DisplayLayout.MaxColScrollRegions = 1;
      this.Drop_Trader.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = SystemColors.Window;
      appearance5.ForeColor = SystemColors.ControlText;
      this.Drop_Trader.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = SystemColors.Highlight;
      appearance6.ForeColor = SystemColors.HighlightText;
      this.Drop_Trader.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.Drop_Trader.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
      this.Drop_Trader.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
      this.Drop_Trader.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
      this.Drop_Trader.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      this.Drop_Trader.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
      this.Drop_Trader.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
      this.Drop_Trader.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
      appearance7.BackColor = SystemColors.Window;
      this.Drop_Trader.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = Color.Silver;
      appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
      this.Drop_Trader.DisplayLayout.Override.CellAppearance = appearance8;
      this.Drop_Trader.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      this.Drop_Trader.DisplayLayout.Override.CellPadding = 0;
      this.Drop_Trader.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
      this.Drop_Trader.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.Equals | FilterOperandDropDownItems.DoesNotEqual;
      appearance9.BackColor = SystemColors.Control;
      appearance9.BackColor2 = SystemColors.ControlDark;
      appearance9.BackGradientAlignment = GradientAlignment.Element;
      appearance9.BackGradientStyle = GradientStyle.Horizontal;
      appearance9.BorderColor = SystemColors.Window;
      this.Drop_Trader.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.Drop_Trader.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.Drop_Trader.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
      this.Drop_Trader.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = SystemColors.Window;
      appearance11.BorderColor = Color.Silver;
      this.Drop_Trader.DisplayLayout.Override.RowAppearance = appearance11;
      this.Drop_Trader.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly;
      this.Drop_Trader.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
      this.Drop_Trader.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
      this.Drop_Trader.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
      this.Drop_Trader.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      this.Drop_Trader.DisplayLayout.Override.SelectTypeCol = SelectType.None;
      this.Drop_Trader.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
      appearance12.BackColor = SystemColors.ControlLight;
      this.Drop_Trader.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.Drop_Trader.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
      this.Drop_Trader.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.Drop_Trader.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.Drop_Trader.DisplayLayout.TabNavigation = TabNavigation.NextControl;
      this.Drop_Trader.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
      this.Drop_Trader.DisplayStyle = EmbeddableElementDisplayStyle.VisualStudio2005;
      this.Drop_Trader.DropDownStyle = UltraComboStyle.DropDownList;
      this.Drop_Trader.Font = new System.Drawing.Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.Drop_Trader.Location = new System.Drawing.Point(168, 10);
      this.Drop_Trader.MaxBandDepth = 1;
      this.Drop_Trader.Name = "Drop_Trader";
      this.Drop_Trader.Size = new System.Drawing.Size(404, 25);
      this.Drop_Trader.TabIndex = 7;
      this.Drop_Trader.InitializeLayout += new InitializeLayoutEventHandler(this.Drop_Trader_InitializeLayout);
      this.Drop_Trader.ValueChanged += new EventHandler(this.Drop_Trader_ValueChanged);
      this.Drop_Version.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.Drop_Version.AutoSize = false;
      appearance13.BackColor = SystemColors.Window;
      appearance13.BorderColor = SystemColors.InactiveCaption;
      this.Drop_Version.DisplayLayout.Appearance = appearance13;
      this.Drop_Version.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
      band2.ColHeadersVisible = false;
      this.Drop_Version.DisplayLayout.BandsSerializer.Add((object) band2);
      this.Drop_Version.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
      appearance14.BackColor = SystemColors.ActiveBorder;
      appearance14.BackColor2 = SystemColors.ControlDark;
      appearance14.BackGradientStyle = GradientStyle.Vertical;
      appearance14.BorderColor = SystemColors.Window;
      this.Drop_Version.DisplayLayout.GroupByBox.Appearance = appearance14;
      appearance15.ForeColor = SystemColors.GrayText;
      this.Drop_Version.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
      this.Drop_Version.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance16.BackColor = SystemColors.ControlLightLight;
      appearance16.BackColor2 = SystemColors.Control;
      appearance16.BackGradientStyle = GradientStyle.Horizontal;
      appearance16.ForeColor = SystemColors.GrayText;
      this.Drop_Version.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
      this.Drop_Version.DisplayLayout.MaxColScrollRegions = 1;
      this.Drop_Version.DisplayLayout.MaxRowScrollRegions = 1;
      appearance17.BackColor = SystemColors.Window;
      appearance17.ForeColor = SystemColors.ControlText;
      this.Drop_Version.DisplayLayout.Override.ActiveCellAppearance = appearance17;
      appearance18.BackColor = SystemColors.Highlight;
      appearance18.ForeColor = SystemColors.HighlightText;
      this.Drop_Version.DisplayLayout.Override.ActiveRowAppearance = appearance18;
      this.Drop_Version.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
      this.Drop_Version.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
      this.Drop_Version.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
      this.Drop_Version.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      this.Drop_Version.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
      this.Drop_Version.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
      this.Drop_Version.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
      appearance19.BackColor = SystemColors.Window;
      this.Drop_Version.DisplayLayout.Override.CardAreaAppearance = appearance19;
      appearance20.BorderColor = Color.Silver;
      appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
      this.Drop_Version.DisplayLayout.Override.CellAppearance = appearance20;
      this.Drop_Version.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      this.Drop_Version.DisplayLayout.Override.CellPadding = 0;
      this.Drop_Version.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
      this.Drop_Version.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.Equals | FilterOperandDropDownItems.DoesNotEqual;
      appearance21.BackColor = SystemColors.Control;
      appearance21.BackColor2 = SystemColors.ControlDark;
      appearance21.BackGradientAlignment = GradientAlignment.Element;
      appearance21.BackGradientStyle = GradientStyle.Horizontal;
      appearance21.BorderColor = SystemColors.Window;
      this.Drop_Version.DisplayLayout.Override.GroupByRowAppearance = appearance21;
      appearance22.TextHAlignAsString = "Left";
      this.Drop_Version.DisplayLayout.Override.HeaderAppearance = appearance22;
      this.Drop_Version.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
      this.Drop_Version.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
      appearance23.BackColor = SystemColors.Window;
      appearance23.BorderColor = Color.Silver;
      this.Drop_Version.DisplayLayout.Override.RowAppearance = appearance23;
      this.Drop_Version.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly;
      this.Drop_Version.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
      this.Drop_Version.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
      this.Drop_Version.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
      this.Drop_Version.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      this.Drop_Version.DisplayLayout.Override.SelectTypeCol = SelectType.None;
      this.Drop_Version.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
      appearance24.BackColor = SystemColors.ControlLight;
      this.Drop_Version.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
      this.Drop_Version.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
      this.Drop_Version.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.Drop_Version.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.Drop_Version.DisplayLayout.TabNavigation = TabNavigation.NextControl;
      this.Drop_Version.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
      this.Drop_Version.DisplayStyle = EmbeddableElementDisplayStyle.VisualStudio2005;
      this.Drop_Version.DropDownStyle = UltraComboStyle.DropDownList;
      this.Drop_Version.Font = new System.Drawing.Font("Microsoft YaHei", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      this.Drop_Version.Location = new System.Drawing.Point(168, 58);
      this.Drop_Version.MaxBandDepth = 1;
      this.Drop_Version.Name = "Drop_Version";
      this.Drop_Version.Size = new System.Drawing.Size(404, 25);
      this.Drop_Version.TabIndex = 8;
      this.Drop_Version.InitializeLayout += new InitializeLayoutEventHandler(this.Drop_Version_InitializeLayout);
      this.DTP_LicenseFrom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.DTP_LicenseFrom.Location = new System.Drawing.Point(324, 100);
      this.DTP_LicenseFrom.MaxDate = new DateTime(2099, 12, 31).Date;
      this.DTP_LicenseFrom.MinDate = new DateTime(2000, 1, 1).Date;
      this.DTP_LicenseFrom.Name = "DTP_LicenseFrom";
      this.DTP_LicenseFrom.Nullable = false;
      this.DTP_LicenseFrom.Size = new System.Drawing.Size(248, 21);
      this.DTP_LicenseFrom.TabIndex = 9;
      this.DTP_LicenseTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.DTP_LicenseTo.Location = new System.Drawing.Point(324, 140);
      this.DTP_LicenseTo.MaxDate = new DateTime(2099, 12, 31).Date;
      this.DTP_LicenseTo.MinDate = new DateTime(2000, 1, 1).Date;
      this.DTP_LicenseTo.Name = "DTP_LicenseTo";
      this.DTP_LicenseTo.Nullable = false;
      this.DTP_LicenseTo.Size = new System.Drawing.Size(248, 21);
      this.DTP_LicenseTo.TabIndex = 10;
      this.But_Calculate.Location = new System.Drawing.Point(487, 525);
      this.But_Calculate.Name = "But_Calculate";
      this.But_Calculate.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
      this.But_Calculate.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
      this.But_Calculate.Size = new System.Drawing.Size(85, 25);
      this.But_Calculate.TabIndex = 11;
      this.But_Calculate.Text = "But_Calculate";
      this.But_Calculate.TextID = 1326;
      this.But_Calculate.Click += new EventHandler(this.But_Calculate_Click);
      this.Btn_Download.Location = new System.Drawing.Point(12, 525);
      this.Btn_Download.Name = "Btn_Download";
      this.Btn_Download.RightsFailedAction = MILATIA.Security.ERightsAction.Disable;
      this.Btn_Download.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
      this.Btn_Download.Size = new System.Drawing.Size(85, 25);
      this.Btn_Download.TabIndex = 12;
      this.Btn_Download.Text = "Btn_Download";
      this.Btn_Download.TextID = 1320;
      this.Btn_Download.Click += new EventHandler(this.Btn_Download_Click);
      this.LicenseFromLabel.Location = new System.Drawing.Point(168, 104);
      this.LicenseFromLabel.Name = "LicenseFromLabel";
      this.LicenseFromLabel.Size = new System.Drawing.Size(150, 25);
      this.LicenseFromLabel.TabIndex = 13;
      this.LicenseFromLabel.Text = "LicenseFromLabel";
      this.LicenseFromLabel.TextID = 630;
      this.LicenseToLabel.Location = new System.Drawing.Point(168, 144);
      this.LicenseToLabel.Name = "LicenseToLabel";
      this.LicenseToLabel.Size = new System.Drawing.Size(150, 25);
      this.LicenseToLabel.TabIndex = 14;
      this.LicenseToLabel.Text = "LicenseToLabel";
      this.LicenseToLabel.TextID = 631;
      this.PriceGroupsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      appearance25.BackColor = SystemColors.Window;
      appearance25.BorderColor = SystemColors.InactiveCaption;
      this.PriceGroupsGrid.DisplayLayout.Appearance = appearance25;
      band3.ColHeadersVisible = false;
      this.PriceGroupsGrid.DisplayLayout.BandsSerializer.Add((object) band3);
      this.PriceGroupsGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.True;
      appearance26.BackColor = SystemColors.ActiveBorder;
      appearance26.BackColor2 = SystemColors.ControlDark;
      appearance26.BackGradientStyle = GradientStyle.Vertical;
      appearance26.BorderColor = SystemColors.Window;
      this.PriceGroupsGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
      appearance27.ForeColor = SystemColors.GrayText;
      this.PriceGroupsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
      this.PriceGroupsGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
      appearance28.BackColor = SystemColors.ControlLightLight;
      appearance28.BackColor2 = SystemColors.Control;
      appearance28.BackGradientStyle = GradientStyle.Horizontal;
      appearance28.ForeColor = SystemColors.GrayText;
      this.PriceGroupsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
      this.PriceGroupsGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.PriceGroupsGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance29.BackColor = SystemColors.Window;
      appearance29.ForeColor = SystemColors.ControlText;
      this.PriceGroupsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.WithinBand;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
      this.PriceGroupsGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
      appearance30.BackColor = SystemColors.Window;
      this.PriceGroupsGrid.DisplayLayout.Override.CardAreaAppearance = appearance30;
      appearance31.BorderColor = Color.Silver;
      appearance31.TextTrimming = TextTrimming.EllipsisCharacter;
      this.PriceGroupsGrid.DisplayLayout.Override.CellAppearance = appearance31;
      this.PriceGroupsGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
      this.PriceGroupsGrid.DisplayLayout.Override.CellPadding = 0;
      this.PriceGroupsGrid.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.VisibleRows;
      this.PriceGroupsGrid.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.Equals | FilterOperandDropDownItems.DoesNotEqual;
      appearance32.BackColor = SystemColors.Control;
      appearance32.BackColor2 = SystemColors.ControlDark;
      appearance32.BackGradientAlignment = GradientAlignment.Element;
      appearance32.BackGradientStyle = GradientStyle.Horizontal;
      appearance32.BorderColor = SystemColors.Window;
      this.PriceGroupsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance32;
      appearance33.TextHAlignAsString = "Center";
      this.PriceGroupsGrid.DisplayLayout.Override.HeaderAppearance = appearance33;
      this.PriceGroupsGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
      this.PriceGroupsGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
      appearance34.BackColor = SystemColors.Window;
      appearance34.BorderColor = Color.Silver;
      this.PriceGroupsGrid.DisplayLayout.Override.RowAppearance = appearance34;
      this.PriceGroupsGrid.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly;
      this.PriceGroupsGrid.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
      this.PriceGroupsGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
      this.PriceGroupsGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
      this.PriceGroupsGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
      this.PriceGroupsGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
      this.PriceGroupsGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
      appearance35.BackColor = SystemColors.ControlLight;
      this.PriceGroupsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
      this.PriceGroupsGrid.DisplayLayout.Override.TipStyleScroll = TipStyle.Hide;
      this.PriceGroupsGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
      this.PriceGroupsGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
      this.PriceGroupsGrid.DisplayLayout.TabNavigation = TabNavigation.NextControlOnLastCell;
      this.PriceGroupsGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
      this.PriceGroupsGrid.HasSummaryColumns = false;
      this.PriceGroupsGrid.Location = new System.Drawing.Point(12, 175);
      this.PriceGroupsGrid.Name = "PriceGroupsGrid";
      this.PriceGroupsGrid.NumericColumnsAlign = HAlign.Right;
      this.PriceGroupsGrid.Size = new System.Drawing.Size(560, 344);
      this.PriceGroupsGrid.TabIndex = 16;
      this.PriceGroupsGrid.TextID = 1324;
      this.PriceGroupsGrid.InitializeLayout += new InitializeLayoutEventHandler(this.PriceGroupsGrid_InitializeLayout);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(584, 562);
      this.Controls.Add(this.PriceGroupsGrid);
      this.Controls.Add(this.LicenseToLabel);
      this.Controls.Add(this.LicenseFromLabel);
      this.Controls.Add(this.Btn_Download);
      this.Controls.Add(this.But_Calculate);
      this.Controls.Add(this.DTP_LicenseTo);
      this.Controls.Add(this.DTP_LicenseFrom);
      this.Controls.Add(this.Drop_Version);
      this.Controls.Add(this.Drop_Trader);
      this.Controls.Add(this.LicenseLabel);
      this.Controls.Add(this.VersionLabel);
      this.Controls.Add(this.TraderLabel);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TMCodeGeneration";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = SizeGripStyle.Hide;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "TranslationDialog";
      this.TextID = 1270;
      this.Controls.SetChildIndex(this.TraderLabel, 0);
      this.Controls.SetChildIndex(this.VersionLabel, 0);
      this.Controls.SetChildIndex(this.LicenseLabel, 0);
      this.Controls.SetChildIndex(this.Drop_Trader, 0);
      this.Controls.SetChildIndex(this.Drop_Version, 0);
      this.Controls.SetChildIndex(this.DTP_LicenseFrom, 0);
      this.Controls.SetChildIndex(this.DTP_LicenseTo, 0);
      this.Controls.SetChildIndex(this.But_Calculate, 0);
      this.Controls.SetChildIndex(this.Btn_Download, 0);
      this.Controls.SetChildIndex(this.LicenseFromLabel, 0);
      this.Controls.SetChildIndex(this.LicenseToLabel, 0);
      this.Controls.SetChildIndex(this.PriceGroupsGrid, 0);
      ((ISupportInitialize) this.Drop_Trader).EndInit();
      ((ISupportInitialize) this.Drop_Version).EndInit();
      ((ISupportInitialize) this.DTP_LicenseFrom).EndInit();
      ((ISupportInitialize) this.DTP_LicenseTo).EndInit();
      ((ISupportInitialize) this.PriceGroupsGrid).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
