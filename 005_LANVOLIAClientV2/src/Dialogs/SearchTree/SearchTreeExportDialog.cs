/*
 * Lets the user pick one of two orderings and a target file, then writes a search tree fetched
 * through the data module as semicolon-separated text with a header row. The caller sets TreeID,
 * NodeID and TreeDescription, and OnCreateControl fills the export-type combo box.
 * StartExportButton_Click checks the path, then ExportSearchTree fetches the tree, sizes the
 * columns from its maximum level and builds a format template. ExportTreeNode then recurses depth
 * first, writing one row per node, generic article, criterion and key value. Each sort helper
 * reads the combo box value when it runs, so the selection at export time sets the order at every
 * level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.DataModule;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.MasterData;


namespace LANVOLIA.Client.V2.Dialogs.SearchTree
{
    public class SearchTreeExportDialog : MyForm
    {
        #region Types

        /// <summary>
        /// Row item bound to the combo box; ValueMember, DisplayMember and the InitializeLayout
        /// column lookup refer to its property names as strings, so renaming a property breaks all
        /// three.
        /// </summary>
        private class SearchTreeExportType
        {
            public EExportType ExportTypeID { get; set; }

            public string Description { get; set; }
        }

        #endregion Types

        #region Fields

        private IContainer components;

        private SaveFileDialog SaveFileDialog;

        private MyComboBox ExportTypeComboBox;

        private MyLabel ExportTypeLabel;

        private MyTextBox ExportFilePathTextBox;

        private MyButton OpenSaveFileDialogButton;

        private MyLabel ExportPathLabel;

        private MyButton StartExportButton;

        #endregion Fields

        #region Construction

        /// <summary>
        /// The data module is kept for the lifetime of the dialog; LanguageID, VersionID and
        /// LicenseeID read its settings again on each access instead of caching them.
        /// </summary>
        public SearchTreeExportDialog(LANVOLIA.DataModule.DataModule dataModule)
        {
            this.InitializeComponent();

            this.DataModule = dataModule;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Offered as the default file name when the save dialog opens.
        /// </summary>
        public string TreeDescription { get; set; }

        /// <summary>
        /// Written into the TREEID cell of every row and cast to short for the fetch; the explicit
        /// decimal-to-short conversion throws OverflowException outside the short range, and the
        /// click handler reports it as an error.
        /// </summary>
        public decimal TreeID { get; set; }

        /// <summary>
        /// Cast to int for the fetch, so a value outside the int range throws OverflowException
        /// there.
        /// </summary>
        public decimal NodeID { get; set; }

        private short LanguageID => this.DataModule.Settings.SprNrData;

        private short VersionID => this.DataModule.Settings.CurrentLID.VersionData;

        private short LicenseeID => this.DataModule.Settings.CurrentLID.ID;

        #endregion Properties

        #region Methods

        #region MyForminheritedMethods

        /// <summary>
        /// The combo box gets its data here rather than in the constructor, so the list is filled
        /// once the control is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Add both export type to the ComboBox

            SearchTreeExportType currentTreeExportType = new SearchTreeExportType
                                                         {
                                                             Description = base.LanguageManager.GetText(626), // Nach Baum exportieren
                                                             ExportTypeID = EExportType.CsvByTree
                                                         };
            SearchTreeExportType searchTreeExportType = new SearchTreeExportType
                                                        {
                                                            Description = base.LanguageManager.GetText(927), // Nach KG exportieren
                                                            ExportTypeID = EExportType.CsvByProductGroup
                                                        };

            List<SearchTreeExportType> sourcelist = new List<SearchTreeExportType>();
            sourcelist.Add(currentTreeExportType);
            sourcelist.Add(searchTreeExportType);

            // DataSource is assigned before ValueMember and DisplayMember, which name properties
            // of SearchTreeExportType.
            this.ExportTypeComboBox.DataSource = sourcelist;
            this.ExportTypeComboBox.ValueMember = "ExportTypeID";
            this.ExportTypeComboBox.DisplayMember = "Description";
            // Selecting the first row makes CsvByTree the default export type.
            this.ExportTypeComboBox.Rows[0].Selected = true;
        }

        #endregion MyForminheritedMethods

        /// <summary>
        /// A path made only of whitespace also fails this check; the exception's localized message
        /// is shown by StartExportButton_Click, and nothing is exported.
        /// </summary>
        private void CheckPath()
        {
            if (this.ExportFilePathTextBox.Text.Trim().Length < 1)
            {
                throw new Exception(base.LanguageManager.GetText(727)); // Pfad eingeben...
            }
        }

        #region EventHandling

        /// <summary>
        /// The chosen file name is copied into the text box only on OK, so cancelling keeps the
        /// current path.
        /// </summary>
        private void OpenSaveFileDialogButton_Click(object sender, EventArgs e)
        {
            this.SaveFileDialog.FileName = this.TreeDescription;
            if (this.SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.ExportFilePathTextBox.Text = this.SaveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Only the description column stays visible in the drop-down; the ID column still supplies
        /// the combo box value.
        /// </summary>
        private void ExportTypeComboBox_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hide ExportTypeID. Only show Description

            e.Layout.Bands[0].Columns["ExportTypeID"].Hidden = true;
            e.Layout.Bands[0].Columns["Description"].Hidden = false;
        }

        /// <summary>
        /// Any exception from the path check, the fetch, the formatting or the file write ends up
        /// in the catch as an error box; the finally block restores the cursor and re-enables the
        /// controls on both paths.
        /// </summary>
        private void StartExportButton_Click(object sender, EventArgs e)
        {
            try
            {
                MyCursor.SetWaitCursor();
                this.CheckPath();

                // The controls are disabled only after the path check passes, and the finally
                // block enables them again in every case.
                this.StartExportButton.Enabled = false;
                this.ExportFilePathTextBox.Enabled = false;

                this.ExportSearchTree();

                MessageBox.Show(this,
                                base.LanguageManager.GetText(926), // Der Export wurde erfolgreich abgeschlossen.
                                base.LanguageManager.GetText(597), // Erfolg
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MyCursor.SetDefaultCursor();

                MessageBox.Show(this,
                                exception.Message,
                                base.LanguageManager.GetText(596), // Fehler
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                MyCursor.SetDefaultCursor();

                this.StartExportButton.Enabled = true;
                this.ExportFilePathTextBox.Enabled = true;
            }
        }

        #endregion EventHandling

        private void ExportSearchTree()
        {
            // MaximumLevel from this response fixes the column count and the header, so both must
            // describe the same tree as the nodes walked below.
            var resp = this.DataModule.Functions.Searchtree.GetSearchTreeForExport(LanguageID, LicenseeID, (int)NodeID, (short)TreeID, VersionID);
            var searchTree = resp.SearchTree;

            // Twelve fixed cells (two tree, six article, criterion and value IDs, tree
            // description, three descriptions) plus an ID and a description cell for each of
            // MaximumLevel + 1 levels; with MaximumLevel 2 this gives 12 + 6 = 18 cells.
            var exportCellCount = 12 + (2 * (resp.MaximumLevel + 1));
            var exportFormatTemplate = this.GenerateFormatTemplate(exportCellCount);
            // Passing null for the nodes marks the top-level call, which writes the header and
            // starts from the tree's own child nodes.
            var exportedText = this.ExportTreeNode(exportFormatTemplate, exportCellCount, searchTree, null, resp.MaximumLevel);

            // Encoding.UTF8 writes a byte order mark, and an existing file at the path is
            // overwritten.
            File.WriteAllText(this.ExportFilePathTextBox.Text, exportedText, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Returns the rows for one set of sibling nodes and everything under them: each node's
        /// row, then its articles with their criteria and key values, then its child nodes through
        /// a recursive call, before moving on to the next sibling.
        /// </summary>
        private string ExportTreeNode(string exportFormatTemplate, int exportCellCount, LANVOLIA.V2.Datatypes.MasterData.SearchTree searchTree, Dictionary<int, SearchTreeNode> nodes, int maximumLevel)
        {
            var stringBuilder = new System.Text.StringBuilder();

            // This is the first time this method has been called
            var searchTreeNodes = nodes == null ? null : this.SortTreeNodes(nodes.Values);
            // Only the top-level call reaches this branch, so the header appears once at the start
            // of the file.
            if (searchTreeNodes == null)
            {
                stringBuilder.AppendFormat("{0}\r\n", this.GenerateSearchTreeExportFileHeader(maximumLevel));

                searchTreeNodes = this.SortTreeNodes(searchTree.ChildNodes.Values);
            }

            var licenseeIndex = 0;
            var treeIndex = 1;
            var nodeIndex = 2;
            // Column layout mirrors the header: two tree cells, MaximumLevel + 1 node ID cells,
            // six article, criterion and value ID cells, the tree description, MaximumLevel + 1
            // node description cells, then three descriptions. With MaximumLevel 2, genericArticleLicenseeIndex is 5
            // and nodeDescriptionIndex is 12.
            var genericArticleLicenseeIndex = nodeIndex + maximumLevel + 1;
            var genericArticleIndex = genericArticleLicenseeIndex + 1;
            var criteriaLicenseeIndex = genericArticleIndex + 1;
            var criteriaIndex = criteriaLicenseeIndex + 1;
            var keyValueLicenseeIndex = criteriaIndex + 1;
            var keyValueIndex = keyValueLicenseeIndex + 1;
            var treeDescriptionIndex = keyValueIndex + 1;
            var nodeDescriptionIndex = treeDescriptionIndex + 1;
            var genericArticleDescriptionIndex = nodeDescriptionIndex + maximumLevel + 1;
            var criteriaDescriptionIndex = genericArticleDescriptionIndex + 1;
            var keyValueDescriptionIndex = criteriaDescriptionIndex + 1;

            foreach (var searchTreeNode in searchTreeNodes)
            {
                // A fresh array per node clears deeper node levels left over from a sibling.
                // Inside the loops below each article clears the criterion and value cells and
                // each criterion the value cells, so no row carries cells of a previous one.
                var values = new object[exportCellCount];
                // Tree cells repeat on every row so each line can be read on its own.
                values[licenseeIndex] = searchTree.LicenseeID;
                values[treeIndex] = TreeID;
                values[treeDescriptionIndex] = searchTree.Description;

                // Ancestor ID and description cells are filled from the ParentNode chain set by
                // the caller level, so every row carries its full path.
                if (searchTreeNode.ParentNode != null)
                {
                    this.SetParentNodeIDAndDescription(nodeIndex, nodeDescriptionIndex, searchTreeNode.ParentNode, values);
                }

                // The node's Level is its column offset: level 0 goes to NODEID_1. Level must lie
                // between 0 and MaximumLevel, or the index falls outside the array.
                values[nodeIndex + searchTreeNode.Level] = searchTreeNode.ID;
                values[nodeDescriptionIndex + searchTreeNode.Level] = $"\"{searchTreeNode.Description}\"";

                // The node row is written before any article cells are set, so its article,
                // criterion and value cells stay empty.
                stringBuilder.AppendFormat(exportFormatTemplate, values);

                if (searchTreeNode.GenericArticles != null && searchTreeNode.GenericArticles.Values != null)
                {
                    // An article row leaves the criterion and value cells empty; the rows for its
                    // criteria follow directly beneath it.
                    foreach (var searchTreeGenericArticle in this.SortGenericArticles(searchTreeNode.GenericArticles.Values))
                    {
                        values[genericArticleLicenseeIndex] = searchTreeGenericArticle.LicenseeID;
                        values[genericArticleIndex] = searchTreeGenericArticle.ID;
                        values[genericArticleDescriptionIndex] = $"\"{searchTreeGenericArticle.Description}\"";
                        values[criteriaLicenseeIndex] = values[criteriaIndex] = values[keyValueLicenseeIndex] = values[keyValueIndex] = values[criteriaDescriptionIndex] = values[keyValueDescriptionIndex] = null;

                        stringBuilder.AppendFormat(exportFormatTemplate, values);

                        if (searchTreeGenericArticle.Criteria != null && searchTreeGenericArticle.Criteria.Values != null)
                        {
                            foreach (var searchTreeCriteria in this.SortCriteria(searchTreeGenericArticle.Criteria.Values))
                            {
                                values[criteriaLicenseeIndex] = searchTreeCriteria.LicenseeID;
                                values[criteriaIndex] = searchTreeCriteria.ID;
                                values[criteriaDescriptionIndex] = $"\"{searchTreeCriteria.Description}\"";
                                values[keyValueLicenseeIndex] = values[keyValueIndex] = values[keyValueDescriptionIndex] = null;

                                stringBuilder.AppendFormat(exportFormatTemplate, values);

                                if (searchTreeCriteria.KeyValues != null && searchTreeCriteria.KeyValues.Values != null)
                                {
                                    foreach (var searchTreeCriteriaKeyValue in this.SortCriteriaKeyValues(searchTreeCriteria.KeyValues.Values))
                                    {
                                        values[keyValueLicenseeIndex] = searchTreeCriteriaKeyValue.LicenseeID;
                                        values[keyValueIndex] = searchTreeCriteriaKeyValue.ID;
                                        values[keyValueDescriptionIndex] = $"\"{searchTreeCriteriaKeyValue.Description}\"";

                                        stringBuilder.AppendFormat(exportFormatTemplate, values);
                                    }
                                }
                            }
                        }
                    }
                }

                // ParentNode is assigned here on the fetched objects before recursing, since the
                // recursive call depends on it to fill the ancestor columns.
                if (searchTreeNode.ChildNodes != null)
                {
                    foreach (var keyValuePair in searchTreeNode.ChildNodes)
                    {
                        // Add the parent node for further lookups
                        keyValuePair.Value.ParentNode = searchTreeNode;
                    }

                    // Child rows come after this node's article rows and before the next sibling,
                    // giving a depth-first order.
                    stringBuilder.Append(this.ExportTreeNode(exportFormatTemplate, exportCellCount, searchTree, searchTreeNode.ChildNodes, maximumLevel));
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Writes this node's ID and quoted description at its Level offset, then climbs the
        /// ParentNode chain until it reaches a node without a parent; levels deeper than the
        /// starting node are left untouched.
        /// </summary>
        private void SetParentNodeIDAndDescription(int offsetNodeID, int offsetNodeDescription, SearchTreeNode node, object[] values)
        {
            values[offsetNodeID + node.Level] = node.ID;
            values[offsetNodeDescription + node.Level] = $"\"{node.Description}\"";

            if (node.ParentNode != null)
            {
                this.SetParentNodeIDAndDescription(offsetNodeID, offsetNodeDescription, node.ParentNode, values);
            }
        }

        /// <summary>
        /// Column order must match the index layout in ExportTreeNode; the level columns are
        /// numbered from 1, e.g. MaximumLevel 1 gives NODEID_1;NODEID_2 and NODEBEZ_1;NODEBEZ_2,
        /// and the last name has no trailing semicolon.
        /// </summary>
        private string GenerateSearchTreeExportFileHeader(int maximumLevel)
        {
            var stringBuilder = new System.Text.StringBuilder();

            stringBuilder.Append("TREELID;TREEID;");

            for (var i = 0; i <= maximumLevel; i++)
            {
                stringBuilder.AppendFormat("NODEID_{0};", i + 1);
            }

            stringBuilder.Append("GENARTLID;GENARTID;CRITLID;CRITID;CRITVALLID;CRITVALID;TREEBEZ;");

            for (var i = 0; i <= maximumLevel; i++)
            {
                stringBuilder.AppendFormat("NODEBEZ_{0};", i + 1);
            }

            stringBuilder.Append("GENARTBEZ;CRITBEZ;CRITVALBEZ");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds a composite format string of numbered placeholders; the doubled braces emit
        /// literal braces, so 3 cells give "{0};{1};{2}" plus a line break. Null values format as
        /// empty cells.
        /// </summary>
        private string GenerateFormatTemplate(int exportCellCount)
        {
            var stringBuilder = new System.Text.StringBuilder();

            for (var i = 0; i < exportCellCount; i++)
            {
                stringBuilder.AppendFormat("{{{0}}};", i);
            }

            // Removes the trailing semicolon; exportCellCount is at least 12 here, so the builder
            // is never empty.
            stringBuilder.Remove(stringBuilder.Length - 1, 1);
            stringBuilder.Append("\r\n");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Sorts specified search tree nodes in ascending order by relying on user selection.
        /// </summary>
        /// <remarks>
        /// Methods covers cases where user wishes to sort search tree nodes either by sort ID or by description. In both
        /// cases method postpones secondary sorting decision until search tree node ID field value is compared.
        /// </remarks>
        /// <param name="values">The search tree nodes to be sorted by user selection.</param>
        /// <returns>Sorted search tree nodes in ascending order.</returns>
        private IEnumerable<SearchTreeNode> SortTreeNodes(IEnumerable<SearchTreeNode> values)
        {
            // The selected type is read from the combo box on every call, so all levels follow the
            // selection at export time; for a type other than the two handled, null is returned.
            EExportType exportTypeId = (EExportType)this.ExportTypeComboBox.Value;
            if (exportTypeId == EExportType.CsvByTree)
            {
                return values.OrderBy(x => x.SortID)
                             .ThenBy(x => x.ID);
            }

            if (exportTypeId == EExportType.CsvByProductGroup)
            {
                // By description first, with SortID and then ID breaking ties; OrderBy is a stable
                // sort.
                return values.OrderBy(x => x.Description)
                             .ThenBy(x => x.SortID)
                             .ThenBy(x => x.ID);
            }

            return null;
        }

        /// <summary>
        /// Same ordering rules as SortTreeNodes, applied to a node's generic articles.
        /// </summary>
        private IEnumerable<SearchTreeGenericArticle> SortGenericArticles(IEnumerable<SearchTreeGenericArticle> values)
        {
            EExportType exportTypeId = (EExportType)this.ExportTypeComboBox.Value;
            if (exportTypeId == EExportType.CsvByTree)
            {
                return values.OrderBy(x => x.SortID)
                             .ThenBy(x => x.ID);
            }

            if (exportTypeId == EExportType.CsvByProductGroup)
            {
                return values.OrderBy(x => x.Description)
                             .ThenBy(x => x.SortID)
                             .ThenBy(x => x.ID);
            }

            return null;
        }

        /// <summary>
        /// Criteria ignore SortID: tree order uses ID alone, product-group order uses description
        /// then ID.
        /// </summary>
        private IEnumerable<SearchTreeCriteria> SortCriteria(IEnumerable<SearchTreeCriteria> values)
        {
            EExportType exportTypeId = (EExportType)this.ExportTypeComboBox.Value;
            if (exportTypeId == EExportType.CsvByTree)
            {
                return values.OrderBy(x => x.ID);
            }

            if (exportTypeId == EExportType.CsvByProductGroup)
            {
                return values.OrderBy(x => x.Description)
                             .ThenBy(x => x.ID);
            }

            return null;
        }

        /// <summary>
        /// Same ordering rules as SortTreeNodes, applied to a criterion's key values.
        /// </summary>
        private IEnumerable<SearchTreeCriteriaKeyValue> SortCriteriaKeyValues(IEnumerable<SearchTreeCriteriaKeyValue> values)
        {
            EExportType exportTypeId = (EExportType)this.ExportTypeComboBox.Value;
            if (exportTypeId == EExportType.CsvByTree)
            {
                return values.OrderBy(x => x.SortID)
                             .ThenBy(x => x.ID);
            }

            if (exportTypeId == EExportType.CsvByProductGroup)
            {
                return values.OrderBy(x => x.Description)
                             .ThenBy(x => x.SortID)
                             .ThenBy(x => x.ID);
            }

            return null;
        }

        #endregion Methods

        #region Designer Methods

        /// <summary>
        /// The components container is disposed only when it exists, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the only event handlers in this form: the combo box
        /// InitializeLayout and the two button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ExportTypeComboBox = new LANVOLIA.Client.V2.MyControls.MyComboBox();
            this.ExportTypeLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.ExportFilePathTextBox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.OpenSaveFileDialogButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.ExportPathLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.StartExportButton = new LANVOLIA.Client.V2.MyControls.MyButton();

            ((System.ComponentModel.ISupportInitialize)(this.ExportTypeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportFilePathTextBox)).BeginInit();
            this.SuspendLayout();

            // Filter Text + File Extension

            this.SaveFileDialog.Filter = "CSV files|*.csv|All Files|*.*";

            // ExportTypeComboBox

            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExportTypeComboBox.DisplayLayout.Appearance = appearance6;
            ultraGridBand1.ColHeadersVisible = false;
            this.ExportTypeComboBox.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ExportTypeComboBox.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExportTypeComboBox.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ExportTypeComboBox.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExportTypeComboBox.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.ExportTypeComboBox.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExportTypeComboBox.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.ExportTypeComboBox.DisplayLayout.MaxColScrollRegions = 1;
            this.ExportTypeComboBox.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExportTypeComboBox.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExportTypeComboBox.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ExportTypeComboBox.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExportTypeComboBox.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ExportTypeComboBox.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExportTypeComboBox.DisplayLayout.Override.CellAppearance = appearance13;
            this.ExportTypeComboBox.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ExportTypeComboBox.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ExportTypeComboBox.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ExportTypeComboBox.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ExportTypeComboBox.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExportTypeComboBox.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            this.ExportTypeComboBox.DisplayLayout.Override.RowAppearance = appearance16;
            this.ExportTypeComboBox.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExportTypeComboBox.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            this.ExportTypeComboBox.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ExportTypeComboBox.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ExportTypeComboBox.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExportTypeComboBox.Location = new System.Drawing.Point(138, 16);
            this.ExportTypeComboBox.MaxBandDepth = 1;
            this.ExportTypeComboBox.Name = "ExportTypeComboBox";
            this.ExportTypeComboBox.Size = new System.Drawing.Size(282, 25);
            this.ExportTypeComboBox.TabIndex = 0;
            this.ExportTypeComboBox.Text = "ExportTypeComboBox";
            this.ExportTypeComboBox.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExportTypeComboBox_InitializeLayout);

            // ExportTypeLabel

            this.ExportTypeLabel.Location = new System.Drawing.Point(12, 16);
            this.ExportTypeLabel.Name = "ExportTypeLabel";
            this.ExportTypeLabel.Size = new System.Drawing.Size(120, 25);
            this.ExportTypeLabel.TabIndex = 1;
            this.ExportTypeLabel.Text = "ExportTypeLabel";
            this.ExportTypeLabel.TextID = 925;

            // ExportFilePathTextBox

            this.ExportFilePathTextBox.Location = new System.Drawing.Point(138, 48);
            this.ExportFilePathTextBox.Name = "ExportFilePathTextBox";
            this.ExportFilePathTextBox.RegExp = null;
            this.ExportFilePathTextBox.Size = new System.Drawing.Size(251, 25);
            this.ExportFilePathTextBox.TabIndex = 2;
            this.ExportFilePathTextBox.Text = "ExportFileTextBox";

            // OpenSaveFileDialogButton

            appearance3.Image = global::LANVOLIA.Client.V2.Properties.Resources.SearchZoomButton;
            this.OpenSaveFileDialogButton.Appearance = appearance3;
            this.OpenSaveFileDialogButton.Location = new System.Drawing.Point(395, 48);
            this.OpenSaveFileDialogButton.Name = "OpenSaveFileDialogButton";
            this.OpenSaveFileDialogButton.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            this.OpenSaveFileDialogButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.OpenSaveFileDialogButton.Size = new System.Drawing.Size(25, 25);
            this.OpenSaveFileDialogButton.TabIndex = 3;
            this.OpenSaveFileDialogButton.TextID = -1;
            this.OpenSaveFileDialogButton.Click += new System.EventHandler(this.OpenSaveFileDialogButton_Click);

            // ExportPathLabel

            this.ExportPathLabel.Location = new System.Drawing.Point(12, 48);
            this.ExportPathLabel.Name = "ExportPathLabel";
            this.ExportPathLabel.Size = new System.Drawing.Size(120, 25);
            this.ExportPathLabel.TabIndex = 4;
            this.ExportPathLabel.TextID = 550;

            // StartExportButton

            this.StartExportButton.Location = new System.Drawing.Point(337, 79);
            this.StartExportButton.Name = "StartExportButton";
            this.StartExportButton.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            this.StartExportButton.RightsOkayAction = MILATIA.Security.ERightsAction.Enable;
            this.StartExportButton.Size = new System.Drawing.Size(85, 25);
            this.StartExportButton.TabIndex = 5;
            this.StartExportButton.Text = "StartExportButton";
            this.StartExportButton.TextID = 634;
            this.StartExportButton.Click += new System.EventHandler(this.StartExportButton_Click);

            // SearchTreeExportDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 117);
            this.Controls.Add(this.StartExportButton);
            this.Controls.Add(this.ExportPathLabel);
            this.Controls.Add(this.OpenSaveFileDialogButton);
            this.Controls.Add(this.ExportFilePathTextBox);
            this.Controls.Add(this.ExportTypeLabel);
            this.Controls.Add(this.ExportTypeComboBox);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchTreeExportDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SearchTreeExportDialog";
            this.TextID = 559;

            this.Controls.SetChildIndex(this.ExportTypeComboBox, 0);
            this.Controls.SetChildIndex(this.ExportTypeLabel, 0);
            this.Controls.SetChildIndex(this.ExportFilePathTextBox, 0);
            this.Controls.SetChildIndex(this.OpenSaveFileDialogButton, 0);
            this.Controls.SetChildIndex(this.ExportPathLabel, 0);
            this.Controls.SetChildIndex(this.StartExportButton, 0);

            ((System.ComponentModel.ISupportInitialize)(this.ExportTypeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportFilePathTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer Methods
    }
}
