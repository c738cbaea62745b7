/*
 * Shows an about dialog with a logo, the locally installed version and the version reported by the
 * update service, and lets the user force an update run from the keyboard. Once the form's control
 * is created, the updater is queried and the two version labels are filled. Ctrl+U, which the form
 * sees because KeyPreview is set, asks for confirmation and then hands a program description to
 * the data module's updater. An OnlyCheck result closes the dialog with Abort; any other result
 * shows an error message.
 */
using MILATIA.Windows;
using Infragistics.Win;
using Infragistics.Win.Misc;
using LANVOLIA.Client.V2.MyControls;
using LANVOLIA.Client.V2.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DVSEPR = MILATIA.Net.Proxy;
using UpdaterProgramInfo = MILATIA.Windows.Updater.ProgramInfo;
using UpdaterUpdater = MILATIA.Windows.Updater.Updater;
using UpdaterEUpdaterStatus = MILATIA.Windows.Updater.EUpdaterStatus;

namespace LANVOLIA.Client.V2.Dialogs;

public class DlgAbout : MyForm
{
    #region Constructor + Destructor
    public DlgAbout()
    {
        InitializeComponent();
        // The logo is assigned after InitializeComponent, because PB_Logo is only created there.
        PB_Logo.Image = Resources.LANVOLIASplashscreen;
    }
    #endregion

    #region METHODES (Protected)
    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        // This call runs on the UI thread while the form is being created, so the dialog appears
        // only after the updater answers.
        String server = UpdaterUpdater.GetUpdateVersion(MainAppTemp.UpdaterGuid, MainAppTemp.Version,
                DataModule.Settings.WebServices.Proxy, DataModule.Settings.WebServices.KeepAlive, true);

