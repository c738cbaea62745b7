/*
 * Shows a modal form where the user chooses target online systems for one trade filter and,
 * optionally, e-mail recipients for notifications, then creates one import job per chosen system.
 * When the control is created, the grid is filled with the filter's online systems, and the stored
 * notification settings for the current LID are restored. On the load click, the addresses are
 * validated and the checked grid rows are collected. The settings are then saved and the recipient
 * list extended before each system is processed and its job created. The notificationEmails field
 * is shared state: the checkbox handler seeds it with the user's own address,
 * GetTradeFilterSettings appends the extra recipients, and CreateImportJob receives it. The form
 * closes with OK only if every CreateImportJob call returned true.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.DataModule;
using LANVOLIA.V2.Datatypes.CatalogData;
using LANVOLIA.V2.Datatypes.TradeFilter.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using LANVOLIA.DataModule.Settings;
using LANVOLIA.V2.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.KeyValue;

namespace LANVOLIA.Client.V2.Dialogs.Katalog.TradeFilter
{
    public class LoadTradeFilterDialog : Client.V2.MyControls.MyForm
    {

        #region private Class ImportJobOnlineSystemDefinitionWithIdType

        /// <summary>
        /// Carries a grid row's mixed-mode flag alongside the job definition. LoadButton_Click
        /// hands the flag to ProcessTradeFilter and builds a plain ImportJobOnlineSystemDefinition
        /// without it for CreateImportJob.
        /// </summary>
        private class ImportJobOnlineSystemDefinitionWithIdType : ImportJobOnlineSystemDefinition
        {
            public bool IsMixedModeDb { get; set; }
        }

        #endregion
        #region private Fields

        private bool exportCategory;

        private EFilterCategories filterCategory;

        private EFilterType filterType;
        /// <summary>
        /// Comma-joined recipient list passed to CreateImportJob. It keeps its contents across load
        /// clicks until the checkbox is toggled again.
        /// </summary>
        private string notificationEmails;
        private short onlineFilterID;
        private int tradeFilterID;
        private short versionID;
        
        #endregion // private Fields

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region CheckEMailAddress

        private bool CheckEMailAddress()
        {
            if (EMailNotificationCheckBox.Checked)
            {
                foreach (var emailAddress in AdditionalEMailRecipientsTextBox.Text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!ValidateEMailAddress(emailAddress))
                    {
                        // The caller set the wait cursor, so it is reset before the message box
                        // appears.
                        MyCursor.SetDefaultCursor();
                        String message = String.Format("{0}:\n\n{1}", LanguageManager.GetText(1021), emailAddress);

                        // The OK/Cancel result is not read; either button makes this method return
                        // false.
                        MessageBox.Show(this, message, LanguageManager.GetText(596), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion
        #region EMailNotificationCheckBox_CheckedChanged

        /// <summary>
        /// Checking the box requires a general e-mail address on the current user. The loop keeps
        /// opening the user-data dialog until such an address exists or the user presses Cancel. On
        /// Cancel the method returns early, leaving notificationEmails and the recipients box state
        /// unchanged.
        /// </summary>
        private void EMailNotificationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bool checkedChanged = EMailNotificationCheckBox.Checked;
            if (checkedChanged)
            {
                var eMailAddress = DataModule.CurrentUser.GetAddressKeyValue(EAddressType.General, EAddressKey.EMail);
                while (eMailAddress == null)
                {
                    if (MessageBox.Show(this, LanguageManager.GetText(772), LanguageManager.GetText(596), MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.Cancel)
                    {
                        return;
                    }
                    DlgUserData dlg = new DlgUserData();
                    dlg.Initialize();
                    dlg.ShowDialog(this);
                    eMailAddress = DataModule.CurrentUser.GetAddressKeyValue(EAddressType.General, EAddressKey.EMail);
                }
                // Checking resets the list to the user's own address alone, which drops recipients
                // appended by earlier load clicks.
                notificationEmails = eMailAddress.Value;
            }
            else
            {
                notificationEmails = String.Empty;

            }
            AdditionalEMailRecipientsTextBox.Enabled = checkedChanged;
        }

        #endregion
        #region GetImportJobOnlineSystemDefinitions

        /// <summary>
        /// Builds a definition from each row whose "selected" cell is true, reading cells by column
        /// key. Only the date part of "Date" is kept, and PlannedTime is the ID of the picked time
        /// span. Returns null after showing an error when no row is checked, and the caller treats
        /// that as an abort.
        /// </summary>
        private List<ImportJobOnlineSystemDefinitionWithIdType> GetImportJobOnlineSystemDefinitions()
        {
            var ret = new List<ImportJobOnlineSystemDefinitionWithIdType>();

            foreach (UltraGridRow r in OnlineSystemsReleaseGrid.Rows)
            {
                if ((Boolean)r.Cells["selected"].Value)
                {
                    var def = new ImportJobOnlineSystemDefinitionWithIdType
                    {
                        OnlineSystemID = (Int32)r.Cells["ID"].Value,
                        PlannedDate = ((DateTime)r.Cells["Date"].Value).Date,
                        PlannedTime = ((OnlineSystemTimeSpan)r.Cells["TimeSpansPicker"].Value).ID,
                        IsMixedModeDb = (Boolean)r.Cells["IsMixedModeDataBase"].Value
                    };
                    ret.Add(def);
                }
            }

            if (ret.Count < 1)
            {
                MyCursor.SetDefaultCursor();
                MessageBox.Show(this, LanguageManager.GetText(1028), LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return ret;
        }

        #endregion
        #region GetTradeFilterSettings

        private LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettings GetTradeFilterSettings()
        {

            // Settings are keyed first by the current LID and then by trade filter ID.
            // OnCreateControl reads the same entry to restore the checkbox and text on the next
            // open.
            var settings = this.DataModule.Settings.CatalogData.TradeFilterSettings[DataModule.Settings.CurrentLID.ID];
            LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettingDetails serviceDetails;
            
            // Ggf. neu anlegen
            if (!settings.TradeFilterSettingDetails.TryGetValue(this.tradeFilterID, out serviceDetails))
            {
                serviceDetails = new LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettingDetails { TradeFilterID = this.tradeFilterID };
                settings.TradeFilterSettingDetails.Add(this.tradeFilterID, serviceDetails);
            }

            bool sendMail = this.EMailNotificationCheckBox.Checked;
            serviceDetails.SendNotification = sendMail;
            if (sendMail)
            {
                // The raw text is stored before validation. If validation then fails, the
                // in-memory entry is already changed but Save below is not reached.
                serviceDetails.NotificationAddresses = this.AdditionalEMailRecipientsTextBox.Text;

                foreach (var emailAddress in this.AdditionalEMailRecipientsTextBox.Text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!ValidateEMailAddress(emailAddress))
                    {
                        MyCursor.SetDefaultCursor();
                        String message = String.Format("{0}:\n\n{1}", LanguageManager.GetText(1021), emailAddress);

                        MessageBox.Show(this, message, LanguageManager.GetText(596), MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                        return null;
                    }
                    // An address already in the list (e.g. from an earlier click) is not added again.
                    if (!("," + notificationEmails + ",").Contains("," + emailAddress + ","))
                        notificationEmails += String.Format(",{0}", emailAddress);
                }
            }

            // Saves even when notification is off, so the unchecked state is persisted too.
            this.DataModule.Settings.Save();

            return settings;
        }

        #endregion
        #region IncreaseProgress

        /// <summary>
        /// Progress callback for StatusBoard. It sets the value when one is given and otherwise
        /// adds one. To keep the UI responsive without pumping messages on every step,
        /// Application.DoEvents runs only at multiples of 1000 or at the maximum. With a maximum of
        /// 2500, it pumps at 1000, 2000 and 2500.
        /// </summary>
        private void IncreaseProgress(String message, int? progressValue)
        {
            if (progressValue.HasValue)
            {
                this.UploadFileProgressBar.Value = progressValue.Value;
            }
            else
            {
                this.UploadFileProgressBar.Value++;
            }

            if ((UploadFileProgressBar.Value % 1000 == 0) || (UploadFileProgressBar.Value == UploadFileProgressBar.Maximum))
            {
                Application.DoEvents();
            }
        }

        #endregion IncreaseProgress
        #region LoadButton_Active
        /// <summary>
        /// The finally block restores the default cursor on every path, including the early
        /// returns. A failed job does not stop the loop; it only clears the success flag, and the
        /// dialog then stays open with an error.
        /// </summary>
        private void LoadButton_Click(object sender, EventArgs e)
        {
            try
            {
                MyCursor.SetWaitCursor();

                if (!CheckEMailAddress())
                    return;

                List<ImportJobOnlineSystemDefinitionWithIdType> importJobOnlineSystems = GetImportJobOnlineSystemDefinitions();

                if (importJobOnlineSystems == null)
                {
                    return;
                }


                // The return value is not used. The call is needed for its side effects: saving
                // settings and appending recipients to notificationEmails, which the loop below
                // passes on, so it must run before the loop.
                GetTradeFilterSettings();

                // One StatusBoard is shared by all iterations, so each ProcessTradeFilter call
                // reports into the same progress bar.
                var statusBoard = new StatusBoard(this.IncreaseProgress, this.SetMaximumValue);
                bool allJobsCreatedSuccessFully = true;
                foreach (var importJobOnlineSystem in importJobOnlineSystems)
                {
                    // Each selected system becomes its own single-element list, giving one import
                    // job per system.
                    var onlineSystems = new List<ImportJobOnlineSystemDefinition>
                    {
                        new ImportJobOnlineSystemDefinition
                        {
                            OnlineSystemID = importJobOnlineSystem.OnlineSystemID,
                            PlannedDate = importJobOnlineSystem.PlannedDate,
                            PlannedTime = importJobOnlineSystem.PlannedTime,
                        }
                    };

                    // ProcessTradeFilter is evaluated as an argument, so the filter is processed
                    // for each system before CreateImportJob runs for it.
                    if (!DataModule.Functions.CatalogData.TradeData.CreateImportJob(tradeFilterID,
                        new List<ImportJobInfo>
                        {
                            DataModule.Functions.CatalogData.TradeData.ProcessTradeFilter(statusBoard, this.versionID,
                            tradeFilterID, filterType, filterCategory, exportCategory,
                            importJobOnlineSystem.IsMixedModeDb)
                        },
                        onlineSystems,
                        this.notificationEmails)
                        )
                    {
                        allJobsCreatedSuccessFully = false;
                    }
                }

                if (allJobsCreatedSuccessFully)
                {

                    MessageBox.Show(this, LanguageManager.GetText(1031), LanguageManager.GetText(597), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(this, LanguageManager.GetText(880), LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                MyCursor.SetDefaultCursor();
            }
        }
        #endregion
        #region SetMaximumValue

        /// <summary>
        /// Maximum callback for StatusBoard. DoEvents lets the bar repaint with the new range.
        /// </summary>
        private void SetMaximumValue(int maxValue)
        {
            UploadFileProgressBar.Maximum = maxValue;
            Application.DoEvents();
        }

        #endregion SetMaximumValue
        #region ValidateEMailAddress

        private bool ValidateEMailAddress(string email)
        {
            string MatchEmailPattern =
            @"([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\." +
            @"[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})";

            return Regex.Match(email, MatchEmailPattern, RegexOptions.None).Success;
        }
        #endregion

        #region #region Designer
        #region Components
        private System.ComponentModel.IContainer components = null;

        #endregion Components
        #region InitializeComponent
        /// <summary>
        /// Designer layout. The Click and CheckedChanged handlers of this form are wired here, and
        /// the recipients box is multiline so that each line holds one address.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.LoadButton = new LANVOLIA.Client.V2.MyControls.MyButton();
            this.UploadFileProgressBar = new LANVOLIA.Client.V2.MyControls.MyProgressBar();
            this.OnlineSystemsReleaseGrid = new LANVOLIA.Client.V2.UserControls.Katalog.OnlineSystemsReleaseGrid();
            this.AdditionalEMailRecipientsTextBox = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            this.AdditionalEMailRecipientsLabel = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.EMailNotificationCheckBox = new LANVOLIA.Client.V2.MyControls.MyCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSystemsReleaseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdditionalEMailRecipientsTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMailNotificationCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // LoadButton
            // 
            this.LoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadButton.Location = new System.Drawing.Point(349, 371);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.RightsFailedAction = MILATIA.Security.ERightsAction.ShowClean;
            this.LoadButton.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
            this.LoadButton.Size = new System.Drawing.Size(100, 25);
            this.LoadButton.TabIndex = 4;
            this.LoadButton.Text = "LoadButton";
            this.LoadButton.TextID = 1011;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // UploadFileProgressBar
            // 
            this.UploadFileProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.UploadFileProgressBar.Location = new System.Drawing.Point(12, 371);
            this.UploadFileProgressBar.Name = "UploadFileProgressBar";
            this.UploadFileProgressBar.Size = new System.Drawing.Size(331, 25);
            this.UploadFileProgressBar.TabIndex = 5;
            this.UploadFileProgressBar.Text = "[Formatted]";
            // 
            // OnlineSystemsReleaseGrid
            // 
            this.OnlineSystemsReleaseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Appearance = appearance1;
            this.OnlineSystemsReleaseGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OnlineSystemsReleaseGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.OnlineSystemsReleaseGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OnlineSystemsReleaseGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OnlineSystemsReleaseGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.OnlineSystemsReleaseGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OnlineSystemsReleaseGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OnlineSystemsReleaseGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OnlineSystemsReleaseGrid.Location = new System.Drawing.Point(12, 12);
            this.OnlineSystemsReleaseGrid.Name = "OnlineSystemsReleaseGrid";
            this.OnlineSystemsReleaseGrid.Size = new System.Drawing.Size(437, 180);
            this.OnlineSystemsReleaseGrid.TabIndex = 6;
            // 
            // AdditionalEMailRecipientsTextBox
            // 
            this.AdditionalEMailRecipientsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalEMailRecipientsTextBox.AutoSize = false;
            this.AdditionalEMailRecipientsTextBox.Location = new System.Drawing.Point(12, 260);
            this.AdditionalEMailRecipientsTextBox.Multiline = true;
            this.AdditionalEMailRecipientsTextBox.Name = "AdditionalEMailRecipientsTextBox";
            this.AdditionalEMailRecipientsTextBox.RegExp = null;
            this.AdditionalEMailRecipientsTextBox.Size = new System.Drawing.Size(437, 105);
            this.AdditionalEMailRecipientsTextBox.TabIndex = 7;
            // 
            // AdditionalEMailRecipientsLabel
            // 
            this.AdditionalEMailRecipientsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AdditionalEMailRecipientsLabel.Location = new System.Drawing.Point(12, 229);
            this.AdditionalEMailRecipientsLabel.Name = "AdditionalEMailRecipientsLabel";
            this.AdditionalEMailRecipientsLabel.Size = new System.Drawing.Size(437, 25);
            this.AdditionalEMailRecipientsLabel.TabIndex = 8;
            this.AdditionalEMailRecipientsLabel.Text = "AdditionalEMailRecipientsLabel";
            this.AdditionalEMailRecipientsLabel.TextID = 1020;
            // 
            // EMailNotificationCheckBox
            // 
            this.EMailNotificationCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EMailNotificationCheckBox.Location = new System.Drawing.Point(12, 198);
            this.EMailNotificationCheckBox.Name = "EMailNotificationCheckBox";
            this.EMailNotificationCheckBox.ReadOnly = false;
            this.EMailNotificationCheckBox.RightsFailedAction = MILATIA.Security.ERightsAction.ShowClean;
            this.EMailNotificationCheckBox.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
            this.EMailNotificationCheckBox.Size = new System.Drawing.Size(437, 25);
            this.EMailNotificationCheckBox.TabIndex = 9;
            this.EMailNotificationCheckBox.Text = "EMailNotificationCheckBox";
            this.EMailNotificationCheckBox.TextID = 1019;
            this.EMailNotificationCheckBox.CheckedChanged += new System.EventHandler(this.EMailNotificationCheckBox_CheckedChanged);
            // 
            // LoadTradeFilterDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 408);
            this.Controls.Add(this.EMailNotificationCheckBox);
            this.Controls.Add(this.AdditionalEMailRecipientsLabel);
            this.Controls.Add(this.AdditionalEMailRecipientsTextBox);
            this.Controls.Add(this.OnlineSystemsReleaseGrid);
            this.Controls.Add(this.UploadFileProgressBar);
            this.Controls.Add(this.LoadButton);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadTradeFilterDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LoadTradeFilterDialog";
            this.TextID = 1011;
            this.Controls.SetChildIndex(this.LoadButton, 0);
            this.Controls.SetChildIndex(this.UploadFileProgressBar, 0);
            this.Controls.SetChildIndex(this.OnlineSystemsReleaseGrid, 0);
            this.Controls.SetChildIndex(this.AdditionalEMailRecipientsTextBox, 0);
            this.Controls.SetChildIndex(this.AdditionalEMailRecipientsLabel, 0);
            this.Controls.SetChildIndex(this.EMailNotificationCheckBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.OnlineSystemsReleaseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdditionalEMailRecipientsTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMailNotificationCheckBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Components
        #region Controls
        private MyControls.MyButton      LoadButton;
        private MyControls.MyProgressBar UploadFileProgressBar;
        private UserControls.Katalog.OnlineSystemsReleaseGrid OnlineSystemsReleaseGrid;
        private MyControls.MyTextBox AdditionalEMailRecipientsTextBox;
        private MyControls.MyLabel AdditionalEMailRecipientsLabel;
        private MyControls.MyCheckBox EMailNotificationCheckBox;
        #endregion Controls
        #endregion #region Designer
        #region #region Konstruktoren LoadTradeFilterDialog(short versionID, short onlineFilterID, EFilterType filterType, int tradeFilterID, EFilterCategories filterCategory, bool exportCategory)

        /// <summary>
        /// Stores the filter parameters used by the later calls. The recipients box starts disabled
        /// and is enabled only through the checkbox or restored settings.
        /// </summary>
        public LoadTradeFilterDialog(short versionID, short onlineFilterID, EFilterType filterType, int tradeFilterID, EFilterCategories filterCategory, bool exportCategory)
        {

            InitializeComponent();

            this.versionID      = versionID;
            this.onlineFilterID = onlineFilterID;
            this.filterType     = filterType;
            this.tradeFilterID  = tradeFilterID;
            this.filterCategory = filterCategory;
            this.exportCategory = exportCategory;
            AdditionalEMailRecipientsTextBox.Enabled = false;
            DialogResult = DialogResult.None;
        }
        #endregion #region Konstruktoren LoadTradeFilterDialog(short versionID, short onlineFilterID, EFilterType filterType, int tradeFilterID, EFilterCategories filterCategory, bool exportCategory)
        #region OnCreateControl
        /// <summary>
        /// Runs once the control exists, so DataModule can be queried for the grid data and
        /// settings.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The grid gets the filter ID and edit mode before its data source is set.
            OnlineSystemsReleaseGrid.TradeFilterID = tradeFilterID;
            OnlineSystemsReleaseGrid.IsEditable = true;

            var systems = DataModule.Functions.CatalogData.TradeData.GetTradeFilterOnlineSystems(tradeFilterID);

            // With no systems the grid is cleared, and a later load click then fails in
            // GetImportJobOnlineSystemDefinitions with the no-selection message.
            if (systems != null)
            {
                OnlineSystemsReleaseGrid.DataSource = systems.Values.ToList();
                OnlineSystemsReleaseGrid.SelectOnlineSystems();
            }
            else
            {
                OnlineSystemsReleaseGrid.DataSource = null;
            }

            // Einstellungen für Mailbenachrichtigung 
            LANVOLIA.DataModule.Settings.TradeFilter.TradeFilterSettingDetails details;

            // Restores the flag and the address text saved by GetTradeFilterSettings for this LID
            // and filter; without an entry, the constructor's defaults remain.
            if (DataModule.Settings.CatalogData.TradeFilterSettings[DataModule.Settings.CurrentLID.ID]
                .TradeFilterSettingDetails.TryGetValue(tradeFilterID, out details))
            {
                EMailNotificationCheckBox.Checked = details.SendNotification;
                AdditionalEMailRecipientsTextBox.Enabled = EMailNotificationCheckBox.Checked;
                AdditionalEMailRecipientsTextBox.Text = details.NotificationAddresses;
            }

            // In test-system FTP mode the window caption uses a different text ID.
            if (DataModule.Settings.WebServices.FTPMode == EFTPMode.Testsystem)
            {
                TextID = 1359;
            }
        }
        #endregion OnCreateControl

    }
}
