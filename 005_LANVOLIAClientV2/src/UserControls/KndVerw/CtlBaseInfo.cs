/*
 * Edits one customer's number, memo and customer-module settings, and saves them as a Customer.
 * Initialize must run first, to hand the trader's module definition, address keys and types to the
 * embedded CtlUserModule; after that, CustomerUserModuleMain loads the stored values. Edits in the
 * text boxes or the module reach Data_ValueChanged, which marks the control as needing a save and
 * raises ValueChanged unless _Working was set by a code-driven update. SaveInternalV2 checks the
 * number and the module's keys, builds the customer through SaveCustomer, sends it, and writes the
 * returned IKndNr and number back into the controls. The explorer bar's two groups are mirrored
 * into an outside navigation bar, whose group tags feed NavigateToPos.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2.DataTypes;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.KndVerw.V3.Datatypes;
using LANVOLIA.KndVerw.V3.Datatypes.Customer;
using LANVOLIA.KndVerw.V3.Datatypes.Trader;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.V2.Datatypes;
using LANVOLIA.V2.Datatypes.Enums;
using MILATIA.Enums;
using LANVOLIA.KndVerw.V3.Datatypes.MasterData;

namespace LANVOLIA.Client.V2.UserControls.KndVerw
{
    /// <summary>
    /// First block of a customer tab: the customer's number and memo, and its general settings
    /// (keys and addresses of the customer module, -2, kept on user -1). Saving sends the customer.
    /// </summary>
    public class CtlBaseInfo : MyUserControl, LANVOLIA.V2.Datatypes.Interfaces.IStatusNotification
    {
        /// <summary>
        /// Stamped onto the module main that SaveCustomer sends.
        /// </summary>
        private const short CustomerModule = -2;
        /// <summary>
        /// Used as LfdNr both for the module control and for the single CustomerUser built on save.
        /// </summary>
        private const short CustomerUserNo = -1;

        /// <summary>
        /// Kept from Initialize and sent as the customer's Trader.
        /// </summary>
        private int _TraderID;
        /// <summary>
        /// Set in Initialize and sent as the creation date of both the customer and its user; every
        /// save re-sends this same value.
        /// </summary>
        private DateTime _CDate;
        /// <summary>
        /// Written by the CustomerUserModuleMain setter; the getter reads the module control
        /// instead.
        /// </summary>
        private CustomerUserModuleMain _CustomerUserModuleMain;

        public event EventHandler ValueChanged;

        public CtlBaseInfo()
        {
            // Without a DataModule no child controls are created; CustomerNo, Memo and
            // BaseInfoScrollPosition then return null or 0 instead of failing.
            if (DataModule == null)
                return;

            InitializeComponent();

            // All three events resize the General group to fit the module control, through
            // GroupExpandedChanged.
            Ctl_CustomerModule.GroupExpanded += new GroupExpandedEventHandler(GroupExpandedChanged);
            Ctl_CustomerModule.GroupCollapsed += new GroupCollapsedEventHandler(GroupExpandedChanged);
            Ctl_CustomerModule.HeightChanged += new MyExplorerBar.HeightChangedEventHandler(GroupExpandedChanged);
        }

        #region Properties

        public UltraExplorerBar NavigationBar { get; set; }

        public int? IKndNr { get; set; }

        public string CustomerNo
        {
            get { return Txt_CustomerNo == null ? null : Txt_CustomerNo.Text; }
            set
            {
                if (Txt_CustomerNo == null)
                    return;
                // _Working makes the text box's ValueChanged a no-op in Data_ValueChanged, so
                // loading a number does not mark the customer as changed.
                _Working = true;
                Txt_CustomerNo.Text = value ?? string.Empty;
                _Working = false;
            }
        }

        public string Memo
        {
            get { return Txt_Memo == null ? null : Txt_Memo.Text; }
            set
            {
                if (Txt_Memo == null)
                    return;
                _Working = true;
                Txt_Memo.Text = value ?? string.Empty;
                _Working = false;
            }
        }

        public bool IsMainClient { get; set; }

        public int? MainClientIKndNr { get; set; }

        /// <summary>The customer module (-2) of user -1: the customer's own keys and addresses.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CustomerUserModuleMain CustomerUserModuleMain
        {
            get { return Ctl_CustomerModule.CustomerUserModuleMain; }
            set
            {
                _Working = true;
                _CustomerUserModuleMain = value;
                // Key, number and LfdNr are handed to the module control before the module values
                // are assigned.
                Ctl_CustomerModule.IKndNr = IKndNr;
                Ctl_CustomerModule.CustomerNo = CustomerNo;
                Ctl_CustomerModule.LfdNr = CustomerUserNo;
                Ctl_CustomerModule.CustomerUserModuleMain = value;
                // The General group's container is sized to the module control's logical height,
                // so the group grows or shrinks with the module.
                EB_BaseInfo.Groups["General"].Container.Height = Ctl_CustomerModule.GetLogicalControlHeight();
                // Freshly loaded data counts as saved; _Working is dropped only afterwards, so the
                // load raises no ValueChanged.
                _MustSave = false;
                _Working = false;
                // Loading scrolls the bar back to the top.
                BaseInfoScrollPosition = 0;
            }
        }

        /// <summary>The customer as it stands in the controls.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Customer SaveCustomer
        {
            get
            {
                // Built anew on each read with UDate set to now, so two reads differ in UDate.
                // UUser comes from the current user's BenutzerNr key.
                var user = new CustomerUser
                {
                    LfdNr = CustomerUserNo,
                    CDate = _CDate,
                    UDate = DateTime.Now,
                    UUser = DataModule.CurrentUser.GetKeyValue(EKey.BenutzerNr).Value,
                    ModuleMains = new List<CustomerUserModuleMain>(),
                    ModuleSubs = new List<CustomerUserModuleSub>(),
                };

                CustomerUserModuleMain moduleMain = Ctl_CustomerModule.CustomerUserModuleMain;
                // With no module values the user is still sent, with empty ModuleMains and
                // ModuleSubs lists.
                if (moduleMain != null)
                {
                    // Module is set to -2 here, whatever the control held.
                    moduleMain.Module = CustomerModule;
                    user.ModuleMains.Add(moduleMain);
                }

                // The customer carries exactly one user, the -1 user built above.
                return new Customer
                {
                    IKndNr = IKndNr,
                    CustomerNo = CustomerNo,
                    Memo = Memo,
                    Trader = _TraderID,
                    IsMainClient = IsMainClient,
                    MainClientIKndNr = MainClientIKndNr,
                    CDate = _CDate,
                    UDate = DateTime.Now,
                    UUser = user.UUser,
                    Users = new List<CustomerUser> { user },
                };
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BaseInfoScrollPosition
        {
            get { return EB_BaseInfo == null ? 0 : EB_BaseInfo.ScrollPosition; }
            set
            {
                if (EB_BaseInfo != null)
                    EB_BaseInfo.ScrollPosition = value;
            }
        }

        #endregion

        #region Methods

        public void Initialize(int traderID, TraderModuleMain customerModule, List<TraderAdrKey> adrKeys, List<TraderAdrType> adrTypes)
        {
            _TraderID = traderID;
            // The creation date is fixed here, once per Initialize, not on save.
            _CDate = DateTime.Now;

            Ctl_CustomerModule.Initialize(traderID, false, customerModule, adrKeys, adrTypes, null);
            Ctl_CustomerModule.ValueChanged += new EventHandler(Data_ValueChanged);

            // Group captions come from the language manager and replace the designer's default
            // texts.
            EB_BaseInfo.Groups["Customer"].Text = _lManager.GetText(864);
            EB_BaseInfo.Groups["General"].Text = _lManager.GetText(590);
            EB_BaseInfo.Groups["General"].Container.Height = Ctl_CustomerModule.GetLogicalControlHeight();
        }

        public void CreateNavigationBar()
        {
            // Requires NavigationBar to be set; its groups are rebuilt from scratch on each call.
            NavigationBar.Groups.Clear();

            UltraExplorerBarGroup group = NavigationBar.Groups.Add(EB_BaseInfo.Groups["Customer"].Key, EB_BaseInfo.Groups["Customer"].Text);
            // The tag points back at the matching EB_BaseInfo group, which NavigateToPos compares
            // against.
            group.Tag = new HierarchicalObject<UltraExplorerBarGroup> { Parent = EB_BaseInfo.Groups["Customer"] };
            group.Settings.AppearancesSmall.HeaderAppearance.Image = LANVOLIA.Client.V2.Properties.Resources.NavigationIcon;

            group = NavigationBar.Groups.Add(EB_BaseInfo.Groups["General"].Key, EB_BaseInfo.Groups["General"].Text);
            group.Tag = new HierarchicalObject<UltraExplorerBarGroup> { Parent = EB_BaseInfo.Groups["General"] };
            // The module control adds its own entries under the General navigation group.
            Ctl_CustomerModule.CreateNavigationBar(EB_BaseInfo.Groups["General"], group);
        }

        /// <summary>Scrolls to the group the path names (for the customer module also inside it).</summary>
        public void NavigateToPos(HierarchicalObject<UltraExplorerBarGroup> hObject)
        {
            int pos = 0;
            hObject.ExpandAll();
            // The Customer group comes first, so its position is 0. For General, the offset is the
            // full Customer group plus the General header; for example, a Customer group 85 high
            // and a header 23 high give 108 before the module adds the offset of the inner group.
            if (hObject.Parent == EB_BaseInfo.Groups["General"])
            {
                pos += EB_BaseInfo.GetGroupHeight(EB_BaseInfo.Groups["Customer"]);
                pos += EB_BaseInfo.GetGroupHeaderHeight(hObject.Parent);
                if (hObject.Child != null)
                {
                    // The module control returns the final position, counting from the offset
                    // passed in.
                    pos = Ctl_CustomerModule.NavigateToPosition(hObject.Child, pos);
                }
            }

            BaseInfoScrollPosition = pos;
        }

        public void SetFocusOnCustomerNo()
        {
            Txt_CustomerNo.Focus();
        }

        public void MyOnMouseWheel()
        {
            EB_BaseInfo.SetFocusAndScroll();
        }

        public void HandleStatusNotification(ENotificationMode notificationMode)
        {
            // Changes the module makes while handling the notification do not mark the customer as
            // changed.
            _Working = true;
            Ctl_CustomerModule.HandleStatusNotification(notificationMode);
            _Working = false;
        }

        protected override SaveError SaveInternalV2()
        {
            var result = new SaveError();

            // A blank or whitespace-only number stops the save before anything else is checked or
            // sent.
            if (string.IsNullOrWhiteSpace(CustomerNo))
            {
                NavigateToPos(new HierarchicalObject<UltraExplorerBarGroup> { Parent = EB_BaseInfo.Groups["Customer"] });
                Txt_CustomerNo.Focus();
                result.Code = EError.CheckDataFailed;
                result.AlternativeMessage = _lManager.GetText(11040);
                return result;
            }

            var hObject = new HierarchicalObject<UltraExplorerBarGroup> { Parent = EB_BaseInfo.Groups["General"] };
            object editWarning;
            // hObject is passed by reference, so the module check can extend the path toward the
            // failing group. A SaveError in editWarning is a warning the user may override, and a
            // grid cell names a key row failing its minimum length; any other value lets the save
            // go on.
            Ctl_CustomerModule.CheckForSave(ref hObject, out editWarning);
            if (editWarning is SaveError)
            {
                if (MessageBox.Show(this, ((SaveError)editWarning).ErrorMessage, _lManager.GetText(597), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    // Answering no cancels the save without a message: the result is NoError and
                    // nothing is sent.
                    return new SaveError { ShowMessage = false, Code = EError.NoError };
                }

                // Answering yes clears the warning, so the save goes on to the cell check and the
                // send.
                editWarning = null;
            }

            if (editWarning is UltraGridCell)
            {
                NavigateToPos(hObject);
                var cell = (UltraGridCell)editWarning;
                var key = (KeyDefinition)cell.Row.ListObject;
                cell.Activate();
                result.Code = EError.CheckMinLengthError;
                // The message adds the key's Bez and its LengthMin; for example, a key with
                // LengthMin 4 ends with ": 4)".
                result.AlternativeMessage = string.Format("{0}\n\n{1} ({2}: {3})", _lManager.GetText(594), key.Bez, _lManager.GetText(671), key.LengthMin);
                return result;
            }

            Customer customer = SaveCustomer;
            var response = DataModule.Functions.Kundenverwaltung.Customer.SetCustomer(customer);
            if (response.Code == EError.NoError)
            {
                // The server's key, and its number when it returns one, replace the local values,
                // so later saves send the stored key.
                IKndNr = response.Value.IKndNr;
                if (!string.IsNullOrEmpty(response.Value.CustomerNo))
                {
                    CustomerNo = response.Value.CustomerNo;
                }

                Ctl_CustomerModule.IKndNr = IKndNr;
                Ctl_CustomerModule.CustomerNo = CustomerNo;
                // Read again after the write-back, so the returned customer carries the server's
                // key and number, with a fresh UDate.
                result.GenericObject = SaveCustomer;
                _MustSave = false;
            }
            else
            {
                // On failure, _MustSave stays as it was and the server's code, log id and message
                // are passed on.
                result.Code = response.Code;
                result.LogId = response.LogId;
                result.ErrorMessage = response.ErrorMessage;
            }

            return result;
        }

        private void GroupExpandedChanged(object sender, GroupEventArgs e)
        {
            // Keeps the General group matched to the module's height whenever its groups open,
            // close or resize.
            EB_BaseInfo.Groups["General"].Container.Height = Ctl_CustomerModule.GetLogicalControlHeight();
        }

        private void Data_ValueChanged(object sender, EventArgs e)
        {
            // Shared by both text boxes and the module control; code-driven updates set _Working
            // and are ignored here.
            if (_Working)
                return;

            _MustSave = true;
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Ctl_CustomerModule != null)
            {
                // Removing with new delegate instances works because delegates compare equal by
                // target and method.
                Ctl_CustomerModule.GroupExpanded -= new GroupExpandedEventHandler(GroupExpandedChanged);
                Ctl_CustomerModule.GroupCollapsed -= new GroupCollapsedEventHandler(GroupExpandedChanged);
                Ctl_CustomerModule.HeightChanged -= new MyExplorerBar.HeightChangedEventHandler(GroupExpandedChanged);
                Ctl_CustomerModule.ValueChanged -= new EventHandler(Data_ValueChanged);
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        private UltraExplorerBarContainerControl CC_Customer;
        private UltraExplorerBarContainerControl CC_General;
        private MyExplorerBar EB_BaseInfo;
        private MyLabel Lab_CustomerNo;
        private MyTextBox Txt_CustomerNo;
        private MyLabel Lab_Memo;
        private MyTextBox Txt_Memo;
        private CtlUserModule Ctl_CustomerModule;

        /// <summary>
        /// The group keys "Customer" and "General" set here are the keys the code above looks
        /// groups up by; Txt_CustomerNo accepts at most 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            UltraExplorerBarGroup ultraExplorerBarGroup1 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup2 = new UltraExplorerBarGroup();
            this.CC_Customer = new UltraExplorerBarContainerControl();
            this.Lab_CustomerNo = new MyLabel();
            this.Txt_CustomerNo = new MyTextBox();
            this.Lab_Memo = new MyLabel();
            this.Txt_Memo = new MyTextBox();
            this.CC_General = new UltraExplorerBarContainerControl();
            this.Ctl_CustomerModule = new CtlUserModule();
            this.EB_BaseInfo = new MyExplorerBar();
            this.CC_Customer.SuspendLayout();
            this.CC_General.SuspendLayout();
            ((ISupportInitialize)(this.Txt_CustomerNo)).BeginInit();
            ((ISupportInitialize)(this.Txt_Memo)).BeginInit();
            ((ISupportInitialize)(this.Ctl_CustomerModule)).BeginInit();
            ((ISupportInitialize)(this.EB_BaseInfo)).BeginInit();
            this.EB_BaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // CC_Customer
            // 
            this.CC_Customer.Controls.Add(this.Lab_CustomerNo);
            this.CC_Customer.Controls.Add(this.Txt_CustomerNo);
            this.CC_Customer.Controls.Add(this.Lab_Memo);
            this.CC_Customer.Controls.Add(this.Txt_Memo);
            this.CC_Customer.Location = new System.Drawing.Point(0, 23);
            this.CC_Customer.Name = "CC_Customer";
            this.CC_Customer.Size = new System.Drawing.Size(647, 62);
            this.CC_Customer.TabIndex = 0;
            // 
            // Lab_CustomerNo
            // 
            this.Lab_CustomerNo.Location = new System.Drawing.Point(6, 9);
            this.Lab_CustomerNo.Name = "Lab_CustomerNo";
            this.Lab_CustomerNo.Size = new System.Drawing.Size(120, 20);
            this.Lab_CustomerNo.TextID = 814;
            // 
            // Txt_CustomerNo
            // 
            this.Txt_CustomerNo.Location = new System.Drawing.Point(130, 6);
            this.Txt_CustomerNo.MaxLength = 20;
            this.Txt_CustomerNo.Name = "Txt_CustomerNo";
            this.Txt_CustomerNo.Size = new System.Drawing.Size(200, 21);
            this.Txt_CustomerNo.TabIndex = 0;
            this.Txt_CustomerNo.ValueChanged += new EventHandler(this.Data_ValueChanged);
            // 
            // Lab_Memo
            // 
            this.Lab_Memo.Location = new System.Drawing.Point(6, 36);
            this.Lab_Memo.Name = "Lab_Memo";
            this.Lab_Memo.Size = new System.Drawing.Size(120, 20);
            this.Lab_Memo.TextID = 11041;
            // 
            // Txt_Memo
            // 
            this.Txt_Memo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txt_Memo.Location = new System.Drawing.Point(130, 33);
            this.Txt_Memo.Name = "Txt_Memo";
            this.Txt_Memo.Size = new System.Drawing.Size(510, 21);
            this.Txt_Memo.TabIndex = 1;
            this.Txt_Memo.ValueChanged += new EventHandler(this.Data_ValueChanged);
            // 
            // CC_General
            // 
            this.CC_General.Controls.Add(this.Ctl_CustomerModule);
            this.CC_General.Location = new System.Drawing.Point(0, 160);
            this.CC_General.Name = "CC_General";
            this.CC_General.Size = new System.Drawing.Size(647, 150);
            this.CC_General.TabIndex = 1;
            // 
            // Ctl_CustomerModule
            // 
            this.Ctl_CustomerModule.AnimationEnabled = false;
            this.Ctl_CustomerModule.Dock = DockStyle.Fill;
            this.Ctl_CustomerModule.HideEmptyGeneralAddress = true;
            this.Ctl_CustomerModule.Name = "Ctl_CustomerModule";
            this.Ctl_CustomerModule.ShowAddress = true;
            this.Ctl_CustomerModule.ShowDefaultContextMenu = false;
            this.Ctl_CustomerModule.Size = new System.Drawing.Size(647, 150);
            this.Ctl_CustomerModule.TabIndex = 0;
            // 
            // EB_BaseInfo
            // 
            this.EB_BaseInfo.AnimationEnabled = false;
            this.EB_BaseInfo.Controls.Add(this.CC_Customer);
            this.EB_BaseInfo.Controls.Add(this.CC_General);
            this.EB_BaseInfo.Dock = DockStyle.Fill;
            ultraExplorerBarGroup1.Container = this.CC_Customer;
            ultraExplorerBarGroup1.Key = "Customer";
            ultraExplorerBarGroup1.Settings.Style = GroupStyle.ControlContainer;
            ultraExplorerBarGroup1.Text = "Customer";
            ultraExplorerBarGroup2.Container = this.CC_General;
            ultraExplorerBarGroup2.Key = "General";
            ultraExplorerBarGroup2.Settings.Style = GroupStyle.ControlContainer;
            ultraExplorerBarGroup2.Text = "General";
            this.EB_BaseInfo.Groups.AddRange(new UltraExplorerBarGroup[] { ultraExplorerBarGroup1, ultraExplorerBarGroup2 });
            this.EB_BaseInfo.Location = new System.Drawing.Point(0, 0);
            this.EB_BaseInfo.Name = "EB_BaseInfo";
            this.EB_BaseInfo.ShowDefaultContextMenu = false;
            this.EB_BaseInfo.Size = new System.Drawing.Size(647, 500);
            this.EB_BaseInfo.TabIndex = 0;
            // 
            // CtlBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.EB_BaseInfo);
            this.Name = "CtlBaseInfo";
            this.Size = new System.Drawing.Size(647, 500);
            ((ISupportInitialize)(this.Txt_CustomerNo)).EndInit();
            ((ISupportInitialize)(this.Txt_Memo)).EndInit();
            ((ISupportInitialize)(this.Ctl_CustomerModule)).EndInit();
            this.CC_Customer.ResumeLayout(false);
            this.CC_General.ResumeLayout(false);
            ((ISupportInitialize)(this.EB_BaseInfo)).EndInit();
            this.EB_BaseInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
