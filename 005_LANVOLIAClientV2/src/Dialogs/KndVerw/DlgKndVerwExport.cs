/*
 * Runs a chosen customer search at a chosen trader and writes the hits to a CSV file.
 * OnCreateControl fills the trader and search lists and sets defaults for the search text and the
 * file path; But_File_Click lets the user change the path. But_Export_Click turns the search
 * text's wildcards into '%' and '_', queries the server and hands the hits to BuildCsv, which
 * writes a header line and then one line per hit, escaping each field through Quote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.V2.Datatypes.Response;
using MILATIA.Enums;

namespace LANVOLIA.Client.V2.Dialogs.KndVerw
{
    /// <summary>
    /// Exports the customers a search finds at a trader to a CSV file: one line per hit with the
    /// columns of the chosen search, headed by their names.
    /// </summary>
    public class DlgKndVerwExport : MyForm
    {
        /// <summary>
        /// Also decides quoting: Quote wraps any field that contains it.
        /// </summary>
        public const string Separator = ";";

        public DlgKndVerwExport()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (DataModule == null || DesignMode)
                return;

            Text = _lManager.GetText(11090);
            Lab_Trader.Text = _lManager.GetText(646);
            Lab_Search.Text = _lManager.GetText(11091);
            Lab_Text.Text = _lManager.GetText(11092);
            Lab_File.Text = _lManager.GetText(11093);

            // Traders are sorted by name; searches keep the order of their dictionary.
            foreach (Trader trader in DataModule.Functions.Kundenverwaltung.Trader.Traders.Values.OrderBy(t => t.Bez))
            {
                Drop_Trader.Items.Add(trader);
            }

            foreach (Search search in DataModule.Functions.Kundenverwaltung.MasterData.Searchs.Values)
            {
                Drop_Search.Items.Add(search);
            }

            if (Drop_Trader.Items.Count > 0)
                Drop_Trader.SelectedIndex = 0;
            if (Drop_Search.Items.Count > 0)
                Drop_Search.SelectedIndex = 0;

            // This default '*' becomes '%' in But_Export_Click, the wildcard the search is sent
            // with.
            Txt_Text.Text = "*";
            // Personal is the user's documents folder.
            Txt_File.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "customers.csv");
        }

        /// <summary>
        /// The file text: a header line with the search's column names, then one line per hit.
        /// </summary>
        public static string BuildCsv(Search search, Trader trader, IEnumerable<CustomerSearchResult> results)
        {
            // Columns are ordered by SortNr; a search whose Columns is null gives a file with only
            // the Trader column.
            List<SearchColumn> columns = (search.Columns ?? new Dictionary<string, SearchColumn>()).Values.OrderBy(c => c.SortNr).ToList();
            var text = new StringBuilder();
            text.Append("Trader");
            foreach (SearchColumn column in columns)
            {
                // The header falls back to the column ID only when Bez is null.
                text.Append(Separator).Append(Quote(column.Bez ?? column.ID));
            }

            text.AppendLine();
            foreach (CustomerSearchResult result in results)
            {
                // Each line starts with the trader's name, the same for every hit, under the
                // literal "Trader" header.
                text.Append(Quote(trader.Bez));
                foreach (SearchColumn column in columns)
                {
                    // The column ID is used as a property name of CustomerSearchResult; an unknown
                    // or null ID finds no property and writes an empty field, so each line keeps
                    // as many fields as the header.
                    PropertyInfo property = typeof(CustomerSearchResult).GetProperty(column.ID ?? string.Empty);
                    object value = property == null ? null : property.GetValue(result, null);
                    text.Append(Separator).Append(Quote(value == null ? string.Empty : value.ToString()));
                }

                text.AppendLine();
            }

            return text.ToString();
        }

        /// <summary>
        /// A field with the separator, a double quote or a line feed is wrapped in quotes with
        /// inner quotes doubled, e.g. a;"b becomes "a;""b"; null becomes an empty field.
        /// </summary>
        private static string Quote(string value)
        {
            if (value == null)
                return string.Empty;
            if (value.Contains(Separator) || value.Contains("\"") || value.Contains("\n"))
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }

        private void But_File_Click(object sender, EventArgs e)
        {
            // Starts from the current path; cancelling leaves the text box unchanged.
            using (var dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = Txt_File.Text })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    Txt_File.Text = dlg.FileName;
            }
        }

        private void But_Export_Click(object sender, EventArgs e)
        {
            var trader = Drop_Trader.SelectedItem as Trader;
            var search = Drop_Search.SelectedItem as Search;
            if (trader == null || search == null || Txt_File.Text.Trim().Length == 0)
                return;

            MyCursor.SetWaitCursor();
            try
            {
                // '*' maps to '%' and '?' to '_', e.g. "Mü*er?" is sent as "Mü%er_".
                string text = Txt_Text.Text.Trim().Replace('*', '%').Replace('?', '_');
                Result<List<CustomerSearchResult>> result = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerSearchResults(search.ID, text, trader.ID);
                // A server error ends the export before any file is written.
                if (result.Code != EError.NoError)
                {
                    MyCursor.SetDefaultCursor();
                    MessageBox.Show(this, result.ErrorMessage, _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Overwrites an existing file with UTF-8 text including a byte order mark; a null
                // hit list still writes the header line.
                File.WriteAllText(Txt_File.Text.Trim(), BuildCsv(search, trader, result.Value ?? new List<CustomerSearchResult>()), Encoding.UTF8);
                MyCursor.SetDefaultCursor();
                // The count shown equals the number of data lines written.
                MessageBox.Show(this, string.Format(_lManager.GetText(11094), result.Value == null ? 0 : result.Value.Count), _lManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception, from the query or from writing the file, is shown and leaves the
                // dialog open.
                MyCursor.SetDefaultCursor();
                MessageBox.Show(this, ex.Message, _lManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Windows Form Designer generated code

        private Label Lab_Trader;
        private ComboBox Drop_Trader;
        private Label Lab_Search;
        private ComboBox Drop_Search;
        private Label Lab_Text;
        private TextBox Txt_Text;
        private Label Lab_File;
        private TextBox Txt_File;
        private MyButton But_File;
        private MyButton But_Export;

        private void InitializeComponent()
        {
            this.Lab_Trader = new Label();
            this.Drop_Trader = new ComboBox();
            this.Lab_Search = new Label();
            this.Drop_Search = new ComboBox();
            this.Lab_Text = new Label();
            this.Txt_Text = new TextBox();
            this.Lab_File = new Label();
            this.Txt_File = new TextBox();
            this.But_File = new MyButton();
            this.But_Export = new MyButton();
            this.SuspendLayout();
            this.Lab_Trader.Location = new System.Drawing.Point(10, 13);
            this.Lab_Trader.Size = new System.Drawing.Size(110, 18);
            this.Drop_Trader.DisplayMember = "Bez";
            this.Drop_Trader.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Trader.Location = new System.Drawing.Point(124, 10);
            this.Drop_Trader.Name = "Drop_Trader";
            this.Drop_Trader.Size = new System.Drawing.Size(300, 21);
            this.Lab_Search.Location = new System.Drawing.Point(10, 40);
            this.Lab_Search.Size = new System.Drawing.Size(110, 18);
            this.Drop_Search.DisplayMember = "Bez";
            this.Drop_Search.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Drop_Search.Location = new System.Drawing.Point(124, 37);
            this.Drop_Search.Name = "Drop_Search";
            this.Drop_Search.Size = new System.Drawing.Size(300, 21);
            this.Lab_Text.Location = new System.Drawing.Point(10, 67);
            this.Lab_Text.Size = new System.Drawing.Size(110, 18);
            this.Txt_Text.Location = new System.Drawing.Point(124, 64);
            this.Txt_Text.Name = "Txt_Text";
            this.Txt_Text.Size = new System.Drawing.Size(300, 21);
            this.Lab_File.Location = new System.Drawing.Point(10, 94);
            this.Lab_File.Size = new System.Drawing.Size(110, 18);
            this.Txt_File.Location = new System.Drawing.Point(124, 91);
            this.Txt_File.Name = "Txt_File";
            this.Txt_File.Size = new System.Drawing.Size(270, 21);
            this.But_File.Location = new System.Drawing.Point(398, 90);
            this.But_File.Name = "But_File";
            this.But_File.Size = new System.Drawing.Size(26, 23);
            this.But_File.Text = "...";
            this.But_File.Click += new EventHandler(this.But_File_Click);
            this.But_Export.Location = new System.Drawing.Point(324, 124);
            this.But_Export.Name = "But_Export";
            this.But_Export.Size = new System.Drawing.Size(100, 23);
            this.But_Export.TextID = 11095;
            this.But_Export.Click += new EventHandler(this.But_Export_Click);
            this.ClientSize = new System.Drawing.Size(436, 158);
            this.Controls.AddRange(new Control[] { this.Lab_Trader, this.Drop_Trader, this.Lab_Search, this.Drop_Search, this.Lab_Text, this.Txt_Text, this.Lab_File, this.Txt_File, this.But_File, this.But_Export });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKndVerwExport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
