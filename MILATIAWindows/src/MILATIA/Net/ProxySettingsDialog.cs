// Part of the MILATIA Windows framework: the dialog that edits the proxy settings (HTTP, SOCKS4,
// SOCKS5) of a Proxy.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MILATIA.Net
{
    /// <summary>
    /// Edits a copy of ProxySettings; on OK, ProxySettings is the edited copy, on Cancel it stays the
    /// given object. The labels are taken from Texte (keyed by EProxySettingsBez), else the key's name.
    /// </summary>
    public class ProxySettingsDialog : Form
    {
        /// <summary>
        /// Filled by AddRow with one label per setting, so the Texte setter can relabel them later;
        /// it is complete before the constructor returns.
        /// </summary>
        private readonly Dictionary<EProxySettingsBez, Label> _labels = new Dictionary<EProxySettingsBez, Label>();
        private readonly CheckBox _httpUse = new CheckBox();
        private readonly TextBox _httpAddress = new TextBox();
        /// <summary>
        /// NewPort and NewChoice are static because field initializers cannot call instance
        /// methods.
        /// </summary>
        private readonly NumericUpDown _httpPort = NewPort();
        /// <summary>
        /// The items are the boxed enum values themselves, so SelectedItem is set and read as the
        /// enum, with no index or text mapping.
        /// </summary>
        private readonly ComboBox _httpAuthenticationMode = NewChoice(typeof(Proxy.EHttpAuthenticationMode));
        private readonly TextBox _httpUsername = new TextBox();
        private readonly TextBox _httpPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox _socks4Use = new CheckBox();
        private readonly TextBox _socks4Address = new TextBox();
        private readonly NumericUpDown _socks4Port = NewPort();
        private readonly TextBox _socks4Userid = new TextBox();
        private readonly ComboBox _socks4ConnectionMode = NewChoice(typeof(Proxy.ESocks4ConnectionMode));
        private readonly CheckBox _socks5Use = new CheckBox();
        private readonly TextBox _socks5Address = new TextBox();
        private readonly NumericUpDown _socks5Port = NewPort();
        private readonly ComboBox _socks5AuthenticationMode = NewChoice(typeof(Proxy.ESocks5AuthenticationMode));
        private readonly TextBox _socks5Username = new TextBox();
        private readonly TextBox _socks5Password = new TextBox { UseSystemPasswordChar = true };
        private readonly ComboBox _socks5Resolving = NewChoice(typeof(Proxy.ESocks5Resolving));
        /// <summary>
        /// Stays null until Texte is set, and the labels then show the key names.
        /// </summary>
        private Dictionary<EProxySettingsBez, string> _texte;
        /// <summary>
        /// Either the object given to ProxySettings (or a new Proxy for null), or after OK the copy
        /// built by Save.
        /// </summary>
        private Proxy _proxy;

        public ProxySettingsDialog()
        {
            Text = "Proxy";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // With GrowAndShrink the form takes the size of the table, so no fixed size is needed.
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            // Column 0 holds the labels and column 1 the editors; AddRow appends one row per
            // setting in this order.
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            AddRow(table, EProxySettingsBez.HttpUse, _httpUse);
            AddRow(table, EProxySettingsBez.HttpAddress, _httpAddress);
            AddRow(table, EProxySettingsBez.HttpPort, _httpPort);
            AddRow(table, EProxySettingsBez.HttpAuthenticationMode, _httpAuthenticationMode);
            AddRow(table, EProxySettingsBez.HttpAuthenticationUsername, _httpUsername);
            AddRow(table, EProxySettingsBez.HttpAuthenticationPassword, _httpPassword);
            AddRow(table, EProxySettingsBez.Socks4Use, _socks4Use);
            AddRow(table, EProxySettingsBez.Socks4Address, _socks4Address);
            AddRow(table, EProxySettingsBez.Socks4Port, _socks4Port);
            AddRow(table, EProxySettingsBez.Socks4Userid, _socks4Userid);
            AddRow(table, EProxySettingsBez.Socks4ConnectionMode, _socks4ConnectionMode);
            AddRow(table, EProxySettingsBez.Socks5Use, _socks5Use);
            AddRow(table, EProxySettingsBez.Socks5Address, _socks5Address);
            AddRow(table, EProxySettingsBez.Socks5Port, _socks5Port);
            AddRow(table, EProxySettingsBez.Socks5AuthenticationMode, _socks5AuthenticationMode);
            AddRow(table, EProxySettingsBez.Socks5AuthenticationUsername, _socks5Username);
            AddRow(table, EProxySettingsBez.Socks5AuthenticationPassword, _socks5Password);
            AddRow(table, EProxySettingsBez.Socks5Resolving, _socks5Resolving);

            // Save runs in the OK Click handler, so ProxySettings holds the edited copy by the
            // time ShowDialog returns OK; Cancel has no handler and leaves _proxy as loaded.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => Save();
            // RightToLeft with Cancel added first puts Cancel at the right edge and OK to its
            // left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // After the 18 AddRow calls RowCount is 18, so the buttons go into the row after the
            // last setting and span both columns.
            table.Controls.Add(buttons, 0, table.RowCount);
            table.SetColumnSpan(buttons, 2);
            Controls.Add(table);
            // Enter triggers OK (and so Save), Escape triggers Cancel.
            AcceptButton = ok;
            CancelButton = cancel;

            _httpUse.CheckedChanged += (s, e) => UpdateEnabled();
            _socks4Use.CheckedChanged += (s, e) => UpdateEnabled();
            _socks5Use.CheckedChanged += (s, e) => UpdateEnabled();
            _httpAuthenticationMode.SelectedIndexChanged += (s, e) => UpdateEnabled();
            _socks5AuthenticationMode.SelectedIndexChanged += (s, e) => UpdateEnabled();
            // Comes last, after the rows and handlers exist: it loads the Proxy defaults (ports
            // 8080 and 1080) into the editors and sets which of them are enabled.
            ProxySettings = new Proxy();
        }

        /// <summary>The label texts by setting.</summary>
        public Dictionary<EProxySettingsBez, string> Texte
        {
            get { return _texte; }
            set
            {
                _texte = value;
                foreach (KeyValuePair<EProxySettingsBez, Label> p in _labels)
                {
                    string text;
                    // A missing dictionary, missing key or null text all fall back to the key
                    // name, e.g. HttpPort shows "HttpPort".
                    p.Value.Text = value != null && value.TryGetValue(p.Key, out text) && text != null ? text : p.Key.ToString();
                }
            }
        }

        public Proxy ProxySettings
        {
            get { return _proxy; }
            set
            {
                // A null value becomes a new Proxy, so _proxy is never null and Save can read
                // _proxy.UseProxy.
                _proxy = value ?? new Proxy();
                LoadFrom(_proxy);
            }
        }

        private static NumericUpDown NewPort()
        {
            // The range is that of a TCP port; LoadFrom clamps stored ports into it.
            return new NumericUpDown { Minimum = 0, Maximum = 65535, Width = 80 };
        }

        private static ComboBox NewChoice(Type enumType)
        {
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            // One item for each value returned by Enum.GetValues.
            foreach (object v in Enum.GetValues(enumType)) box.Items.Add(v);
            return box;
        }

        private void AddRow(TableLayoutPanel table, EProxySettingsBez key, Control editor)
        {
            // The key name is the text until Texte gives a better one.
            Label label = new Label { Text = key.ToString(), AutoSize = true, Anchor = AnchorStyles.Left };
            _labels[key] = label;
            // Only text boxes and combo boxes are widened; check boxes and the port fields keep
            // their own width.
            if (editor is TextBox || editor is ComboBox) editor.Width = 220;
            // The postfix increment returns the old count, so the first row is 0 and each call
            // adds a row.
            int row = table.RowCount++;
            table.Controls.Add(label, 0, row);
            table.Controls.Add(editor, 1, row);
        }

        private void LoadFrom(Proxy p)
        {
            _httpUse.Checked = p.HttpUse;
            _httpAddress.Text = p.HttpAddress ?? string.Empty;
            // NumericUpDown.Value throws when set outside Minimum and Maximum, so the stored port
            // is clamped first: -1 gives 0, 70000 gives 65535.
            _httpPort.Value = Math.Max(0, Math.Min(65535, p.HttpPort));
            // Selects the item equal to the boxed enum value.
            _httpAuthenticationMode.SelectedItem = p.HttpAuthenticationMode;
            _httpUsername.Text = p.HttpAuthenticationUsername ?? string.Empty;
            _httpPassword.Text = p.HttpAuthenticationPassword ?? string.Empty;
            _socks4Use.Checked = p.Socks4Use;
            _socks4Address.Text = p.Socks4Address ?? string.Empty;
            _socks4Port.Value = Math.Max(0, Math.Min(65535, p.Socks4Port));
            _socks4Userid.Text = p.Socks4Userid ?? string.Empty;
            _socks4ConnectionMode.SelectedItem = p.Socks4ConnectionMode;
            _socks5Use.Checked = p.Socks5Use;
            _socks5Address.Text = p.Socks5Address ?? string.Empty;
            _socks5Port.Value = Math.Max(0, Math.Min(65535, p.Socks5Port));
            _socks5AuthenticationMode.SelectedItem = p.Socks5AuthenticationMode;
            _socks5Username.Text = p.Socks5AuthenticationUsername ?? string.Empty;
            _socks5Password.Text = p.Socks5AuthenticationPassword ?? string.Empty;
            _socks5Resolving.SelectedItem = p.Socks5Resolving;
            // Called directly because setting Checked to the value it already has raises no
            // CheckedChanged, so the handlers may not have run.
            UpdateEnabled();
        }

        /// <summary>Makes ProxySettings a new Proxy with the edited values.</summary>
        private void Save()
        {
            // A new object is filled instead of changing _proxy, so the Proxy passed in keeps its
            // values and only ProxySettings returns the edited one.
            Proxy p = new Proxy();
            // UseProxy has no editor in this dialog, so it is carried over from the loaded
            // settings.
            p.UseProxy = _proxy.UseProxy;
            p.HttpUse = _httpUse.Checked;
            // Addresses are trimmed; user names, ids and passwords are stored exactly as typed.
            p.HttpAddress = _httpAddress.Text.Trim();
            p.HttpPort = (int)_httpPort.Value;
            // The casts unbox the enum values that NewChoice put into the items.
            p.HttpAuthenticationMode = (Proxy.EHttpAuthenticationMode)_httpAuthenticationMode.SelectedItem;
            p.HttpAuthenticationUsername = _httpUsername.Text;
            p.HttpAuthenticationPassword = _httpPassword.Text;
            p.Socks4Use = _socks4Use.Checked;
            p.Socks4Address = _socks4Address.Text.Trim();
            p.Socks4Port = (int)_socks4Port.Value;
            p.Socks4Userid = _socks4Userid.Text;
            p.Socks4ConnectionMode = (Proxy.ESocks4ConnectionMode)_socks4ConnectionMode.SelectedItem;
            p.Socks5Use = _socks5Use.Checked;
            p.Socks5Address = _socks5Address.Text.Trim();
            p.Socks5Port = (int)_socks5Port.Value;
            p.Socks5AuthenticationMode = (Proxy.ESocks5AuthenticationMode)_socks5AuthenticationMode.SelectedItem;
            p.Socks5AuthenticationUsername = _socks5Username.Text;
            p.Socks5AuthenticationPassword = _socks5Password.Text;
            p.Socks5Resolving = (Proxy.ESocks5Resolving)_socks5Resolving.SelectedItem;
            _proxy = p;
        }

        private void UpdateEnabled()
        {
            // Chained assignment: address, port and mode follow the HTTP check box.
            _httpAddress.Enabled = _httpPort.Enabled = _httpAuthenticationMode.Enabled = _httpUse.Checked;
            // The credential fields are enabled only for Basic, the one HTTP mode that uses them;
            // object.Equals compares the boxed item with the enum value.
            bool httpCredentials = _httpUse.Checked && object.Equals(_httpAuthenticationMode.SelectedItem, Proxy.EHttpAuthenticationMode.Basic);
            _httpUsername.Enabled = _httpPassword.Enabled = httpCredentials;
            _socks4Address.Enabled = _socks4Port.Enabled = _socks4Userid.Enabled = _socks4ConnectionMode.Enabled = _socks4Use.Checked;
            _socks5Address.Enabled = _socks5Port.Enabled = _socks5AuthenticationMode.Enabled = _socks5Resolving.Enabled = _socks5Use.Checked;
            // Likewise SOCKS5 user name and password are enabled only when SOCKS5 is on and
            // UsernamePassword is chosen.
            bool socks5Credentials = _socks5Use.Checked && object.Equals(_socks5AuthenticationMode.SelectedItem, Proxy.ESocks5AuthenticationMode.UsernamePassword);
            _socks5Username.Enabled = _socks5Password.Enabled = socks5Credentials;
        }
    }
}
