/*
 * Lets a user either mark the customer as a main client or pick another main client from a grid
 * dropdown. Initialize binds the dropdown to the list and stores the editor's own info, which
 * HandleStatusNotification later reads, so Initialize must run first. In the dropdown, the value
 * -1 means no main client, and MainClientIKndNr turns it into null. Changes to the checkbox and
 * the dropdown are both passed on through the ValueChanged event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerUserInfo;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.MainClient;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Enums;
using Infragistics.Win.UltraWinGrid;


namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    public partial class CtlMainClientInfo : MyUserControl, IStatusNotification
    {
        private CustomerUserInfo_V2 editorCustomerUserInfo = null;
        private bool editorIsMainClient;

        public CtlMainClientInfo()
        {
            InitializeComponent();
        }

        private string customerNo;
        public event System.EventHandler ValueChanged;
        public string CustomerNo
        {
            set
            {
                customerNo = value;
                // Clearing first leaves exactly one condition, so the current customer is hidden
                // from its own main-client list; the CustomerNumber column exists only once
                // Initialize has bound the data.
                Drop_MainClients.Rows.ColumnFilters["CustomerNumber"].ClearFilterConditions();
                Drop_MainClients.Rows.ColumnFilters["CustomerNumber"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.NotEquals, value);
            }
        }

        public bool IsMainClient
        {
            get { return CB_IsMainClient.Checked; }
            set { CB_IsMainClient.Checked = value; }
        }

        public int? MainClientIKndNr
        {
            get
            {
                // A null Value converts to 0, not -1, so only an explicit -1 comes back as null.
                int? iKndNr = Convert.ToInt32(Drop_MainClients.Value);

                if (iKndNr == -1)
                {
                    iKndNr = null;
                }

                return iKndNr;
            }
            set
            {
                // Null and -1 both store -1, the dropdown's marker for no main client.
                if (value == null || value == -1)
                {
                    Drop_MainClients.Value = -1;
                }
                else
                {
                    Drop_MainClients.Value = value.Value;
                }
            }
        }

        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            Working = true;

            if (notificationMode == ENotificationMode.Add)
            {
                // If the editor is a main client, a new customer gets the editor preselected as
                // its main client and cannot change it. The checkbox is hidden, so the new
                // customer cannot become a main client itself.
                if (editorIsMainClient)
                {
                    Drop_MainClients.Value = editorCustomerUserInfo.IKndNr;
                    // Unchecking here may fire CB_IsMainClient_CheckedChanged, which re-enables
                    // the dropdown, so disabling it must come after this line.
                    this.CB_IsMainClient.Checked = false;
                    this.Drop_MainClients.Enabled = false;

                    this.CB_IsMainClient.Enabled = false;
                    this.CB_IsMainClient.Visible = false;
                }
                else
                {
                    this.CB_IsMainClient.Checked = false;
                    Drop_MainClients.Value = -1;
                }
            }
            else if (notificationMode == ENotificationMode.StartUp)
            {
                // On startup the loaded values are kept and only the controls are locked.
                if (editorIsMainClient)
                {
                    this.Drop_MainClients.Enabled = false;

                    this.CB_IsMainClient.Enabled = false;
                    this.CB_IsMainClient.Visible = false;
                }
            }
            Working = false;
        }

        #region Initialize

        public void Initialize(List<MainClientInfo> mainClientInfos, CustomerUserInfo_V2 editorCustomerUserInfo, bool editorIsMainClient)
        {
            // The display and value members are set before DataSource, so rows show CustomerNumber
            // while Value holds IKndNr.
            Drop_MainClients.DisplayMember = "CustomerNumber";
            Drop_MainClients.ValueMember = "IKndNr";
            Drop_MainClients.DataSource = mainClientInfos;

            this.editorCustomerUserInfo = editorCustomerUserInfo;
            this.editorIsMainClient = editorIsMainClient;
        }

        #endregion

        #region event handlers

        private void CB_IsMainClient_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_IsMainClient.Checked)
            {
                // A main client has no main client of its own, so the choice is reset to -1 and
                // locked.
                Drop_MainClients.Value = -1;
                Drop_MainClients.Enabled = false;

            }
            else
            {
                Drop_MainClients.Enabled = true;
            }

            // Toggling the checkbox counts as a data change, just as a dropdown edit does.
            this.DataValueChanged(sender, e);
        }

        private void DataValueChanged(object sender, EventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }

        #endregion


        private void Drop_MainClients_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Shows only CustomerNumber, sorted ascending, and fits its width to the visible rows.
            e.Layout.Bands[0].Columns["CustomerNumber"].Hidden = false;
            e.Layout.Bands[0].Columns["CustomerNumber"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["CustomerNumber"].PerformAutoResize(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, false);
        }
    }
}
