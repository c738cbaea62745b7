/*
 * Edits a trader's administrator IP filter: a checkbox that switches the filter off and a
 * multi-line box with one address or address/prefix range per line. IPFilterInfo loads and reads
 * both as an IPFilterInfoItem, with _Working keeping the load from counting as a user change.
 * Edits set _MustSave and raise ValueChanged; saving validates every line with IsValidAddress and
 * reports the first bad one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes;
using MILATIA.Enums;

namespace LANVOLIA.Client.V2.UserControls.Admin
{
    /// <summary>
    /// IP filter tab of the trader editor: the addresses (single IPs or ranges a.b.c.d/n) from
    /// which the trader's administrators may work, and a switch that turns the filter off.
    /// Saving only checks the entries; the trader editor sends them with the trader.
    /// </summary>
    public class CtlAdminTrader_TraderDetailIPFilter : MyUserControl
    {
        public event EventHandler ValueChanged;

        public CtlAdminTrader_TraderDetailIPFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Outside edit mode the box stays selectable for copying but cannot be changed.
        /// </summary>
        public override bool EditMode
        {
            get { return base.EditMode; }
            set
            {
                base.EditMode = value;
                CB_DisableFilter.Enabled = value;
                Txt_Addresses.ReadOnly = !value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPFilterInfoItem IPFilterInfo
        {
            get
            {
                return new IPFilterInfoItem
                {
                    DisableExternAdminAddressFilter = CB_DisableFilter.Checked,
                    ExternAdminAddresses = GetAddresses(),
                };
            }
            // A null value clears the checkbox and the address list.
            set
            {
                // While _Working is set, the CheckedChanged and TextChanged events fired by these
                // assignments do not mark the control as changed.
                _Working = true;
                CB_DisableFilter.Checked = value != null && value.DisableExternAdminAddressFilter;
                Txt_Addresses.Lines = value == null || value.ExternAdminAddresses == null ? new string[0] : value.ExternAdminAddresses.ToArray();
                // Loaded data counts as saved, so _MustSave is cleared only after both controls
                // hold the new values.
                _MustSave = false;
                _Working = false;
            }
        }

        public void Initialize()
        {
            if (_lManager != null)
            {
                CB_DisableFilter.Text = _lManager.GetText(11050);
                Lab_Addresses.Text = _lManager.GetText(11051);
            }
        }

        /// <summary>
        /// True for a single IPv4/IPv6 address or a range written as address/prefix length.
        /// </summary>
        public static bool IsValidAddress(string entry)
        {
            string[] parts = entry.Split('/');
            IPAddress address;
            if (parts.Length > 2 || !IPAddress.TryParse(parts[0], out address))
                return false;
            if (parts.Length == 1)
                return true;

            int prefix;
            int max = address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? 128 : 32;
            return int.TryParse(parts[1], out prefix) && prefix >= 0 && prefix <= max;
        }

        protected override SaveError SaveInternalV2()
        {
            var result = new SaveError();
            // Only the first invalid entry is reported; entries are checked in line order.
            string wrong = GetAddresses().FirstOrDefault(a => !IsValidAddress(a));
            if (wrong != null)
            {
                result.Code = EError.CheckDataFailed;
                result.AlternativeMessage = string.Format("{0}: {1}", _lManager == null ? string.Empty : _lManager.GetText(11052), wrong);
                // Focus goes to the address box so the user can correct the entry at once.
                Txt_Addresses.Focus();
                return result;
            }

            // Valid entries only clear the changed flag; the trader editor sends them with the
            // trader.
            _MustSave = false;
            return result;
        }

        private List<string> GetAddresses()
        {
            // Lines are trimmed and blank ones dropped, so empty lines never reach validation and
            // are not stored.
            return Txt_Addresses.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        }

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // Changes made by the IPFilterInfo setter are ignored here.
            if (_Working)
                return;

            _MustSave = true;
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        #region Component Designer generated code

        private CheckBox CB_DisableFilter;
        private Label Lab_Addresses;
        private TextBox Txt_Addresses;

        private void InitializeComponent()
        {
            this.CB_DisableFilter = new CheckBox();
            this.Lab_Addresses = new Label();
            this.Txt_Addresses = new TextBox();
            this.SuspendLayout();
            // 
            // CB_DisableFilter
            // 
            this.CB_DisableFilter.AutoSize = true;
            this.CB_DisableFilter.Location = new System.Drawing.Point(8, 8);
            this.CB_DisableFilter.Name = "CB_DisableFilter";
            this.CB_DisableFilter.TabIndex = 0;
            this.CB_DisableFilter.CheckedChanged += new EventHandler(this.Data_ValueChanged);
            // 
            // Lab_Addresses
            // 
            this.Lab_Addresses.AutoSize = true;
            this.Lab_Addresses.Location = new System.Drawing.Point(8, 36);
            this.Lab_Addresses.Name = "Lab_Addresses";
            // 
            // Txt_Addresses
            // 
            this.Txt_Addresses.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Addresses.Location = new System.Drawing.Point(8, 56);
            this.Txt_Addresses.Multiline = true;
            this.Txt_Addresses.Name = "Txt_Addresses";
            this.Txt_Addresses.ScrollBars = ScrollBars.Vertical;
            this.Txt_Addresses.Size = new System.Drawing.Size(400, 300);
            this.Txt_Addresses.TabIndex = 1;
            this.Txt_Addresses.TextChanged += new EventHandler(this.Data_ValueChanged);
            // 
            // CtlAdminTrader_TraderDetailIPFilter
            // 
            this.Controls.Add(this.CB_DisableFilter);
            this.Controls.Add(this.Lab_Addresses);
            this.Controls.Add(this.Txt_Addresses);
            this.Name = "CtlAdminTrader_TraderDetailIPFilter";
            this.Size = new System.Drawing.Size(420, 370);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>The filter as the trader stores it.</summary>
        public class IPFilterInfoItem
        {
            public bool DisableExternAdminAddressFilter { get; set; }

            public List<string> ExternAdminAddresses { get; set; }
        }
    }
}
