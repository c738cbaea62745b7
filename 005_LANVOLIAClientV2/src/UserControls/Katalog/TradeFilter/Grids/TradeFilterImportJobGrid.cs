/*
 * Lists import jobs, with each row bound to an ImportJob, and offers a context menu to revoke a
 * job or change its planned time. Layout setup adds an unbound status text column and orders
 * thirteen columns from a starting position. For users without the LOG_WORKING module, it also
 * filters on Internal and hides ErrorCount. The menu's Opening handler shows both items only for a
 * job row whose status is not terminated, error, running or finished, and selects that row. Both
 * click handlers then act on Selected.Rows[0] and raise LoadingDateChanged or Revoked for the
 * owner to react to.
 */
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.BunsinessLogicLayer;
using LANVOLIA.Client.V2.Dialogs.Katalog;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANVOLIA.Client.V2.UserControls.Katalog.TradeFilter.Grids
{
    public class TradeFilterImportJobGrid : MyGrid
    {
        private MyMenuItem changeJobDateMenuItem;

        private MyContextMenuStrip importJobsContextMenu;

        private MyMenuItem revokeJobMenuItem;

        public TradeFilterImportJobGrid()
        {
            this.InitializeComponent();
            // Both menu items start hidden; ImportJobsContextMenu_Opening shows or hides them
            // again each time the menu opens.
            this.revokeJobMenuItem.Visible = false;
            this.changeJobDateMenuItem.Visible = false;
        }

        /// <summary>
        /// Raised after the change-time dialog closes, whatever its result; not raised when the job
        /// type is rejected.
        /// </summary>
        public event EventHandler LoadingDateChanged;

        /// <summary>
        /// Raised after a confirmed revocation even if the job did not end as Terminated; not
        /// raised if the user answers No or an exception is caught.
        /// </summary>
        public event EventHandler Revoked;

        /// <summary>
        /// Excluded from designer serialization; the owner sets it at runtime, and
        /// ChangeJobDateMenuItem_Click passes it to the dialog.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TradeFilterID { get; set; }

        protected override void OnCreateControl()
        {
            // Falls back to the application-wide DataModule's LanguageManager, so captions can be
            // resolved even when none was assigned before the control is created.
            if (LanguageManager == null)
            {
                LanguageManager = MainAppTemp.Me.DataModule.LanguageManager;
            }

            base.OnCreateControl();
            DisplayLayout.Bands[0].ColHeadersVisible = true;
        }

        protected override void OnInitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Column positions start at 0 here; the virtual overload lets a derived grid begin at
            // another position.
            this.OnInitializeLayout(e, 0);
        }

        protected virtual void OnInitializeLayout(Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e, int pos)
        {
            // Unbound column whose text OnInitializeRow fills from each job's status.
            UltraGridColumn c_jobStatus = e.Layout.Bands[0].Columns.Add("JobStatusText");
            base.OnInitializeLayout(e);

            e.Layout.Bands[0].ColumnFilters.LogicalOperator = Infragistics.Win.UltraWinGrid.FilterLogicalOperator.Or;
            // HasModule returns an int, and any result other than 1 counts as lacking the module.
            // Such users get a filter on Internal that keeps rows equal to 0, and the ErrorCount
            // column below is hidden for them too.
            if (DataModule.CurrentUser.HasModule(EModules.LOG_WORKING) != 1)
            {
                e.Layout.Bands[0].ColumnFilters["Internal"].LogicalOperator = Infragistics.Win.UltraWinGrid.FilterLogicalOperator.Or;
                e.Layout.Bands[0].ColumnFilters["Internal"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, 0);
            }

            #region Style Columns

            UltraGridColumn c_id = e.Layout.Bands[0].Columns["ID"];
            c_id.Header.Caption = LanguageManager.GetText((int)ETextIDs.JobId);
            // pos++ yields the current value and then increments, so starting from 0 the columns
            // take positions 0 through 12, from ID to UpdateUser. Because pos is passed by value,
            // the caller's variable is unchanged.
            c_id.Header.VisiblePosition = pos++;
            c_id.Hidden = false;
            // N0 shows whole numbers with group separators and no decimals; for example, 12345
            // shows as 12,345 under an English culture.
            c_id.Format = "N0";
            c_id.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_onlinesystem = e.Layout.Bands[0].Columns["OnlineSystemDescription"];
            c_onlinesystem.Header.Caption = LanguageManager.GetText(567);
            c_onlinesystem.Header.VisiblePosition = pos++;
            c_onlinesystem.Hidden = false;
            c_onlinesystem.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_jobtype = e.Layout.Bands[0].Columns["JobTypeDescription"];
            c_jobtype.Hidden = false;
            c_jobtype.Header.Caption = LanguageManager.GetText((int)ETextIDs.JobType);
            c_jobtype.Header.VisiblePosition = pos++;
            c_jobtype.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            c_jobStatus.Header.Caption = LanguageManager.GetText((int)ETextIDs.Status);
            c_jobStatus.Header.VisiblePosition = pos++;
            c_jobStatus.Hidden = false;
            c_jobStatus.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_jobtext = e.Layout.Bands[0].Columns["Message"];
            c_jobtext.Header.Caption = LanguageManager.GetText((int)ETextIDs.Message);
            c_jobtext.Header.VisiblePosition = pos++;
            c_jobtext.Hidden = false;
            // MinWidth keeps the message column at least 100 wide.
            c_jobtext.MinWidth = 100;
            c_jobtext.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_planned = e.Layout.Bands[0].Columns["PlannedTime"];
            c_planned.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            // 24-hour clock; the other date columns use the same format.
            c_planned.Format = "dd.MM.yyyy HH:mm";
            c_planned.Header.Caption = LanguageManager.GetText((int)ETextIDs.Planned);
            c_planned.Header.VisiblePosition = pos++;
            c_planned.Hidden = false;
            c_planned.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_start = e.Layout.Bands[0].Columns["StartTime"];
            c_start.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            c_start.Format = "dd.MM.yyyy HH:mm";
            c_start.Header.Caption = LanguageManager.GetText((int)ETextIDs.Start);
            c_start.Header.VisiblePosition = pos++;
            c_start.Hidden = false;
            c_start.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_end = e.Layout.Bands[0].Columns["EndTime"];
            c_end.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            c_end.Format = "dd.MM.yyyy HH:mm";
            c_end.Header.Caption = LanguageManager.GetText((int)ETextIDs.End);
            c_end.Header.VisiblePosition = pos++;
            c_end.Hidden = false;
            c_end.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_rowcount = e.Layout.Bands[0].Columns["RowCount"];
            c_rowcount.Header.Caption = LanguageManager.GetText((int)ETextIDs.RowCount_Label);
            c_rowcount.Header.VisiblePosition = pos++;
            c_rowcount.Hidden = false;
            c_rowcount.Format = "N0";
            c_rowcount.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_errorcount = e.Layout.Bands[0].Columns["ErrorCount"];
            c_errorcount.Header.Caption = LanguageManager.GetText((int)ETextIDs.Errors);
            c_errorcount.Header.VisiblePosition = pos++;
            // Hidden for users without LOG_WORKING, yet pos still advances, so ErrorCount keeps
            // slot 9 and the later columns keep their positions.
            c_errorcount.Hidden = DataModule.CurrentUser.HasModule(EModules.LOG_WORKING) != 1;
            c_errorcount.Format = "N0";
            c_errorcount.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);
            DataModule.Functions.StyleManager.ApplyStyleDevModeColumn(c_errorcount);

            UltraGridColumn c_created = e.Layout.Bands[0].Columns["CreateDate"];
            c_created.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            c_created.Format = "dd.MM.yyyy HH:mm";
            c_created.Header.Caption = LanguageManager.GetText((int)ETextIDs.Create);
            c_created.Header.VisiblePosition = pos++;
            c_created.Hidden = false;
            c_created.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_lastchanged = e.Layout.Bands[0].Columns["UpdateDate"];
            c_lastchanged.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            c_lastchanged.Format = "dd.MM.yyyy HH:mm";
            c_lastchanged.Header.Caption = LanguageManager.GetText((int)ETextIDs.UserChange);
            c_lastchanged.Header.VisiblePosition = pos++;
            c_lastchanged.Hidden = false;
            c_lastchanged.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            UltraGridColumn c_lastchangeduser = e.Layout.Bands[0].Columns["UpdateUser"];
            c_lastchangeduser.Header.Caption = LanguageManager.GetText((int)ETextIDs.Changed);
            c_lastchangeduser.Hidden = false;
            // UpdateUser is the only column this method sets to NoEdit.
            c_lastchangeduser.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            c_lastchangeduser.Header.VisiblePosition = pos++;
            c_lastchangeduser.PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.None, true);

            #endregion Style Columns
        }

        protected override void OnInitializeRow(Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);

            // Rows not bound to an ImportJob keep an empty status cell and get no styling.
            if (e.Row.ListObject is ImportJob importJob)
            {
                e.Row.Cells["JobStatusText"].Value = DataModule.Functions.CatalogData.JobStatus[importJob.JobStatus];

                // Internal jobs are given the warning row style.
                if (importJob.Internal)
                {
                    DataModule.Functions.StyleManager.ApplyStyleWarningRow(e.Row);
                }
            }
        }

        private void ChangeJobDateMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the first selected row, which the Opening handler selects before showing this
            // item; at least one row must be selected.
            if (Selected.Rows[0].ListObject is ImportJob importJob)
            {
                using (ChangeTradeFilterImportJobTimeDialog changeTradeFilterImportJobTimeDialog = new ChangeTradeFilterImportJobTimeDialog())
                {
                    // The dialog receives every job in the bound list that shares the clicked
                    // job's ImportGroupID, not only the clicked job.
                    List<ImportJob> allJobsInGroup = this.GetAllJobsOfGroup(importJob.ImportGroupID);
                    // Only TradeFilterImport and TradeFilterUpdateImport jobs can be rescheduled
                    // here; any other type shows an error and returns before LoadingDateChanged.
                    if (importJob.JobType == EJobType.TradeFilterImport || importJob.JobType == EJobType.TradeFilterUpdateImport)
                    {
                        changeTradeFilterImportJobTimeDialog.TradeFilterID = this.TradeFilterID;
                        changeTradeFilterImportJobTimeDialog.ImportJobs = allJobsInGroup;
                        changeTradeFilterImportJobTimeDialog.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(this, LanguageManager.GetText(TextConstants.MessageChangeTimeNotAllowed), LanguageManager.GetText(TextConstants.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                if (LoadingDateChanged != null)
                    LoadingDateChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Scans only the jobs in the bound list: a List&lt;ImportJob&gt;, bound directly (as
        /// Prop_HandFlt does) or through a BindingSource.
        /// </summary>
        private List<ImportJob> GetAllJobsOfGroup(string importJobGroupID)
        {
            List<ImportJob> allJobsInGroup = new List<ImportJob>();
            // Requires DataSource to be one of these two shapes and each ImportGroupID to be
            // non-null; string Equals compares ordinally and case-sensitively.
            var list = this.DataSource as List<ImportJob> ?? (this.DataSource as BindingSource).DataSource as List<ImportJob>;
            foreach (ImportJob importJob in list)
            {
                if (importJob.ImportGroupID.Equals(importJobGroupID))
                    allJobsInGroup.Add(importJob);
            }
            return allJobsInGroup;
        }

        private void ImportJobsContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hit-testing at the cursor, converted to grid coordinates, makes the menu react to
            // the row under the mouse rather than to the active row.
            Infragistics.Win.UIElement element = this.DisplayLayout.UIElement.ElementFromPoint(this.PointToClient(Control.MousePosition));
            if (element == null)
                return;
            // GetContext yields the row containing the element, or null over headers and empty
            // space.
            Infragistics.Win.UltraWinGrid.UltraGridRow row = (Infragistics.Win.UltraWinGrid.UltraGridRow)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
            if (row != null && row.ListObject is ImportJob)
            {
                ImportJob job = row.ListObject as ImportJob;

                // For these four statuses neither action is offered; any other status shows both.
                if (job.JobStatus == EJobStatus.Terminated ||
                    job.JobStatus == EJobStatus.Error ||
                    job.JobStatus == EJobStatus.Running ||
                    job.JobStatus == EJobStatus.Finished)
                {
                    this.revokeJobMenuItem.Visible = false;
                    this.changeJobDateMenuItem.Visible = false;
                    return;
                }

                this.revokeJobMenuItem.Visible = true;
                this.changeJobDateMenuItem.Visible = true;
                // Selecting the row is what lets both click handlers find this job through
                // Selected.Rows[0].
                row.Selected = true;
            }
            else
            {
                this.revokeJobMenuItem.Visible = false;
                this.changeJobDateMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Builds the context menu with the revoke and change-date items, wires their Click
        /// handlers and the menu's Opening handler, and attaches the menu to the grid.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.importJobsContextMenu = new LANVOLIA.Client.V2.MyControls.MyContextMenuStrip();
            this.revokeJobMenuItem = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.changeJobDateMenuItem = new LANVOLIA.Client.V2.MyControls.MyMenuItem();
            this.importJobsContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // importJobsContextMenu
            //
            this.importJobsContextMenu.Enabled = true;
            this.importJobsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.revokeJobMenuItem,
            this.changeJobDateMenuItem});
            this.importJobsContextMenu.Name = "ImportJobsContextMenu";
            this.importJobsContextMenu.Size = new System.Drawing.Size(186, 26);
            this.importJobsContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ImportJobsContextMenu_Opening);
            //
            // revokeJobMenuItem
            //
            this.revokeJobMenuItem.Name = "revokeJobMenuItem";
            this.revokeJobMenuItem.RightsFailedAction = MILATIA.Security.ERightsAction.Visible;
            this.revokeJobMenuItem.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
            this.revokeJobMenuItem.Size = new System.Drawing.Size(185, 22);
            this.revokeJobMenuItem.Text = "RevokeJobMenuItem";
            this.revokeJobMenuItem.TextID = 1013;
            this.revokeJobMenuItem.Click += new System.EventHandler(this.RevokeJobMenuItem_Click);
            //
            // changeJobDateMenuItem
            //
            this.changeJobDateMenuItem.Name = "changeJobDateMenuItem";
            this.changeJobDateMenuItem.RightsFailedAction = MILATIA.Security.ERightsAction.Visible;
            this.changeJobDateMenuItem.RightsOkayAction = MILATIA.Security.ERightsAction.Enabled;
            this.changeJobDateMenuItem.Size = new System.Drawing.Size(185, 22);
            this.changeJobDateMenuItem.Text = "ChangeJobDateMenuItem";
            this.changeJobDateMenuItem.TextID = 1282;
            this.changeJobDateMenuItem.Click += new System.EventHandler(this.ChangeJobDateMenuItem_Click);
            //
            // TradeFilterImportJobGrid
            //
            this.ContextMenuStrip = this.importJobsContextMenu;
            ultraGridBand18.ColHeadersVisible = false;
            this.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.importJobsContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void RevokeJobMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from the selection, the confirmation or RevokeImportJob lands in the
            // catch and is reported as a revoke error, without raising Revoked.
            try
            {
                if (Selected.Rows[0].ListObject is ImportJob importJob)
                {
                    if (MessageBox.Show(this, LanguageManager.GetText(TextConstants.MessageRevokeJob), LanguageManager.GetText(TextConstants.Question), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // RevokeImportJob returns the job's resulting status; anything but
                        // Terminated shows an error, and Revoked is still raised so the owner can
                        // react.
                        if (DataModule.Functions.CatalogData.TradeData.RevokeImportJob(importJob.ID) != EJobStatus.Terminated)
                        {
                            MessageBox.Show(this, LanguageManager.GetText(TextConstants.ErrorRevokeJob), LanguageManager.GetText(TextConstants.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        if (Revoked != null)
                            Revoked(this, new EventArgs());
                    }
                }
            }
            catch
            {
                MessageBox.Show(this, LanguageManager.GetText(TextConstants.ErrorRevokeJob), LanguageManager.GetText(TextConstants.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
