/*
 * Lets the user fetch an activation code and a release (unlock) code for one customer from the
 * server, based on a PC code and a code version chosen from a dropdown. The host calls Initialize
 * to fill the version list and choose which rows are visible. It also sets CustomerNo, IKndNr,
 * LfdNr, ModuleMain and TraderID, which both calculate buttons pass unchanged to
 * GetCustomerUserCode. Any change to the PC code or the version clears both computed codes. Status
 * notifications from the host clear fields and turn the calculate buttons off and on around fetch
 * and save.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using MILATIA.Security;
using MILATIA.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using LANVOLIA.Client.V2.Dialogs.KndVerw;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Interfaces;
using LANVOLIA.V2.Datatypes.Response;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.Customer.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;
using LANVOLIA.KndVerw.V3.Datatypes.Response.Customer.GetCustomerUserCode;
using LANVOLIA.Client.V2.Properties;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    public partial class CtlRelease : MyUserControl, IStatusNotification
    {
        /// <summary>
        /// Backing field for ModuleMain, because its setter also changes the visibility of
        /// But_ShowActivations.
        /// </summary>
        private short moduleMain;

        public event EventHandler ValueChanged;


        public string CustomerNo { get; set; }

        public int? IKndNr { get; set; }

        public short? LfdNr { get; set; }

        public short ModuleMain
        {
            get
            {
                return moduleMain;
            }
            set
            {
                moduleMain = value;
                // This setter can hide the button but never shows it again. For example, module 5
                // hides the button, and a later value of 22 leaves it hidden. Initialize sets the
                // button's visibility from showActivation without checking the module, so calling
                // Initialize after this setter can undo the check.
                But_ShowActivations.Visible = But_ShowActivations.Visible && ModuleMain == 22;
            }
        }

        public int TraderID { get; set; }

        public CtlRelease()
        {
            InitializeComponent();
        }

        #region IStatusNotification Members

        /// <summary>
        /// Edit clears the PC code too, so a new entry starts empty. Fetch clears only the computed
        /// codes and turns both calculate buttons off until Save turns them back on. Any other mode
        /// changes nothing.
        /// </summary>
        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            switch (notificationMode)
            {
                case ENotificationMode.Edit:
                    Txt_PCCode.Text = null;
                    Txt_ReleaseCode.Text = null;
                    Txt_ActivationCode.Text = null;
                    break;

                case ENotificationMode.Fetch:
                    Txt_ReleaseCode.Text = null;
                    Txt_ActivationCode.Text = null;
                    But_CalcActivationCode.Enabled = false;
                    But_CalcReleaseCode.Enabled = false;
                    break;

                case ENotificationMode.Save:
                    But_CalcActivationCode.Enabled = true;
                    But_CalcReleaseCode.Enabled = true;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// showVersion only enables or disables the dropdown and never hides it. The calculate
        /// handlers cast Drop_Version.Value to short, so the version passed here must match an "id"
        /// in the list.
        /// </summary>
        public void Initialize(short? version, bool showVersion, bool showPCCode, bool showActivation, bool showUnlock)
        {
            Drop_Version.DisplayMember = "bez";
            Drop_Version.ValueMember = "id";
            Drop_Version.DataSource = DataModule.Functions.Kundenverwaltung.MasterData.CodeVersions.Values.ToList();
            Drop_Version.Value = version;
            Drop_Version.Enabled = showVersion;

            Lab_PcCode.Visible = showPCCode;
            Txt_PCCode.Visible = showPCCode;

            Lab_ActivationCode.Visible = showActivation;
            Txt_ActivationCode.Visible = showActivation;
            But_CalcActivationCode.Visible = showActivation;
            But_ShowActivations.Visible = showActivation;

            Lab_ReleaseCode.Visible = showUnlock;
            Txt_ReleaseCode.Visible = showUnlock;
            But_CalcReleaseCode.Visible = showUnlock;
        }

        private void But_CalcActivationcode_Click(object sender, EventArgs e)
        {
            CalculateActivationCode(false);
        }

        /// <summary>
        /// Asks the server for an unlock code and writes it to the read-only box. On any error code
        /// it shows the error and leaves the box as it was.
        /// </summary>
        private void But_CalcReleasecode_Click(object sender, EventArgs e)
        {
            if (!CheckMandatoryFields())
            {
                return;
            }

            Result<GetCustomerUserCodeResponse_V1> response = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserCode(ECodeMode.UnlockFromServer, TraderID, IKndNr, LfdNr, CustomerNo, ModuleMain, null, (short)Drop_Version.Value, Txt_PCCode.Text.Trim(), false, false);
            if (response.Code == MILATIA.Enums.EError.NoError)
            {
                Txt_ReleaseCode.Text = response.Value.Code;
            }
            else
            {
                ErrorMessages.ShowError(_lManager, this, response, DataModule.Arguments.ShowErrMsg);
            }
        }

        /// <summary>
        /// IKndNr.Value needs a customer number to be set. The wait cursor covers only the dialog's
        /// Initialize call and is reset before the modal dialog opens.
        /// </summary>
        private void But_ShowActivations_Click(object sender, EventArgs e)
        {
            DlgKndVerwCustomerActivations activations = new DlgKndVerwCustomerActivations();

            MyCursor.SetWaitCursor();
            activations.Initialize(TraderID, IKndNr.Value, CustomerNo, ModuleMain, (short)Drop_Version.Value, Drop_Version.Enabled);
            MyCursor.SetDefaultCursor();

            activations.ShowDialog(this);
        }

        #region Private methods

        /// <summary>
        /// ignoreActivationCount is false on a button click. When the server reports that the
        /// activation count is exceeded and the user answers Yes, the method calls itself with
        /// true. The prompt comes back only if that second request reports the same code again.
        /// </summary>
        private void CalculateActivationCode(bool ignoreActivationCount)
        {
            if (!CheckMandatoryFields())
            {
                return;
            }

            Result<GetCustomerUserCodeResponse_V1> result = DataModule.Functions.Kundenverwaltung.Customer.GetCustomerUserCode(ECodeMode.ActivateFromServer, TraderID, IKndNr, LfdNr, CustomerNo, ModuleMain, null, (short)Drop_Version.Value, Txt_PCCode.Text.Trim(), false, ignoreActivationCount);
            if (result.Code == MILATIA.Enums.EError.NoError)
            {
                Txt_ActivationCode.Text = result.Value.Code;
            }
            else
            {
                if (result.Code == MILATIA.Enums.EError.WARN_MD_CodeActivationCountExceeded)
                {
                    if (MessageBox.Show(this, _lManager.GetText(1311), _lManager.GetText(597), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        CalculateActivationCode(true);
                    }
                }
                else if (result.Code == MILATIA.Enums.EError.ERR_GEN_ARGUMENT_FORMAT)
                {
                    SaveError se = new SaveError();
                    se.AlternativeMessage = _lManager.GetText(911);
                    se.Code = MILATIA.Enums.EError.WARN_MD_NotAllowedForTrader;
                    se.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                    ErrorMessages.ShowSaveError(_lManager, this, se, DataModule.Arguments.ShowErrMsg);
                }
                else if (result.Code == MILATIA.Enums.EError.ERR_NET_HTTP_STATUS)
                {
                    SaveError se = new SaveError();
                    se.AlternativeMessage = _lManager.GetText(1313);
                    se.Code = MILATIA.Enums.EError.WARN_MD_NotAllowedForTrader;
                    se.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                    ErrorMessages.ShowSaveError(_lManager, this, se, DataModule.Arguments.ShowErrMsg);
                }
                else
                {
                    ErrorMessages.ShowError(_lManager, this, result, DataModule.Arguments.ShowErrMsg);
                }
            }
        }

        /// <summary>
        /// The PC code is checked only while its box is visible, so a hidden box never blocks a
        /// request. Whitespace counts as empty: "  " trims to length 0, so the method shows the
        /// error box and returns false.
        /// </summary>
        private bool CheckMandatoryFields()
        {
            bool result = true;

            if ((Txt_PCCode.Visible) && (Txt_PCCode.Text.Trim().Length < 1))
            {
                result = false;
            }

            if (!result)
            {
                ManagedMessageBox.Show(_lManager, this, 594, 596, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        #endregion

        #region Events

        /// <summary>
        /// Shows the description column and auto-sizes it to the visible rows. The list is sorted
        /// ascending by year and quarter.
        /// </summary>
        private void Drop_Version_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["bez"].Hidden = false;
            e.Layout.Bands[0].Columns["year"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["quarter"].SortIndicator = SortIndicator.Ascending;
            e.Layout.Bands[0].Columns["bez"].PerformAutoResize(PerformAutoSizeType.VisibleRows, false);
        }

        /// <summary>
        /// Both codes were computed for the previous version, so they are cleared to avoid showing
        /// stale values.
        /// </summary>
        private void Drop_Version_ValueChanged(object sender, EventArgs e)
        {
            Txt_ReleaseCode.Text = null;
            Txt_ActivationCode.Text = null;
        }

        /// <summary>
        /// Clears both codes for the same reason when the PC code changes.
        /// </summary>
        private void Txt_PCCode_ValueChanged(object sender, EventArgs e)
        {
            Txt_ReleaseCode.Text = null;
            Txt_ActivationCode.Text = null;
        }
        #endregion
    }
}
