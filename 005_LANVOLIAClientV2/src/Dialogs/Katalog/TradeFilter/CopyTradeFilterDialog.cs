/*
 * Lets the user pick a source filter with one of its versions and a version of the fixed target
 * filter, then asks the data module to copy the source into the target. The filter table given to
 * the constructor feeds the source list, without the target, while both version lists come from
 * the data module, newest first. Choosing another source reloads its versions and decides again
 * whether copying is possible. A confirmed, successful copy closes the dialog with OK, while an
 * exception or a false result shows an error and keeps it open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter
{
    /// <summary>
    /// Copies the contents of another trade filter (in one of its versions) into the current
    /// filter (in one of its versions), optionally resetting the copied values to the defaults.
    /// </summary>
    public class CopyTradeFilterDialog : MyForm
    {
        /// <summary>
        /// Rows need an FID convertible to int and a BEZ column, since SourceFilters reads both
        /// from every row.
        /// </summary>
        private readonly DataTable _Filters;
        private readonly int _TargetFilterID;

        /// <param name="allTradeFilters">All filters (columns FID, BEZ, KAT ...).</param>
        /// <param name="targetFilterID">The filter that receives the copy.</param>
        public CopyTradeFilterDialog(DataSet allTradeFilters, int targetFilterID)
        {
            // With a null set or one without tables an empty table is used, so SourceFilters then
            // yields an empty list.
            _Filters = allTradeFilters != null && allTradeFilters.Tables.Count > 0 ? allTradeFilters.Tables[0] : new DataTable();
            _TargetFilterID = targetFilterID;
            InitializeComponent();
        }

        /// <summary>The filters that can be copied from: every filter but the target.</summary>
        public List<KeyValuePair<int, string>> SourceFilters
        {
            get
            {
                // Sorted by name, so the preselected first entry is the alphabetically first; e.g.
                // filters 3 "Beta" and 5 "Alpha" with target 5 give only (3, "Beta").
                return _Filters.Rows.Cast<DataRow>()
                    .Where(r => Convert.ToInt32(r["FID"]) != _TargetFilterID)
                    .Select(r => new KeyValuePair<int, string>(Convert.ToInt32(r["FID"]), Convert.ToString(r["BEZ"])))
                    .OrderBy(p => p.Value)
                    .ToList();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Without a data module, or in the designer, the controls stay unlabelled and the
            // lists unfilled.
            if (DataModule == null || DesignMode)
                return;

            Text = _lManager.GetText(11110);
            Lab_Source.Text = _lManager.GetText(11111);
            Lab_SourceVersion.Text = _lManager.GetText(11112);
            Lab_TargetVersion.Text = _lManager.GetText(11113);
            CB_Restore.Text = _lManager.GetText(11114);

            Drop_Source.DisplayMember = "Value";
            Drop_Source.ValueMember = "Key";
            // DisplayMember and ValueMember are set before DataSource so that SelectedValue is the
            // int FID that LoadSourceVersions and But_Copy_Click cast.
            Drop_Source.DataSource = SourceFilters;

            Drop_TargetVersion.DisplayMember = "DisplayText";
            // Newest first, as the program's other version lists: the preselected version is the current one.
            Drop_TargetVersion.DataSource = DataModule.Functions.TradeFilter.GetTradeFilterVersions(_TargetFilterID).OrderByDescending(v => v.ID).ToList();
            // Called once here because SelectionChangeCommitted fires only on a user choice, not
            // when binding preselects the first filter.
            LoadSourceVersions();
        }

        private void LoadSourceVersions()
        {
            Drop_SourceVersion.DisplayMember = "DisplayText";
            // With no source filter to choose the list is empty, which disables the copy button
            // below.
            Drop_SourceVersion.DataSource = Drop_Source.SelectedValue == null
                ? new List<MasterDataVersion>()
                : DataModule.Functions.TradeFilter.GetTradeFilterVersions((int)Drop_Source.SelectedValue).OrderByDescending(v => v.ID).ToList();
            // Relies on the target list already being filled, hence its place after the target
            // binding in OnCreateControl.
            But_Copy.Enabled = Drop_SourceVersion.Items.Count > 0 && Drop_TargetVersion.Items.Count > 0;
        }

        private void Drop_Source_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadSourceVersions();
        }

        private void But_Copy_Click(object sender, EventArgs e)
        {
            var sourceVersion = Drop_SourceVersion.SelectedItem as MasterDataVersion;
            var targetVersion = Drop_TargetVersion.SelectedItem as MasterDataVersion;
            // Returns without a message if the source filter or either version is missing.
            if (Drop_Source.SelectedValue == null || sourceVersion == null || targetVersion == null)
                return;

            // Copies only on an explicit Yes; No leaves everything unchanged.
            if (MessageBox.Show(this, _lManager.GetText(11115), _lManager.GetText(597), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            MyCursor.SetWaitCursor();
            bool copied;
            try
            {
                copied = DataModule.Functions.TradeFilter.CopyTradeFilter((int)Drop_Source.SelectedValue, sourceVersion.ID, _TargetFilterID, targetVersion.ID, CB_Restore.Checked);
            }
            catch (Exception ex)
            {
                // The cursor is reset by hand on each way out, as there is no finally block.
                MyCursor.SetDefaultCursor();
                MessageBox.Show(this, ex.Message, _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MyCursor.SetDefaultCursor();
            // A false result means nothing was copied, and the dialog stays open for another try.
            if (!copied)
            {
                MessageBox.Show(this, _lManager.GetText(11116), _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tells the caller of ShowDialog that the copy went through.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code

        private Label Lab_Source;
        private ComboBox Drop_Source;
        private Label Lab_SourceVersion;
        private ComboBox Drop_SourceVersion;
        private Label Lab_TargetVersion;
        private ComboBox Drop_TargetVersion;
        private CheckBox CB_Restore;
        private MyButton But_Copy;

        private void InitializeComponent()
        {
            this.Lab_Source = new Label();
            this.Drop_Source = new ComboBox();
            this.Lab_SourceVersion = new Label();
            this.Drop_SourceVersion = new ComboBox();
            this.Lab_TargetVersion = new Label();
            this.Drop_TargetVersion = new ComboBox();
            this.CB_Restore = new CheckBox();
            this.But_Copy = new MyButton();
            this.SuspendLayout();
            this.Lab_Source.Location = new System.Drawing.Point(10, 13);
            this.Lab_Source.Size = new System.Drawing.Size(120, 18);
            this.Drop_Source.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Source.Location = new System.Drawing.Point(134, 10);
            this.Drop_Source.Name = "Drop_Source";
            this.Drop_Source.Size = new System.Drawing.Size(280, 21);
            this.Drop_Source.SelectionChangeCommitted += new EventHandler(this.Drop_Source_SelectionChangeCommitted);
            this.Lab_SourceVersion.Location = new System.Drawing.Point(10, 40);
            this.Lab_SourceVersion.Size = new System.Drawing.Size(120, 18);
            this.Drop_SourceVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_SourceVersion.Location = new System.Drawing.Point(134, 37);
            this.Drop_SourceVersion.Name = "Drop_SourceVersion";
            this.Drop_SourceVersion.Size = new System.Drawing.Size(280, 21);
            this.Lab_TargetVersion.Location = new System.Drawing.Point(10, 67);
            this.Lab_TargetVersion.Size = new System.Drawing.Size(120, 18);
            this.Drop_TargetVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_TargetVersion.Location = new System.Drawing.Point(134, 64);
            this.Drop_TargetVersion.Name = "Drop_TargetVersion";
            this.Drop_TargetVersion.Size = new System.Drawing.Size(280, 21);
            this.CB_Restore.Location = new System.Drawing.Point(134, 92);
            this.CB_Restore.Name = "CB_Restore";
            this.CB_Restore.Size = new System.Drawing.Size(280, 20);
            this.But_Copy.Location = new System.Drawing.Point(314, 120);
            this.But_Copy.Name = "But_Copy";
            this.But_Copy.Size = new System.Drawing.Size(100, 23);
            this.But_Copy.TextID = 11117;
            this.But_Copy.Click += new EventHandler(this.But_Copy_Click);
            this.ClientSize = new System.Drawing.Size(426, 154);
            this.Controls.AddRange(new Control[] { this.Lab_Source, this.Drop_Source, this.Lab_SourceVersion, this.Drop_SourceVersion, this.Lab_TargetVersion, this.Drop_TargetVersion, this.CB_Restore, this.But_Copy });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyTradeFilterDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
