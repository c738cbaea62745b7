/*
 * A two-tab dialog hosts a catalog management control and a catalog parameter control, showing
 * each tab only when the current user holds the matching module rights. When its controls are
 * created, the first MyUserControl found on any tab becomes the control whose unsaved changes are
 * checked. A tab switch is refused while either child is between its DataSaving and DataSaved
 * events, or while CheckSave reports an error. After a switch, the newly shown tab's control
 * becomes the one checked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinTabControl;
using LANVOLIA.Client.V2.MyControls;
using MILATIA.Globalization;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using MILATIA;

namespace LANVOLIA.Client.V2.Dialogs.Katalog
{
    public class DlgKatalogManage : MyForm
    {
        /// <summary>
        /// Both child controls share this flag, so a save in progress on either one blocks leaving
        /// the current tab.
        /// </summary>
        private bool _SavingData;
        private IContainer components;
        private MyTabControl TC_Main;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private MyTabPageControl TPC_Manage;
        private LANVOLIA.Client.V2.UserControls.Katalog.CtlKatalogManage_Manage Ctl_Manage;
        private MyTabPageControl TPC_Parameter;
        private LANVOLIA.Client.V2.UserControls.CtlKatalogManage_Parameter Ctl_Parameter;

        public DlgKatalogManage()
        {
            this.InitializeComponent();
        }

        public DlgKatalogManage(DateTime deadline)
          : this()
        {
            this._Deadline = deadline;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // This overwrites the EditMode of true set in InitializeComponent with the form's own
            // mode.
            this.Ctl_Manage.EditMode = this._EditMode;
            this.Ctl_Parameter.EditMode = this._EditMode;
            if (this._lManager != null)
                this.LanguageChanged(this._lManager.Language);
            this.DataModule.Functions.Katalog.LoadKIDs(false);
            // Holding any one of the three catalog management modules is enough to show this tab.
            this.TPC_Manage.Tab.Visible = this.DataModule.CurrentUser.HasModule(EModules.AttributkatalogVerwaltung) == 1 || this.DataModule.CurrentUser.HasModule(EModules.WerteListenkatalogVerwaltung) == 1 || this.DataModule.CurrentUser.HasModule(EModules.TabellenkatalogVerwaltung) == 1;
            this.TPC_Parameter.Tab.Visible = this.DataModule.CurrentUser.HasModule(EModules.KatalogParameterVerwaltung) == 1;
            // Both loops end at the first match; if no tab holds a MyUserControl,
            // _CheckSaveControl keeps its earlier value.
            foreach (UltraTab tab in this.TC_Main.Tabs)
            {
                foreach (Control control in tab.TabPage.Controls)
                {
                    if (control is MyUserControl)
                    {
                        this._CheckSaveControl = (MyUserControl)control;
                        break;
                    }
                }
                if (this._CheckSaveControl != null)
                    break;
            }
        }

        public override void LanguageChanged(Language Language)
        {
            base.LanguageChanged(Language);
            // These text IDs match the TextID values set in InitializeComponent.
            this.TPC_Manage.Tab.Text = this._lManager.GetText(562);
            this.TPC_Parameter.Tab.Text = this._lManager.GetText(607);
        }

        private void Ctl_DataSaving()
        {
            this._SavingData = true;
        }

        private void Ctl_DataSaved()
        {
            this._SavingData = false;
        }

        private void TC_Main_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // Because of short-circuiting, CheckSave is not called while a save is running.
            e.Cancel = this._SavingData || this.CheckSave() != MyUserControl.ESaveError.NONE;
        }

        private void TC_Main_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            bool found = false;
            foreach (Control control in e.Tab.TabPage.Controls)
            {
                if (control is MyUserControl)
                {
                    this._CheckSaveControl = (MyUserControl)control;
                    found = true;
                    break;
                }
            }
            if (found)
                return;
            // A tab without a MyUserControl leaves no control to check for unsaved changes.
            this._CheckSaveControl = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds the layout and wires the save and tab events, including the
        /// SelectedTabChanging handler that vetoes tab switches.
        /// </summary>
        private void InitializeComponent()
        {
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            this.TPC_Manage = new MyTabPageControl();
            this.Ctl_Manage = new LANVOLIA.Client.V2.UserControls.Katalog.CtlKatalogManage_Manage();
            this.TPC_Parameter = new MyTabPageControl();
            this.Ctl_Parameter = new LANVOLIA.Client.V2.UserControls.CtlKatalogManage_Parameter();
            this.TC_Main = new MyTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.TPC_Manage.SuspendLayout();
            this.TPC_Parameter.SuspendLayout();
            this.TC_Main.BeginInit();
            this.TC_Main.SuspendLayout();
            this.SuspendLayout();
            this.TPC_Manage.Controls.Add(this.Ctl_Manage);
            this.TPC_Manage.Location = new System.Drawing.Point(1, 23);
            this.TPC_Manage.Name = "TPC_Manage";
            this.TPC_Manage.Size = new System.Drawing.Size(662, 583);
            this.TPC_Manage.TextID = 562;
            this.Ctl_Manage.Dock = DockStyle.Fill;
            this.Ctl_Manage.EditMode = true;
            this.Ctl_Manage.Location = new System.Drawing.Point(0, 0);
            this.Ctl_Manage.MustSave = false;
            this.Ctl_Manage.Name = "Ctl_Manage";
            this.Ctl_Manage.Owner = null;
            this.Ctl_Manage.Size = new System.Drawing.Size(662, 583);
            this.Ctl_Manage.TabIndex = 0;
            this.Ctl_Manage.UseCheckSave = true;
            this.Ctl_Manage.Working = false;
            this.Ctl_Manage.DataSaving += new NormDelegate(this.Ctl_DataSaving);
            this.Ctl_Manage.DataSaved += new NormDelegate(this.Ctl_DataSaved);
            this.TPC_Parameter.Controls.Add(this.Ctl_Parameter);
            this.TPC_Parameter.Location = new System.Drawing.Point(-10000, -10000);
            this.TPC_Parameter.Name = "TPC_Parameter";
            this.TPC_Parameter.Size = new System.Drawing.Size(662, 583);
            this.TPC_Parameter.TextID = 607;
            this.Ctl_Parameter.Dock = DockStyle.Fill;
            this.Ctl_Parameter.EditMode = true;
            this.Ctl_Parameter.Location = new System.Drawing.Point(0, 0);
            this.Ctl_Parameter.MustSave = false;
            this.Ctl_Parameter.Name = "Ctl_Parameter";
            this.Ctl_Parameter.Owner = null;
            this.Ctl_Parameter.Size = new System.Drawing.Size(662, 583);
            this.Ctl_Parameter.TabIndex = 0;
            this.Ctl_Parameter.UseCheckSave = true;
            this.Ctl_Parameter.Working = false;
            this.Ctl_Parameter.DataSaving += new NormDelegate(this.Ctl_DataSaving);
            this.Ctl_Parameter.DataSaved += new NormDelegate(this.Ctl_DataSaved);
            this.TC_Main.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_Main.Controls.Add(this.TPC_Manage);
            this.TC_Main.Controls.Add(this.TPC_Parameter);
            this.TC_Main.Dock = DockStyle.Fill;
            this.TC_Main.Location = new System.Drawing.Point(0, 0);
            this.TC_Main.Name = "TC_Main";
            this.TC_Main.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_Main.Size = new System.Drawing.Size(666, 609);
            this.TC_Main.TabIndex = 4;
            ultraTab1.TabPage = this.TPC_Manage;
            ultraTab1.Text = nameof(TPC_Manage);
            ultraTab2.TabPage = this.TPC_Parameter;
            ultraTab2.Text = nameof(TPC_Parameter);
            this.TC_Main.Tabs.AddRange(new UltraTab[2]
            {
        ultraTab1,
        ultraTab2
            });
            this.TC_Main.SelectedTabChanging += new SelectedTabChangingEventHandler(this.TC_Main_SelectedTabChanging);
            this.TC_Main.SelectedTabChanged += new SelectedTabChangedEventHandler(this.TC_Main_SelectedTabChanged);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(662, 583);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 609);
            this.Controls.Add(this.TC_Main);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKatalogManage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = nameof(DlgKatalogManage);
            this.TextID = 562;
            this.Controls.SetChildIndex(this.TC_Main, 0);
            this.TPC_Manage.ResumeLayout(false);
            this.TPC_Parameter.ResumeLayout(false);
            this.TC_Main.EndInit();
            this.TC_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
