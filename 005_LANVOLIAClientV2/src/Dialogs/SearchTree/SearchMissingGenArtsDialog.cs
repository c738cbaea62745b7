/*
 * Lists the known master data versions, newest first, and preselects the version set as current,
 * falling back to the newest. Search hands back the chosen version number and sub-version through
 * VersionID and SubVersionID, closing with OK. A caller reads both only when ShowDialog returns
 * OK; on any other result they keep their defaults.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.Dialogs.SearchTree
{
    /// <summary>
    /// Asks for the data version (and with it its sub-version) in which a search tree is checked
    /// for generic articles that it does not hold.
    /// </summary>
    public class SearchMissingGenArtsDialog : MyForm
    {
        public SearchMissingGenArtsDialog()
        {
            InitializeComponent();
        }

        public short VersionID { get; set; }

        public short SubVersionID { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (DataModule == null || DesignMode)
                return;

            Text = _lManager.GetText(11130);
            Lab_Version.Text = _lManager.GetText(11112);
            Drop_Version.DisplayMember = "DisplayText";
            // Descending by ID puts the highest version number at index 0, which the fallback
            // below relies on.
            foreach (MasterDataVersion version in DataModule.Functions.DataCache.MasterDataVersions.Values.OrderByDescending(v => v.ID))
            {
                Drop_Version.Items.Add(version);
            }

            // FirstOrDefault yields null when the current version is not in the cache, so the list
            // then shows no selection until the fallback.
            Drop_Version.SelectedItem = Drop_Version.Items.Cast<MasterDataVersion>().FirstOrDefault(v => v.ID == DataModule.Settings.CurrentLID.VersionData);
            if (Drop_Version.SelectedItem == null && Drop_Version.Items.Count > 0)
                Drop_Version.SelectedIndex = 0;
            // With an empty list there is nothing to pick, so Search stays off.
            But_Search.Enabled = Drop_Version.Items.Count > 0;
        }

        private void But_Search_Click(object sender, EventArgs e)
        {
            var version = Drop_Version.SelectedItem as MasterDataVersion;
            if (version == null)
                return;

            VersionID = version.ID;
            // A version without sub-versions is searched as sub-version 0.
            SubVersionID = version.SubVersion ?? 0;
            // Setting DialogResult before Close is what lets the caller tell a search apart from
            // closing the window.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private Label Lab_Version;
        private ComboBox Drop_Version;
        private MyButton But_Search;

        private void InitializeComponent()
        {
            this.Lab_Version = new Label();
            this.Drop_Version = new ComboBox();
            this.But_Search = new MyButton();
            this.SuspendLayout();
            this.Lab_Version.Location = new System.Drawing.Point(10, 13);
            this.Lab_Version.Size = new System.Drawing.Size(100, 18);
            this.Drop_Version.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Version.Location = new System.Drawing.Point(114, 10);
            this.Drop_Version.Name = "Drop_Version";
            this.Drop_Version.Size = new System.Drawing.Size(220, 21);
            this.But_Search.Location = new System.Drawing.Point(234, 40);
            this.But_Search.Name = "But_Search";
            this.But_Search.Size = new System.Drawing.Size(100, 23);
            this.But_Search.TextID = 11131;
            this.But_Search.Click += new EventHandler(this.But_Search_Click);
            this.ClientSize = new System.Drawing.Size(346, 74);
            this.Controls.AddRange(new Control[] { this.Lab_Version, this.Drop_Version, this.But_Search });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchMissingGenArtsDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
