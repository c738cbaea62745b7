/*
 * Pairs a search grid on the left with a three-tab property area on the right, showing the
 * selected item's details, synonyms and criteria. The constructor registers the search control and
 * the three property panels in the base form's Custom list. OnCreateControl attaches a context
 * menu whose handlers act on the search control's current selection (Selected_LID,
 * Selected_GenArtNr). The tab pages start disabled: New_GenArt enables only the info tab, while
 * Delete_GenArt, Show_NoExp and Clear_Props disable all three again. CheckChanges offers pending
 * edits for saving before a tab switch or a clear.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;
using Lanvolia.Client.Menu;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using System.Windows.Forms;
using Services = Lanvolia.Client.Globals.Services;

namespace Lanvolia.Client.Dialogs
{

	/// <summary>
	/// Zusammenfassung für DlgGenArt.
	/// </summary>
	public class DlgGenArt : MainForm
	{
		private Search_GenArt Search_GenArt;
		public LANVOLIATabControl TC_Info;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		public UltraTabPageControl TCP_Info;
		public UltraTabPageControl TCP_Syn;
		public UltraTabPageControl TCP_Krit;
        public Prop_GenArtKrit Prop_Krit;
        public Prop_GenArt Prop_GenArt;
        public Prop_GenArtSyn Prop_Syn;

        /// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private readonly System.ComponentModel.Container components =null;
        /// <summary>
        /// Built once per dialog instance and only attached as the form's ContextMenu in
        /// OnCreateControl.
        /// </summary>
        private readonly CM_GenArt_Edit CM = new CM_GenArt_Edit();

        /// <summary>
		/// Benutzerinteraktionskonstruktor
		/// </summary>
		public DlgGenArt()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			this.Custom.Add(Search_GenArt);
			this.Custom.Add(Prop_GenArt);
			this.Custom.Add(Prop_Syn);
			this.Custom.Add(Prop_Krit);
		}
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            var ultraTab1 = new UltraTab();
            var ultraTab2 = new UltraTab();
            var ultraTab3 = new UltraTab();
            this.TCP_Info = new UltraTabPageControl();
            this.Prop_GenArt = new Prop_GenArt();
            this.TCP_Syn = new UltraTabPageControl();
            this.Prop_Syn = new Prop_GenArtSyn();
            this.TCP_Krit = new UltraTabPageControl();
            this.Prop_Krit = new Prop_GenArtKrit();
            this.Search_GenArt = new Search_GenArt();
            this.TC_Info = new LANVOLIATabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.TCP_Info.SuspendLayout();
            this.TCP_Syn.SuspendLayout();
            this.TCP_Krit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TC_Info)).BeginInit();
            this.TC_Info.SuspendLayout();
            this.SuspendLayout();
            // 
            // TCP_Info
            // 
            this.TCP_Info.Controls.Add(this.Prop_GenArt);
            this.TCP_Info.Enabled = false;
            this.TCP_Info.Location = new System.Drawing.Point(1, 22);
            this.TCP_Info.Name = "TCP_Info";
            this.TCP_Info.Size = new System.Drawing.Size(350, 513);
            // 
            // Prop_GenArt
            // 
            this.Prop_GenArt.Dock = DockStyle.Fill;
            this.Prop_GenArt.EditMode = false;
            this.Prop_GenArt.Location = new System.Drawing.Point(0, 0);
            this.Prop_GenArt.Name = "Prop_GenArt";
            this.Prop_GenArt.Owner = null;
            this.Prop_GenArt.ReadOnly = true;
            this.Prop_GenArt.Size = new System.Drawing.Size(350, 513);
            this.Prop_GenArt.TabIndex = 0;
            // 
            // TCP_Syn
            // 
            this.TCP_Syn.Controls.Add(this.Prop_Syn);
            this.TCP_Syn.Enabled = false;
            this.TCP_Syn.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_Syn.Name = "TCP_Syn";
            this.TCP_Syn.Size = new System.Drawing.Size(350, 513);
            // 
            // Prop_Syn
            // 
            this.Prop_Syn.Dock = DockStyle.Fill;
            this.Prop_Syn.EditMode = false;
            this.Prop_Syn.Location = new System.Drawing.Point(0, 0);
            this.Prop_Syn.Name = "Prop_Syn";
            this.Prop_Syn.Owner = null;
            this.Prop_Syn.Size = new System.Drawing.Size(350, 513);
            this.Prop_Syn.TabIndex = 0;
            // 
            // TCP_Krit
            // 
            this.TCP_Krit.Controls.Add(this.Prop_Krit);
            this.TCP_Krit.Enabled = false;
            this.TCP_Krit.Location = new System.Drawing.Point(-10000, -10000);
            this.TCP_Krit.Name = "TCP_Krit";
            this.TCP_Krit.Size = new System.Drawing.Size(350, 513);
            // 
            // Prop_Krit
            // 
            this.Prop_Krit.Dock = DockStyle.Fill;
            this.Prop_Krit.EditMode = false;
            this.Prop_Krit.Location = new System.Drawing.Point(0, 0);
            this.Prop_Krit.Name = "Prop_Krit";
            this.Prop_Krit.Owner = null;
            this.Prop_Krit.Size = new System.Drawing.Size(350, 513);
            this.Prop_Krit.TabIndex = 0;
            // 
            // Search_GenArt
            // 
            this.Search_GenArt.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            this.Search_GenArt.BezSearch = false;
            this.Search_GenArt.EditMode = false;
            this.Search_GenArt.Location = new System.Drawing.Point(0, 0);
            this.Search_GenArt.Mode_React = 1;
            this.Search_GenArt.Mode_Search = 1;
            this.Search_GenArt.Name = "Search_GenArt";
            this.Search_GenArt.Node = -1M;
            this.Search_GenArt.Owner = null;
            this.Search_GenArt.Size = new System.Drawing.Size(440, 552);
            this.Search_GenArt.TabIndex = 0;
            this.Search_GenArt.Tree = -1M;
            // 
            // TC_Info
            // 
            this.TC_Info.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right);
            this.TC_Info.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TC_Info.Controls.Add(this.TCP_Info);
            this.TC_Info.Controls.Add(this.TCP_Syn);
            this.TC_Info.Controls.Add(this.TCP_Krit);
            this.TC_Info.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.TC_Info.Location = new System.Drawing.Point(448, 8);
            this.TC_Info.Name = "TC_Info";
            this.TC_Info.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TC_Info.Size = new System.Drawing.Size(352, 536);
            this.TC_Info.Style = UltraTabControlStyle.Flat;
            this.TC_Info.TabIndex = 1;
            ultraTab1.TabPage = this.TCP_Info;
            ultraTab1.Text = "TCP_Info";
            ultraTab2.TabPage = this.TCP_Syn;
            ultraTab2.Text = "TCP_Syn";
            ultraTab3.TabPage = this.TCP_Krit;
            ultraTab3.Text = "TCP_Krit";
            this.TC_Info.Tabs.AddRange(new[] { ultraTab1, ultraTab2, ultraTab3 });
            this.TC_Info.SelectedTabChanging += new SelectedTabChangingEventHandler(this.TC_Info_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(350, 513);
            // 
            // DlgGenArt
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(808, 550);
            this.Controls.Add(this.TC_Info);
            this.Controls.Add(this.Search_GenArt);
            this.Name = "DlgGenArt";
            this.Text = "DlgGenArt";
            this.TCP_Info.ResumeLayout(false);
            this.TCP_Syn.ResumeLayout(false);
            this.TCP_Krit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TC_Info)).EndInit();
            this.TC_Info.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        protected override void OnCreateControl()
        {
            // Owner is set before Set_Functions is called and before the menu becomes the form's
            // ContextMenu.
            CM.Owner = this;
            CM.Set_Functions();
            ContextMenu = CM;
            base.OnCreateControl();
        }

        /// <summary>
        /// This hides rather than overrides the base Show, so its setup runs only when the call is
        /// made through a DlgGenArt reference.
        /// </summary>
        public void Show()
		{
			Search_GenArt.Grid_Owner=this;
			base.Show ();

            // HasModule returns a number, and a module counts as present only when it equals 1.
            if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ProGenerika) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
            {
                CM.New_GenArt.Visible = true;
            }

            // Show_NoExp also requires the Expert module, so it is visible in a subset of the
            // cases where New_GenArt is.
            if (EditMode && MainApp.DataModule.CurrentUser.HasModule(EModules.ProGenerika) == 1 && MainApp.DataModule.CurrentUser.HasModule(EModules.Expert) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled)
            {
                CM.Show_NoExp.Visible = true;
            }
        }

		/// <summary>
		/// The tab captions set in the designer are replaced with localized texts before the base
		/// form loads its own.
		/// </summary>
		protected override void Load_MSG()
		{
            Text =       MSG.Get(MSG_DLG.GENARTS);
            TCP_Info.Tab.Text = MSG.Get(MSG_DLG.INFO);
            TCP_Syn.Tab.Text = MSG.Get(MSG_DLG.SYN);
            TCP_Krit.Tab.Text = MSG.Get(MSG_DLG.KRITS);
            base.Load_MSG();
		}

		public void Copy_GenArt(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// Answering No returns before anything is changed.
		/// </summary>
		public void Delete_GenArt(object sender, System.EventArgs e)
		{
            if (MessageBox.Show(this, MSG.Get(MSG_ERR.CONFIRM_DELETE), MSG.Get(MSG_DLG.WARNING), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;
			// The key is read before the grid selection is cleared below.
			decimal lid=Search_GenArt.Selected_LID;
			decimal genArtNr=Search_GenArt.Selected_GenArtNr;
			Search_GenArt.Grid_GenArts.Selected.Rows.Clear();
			Search_GenArt.Grid_GenArts.Delete_GenArt(lid,genArtNr);
            // The row is removed from the grid before the service deletes the record, and then all
            // three panels are emptied and locked.
            Services.GenArt.Delete(lid, genArtNr);
            Prop_GenArt.ClearControls();
            Prop_Syn.ClearControls();
            Prop_Krit.ClearControls();
            TCP_Info.Enabled = false;
            TCP_Syn.Enabled = false;
            TCP_Krit.Enabled = false;
		}
		public void Trans_GenArt(object sender,System.EventArgs e)
		{
			// DlgTrans in GENART mode expects a two-element array: the LID at index 0 and the item
			// number at index 1.
			object[] arr=new object[2];
			DlgTrans Dlg=new DlgTrans();
			arr[0]=Search_GenArt.Selected_LID;
			arr[1]=Search_GenArt.Selected_GenArtNr;
			Dlg.Mode=DlgTrans.MODES.GENART;
			Dlg.Data=arr;
			Dlg.Load_Data();
			if (Dlg.ShowDialog(this)==DialogResult.OK)
			{
				// This assumes at least one grid row is selected. The details are reloaded, so
				// the description shows the new name too and a later save keeps it.
				UltraGridRow row=Search_GenArt.Grid_GenArts.Selected.Rows[0];
				Search_GenArt.Selected_GenArtBez=Dlg.Bez;
				Search_GenArt.Grid_GenArts.LoadDataOnAction();
			}
		}

		/// <summary>
		/// Only the info tab is opened for the new record; the synonyms and criteria panels are
		/// emptied and stay disabled.
		/// </summary>
		public void New_GenArt(object sender,System.EventArgs e)
		{
			Prop_GenArt.New_GenArt();
			TCP_Info.Enabled=true;
			TCP_Syn.Enabled=false;
			TCP_Krit.Enabled=false;
            Prop_Syn.ClearControls();
			Prop_Krit.ClearControls();
			
			TC_Info.SelectedTab=TCP_Info.Tab;
			Prop_GenArt.Focus();
		}
		public void Show_NoExp(object sender,System.EventArgs e)
		{
            Prop_GenArt.ClearControls();
            Prop_Syn.ClearControls();
			Prop_Krit.ClearControls();
			
			TCP_Info.Enabled=false;
			TCP_Syn.Enabled=false;
			TCP_Krit.Enabled=false;
			TC_Info.SelectedTab=TCP_Info.Tab;
			Search_GenArt.Grid_GenArts.Show_NoExp();			
		}
		/// <summary>
		/// Stores the pool LID in the service and in the selection, then reloads the info panel so
		/// it shows the new assignment.
		/// </summary>
		public void Assign_To_Pool(object sender,System.EventArgs e)
		{
			Services.GenArt.Assign_GenArt_LID(Search_GenArt.Selected_LID,Search_GenArt.Selected_GenArtNr,MainApp.LID_POOL);
			Search_GenArt.Selected_ASS_LID=MainApp.LID_POOL;
			Prop_GenArt.Load_GenArt(Search_GenArt.Selected_LID,Search_GenArt.Selected_GenArtNr);
		}
		/// <summary>
		/// Same as Assign_To_Pool, but uses the user's own LID.
		/// </summary>
		public void Assign_To_LID(object sender,System.EventArgs e)
		{
			Services.GenArt.Assign_GenArt_LID(Search_GenArt.Selected_LID,Search_GenArt.Selected_GenArtNr,User.LID);
			Search_GenArt.Selected_ASS_LID=User.LID;
			Prop_GenArt.Load_GenArt(Search_GenArt.Selected_LID,Search_GenArt.Selected_GenArtNr);
		}

        public void Clear_Props()
        {
            // Passing true runs the save check before the controls are emptied, so pending edits
            // are offered for saving and not silently lost.
            CheckChanges(true);
            Prop_GenArt.ClearControls();
            Prop_Syn.ClearControls();
            Prop_Krit.ClearControls();
            TCP_Info.Enabled = false;
            TCP_Syn.Enabled = false;
            TCP_Krit.Enabled = false;
            TC_Info.SelectedTab = TCP_Info.Tab;
        }

        protected override bool CheckChanges(bool delInput)
        {
            // Only the info and synonym panels are asked to save here, before the base form's
            // check runs.
            Prop_GenArt.CheckSave(delInput);
            Prop_Syn.CheckSave(delInput);
            return base.CheckChanges(delInput);
        }

	    /// <summary>
	    /// The handler runs while the tab is still changing, with false passed to CheckChanges, so
	    /// edits on the tab being left are offered for saving.
	    /// </summary>
	    private void TC_Info_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            CheckChanges(false);
        }
    }
}
