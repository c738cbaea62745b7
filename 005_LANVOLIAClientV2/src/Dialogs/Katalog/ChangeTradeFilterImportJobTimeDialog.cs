/*
 * Lets the user move the planned date and time slot of one import group's successful trade-data
 * import and load jobs, per online system. When the control is created it reads the group ID from
 * the first job, drops jobs that are not successful trade-data imports or loads, and fills the
 * grid with one row per online system that has such a job and belongs to the trade filter. The
 * button sends the checked rows to the data module. The returned list of rejected system IDs
 * decides between closing with OK, an error, or a retry that leaves those systems out.
 */
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes.CatalogData;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.Dialogs.Katalog
{
    public partial class ChangeTradeFilterImportJobTimeDialog : MyForm
    {
        /// <summary>
        /// Taken from the first job before filtering and sent with every change request.
        /// </summary>
        private string importJobGroupID;

        /// <summary>
        /// Keyed by online system ID; it is the grid's data source and supplies the descriptions of
        /// rejected systems.
        /// </summary>
        private Dictionary<int, OnlineSystem> onlineSystems;

        /// <summary>
        /// Must be set before the dialog is shown; OnCreateControl replaces it with the filtered
        /// list.
        /// </summary>
        public List<ImportJob> ImportJobs { get; set; }

        public int TradeFilterID { get; set; }

        public ChangeTradeFilterImportJobTimeDialog()
        {
            InitializeComponent();

            // Stays Cancel unless a request is accepted for every system sent, so closing the
            // window any other way reports Cancel.
            DialogResult = DialogResult.Cancel;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            Text = LanguageManager.GetText(1282);
            ChangeImportJobTimeButton.Text = LanguageManager.GetText(1283);

            // Without jobs only the captions are set and the grid is never filled.
            if (ImportJobs == null)
            {
                return;
            }

            importJobGroupID = ImportJobs[0].ImportGroupID;

            FilterImportJobs();
            // Must run after FilterImportJobs, because it builds the rows from the filtered list.
            LoadOnlineSystems();
        }

        private void ChangeImportJobTime(List<int> invalidOnlineSystems)
        {
            List<ImportJobOnlineSystemDefinition> importJobOnlineSystemDefinitions = GetImportJobOnlineSystemDefinitions(invalidOnlineSystems);

            if (importJobOnlineSystemDefinitions == null)
            {
                return;
            }

            // The returned list holds the IDs the data module rejected; an empty list means every
            // sent system was accepted.
            invalidOnlineSystems = DataModule.Functions.CatalogData.TradeData.ChangeImportJobTime(importJobGroupID, importJobOnlineSystemDefinitions);

            if (invalidOnlineSystems.Count == 0)
            {
                MessageBox.Show(this, LanguageManager.GetText(1284), LanguageManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
                Close();

                return;
            }

            // Compared with the number sent in this round, so on a retry "all failed" means all of
            // the systems that were resent.
            if (invalidOnlineSystems.Count == importJobOnlineSystemDefinitions.Count)
            {
                MessageBox.Show(this, LanguageManager.GetText(1285), LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            string errorMessageText = LanguageManager.GetText(1286);

            // Each rejected ID is looked up in onlineSystems, and its description is appended as
            // one line after the intro text.
            foreach (int invalidOnlineSystemId in invalidOnlineSystems)
            {
                errorMessageText += onlineSystems[invalidOnlineSystemId].Description + Environment.NewLine;
            }

            // On Yes the method calls itself with the rejected IDs, which resends the checked rows
            // without them. For example, with systems 1, 2 and 3 checked and 2 rejected, the retry
            // sends 1 and 3. This repeats until full success, total failure or No.
            if (MessageBox.Show(errorMessageText, LanguageManager.GetText(597), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ChangeImportJobTime(invalidOnlineSystems);
            }
        }

        private void ChangeImportJobTimeButton_Click(object sender, EventArgs e)
        {
            // Null means no system is excluded, so every checked row is sent.
            ChangeImportJobTime(null);
        }

        private void FilterImportJobs()
        {
            // Keeps every successful trade-data import or load job in the list's existing order;
            // for a system with several jobs, the order of ImportJobs decides which one is shown.
            ImportJobs = ImportJobs.Where(job => job.JobStatus == LANVOLIA.V2.Datatypes.CatalogData.Enums.EJobStatus.Success && (job.JobType == LANVOLIA.V2.Datatypes.CatalogData.Enums.EJobType.TradeDataImport || job.JobType == LANVOLIA.V2.Datatypes.CatalogData.Enums.EJobType.TradeDataLoad)).ToList();
        }

        private List<ImportJobOnlineSystemDefinition> GetImportJobOnlineSystemDefinitions(List<int> invalidOnlineSystems)
        {
            List<ImportJobOnlineSystemDefinition> importJobOnlineSystemDefinitions = new List<ImportJobOnlineSystemDefinition>();

            foreach (UltraGridRow row in OnlineSystemsReleaseGrid.Rows)
            {
                // The casts expect the grid rows to have "selected", "ID", "Date" and
                // "TimeSpansPicker" cells holding values of these types.
                if ((bool)row.Cells["selected"].Value)
                {
                    if (invalidOnlineSystems == null || !invalidOnlineSystems.Contains((int)row.Cells["ID"].Value))
                    {
                        ImportJobOnlineSystemDefinition importJobOnlineSystemDefinition = new ImportJobOnlineSystemDefinition
                        {
                            OnlineSystemID = (int)row.Cells["ID"].Value,
                            PlannedDate = ((DateTime)row.Cells["Date"].Value).Date,
                            PlannedTime = ((OnlineSystemTimeSpan)row.Cells["TimeSpansPicker"].Value).ID
                        };

                        importJobOnlineSystemDefinitions.Add(importJobOnlineSystemDefinition);
                    }
                }
            }

            // Reached when no row is checked or every checked row is excluded. The cursor is
            // reset, an error is shown, and null tells the caller to stop.
            if (importJobOnlineSystemDefinitions.Count < 1)
            {
                MyCursor.SetDefaultCursor();

                MessageBox.Show(this, LanguageManager.GetText(1028), LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }

            return importJobOnlineSystemDefinitions;
        }

        private void LoadOnlineSystems()
        {
            Dictionary<int, OnlineSystem> tradeFilterOnlineSystems = DataModule.Functions.CatalogData.TradeData.GetTradeFilterOnlineSystems(TradeFilterID);

            Dictionary<int, ImportJobOnlineSystemDefinition> onlineSystemDefinitions = new Dictionary<int, ImportJobOnlineSystemDefinition>();

            if (onlineSystems == null)
            {
                onlineSystems = new Dictionary<int, OnlineSystem>();
            }

            foreach (ImportJob importJob in ImportJobs)
            {
                // Only the first job per system is used, and systems not linked to the trade
                // filter get no row. The job's planned date and time slot become the row's initial
                // values.
                if (tradeFilterOnlineSystems.ContainsKey(importJob.OnlineSystemID) && !onlineSystems.ContainsKey(importJob.OnlineSystemID))
                {
                    onlineSystems.Add(importJob.OnlineSystemID, tradeFilterOnlineSystems[importJob.OnlineSystemID]);
                    onlineSystemDefinitions.Add(importJob.OnlineSystemID, new ImportJobOnlineSystemDefinition
                    {
                        OnlineSystemID = importJob.OnlineSystemID,
                        PlannedDate = importJob.PlannedTime.Date,
                        PlannedTime = importJob.PlannedTimeID
                    });
                }
            }

            // The grid reads the filter's jobs to offer only free slots.
            OnlineSystemsReleaseGrid.TradeFilterID = TradeFilterID;
            OnlineSystemsReleaseGrid.IsEditable = true;
            // Holds each row's starting date and slot, keyed by the same system IDs as the data
            // source.
            OnlineSystemsReleaseGrid.OnlineSystemDefinitions = onlineSystemDefinitions;
            OnlineSystemsReleaseGrid.DataSource = onlineSystems.Values;
            OnlineSystemsReleaseGrid.SelectOnlineSystems();
        }
    }
}
