/*
 * Shows the users of one trader in a grid, with fixed columns for login data and audit fields plus
 * one checkbox column for each of the trader's modules. OnInitializeLayout builds the columns from
 * the trader that TraderID selects, so TraderID must be set before the layout is initialized.
 * OnInitializeRow then fills the unbound cells of each row from the user's key settings under
 * module number -1 and from the user's module list. A password that is an Argon2 hash is shown as
 * a replacement string instead of the hash.
 */
using System;
using System.Collections.Generic;
using LANVOLIA.Datatypes.KndVerw;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    internal class Grid_SimpleUserList : MyControls.MyGrid
    {
        /// <summary>
        /// Hidden from designer serialization, so it is only set in code; it is the key into the
        /// trader list when the layout is built.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int TraderID { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // With cell selection off, a click selects rows rather than single cells.
            this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.UpdateMode = UpdateMode.OnUpdate;
            this.DisplayLayout.Bands[0].ColHeadersVisible = true;
            // Dynamische Spaltenbreiten
            this.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Einstellungen
            this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.UpdateMode = UpdateMode.OnUpdate;
            this.DevModeColumn = "lfdnr";
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            int vpos = 1;
            // These columns are unbound and must be added before the base call, so that the base
            // layout code and the settings below can find them by key.
            e.Layout.Bands[0].Columns.Add("active", this._lManager.GetText(781));
            e.Layout.Bands[0].Columns.Add("username", this._lManager.GetText(780));
            e.Layout.Bands[0].Columns.Add("password", this._lManager.GetText(587));
            e.Layout.Bands[0].Columns.Add("contact", this._lManager.GetText(647));

            // Keyed by caption, so the module columns later get their positions in alphabetical
            // caption order. If two modules share a caption, the later module number replaces the
            // earlier one here, and only that column is positioned and formatted below.
            var todevices = new SortedDictionary<string, string>();
            foreach (TraderModuleMain module in this.DataModule.Functions.Kundenverwaltung.Trader.Traders[this.TraderID].Detail.ModuleMains)
            {
                // Negative module numbers get no column; -1 holds the user's own settings that
                // OnInitializeRow reads.
                if (module.Module >= 0)
                {
                    string bez = module.Bez;
                    if (string.IsNullOrWhiteSpace(bez))
                    {
                        // If the trader gives no caption of its own, or only whitespace, the
                        // caption comes from the master data entry for the same module number.
                        bez = this.DataModule.Functions.Kundenverwaltung.MasterData.ModuleMains[module.Module].Bez;
                    }
                    // The module number as a string is the column key, and OnInitializeRow uses
                    // the same key to tick a user's modules.
                    string id = Convert.ToString(module.Module);
                    e.Layout.Bands[0].Columns.Add(id, bez);
                    todevices[bez] = id;
                }
            }

            // The columns set up from here on include firstlogin, lastlogin, cdate, udate and
            // uuser, which are not added in this method, so they must already be in the band.
            base.OnInitializeLayout(e);

            // Username
            e.Layout.Bands[0].Columns["username"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["username"].Hidden = false;
            // vpos gives each column the next position. With two modules, username is 1, password
            // 2, active 3, the modules 4 and 5, contact 6, and so on up to uuser at 11.
            e.Layout.Bands[0].Columns["username"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["username"].PerformAutoResize(PerformAutoSizeType.None, true);

            // Password
            e.Layout.Bands[0].Columns["password"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["password"].Hidden = false;
            e.Layout.Bands[0].Columns["password"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["password"].PerformAutoResize(PerformAutoSizeType.None, true);

            // Aktiv
            e.Layout.Bands[0].Columns["active"].Hidden = false;
            e.Layout.Bands[0].Columns["active"].DataType = typeof(bool);
            e.Layout.Bands[0].Columns["active"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["active"].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
            // A click on the checkbox selects the row instead of toggling the value.
            e.Layout.Bands[0].Columns["active"].CellClickAction = CellClickAction.RowSelect;
            e.Layout.Bands[0].Columns["active"].AllowRowFiltering = DefaultableBoolean.True;

            foreach (string id in todevices.Values)
            {
                e.Layout.Bands[0].Columns[id].Hidden = false;
                e.Layout.Bands[0].Columns[id].DataType = typeof(bool);
                e.Layout.Bands[0].Columns[id].Header.VisiblePosition = vpos++;
                e.Layout.Bands[0].Columns[id].PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                e.Layout.Bands[0].Columns[id].CellClickAction = CellClickAction.RowSelect;
                e.Layout.Bands[0].Columns[id].AllowRowFiltering = DefaultableBoolean.True;
                e.Layout.Bands[0].Columns[id].PerformAutoResize(PerformAutoSizeType.None, true);
            }

            e.Layout.Bands[0].Columns["contact"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["contact"].Hidden = false;
            e.Layout.Bands[0].Columns["contact"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["contact"].PerformAutoResize(PerformAutoSizeType.None, true);

            e.Layout.Bands[0].Columns["firstlogin"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["firstlogin"].Hidden = false;
            e.Layout.Bands[0].Columns["firstlogin"].Header.Caption = this._lManager.GetText(762);
            e.Layout.Bands[0].Columns["firstlogin"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["firstlogin"].PerformAutoResize(PerformAutoSizeType.None, true);

            e.Layout.Bands[0].Columns["lastlogin"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["lastlogin"].Hidden = false;
            e.Layout.Bands[0].Columns["lastlogin"].Header.Caption = this._lManager.GetText(763);
            e.Layout.Bands[0].Columns["lastlogin"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["lastlogin"].PerformAutoResize(PerformAutoSizeType.None, true);

            e.Layout.Bands[0].Columns["cdate"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["cdate"].Hidden = false;
            e.Layout.Bands[0].Columns["cdate"].Header.Caption = this._lManager.GetText(645);
            e.Layout.Bands[0].Columns["cdate"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["cdate"].PerformAutoResize(PerformAutoSizeType.None, true);

            e.Layout.Bands[0].Columns["udate"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["udate"].Hidden = false;
            e.Layout.Bands[0].Columns["udate"].Header.Caption = this._lManager.GetText(760);
            e.Layout.Bands[0].Columns["udate"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["udate"].PerformAutoResize(PerformAutoSizeType.None, true);

            e.Layout.Bands[0].Columns["uuser"].Hidden = false;
            e.Layout.Bands[0].Columns["uuser"].AllowRowFiltering = DefaultableBoolean.True;
            e.Layout.Bands[0].Columns["uuser"].Header.Caption = this._lManager.GetText(761);
            e.Layout.Bands[0].Columns["uuser"].Header.VisiblePosition = vpos++;
            e.Layout.Bands[0].Columns["uuser"].PerformAutoResize(PerformAutoSizeType.None, true);

            // Shows an ascending sort on the user name as the initial order.
            e.Layout.Bands[0].Columns["username"].SortIndicator = SortIndicator.Ascending;
        }

        protected override void OnInitializeRow(InitializeRowEventArgs e)
        {
            base.OnInitializeRow(e);
            // Rows whose list object is not a CustomerUser are left as the base class set them.
            var tuser = e.Row.ListObject as CustomerUser;
            if (tuser != null)
            {
                // Settings 1, 2 and 4 of module -1 hold the user name, the password and the active
                // flag.
                KeyValue username = tuser.GetModuleMain(-1).GetKeySetting(1);
                KeyValue password = tuser.GetModuleMain(-1).GetKeySetting(2);
                KeyValue active = tuser.GetModuleMain(-1).GetKeySetting(4);
                KeyValue contact = tuser.GetModuleMain(-1).GetAddressSettingKey(0, 0);
                // Each cell is written only when its setting exists, so a missing setting leaves
                // the cell empty. The active value goes through Int16, so "1" becomes true and "0"
                // becomes false.
                if (active != null)
                    e.Row.Cells["active"].Value = Convert.ToBoolean(Convert.ToInt16(active.Value));
                if (username != null)
                    e.Row.Cells["username"].Value = username.Value.ToString();
                if (password != null)
                    e.Row.Cells["password"].Value = ArgonHash.IsArgon2Hash(password.Value) ? ArgonHash.ReplacementString : password.Value;
                if (contact != null)
                    e.Row.Cells["contact"].Value = contact.Value.ToString();

                // Only the user's modules are set to true, and the other module cells stay empty
                // rather than false. Each module number the user has must have a column, otherwise
                // the cell lookup by key fails.
                foreach (CustomerUserModuleMain module in tuser.ModuleMains)
                {
                    if (module.Module > -1)
                    {
                        e.Row.Cells[Convert.ToString(module.Module)].Value = true;
                    }
                }
            }
        }
    }
}
