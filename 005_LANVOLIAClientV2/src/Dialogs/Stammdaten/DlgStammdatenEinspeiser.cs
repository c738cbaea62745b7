/*
 * Lets the user find data suppliers by alias pattern or number range, view one in the detail pane,
 * start a new one or open the import. Both search paths funnel into Find, which merges the
 * assigned and excluded suppliers of the current catalogue, drops repeated licensee/number pairs
 * and sorts by number. The search control and the detail control are wired to each other in the
 * constructor, and the detail control is the one checked for unsaved changes. New and Import are
 * only enabled when the deadline has not passed and the user holds the edit module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.UserControls.Stammdaten;
using LANVOLIA.Client.V2.UserControls.Stammdaten.Einspeiser;
using LANVOLIA.Datatypes;
using LANVOLIA.Datatypes.Stammdaten;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.Dialogs.Stammdaten
{
    /// <summary>
    /// Master data of the data suppliers: search (by alias or by number range) over the suppliers
    /// known to the current catalogue, the selected supplier's details, a new supplier, and the
    /// import from TAF folders.
    /// </summary>
    public class DlgStammdatenEinspeiser : MyForm
    {
        public DlgStammdatenEinspeiser()
        {
            InitializeComponent();

            // The two controls are linked both ways so a picked hit loads into the detail pane and
            // the detail can refresh the search.
            Ctl_Search.DetailsControl = Ctl_Detail;
            Ctl_Detail.SearchControl = Ctl_Search;
            Ctl_Search.ValueColumn = "ID";
            Ctl_Search.TextColumn = "Alias";
            // The search control calls these delegates back; each returns the hit list it shows.
            Ctl_Search.SearchByText = SearchByText;
            Ctl_Search.SearchByValue = SearchByValue;
            // With check-save on, the form asks the detail pane about unsaved changes before it
            // closes.
            _CheckSaveControl = Ctl_Detail;
            _UseCheckSave = true;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (DataModule == null || DesignMode)
                return;

            Text = _lManager.GetText(11080);
            Ctl_Search.ResultColumns = new List<SearchColumn>
            {
                new SearchColumn { ID = "COLUMN0", ColumnKey = "ID", SortNr = 1, Filter = false },
                new SearchColumn { ID = "COLUMN1", ColumnKey = "Match", SortNr = 2, Filter = true },
                new SearchColumn { ID = "COLUMN2", ColumnKey = "Alias", SortNr = 3, Filter = true },
            };

            // A new supplier or an import changes master data, so both need the edit module.
            bool canEdit = !DeadlineReached && DataModule.CurrentUser.HasModule((LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums.EModules)49) == 1;
            But_New.Enabled = canEdit;
            But_Import.Enabled = canEdit;
        }

        /// <summary>The suppliers of the current catalogue (assigned or left out) whose alias or match fits the pattern (SQL LIKE: % and _).</summary>
        public object SearchByText(string text)
        {
            // Regex.Escape leaves % and _ alone but escapes other regex characters, so "Sh%"
            // becomes ^Sh.*$ while a literal "." in the text only matches a dot; case is ignored.
            var pattern = new Regex("^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
            return Find(s => pattern.IsMatch(s.Alias ?? string.Empty) || pattern.IsMatch(s.Match ?? string.Empty));
        }

        /// <summary>The suppliers whose number lies in the range; -1..-1 gives all.</summary>
        public object SearchByValue(int from, int to)
        {
            // Example: 100..199 keeps suppliers 100 to 199 inclusive; -1..-1 skips the range test
            // and keeps every supplier.
            return Find(s => (from == -1 && to == -1) || (s.ID >= from && s.ID <= to));
        }

        private List<SearchEinspeiser> Find(Func<SearchEinspeiser, bool> fits)
        {
            var result = new List<SearchEinspeiser>();
            // A supplier is identified by licensee and number together, so the same number under
            // two licensees yields two hits.
            var seen = new HashSet<string>();
            IEnumerable<AssignEinspeiser> all = DataModule.Functions.Katalog.GetEinspsAssigned()
                .Concat(DataModule.Functions.Katalog.GetEinspsExclude() ?? new List<AssignEinspeiser>());
            foreach (AssignEinspeiser supplier in all)
            {
                if (supplier == null || !seen.Add(supplier.LID + "/" + supplier.ID))
                    continue;

                // Match is filled with the alias, so the text search tests the alias twice;
                // Licensee stays null when the licensee number is unknown to the catalogue.
                var hit = new SearchEinspeiser
                {
                    ID = supplier.ID,
                    LID = supplier.LID,
                    Alias = supplier.Alias,
                    Match = supplier.Alias,
                    Licensee = DataModule.Functions.Katalog.LIDs.ContainsKey(supplier.LID) ? DataModule.Functions.Katalog.LIDs[supplier.LID] : null,
                };
                if (fits(hit))
                    result.Add(hit);
            }

            // Sorting by number gives the same hit order whichever list a supplier came from.
            return result.OrderBy(s => s.ID).ToList();
        }

        private void But_New_Click(object sender, EventArgs e)
        {
            // Unsaved or failing edits in the detail pane cancel the new record, so nothing is
            // discarded silently.
            if (Ctl_Detail.CheckSave() != MyUserControl.ESaveError.NONE)
                return;

            // A fresh record of the current licensee (LID 0, ID -1) opens for editing.
            var fresh = new SearchEinspeiser { ID = -1, LID = 0 };
            Ctl_Detail.LoadData(fresh);
        }

        private void But_Import_Click(object sender, EventArgs e)
        {
            using (var dlg = new DlgStammdatenEinspeiserImport())
            {
                dlg.ShowDialog(this);
            }

            // The import may add or change suppliers, so the old hits are cleared and the user
            // searches again.
            Ctl_Search.ClearSearchResult();
        }

        #region Windows Form Designer generated code

        private SplitContainer Split_Main;
        private CtlStammdatenSearch Ctl_Search;
        private CtlEinspeiser_Detail Ctl_Detail;
        private Panel Pan_Buttons;
        private MyButton But_New;
        private MyButton But_Import;

        private void InitializeComponent()
        {
            this.Split_Main = new SplitContainer();
            this.Ctl_Search = new CtlStammdatenSearch();
            this.Ctl_Detail = new CtlEinspeiser_Detail();
            this.Pan_Buttons = new Panel();
            this.But_New = new MyButton();
            this.But_Import = new MyButton();
            this.Split_Main.Panel1.SuspendLayout();
            this.Split_Main.Panel2.SuspendLayout();
            this.Split_Main.SuspendLayout();
            this.Pan_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // Split_Main
            // 
            this.Split_Main.Dock = DockStyle.Fill;
            this.Split_Main.Name = "Split_Main";
            this.Split_Main.Panel1.Controls.Add(this.Ctl_Search);
            this.Split_Main.Panel2.Controls.Add(this.Ctl_Detail);
            // The detail pane opens at the detail's own size (484 x 742): Mono keeps its Save
            // button, hidden until a supplier is loaded, where it was if the pane was resized.
            this.Split_Main.Size = new System.Drawing.Size(1000, 742);
            this.Split_Main.SplitterDistance = 512;
            // 
            // Ctl_Search
            // 
            this.Ctl_Search.Dock = DockStyle.Fill;
            this.Ctl_Search.MaxLengthValueField = 4;
            this.Ctl_Search.Name = "Ctl_Search";
            this.Ctl_Search.TextID = 11081;
            // 
            // Ctl_Detail
            // 
            this.Ctl_Detail.Dock = DockStyle.Fill;
            this.Ctl_Detail.Name = "Ctl_Detail";
            // 
            // Pan_Buttons
            // 
            this.Pan_Buttons.Controls.Add(this.But_New);
            this.Pan_Buttons.Controls.Add(this.But_Import);
            this.Pan_Buttons.Dock = DockStyle.Bottom;
            this.Pan_Buttons.Height = 32;
            this.Pan_Buttons.Name = "Pan_Buttons";
            this.But_New.Location = new System.Drawing.Point(6, 4);
            this.But_New.Name = "But_New";
            this.But_New.Size = new System.Drawing.Size(120, 23);
            this.But_New.TextID = 11082;
            this.But_New.Click += new EventHandler(this.But_New_Click);
            this.But_Import.Location = new System.Drawing.Point(132, 4);
            this.But_Import.Name = "But_Import";
            this.But_Import.Size = new System.Drawing.Size(120, 23);
            this.But_Import.TextID = 11083;
            this.But_Import.Click += new EventHandler(this.But_Import_Click);
            // 
            // DlgStammdatenEinspeiser
            // 
            this.ClientSize = new System.Drawing.Size(1000, 774);
            this.Controls.Add(this.Split_Main);
            this.Controls.Add(this.Pan_Buttons);
            this.Name = "DlgStammdatenEinspeiser";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Split_Main.Panel1.ResumeLayout(false);
            this.Split_Main.Panel2.ResumeLayout(false);
            this.Split_Main.ResumeLayout(false);
            this.Pan_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
