/*
 * Shows the generic articles that a data supplier delivers in one chosen master-data version, with
 * an export button. The caller sets the three supplier properties and calls LoadGenericArticles.
 * The first call fills the version list newest first and selects the licensee's current version.
 * Choosing another version loads again, and Reset empties the tab.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser
{
    /// <summary>
    /// Generic-articles tab of a data supplier: the articles it delivers in a chosen data version
    /// (the licensee's current one at first), with export to a file.
    /// </summary>
    public class DataSupplierGenericArticlesControl : MyUserControl
    {
        public DataSupplierGenericArticlesControl()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DataSupplierDescription { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DataSupplierID { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public short DataSupplierLicenseeID { get; set; }

        /// <summary>
        /// Loads the articles of the supplier in the selected version; false when that failed.
        /// </summary>
        public bool LoadGenericArticles()
        {
            // Without a data module nothing loads, and false is returned.
            if (DataModule == null)
                return false;

            // The list is filled only once, so later loads keep the user's chosen version.
            if (Drop_Version.Items.Count == 0)
            {
                foreach (MasterDataVersion version in DataModule.Functions.DataCache.MasterDataVersions.Values.OrderByDescending(v => v.ID))
                {
                    Drop_Version.Items.Add(version);
                }

                // FirstOrDefault gives null when the current version is not cached; the line below
                // then falls back to index 0, the highest ID.
                Drop_Version.SelectedItem = Drop_Version.Items.Cast<MasterDataVersion>().FirstOrDefault(v => v.ID == DataModule.Settings.CurrentLID.VersionData);
                if (Drop_Version.SelectedItem == null && Drop_Version.Items.Count > 0)
                    Drop_Version.SelectedIndex = 0;
            }

            var selected = Drop_Version.SelectedItem as MasterDataVersion;
            if (selected == null)
                return false;

            Grid_GenArts.DataSupplierDescription = DataSupplierDescription;
            Grid_GenArts.DataSupplierID = (short)DataSupplierID;
            Grid_GenArts.DataSupplierLicenseeID = DataSupplierLicenseeID;
            Grid_GenArts.DataVersion = selected;
            bool loaded = Grid_GenArts.LoadData();
            // Export stays disabled after a failed load or an empty result.
            But_Export.Enabled = loaded && Grid_GenArts.Rows.Count > 0;
            return loaded;
        }

        /// <summary>Empties the tab (for a supplier not stored yet).</summary>
        public void Reset()
        {
            DataSupplierDescription = null;
            // -1 marks that no supplier is set.
            DataSupplierID = -1;
            DataSupplierLicenseeID = -1;
            Grid_GenArts.DataSource = null;
            But_Export.Enabled = false;
        }

        private void Drop_Version_SelectionChangeCommitted(object sender, EventArgs e)
        {
            MyCursor.SetWaitCursor();
            // The result is ignored here; a failed load leaves Export disabled.
            LoadGenericArticles();
            MyCursor.SetDefaultCursor();
        }

        private void But_Export_Click(object sender, EventArgs e)
        {
            Grid_GenArts.ExportData();
        }

        #region Component Designer generated code

        private ComboBox Drop_Version;
        private MyButton But_Export;
        private GridEinspeiser_GenArt Grid_GenArts;

        private void InitializeComponent()
        {
            this.Drop_Version = new ComboBox();
            this.But_Export = new MyButton();
            this.Grid_GenArts = new GridEinspeiser_GenArt();
            ((ISupportInitialize)(this.Grid_GenArts)).BeginInit();
            this.SuspendLayout();
            // 
            // Drop_Version
            // 
            this.Drop_Version.DisplayMember = "DisplayText";
            this.Drop_Version.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Version.Location = new System.Drawing.Point(3, 3);
            this.Drop_Version.Name = "Drop_Version";
            this.Drop_Version.Size = new System.Drawing.Size(200, 21);
            this.Drop_Version.TabIndex = 0;
            this.Drop_Version.SelectionChangeCommitted += new EventHandler(this.Drop_Version_SelectionChangeCommitted);
            // 
            // But_Export
            // 
            this.But_Export.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.But_Export.Enabled = false;
            this.But_Export.Location = new System.Drawing.Point(377, 2);
            this.But_Export.Name = "But_Export";
            this.But_Export.Size = new System.Drawing.Size(100, 23);
            this.But_Export.TabIndex = 1;
            this.But_Export.TextID = 11060;
            this.But_Export.Click += new EventHandler(this.But_Export_Click);
            // 
            // Grid_GenArts
            // 
            this.Grid_GenArts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grid_GenArts.Location = new System.Drawing.Point(3, 30);
            this.Grid_GenArts.Name = "Grid_GenArts";
            this.Grid_GenArts.Size = new System.Drawing.Size(474, 440);
            this.Grid_GenArts.TabIndex = 2;
            this.Grid_GenArts.TextID = 555;
            // 
            // DataSupplierGenericArticlesControl
            // 
            this.Controls.Add(this.Drop_Version);
            this.Controls.Add(this.But_Export);
            this.Controls.Add(this.Grid_GenArts);
            this.Name = "DataSupplierGenericArticlesControl";
            this.Size = new System.Drawing.Size(480, 473);
            ((ISupportInitialize)(this.Grid_GenArts)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
