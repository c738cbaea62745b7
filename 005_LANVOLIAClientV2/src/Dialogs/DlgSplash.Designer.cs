namespace LANVOLIA.Client.V2.Dialogs {
    partial class DlgSplash {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.PB_Status = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.Lab_Version = new LANVOLIA.Client.V2.MyControls.MyLabel();
            this.SuspendLayout();
            // 
            // PB_Status
            // 
            this.PB_Status.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Standard;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(186)))), ((int)(((byte)(219)))));
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Microsoft YaHei";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.ForeColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PB_Status.Appearance = appearance1;
            this.PB_Status.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.PB_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(100)))), ((int)(((byte)(143)))));
            this.PB_Status.FillAppearance = appearance2;
            this.PB_Status.Location = new System.Drawing.Point(0, 225);
            this.PB_Status.Name = "PB_Status";
            this.PB_Status.Size = new System.Drawing.Size(683, 25);
            this.PB_Status.Step = 1;
            this.PB_Status.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.PB_Status.TabIndex = 2;
            this.PB_Status.Text = "[Formatted]";
            this.PB_Status.UseAppStyling = false;
            this.PB_Status.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.PB_Status.UseWaitCursor = true;
            // 
            // Lab_Version
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.Name = "Microsoft YaHei";
            appearance3.FontData.SizeInPoints = 9F;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(100)))), ((int)(((byte)(143)))));
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.Lab_Version.Appearance = appearance3;
            this.Lab_Version.Location = new System.Drawing.Point(508, 136);
            this.Lab_Version.Name = "Lab_Version";
            this.Lab_Version.Size = new System.Drawing.Size(142, 20);
            this.Lab_Version.TabIndex = 3;
            this.Lab_Version.Text = "Lab_Version";
            this.Lab_Version.TextID = -1;
            this.Lab_Version.UseWaitCursor = true;
            // 
            // DlgSplash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = global::LANVOLIA.Client.V2.Properties.Resources.LANVOLIASplashscreen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(683, 250);
            this.ControlBox = false;
            this.Controls.Add(this.Lab_Version);
            this.Controls.Add(this.PB_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DlgSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DlgSplash";
            this.UseWaitCursor = true;
            this.ResumeLayout(false);

		}

        #endregion

        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar PB_Status;
        private MyControls.MyLabel Lab_Version;
    }
}