        Txt_LocalVersion.Text = MainAppTemp.Version;
        // A null or empty answer falls back to the local version. For example, an empty string
        // makes both labels show the same text as Txt_LocalVersion.
        Txt_CurrentVersion.Text = server == null || server.Length < 1 ? Txt_LocalVersion.Text : server;
    }
    #endregion

    #region Event-Handling
    private void DlgAbout_KeyDown(object sender, KeyEventArgs e)
    {
        // ModifierKeys must equal Control exactly, so Ctrl+Shift+U or Ctrl+Alt+U does not trigger
        // the update.
        if (Control.ModifierKeys == Keys.Control && e.KeyCode == Keys.U)
        {
            ForceUpdate();
        }
    }
    #endregion

    #region METHODES (Private)
    private void ForceUpdate()
    {
        if (MessageBox.Show(this, DataModule.LanguageManager.GetText(922),
            DataModule.LanguageManager.GetText(597), MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == DialogResult.No) return;

        DVSEPR pr = MILATIA.Cloner.Clone<DVSEPR>(DataModule.Settings.WebServices.Proxy);
        UpdaterProgramInfo prgInfo = new UpdaterProgramInfo(pr, MainAppTemp.UpdaterGuid, "0.0.0.1", "LANVOLIA.Program.exe",
            Application.StartupPath, DataModule.Arguments.ToString(), DataModule.Settings.SprNrApp, false, true);

        if (DataModule.RunUpdater(prgInfo) == UpdaterEUpdaterStatus.OnlyCheck)
        {
            // Setting DialogResult closes a modally shown dialog and reports Abort to the caller.
            DialogResult = DialogResult.Abort;
            return;
        }

        MessageBox.Show(this, DataModule.LanguageManager.GetText(923),
            DataModule.LanguageManager.GetText(596), MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    #endregion

    #region Component Designer generated code
    private IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is released here; the controls are disposed through the base
        // form.
        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var appearance1 = new Infragistics.Win.Appearance();

        this.GB_Programmed = new MyGroupBox();
        this.Lab_Programmed_6 = new MyLabel();
        this.Lab_Programmed_2 = new MyLabel();
        this.Lab_Programmed_3 = new MyLabel();
        this.Lab_Programmed_4 = new MyLabel();
        this.Lab_Programmed_5 = new MyLabel();
        this.Lab_Programmed_1 = new MyLabel();
        this.GB_Copyrights = new MyGroupBox();
        this.Lab_Copyright_3 = new MyLabel();
        this.Lab_Copyright_2 = new MyLabel();
        this.Lab_Copyright_1 = new MyLabel();
        this.PB_Logo = new MyPictureBox();
        this.Lab_LocalVersion = new MyLabel();
        this.Lab_CurrentVersion = new MyLabel();
        this.Txt_LocalVersion = new MyLabel();
        this.Txt_CurrentVersion = new MyLabel();
        ((ISupportInitialize)(this.GB_Programmed)).BeginInit();
        this.GB_Programmed.SuspendLayout();
        ((ISupportInitialize)(this.GB_Copyrights)).BeginInit();
        this.GB_Copyrights.SuspendLayout();
        ((ISupportInitialize)(this.PB_Logo)).BeginInit();
        this.SuspendLayout();
        // 
        // GB_Programmed
        // 
        this.GB_Programmed.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.GB_Programmed.BorderStyle = GroupBoxBorderStyle.RoundedSolid;
        this.GB_Programmed.Controls.Add(this.Lab_Programmed_6);
        this.GB_Programmed.Controls.Add(this.Lab_Programmed_2);
        this.GB_Programmed.Controls.Add(this.Lab_Programmed_3);
        this.GB_Programmed.Controls.Add(this.Lab_Programmed_4);
        this.GB_Programmed.Controls.Add(this.Lab_Programmed_5);
        this.GB_Programmed.Controls.Add(this.Lab_Programmed_1);
        this.GB_Programmed.Location = new System.Drawing.Point(12, 352);
        this.GB_Programmed.Name = "GB_Programmed";
        this.GB_Programmed.Size = new System.Drawing.Size(470, 228);
        this.GB_Programmed.TabIndex = 2;
        this.GB_Programmed.Text = "GB_Programmed";
        this.GB_Programmed.TextID = 585;

        appearance1.FontData.BoldAsString = "True";
        this.GB_Programmed.HeaderAppearance = appearance1;
        this.GB_Programmed.HeaderBorderStyle = UIElementBorderStyle.Etched;

        this.GB_Programmed.Font = new System.Drawing.Font("Microsoft YaHei", 9.00F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        // 
        // Lab_Programmed_6
        // 
        this.Lab_Programmed_6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.Lab_Programmed_6.Location = new System.Drawing.Point(5, 198);
        this.Lab_Programmed_6.Name = "Lab_Programmed_6";
        this.Lab_Programmed_6.Size = new System.Drawing.Size(460, 25);
        this.Lab_Programmed_6.TabIndex = 6;
        this.Lab_Programmed_6.Text = "E-Mail:   info@vendor.example";
        this.Lab_Programmed_6.TextID = -1;

        // 
        // Lab_Programmed_2
        // 
        this.Lab_Programmed_2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.Lab_Programmed_2.Location = new System.Drawing.Point(4, 56);
        this.Lab_Programmed_2.Name = "Lab_Programmed_2";
        this.Lab_Programmed_2.Size = new System.Drawing.Size(460, 25);
        this.Lab_Programmed_2.TabIndex = 5;
        this.Lab_Programmed_2.Text = "Musterstraße 1";
        this.Lab_Programmed_2.TextID = -1;
        // 
        // Lab_Programmed_3
        // 
        this.Lab_Programmed_3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.Lab_Programmed_3.Location = new System.Drawing.Point(4, 87);
        this.Lab_Programmed_3.Name = "Lab_Programmed_3";
        this.Lab_Programmed_3.Size = new System.Drawing.Size(460, 25);
        this.Lab_Programmed_3.TabIndex = 4;
        this.Lab_Programmed_3.Text = "D - 12345 Musterstadt";
        this.Lab_Programmed_3.TextID = -1;
        // 
        // Lab_Programmed_4
        // 
        this.Lab_Programmed_4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.Lab_Programmed_4.Location = new System.Drawing.Point(5, 136);
        this.Lab_Programmed_4.Name = "Lab_Programmed_4";
        this.Lab_Programmed_4.Size = new System.Drawing.Size(460, 25);
        this.Lab_Programmed_4.TabIndex = 3;
        this.Lab_Programmed_4.Text = "Tel.:  +49 (0)1234 567 890";
        this.Lab_Programmed_4.TextID = -1;
        // 
        // Lab_Programmed_5
        // 
        this.Lab_Programmed_5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.Lab_Programmed_5.Location = new System.Drawing.Point(5, 167);
        this.Lab_Programmed_5.Name = "Lab_Programmed_5";
        this.Lab_Programmed_5.Size = new System.Drawing.Size(460, 25);
        this.Lab_Programmed_5.TabIndex = 2;
        this.Lab_Programmed_5.Text = "Fax.:  +49 (0)1234 567 891";
        this.Lab_Programmed_5.TextID = -1;
        // 
        // Lab_Programmed_1
        // 
        this.Lab_Programmed_1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.Lab_Programmed_1.Location = new System.Drawing.Point(5, 25);
        this.Lab_Programmed_1.Name = "Lab_Programmed_1";
        this.Lab_Programmed_1.Size = new System.Drawing.Size(460, 25);
        this.Lab_Programmed_1.TabIndex = 0;
        this.Lab_Programmed_1.Text = "MILATIA GmbH";
        this.Lab_Programmed_1.TextID = -1;
        // 
        // GB_Copyrights
        // 
        this.GB_Copyrights.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.GB_Copyrights.BorderStyle = GroupBoxBorderStyle.RoundedSolid;
        this.GB_Copyrights.Controls.Add(this.Lab_Copyright_3);
        this.GB_Copyrights.Controls.Add(this.Lab_Copyright_2);
        this.GB_Copyrights.Controls.Add(this.Lab_Copyright_1);
        this.GB_Copyrights.Location = new System.Drawing.Point(12, 251);
        this.GB_Copyrights.Name = "GB_Copyrights";
        this.GB_Copyrights.Size = new System.Drawing.Size(470, 95);
        this.GB_Copyrights.TabIndex = 1;
        // 
        // Lab_Copyright_3
        // 
        this.Lab_Copyright_3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
        this.Lab_Copyright_3.Location = new System.Drawing.Point(4, 65);
        this.Lab_Copyright_3.Name = "Lab_Copyright_3";
        this.Lab_Copyright_3.Size = new System.Drawing.Size(460, 25);
        this.Lab_Copyright_3.TabIndex = 2;
        this.Lab_Copyright_3.Text = "List && Label 11.0 Copyright (C) 1992 - 2006 by Evrilix GmbH";
        this.Lab_Copyright_3.TextID = -1;
        // 
        // Lab_Copyright_2
        // 
        this.Lab_Copyright_2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
        this.Lab_Copyright_2.Location = new System.Drawing.Point(4, 34);
        this.Lab_Copyright_2.Name = "Lab_Copyright_2";
        this.Lab_Copyright_2.Size = new System.Drawing.Size(460, 25);
        this.Lab_Copyright_2.TabIndex = 1;
        this.Lab_Copyright_2.Text = "NetAdvantageTM 2011 Vol. 1 CLR 2.0";
        this.Lab_Copyright_2.TextID = -1;
        // 
        // Lab_Copyright_1
        // 
        this.Lab_Copyright_1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
        this.Lab_Copyright_1.Location = new System.Drawing.Point(5, 3);
        this.Lab_Copyright_1.Name = "Lab_Copyright_1";
        this.Lab_Copyright_1.Size = new System.Drawing.Size(460, 25);
        this.Lab_Copyright_1.TabIndex = 0;
        this.Lab_Copyright_1.Text = "Copyright © 2004-2013 by MILATIA GmbH";
        this.Lab_Copyright_1.TextID = -1;
        // 
        // PB_Logo
        // 
        this.PB_Logo.Location = new System.Drawing.Point(0, 0);
        this.PB_Logo.Name = "PB_Logo";
        this.PB_Logo.Size = new System.Drawing.Size(500, 183);
        this.PB_Logo.SizeMode = PictureBoxSizeMode.StretchImage;
        this.PB_Logo.TabIndex = 4;
        this.PB_Logo.TabStop = false;
        // 
        // Lab_LocalVersion
        // 
        this.Lab_LocalVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Lab_LocalVersion.Location = new System.Drawing.Point(12, 189);
        this.Lab_LocalVersion.Name = "Lab_LocalVersion";
        this.Lab_LocalVersion.Size = new System.Drawing.Size(150, 25);
        this.Lab_LocalVersion.TabIndex = 5;
        this.Lab_LocalVersion.Text = "Lab_LocalVersion";
        this.Lab_LocalVersion.TextID = 869;
        // 
        // Lab_CurrentVersion
        // 
        this.Lab_CurrentVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Lab_CurrentVersion.Location = new System.Drawing.Point(12, 220);
        this.Lab_CurrentVersion.Name = "Lab_CurrentVersion";
        this.Lab_CurrentVersion.Size = new System.Drawing.Size(150, 25);
        this.Lab_CurrentVersion.TabIndex = 6;
        this.Lab_CurrentVersion.Text = "Lab_CurrentVersion";
        this.Lab_CurrentVersion.TextID = 870;
        // 
        // Txt_LocalVersion
        // 
        this.Txt_LocalVersion.Location = new System.Drawing.Point(168, 189);
        this.Txt_LocalVersion.Name = "Txt_LocalVersion";
        this.Txt_LocalVersion.Size = new System.Drawing.Size(160, 25);
        this.Txt_LocalVersion.TabIndex = 7;
        this.Txt_LocalVersion.Text = "Txt_LocalVersion";
        this.Txt_LocalVersion.TextID = -1;
        // 
        // Txt_CurrentVersion
        // 
        this.Txt_CurrentVersion.Location = new System.Drawing.Point(168, 220);
        this.Txt_CurrentVersion.Name = "Txt_CurrentVersion";
        this.Txt_CurrentVersion.Size = new System.Drawing.Size(160, 25);
        this.Txt_CurrentVersion.TabIndex = 8;
        this.Txt_CurrentVersion.Text = "Txt_CurrentVersion";
        this.Txt_CurrentVersion.TextID = -1;
        // 
        // DlgAbout
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(494, 592);
        this.Controls.Add(this.Txt_CurrentVersion);
        this.Controls.Add(this.Txt_LocalVersion);
        this.Controls.Add(this.Lab_CurrentVersion);
        this.Controls.Add(this.Lab_LocalVersion);
        this.Controls.Add(this.PB_Logo);
        this.Controls.Add(this.GB_Copyrights);
        this.Controls.Add(this.GB_Programmed);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DlgAbout";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "DlgAbout";
        this.TextID = 584;
        this.KeyDown += new KeyEventHandler(this.DlgAbout_KeyDown);
        this.Controls.SetChildIndex(this.GB_Programmed, 0);
        this.Controls.SetChildIndex(this.GB_Copyrights, 0);
        this.Controls.SetChildIndex(this.PB_Logo, 0);
        this.Controls.SetChildIndex(this.Lab_LocalVersion, 0);
        this.Controls.SetChildIndex(this.Lab_CurrentVersion, 0);
        this.Controls.SetChildIndex(this.Txt_LocalVersion, 0);
        this.Controls.SetChildIndex(this.Txt_CurrentVersion, 0);
        ((ISupportInitialize)(this.GB_Programmed)).EndInit();
        this.GB_Programmed.ResumeLayout(false);
        ((ISupportInitialize)(this.GB_Copyrights)).EndInit();
        this.GB_Copyrights.ResumeLayout(false);
        ((ISupportInitialize)(this.PB_Logo)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion

    #endregion

    #region DESIGNER VARIABLES
    private global::LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Programmed;
    private global::LANVOLIA.Client.V2.MyControls.MyGroupBox GB_Copyrights;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Copyright_2;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Copyright_1;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Programmed_2;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Programmed_3;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Programmed_4;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Programmed_5;
    private global::LANVOLIA.Client.V2.MyControls.MyLabel Lab_Programmed_1;
    private MyLabel Lab_Programmed_6;
    private MyLabel Lab_Copyright_3;
    private MyPictureBox PB_Logo;
    private MyLabel Lab_LocalVersion;
    private MyLabel Lab_CurrentVersion;
    private MyLabel Txt_LocalVersion;
    private MyLabel Txt_CurrentVersion;
    #endregion
}
