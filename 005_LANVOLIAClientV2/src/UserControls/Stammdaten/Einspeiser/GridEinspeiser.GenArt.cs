/*
 * Shows the generic articles of one data supplier for one master-data version in a grid, and
 * exports the visible rows to a CSV file. The caller sets the supplier, licensee and version
 * properties, then calls LoadData, which binds the fetched list as DataSource. Binding raises the
 * Infragistics layout and row events: OnInitializeLayout orders, captions and sizes the columns
 * and adds an article-count total, and OnInitializeRow highlights rows that are new in the current
 * version. ExportData reads the same properties and the bound rows, adding an article-count column
 * only when DataModule.DevMode is set.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
    class GridEinspeiser_GenArt : LANVOLIA.Client.V2.MyControls.MyGrid
    {

        /// <summary>
        /// Hidden serialization keeps the designer from writing these runtime values into generated
        /// code. The description is used only by ExportData, both in the file name and in the ALIAS
        /// column.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DataSupplierDescription { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short DataSupplierID { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short DataSupplierLicenseeID { get; set; }
        /// <summary>
        /// Must be non-null before LoadData or row initialization, because both read its ID and
        /// SubVersion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LANVOLIA.V2.Datatypes.MasterData.MasterDataVersion DataVersion { get; set; }

        /// <summary>
        /// Returns early in the designer or without a DataModule, leaving filtering and header
        /// visibility at their defaults.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.DesignMode || DataModule == null)
            {
                return;
            }
            // Filtering is switched on for the whole grid, and OnInitializeLayout turns it off per
            // column; of the columns set up there, only AssemblyGroupDescription keeps its filter.
            DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            DisplayLayout.Bands[0].ColHeadersVisible = true;
        }

        /// <summary>
        /// Returns true when the fetch and binding succeed. Any exception, including one from a
        /// null DataModule or DataVersion, is swallowed and reported as false; if the fetch itself
        /// throws, the previous DataSource stays bound.
        /// </summary>
        public Boolean LoadData()
        {
            try
            {
                // A missing sub-version is passed as 0, so version ID 12 with no sub-version
                // becomes the arguments (…, 0, 12).
                DataSource = DataModule.Functions.Einspeiser.GetDataSupplierGenericArticles(this.DataSupplierID, this.DataSupplierLicenseeID, this.DataVersion.SubVersion.HasValue ? this.DataVersion.SubVersion.Value : (short)0, this.DataVersion.ID);
                return true;
            }
            catch { }
            return false;
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            // Each block takes the next position, so the display order follows the code:
            // LicenseeIcon 0, ID 1, Description 2, up to ArticleCount 10. Moving a block moves its
            // column.
            Int32 viewablePosition = 0;

            base.OnInitializeLayout(e);
            e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            e.Layout.Override.BorderStyleSummaryFooter = Infragistics.Win.UIElementBorderStyle.None;
            #region Spalten

            // Column keys must match the property names of the bound list items.
            e.Layout.Bands[0].Columns["LicenseeIcon"].Hidden = false;
            e.Layout.Bands[0].Columns["LicenseeIcon"].Header.Caption = "";
            e.Layout.Bands[0].Columns["LicenseeIcon"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["LicenseeIcon"].AllowRowFiltering = DefaultableBoolean.False;
            // The second argument false leaves the header out of the width, since this column has
            // an empty caption; the other columns pass true so their captions fit.
            e.Layout.Bands[0].Columns["LicenseeIcon"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);

            // Id

            e.Layout.Bands[0].Columns["ID"].Hidden = false;
            // Header captions come from _lManager.GetText by numeric text ID.
            e.Layout.Bands[0].Columns["ID"].Header.Caption = _lManager.GetText(710);
            e.Layout.Bands[0].Columns["ID"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["ID"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["ID"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // descctiption

            e.Layout.Bands[0].Columns["Description"].Hidden = false;
            e.Layout.Bands[0].Columns["Description"].Header.Caption = _lManager.GetText(574);
            e.Layout.Bands[0].Columns["Description"].Header.VisiblePosition = viewablePosition++;
            // Marks Description as sorted ascending, so rows appear ordered by description.
            e.Layout.Bands[0].Columns["Description"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["Description"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["Description"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // assembly group 

            e.Layout.Bands[0].Columns["AssemblyGroupDescription"].Hidden = false;
            e.Layout.Bands[0].Columns["AssemblyGroupDescription"].Header.Caption = _lManager.GetText(744);
            e.Layout.Bands[0].Columns["AssemblyGroupDescription"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["AssemblyGroupDescription"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);


            // is pc

            e.Layout.Bands[0].Columns["IsPC"].Hidden = false;
            e.Layout.Bands[0].Columns["IsPC"].Header.Caption = _lManager.GetText(745);
            e.Layout.Bands[0].Columns["IsPC"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["IsPC"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["IsPC"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            // is cv

            e.Layout.Bands[0].Columns["IsCV"].Hidden = false;
            e.Layout.Bands[0].Columns["IsCV"].Header.Caption = _lManager.GetText(746);
            e.Layout.Bands[0].Columns["IsCV"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["IsCV"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["IsCV"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // is engine

            e.Layout.Bands[0].Columns["IsEngine"].Hidden = false;
            e.Layout.Bands[0].Columns["IsEngine"].Header.Caption = _lManager.GetText(748);
            e.Layout.Bands[0].Columns["IsEngine"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["IsEngine"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["IsEngine"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);


            // is axle

            e.Layout.Bands[0].Columns["IsAxle"].Hidden = false;
            e.Layout.Bands[0].Columns["IsAxle"].Header.Caption = _lManager.GetText(747);
            e.Layout.Bands[0].Columns["IsAxle"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["IsAxle"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["IsAxle"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // is universal

            e.Layout.Bands[0].Columns["IsUniversal"].Hidden = false;
            e.Layout.Bands[0].Columns["IsUniversal"].Header.Caption = _lManager.GetText(749);
            e.Layout.Bands[0].Columns["IsUniversal"].Header.VisiblePosition = viewablePosition++;
            e.Layout.Bands[0].Columns["IsUniversal"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["IsUniversal"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);

            // is first version text

            Infragistics.Win.UltraWinGrid.UltraGridColumn colfirstVersionText = e.Layout.Bands[0].Columns["FirstVersionText"];
            colfirstVersionText.Hidden = false;
            colfirstVersionText.Header.Caption = _lManager.GetText(1114);
            colfirstVersionText.Header.VisiblePosition = viewablePosition++;
            colfirstVersionText.AllowRowFiltering = DefaultableBoolean.False;
            colfirstVersionText.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);


            // anzahl articles 
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCountArticles = e.Layout.Bands[0].Columns["ArticleCount"];
            // Outside DevMode the count column is hidden but still gets its position, style and
            // footer sum.
            colCountArticles.Hidden = DataModule.DevMode ? false : true;
            colCountArticles.Header.Caption = _lManager.GetText(711);
            colCountArticles.Header.VisiblePosition = viewablePosition++;
            colCountArticles.Format = "N0";
            colCountArticles.AllowRowFiltering = DefaultableBoolean.False;

            DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(e.Layout.Bands[0].Columns["ArticleCount"]);  
            // Sums ArticleCount over the band into a footer fixed at the bottom, aligned under the
            // count column; the footer caption was hidden above, so only the number shows.
            Infragistics.Win.UltraWinGrid.SummarySettings sumAllArticles = Rows.Band.Summaries.Add(SummaryType.Sum, colCountArticles);
            // N0 drops decimals and adds group separators, for example 12345 shows as 12,345 under
            // an en-US culture.
            sumAllArticles.DisplayFormat = "{0:N0}";
            sumAllArticles.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            sumAllArticles.SummaryPosition = Infragistics.Win.UltraWinGrid.SummaryPosition.Right;
            sumAllArticles.SummaryPositionColumn = colCountArticles;
            sumAllArticles.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            colCountArticles.PerformAutoResize(PerformAutoSizeType.VisibleRows, true); 

            

            #endregion
        }

        /// <summary>
        /// Highlights a row only when both its first version and its first sub-version equal the
        /// current DataVersion; with version 12 sub 3, a row first seen in 12/3 is styled and one
        /// from 12/2 is not.
        /// </summary>
        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // Rows whose list object is not a DataSupplierGenericArticle are left unstyled.
            LANVOLIA.V2.Datatypes.MasterData.DataSupplierGenericArticle row = e.Row.ListObject as LANVOLIA.V2.Datatypes.MasterData.DataSupplierGenericArticle;
            if (row == null)
            {
                return;
            }

            // Markieren, wenn neu in der aktuten Version (Grundversion wird ignoriert)

            if (row.FirstVersion == this.DataVersion.ID && row.FirstSubVersion == this.DataVersion.SubVersion)
            {
                DataModule.Functions.StyleManager.ApplyStyleNewRow(e.Row);
            }
        }


 
        /// <summary>
        /// Does nothing if the folder dialog is cancelled; otherwise writes the file, shows a
        /// confirmation and restores the cursor.
        /// </summary>
        public void ExportData()
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // The last export folder is preloaded and, on OK, saved to settings before the file is
            // written.
            folderBrowserDialog.SelectedPath = DataModule.Settings.DataSupplier.GenArtExportPath;
            folderBrowserDialog.Description = _lManager.GetText(906);

            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                DataModule.Settings.DataSupplier.GenArtExportPath = folderBrowserDialog.SelectedPath;
                DataModule.Settings.Save();
                MyCursor.SetWaitCursor();

                // Pads the licensee and supplier IDs to four digits: licensee 5, supplier 42,
                // description "Acme" gives "0005_0042_Acme_genart.csv" in the chosen folder. The
                // description goes into the name unchanged, an existing file is overwritten, and
                // the text is UTF-8.
                TextWriter tw = new StreamWriter(String.Format("{0}\\{1:#0000}_{2:#0000}_{3}_genart.csv", folderBrowserDialog.SelectedPath, DataSupplierLicenseeID, DataSupplierID, DataSupplierDescription), false, System.Text.Encoding.UTF8);
                // The header must match the row format below: 12 columns in DevMode, with CNTART
                // last, and 11 otherwise.
                if (DataModule.DevMode)
                {
                    tw.WriteLine("\"DLNR\";\"ALIAS\";\"GENARTNR\";\"DESCRIPTION\";\"ASSEMBLY\";\"PKW\";\"NKW\";\"ENGINE\";\"AXIS\";\"UNI\";\"ISUSEDSINCE\";\"CNTART\"");
                }
                else
                {
                    tw.WriteLine("\"DLNR\";\"ALIAS\";\"GENARTNR\";\"DESCRIPTION\";\"ASSEMBLY\";\"PKW\";\"NKW\";\"ENGINE\";\"AXIS\";\"UNI\";\"ISUSEDSINCE\"");
                }
                // Rows with Hidden set are skipped; every other row is cast to
                // DataSupplierGenericArticle.
                foreach (UltraGridRow row in Rows)
                {
                    if (!row.Hidden)
                    {
                        LANVOLIA.V2.Datatypes.MasterData.DataSupplierGenericArticle obj = (LANVOLIA.V2.Datatypes.MasterData.DataSupplierGenericArticle)row.ListObject;
                        if (DataModule.DevMode)
                        {
                            // Fields are separated by semicolons, text fields are wrapped in
                            // double quotes, and each flag is written as 1 or 0 through
                            // Convert.ToInt16. DLNR carries the supplier ID and ALIAS its
                            // description, repeated on every line.
                            tw.WriteLine(String.Format("{0};\"{1}\";{2};\"{3}\";\"{4}\";{5};{6};{7};{8};{9};\"{10}\";{11}", this.DataSupplierID, this.DataSupplierDescription,
                                obj.ID, obj.Description, obj.AssemblyGroupDescription, Convert.ToInt16(obj.IsPC), Convert.ToInt16(obj.IsCV), Convert.ToInt16(obj.IsEngine), Convert.ToInt16(obj.IsAxle), Convert.ToInt16(obj.IsUniversal),
                                obj.FirstVersionText, obj.ArticleCount));
                        }
                        else
                        {
                            tw.WriteLine(String.Format("{0};\"{1}\";{2};\"{3}\";\"{4}\";{5};{6};{7};{8};{9};\"{10}\"", this.DataSupplierID, this.DataSupplierDescription,
                                obj.ID, obj.Description, obj.AssemblyGroupDescription, Convert.ToInt16(obj.IsPC), Convert.ToInt16(obj.IsCV), Convert.ToInt16(obj.IsEngine), Convert.ToInt16(obj.IsAxle), Convert.ToInt16(obj.IsUniversal),
                                obj.FirstVersionText));
                        }
                    }
                }
                // Closing flushes the file before the confirmation appears.
                tw.Close();

                MILATIA.Windows.Forms.ManagedMessageBox.Show(_lManager, this, 683, 597, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The wait cursor stays on until after the confirmation message.
                MyCursor.SetDefaultCursor();
            }
        }
    }
}
