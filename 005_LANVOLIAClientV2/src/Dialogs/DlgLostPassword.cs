/*
 * Shows a form where the user enters a user name and requests that the customer's login data be
 * sent for it. A caller can prefill the field through the write-only Username property. Clicking
 * the request button trims the input and rejects an empty name. Otherwise it calls
 * DataModule.Functions.User.SendCustomerUserLoginData and maps the returned code to a localized
 * message box.
 */
using System;
using System.Windows.Forms;
using MILATIA.Enums;
using MILATIA.Windows.Forms;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.SendCustomerUserLoginData;
using LANVOLIA.V2.Datatypes.Response;
using Infragistics.Win.Misc;

namespace LANVOLIA.Client.V2.Dialogs
{
    /// <summary>
    /// Request a new password
    /// </summary>
    public class DlgLostPassword : MyControls.MyForm 
	{
		private System.ComponentModel.IContainer components;

		#region Controls
        private MyControls.MyLabel Lab_Username;
        private MyControls.MyTextBox Txt_Username;
        private MyControls.MyLabel Lab_Info;
        private MyControls.MyButton But_Request;
        #endregion

		public DlgLostPassword()
		{
			InitializeComponent();
		}

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            //Initialize Data
            if (DesignMode || DataModule == null) return;
            // Skipped in the designer and when no DataModule is attached, because the style
            // manager is reached through DataModule.
            DataModule.Functions.StyleManager.ApplyStyleWarningLabel(Lab_Info);
        }

        public string Username
        {
            set { Txt_Username.Text = value; }
        }

        /// <summary>
        /// Runs the request synchronously on the UI thread, showing the wait cursor until the
        /// result has been reported.
        /// </summary>
        private void But_Request_Click(object sender, EventArgs e)
        {
            // The trimmed value is written back into the box, so an input of only spaces becomes
            // empty and is rejected by the length check.
            Txt_Username.Text = Txt_Username.Text.Trim();

            //Every field must be filled
            if (Txt_Username.Text.Length < 1)
            {
                ManagedMessageBox.Show(_lManager, this, 10020, 10019, MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            } // if(Txt.Length)

            //Change cursor
            MyCursor.SetWaitCursor();

            //Send login data request
            Result<SendCustomerUserLoginData_V1> result = DataModule.Functions.User.SendCustomerUserLoginData(Txt_Username.Text);

            //Request okay?
            switch (result.Code)
            {
                case EError.API_MAILSERVER_ERROR:                      
                    ManagedMessageBox.Show(_lManager, this, 10015, 10019, MessageBoxButtons.OK, MessageBoxIcon.Error); //Send e-mail failed
                    break;
                case EError.APP_INVALID_CUSTOMVALUE:
                    ManagedMessageBox.Show(_lManager, this, 10016, 10019, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case EError.OKAY:
                    ManagedMessageBox.Show(_lManager, this, 10014, 10018, MessageBoxButtons.OK, MessageBoxIcon.Information); //Login data sent
                    break;
                // Every code other than the three handled above falls through here. A plain
                // MessageBox then lists the code, the log id and the error message from the result
                // so that the failure can be traced.
                default:
                    MessageBox.Show(this, _lManager.GetText(10017) + "\n\n" + _lManager.GetText(10063) + ": " + result.Code + 
                                                                "\n" + _lManager.GetText(10064) + ": " + result.LogId + 
                                                                "\n" + _lManager.GetText(10065) + ":\n" + result.ErrorMessage,
                                    _lManager.GetText(10019), MessageBoxButtons.OK, MessageBoxIcon.Error); //Request failed
                    break;
            }//switch

            //Set default cursor
            MyCursor.SetDefaultCursor();
        } // method
        

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// The text box is limited to 20 characters, and the button's Click event is wired to
		/// But_Request_Click here.
		/// </summary>
		private void InitializeComponent()
		{
            Lab_Username = new LANVOLIA.Client.V2.MyControls.MyLabel();
            Txt_Username = new LANVOLIA.Client.V2.MyControls.MyTextBox();
            Lab_Info = new LANVOLIA.Client.V2.MyControls.MyLabel();
            But_Request = new LANVOLIA.Client.V2.MyControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Username)).BeginInit();
            base.SuspendLayout();
            // 
            // Lab_Username
            // 
            this.Lab_Username.Location = new System.Drawing.Point(12, 12);
            this.Lab_Username.Name = "Lab_Username";
            this.Lab_Username.Size = new System.Drawing.Size(103, 25);
            this.Lab_Username.TabIndex = 0;
            this.Lab_Username.Text = "Lab_Username";
            this.Lab_Username.TextID = 10001;
            // 
            // Txt_Username
            // 
            this.Txt_Username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Username.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Txt_Username.Location = new System.Drawing.Point(121, 12);
            this.Txt_Username.MaxLength = 20;
            this.Txt_Username.Name = "Txt_Username";
            this.Txt_Username.RegExp = null;
            this.Txt_Username.Size = new System.Drawing.Size(226, 25);
            this.Txt_Username.TabIndex = 1;
            this.Txt_Username.TextID = -1;
            // 
            // Lab_Info
            // 
            this.Lab_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lab_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Info.Location = new System.Drawing.Point(12, 74);
            this.Lab_Info.Name = "Lab_Info";
            this.Lab_Info.Size = new System.Drawing.Size(335, 146);
            this.Lab_Info.TabIndex = 3;
            this.Lab_Info.Text = "Lab_Info";
            this.Lab_Info.TextID = 10010;
            // 
            // But_Request
            // 
            this.But_Request.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.But_Request.Location = new System.Drawing.Point(121, 43);
            this.But_Request.Name = "But_Request";
            this.But_Request.RightsFailedAction = MILATIA.Security.ERightsAction.Hide;
            this.But_Request.RightsOkayAction = MILATIA.Security.ERightsAction.Show;
            this.But_Request.Size = new System.Drawing.Size(226, 25);
            this.But_Request.TabIndex = 2;
            this.But_Request.Text = "But_Request";
            this.But_Request.TextID = 10009;
            this.But_Request.Click += new System.EventHandler(this.But_Request_Click);
            // 
            // DlgLostPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(359, 232);
            this.Controls.Add(this.But_Request);
            this.Controls.Add(this.Lab_Info);
            this.Controls.Add(this.Txt_Username);
            this.Controls.Add(this.Lab_Username);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLostPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DlgLostPassword";
            this.TextID = 10008;
            this.Controls.SetChildIndex(this.Lab_Username, 0);
            this.Controls.SetChildIndex(this.Txt_Username, 0);
            this.Controls.SetChildIndex(this.Lab_Info, 0);
            this.Controls.SetChildIndex(this.But_Request, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Txt_Username)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}


		#endregion
	}
}
