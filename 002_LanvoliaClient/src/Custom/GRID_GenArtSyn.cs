/*
 * Shows a synonym list whose context menu entries and row actions depend on a mode value and on
 * the user's edit rights. On creation the menu receives the mode and this grid as owner and builds
 * its functions. Layout setup hides the key columns, clears filters and adds a leading image
 * column, and each row's image and tooltip come from a catalog lookup by its SYN_LID. In mode 1,
 * clicks and selection changes pass the active row's lfdnr and bez to the owner, which must be a
 * Prop_GenArtSyn. Mode_React has to be set before the control is created, as it is copied to the
 * menu only then.
 */
using System; 
using System.Drawing; 
using System.Windows.Forms;  
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;	
 
using Lanvolia.Client.Controls; 
using Lanvolia.Client.Menu; 
using Lanvolia.Client.Custom; 
using Lanvolia.Client.Globals;  

using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;

namespace Lanvolia.Client.Custom
{ 	 
	public class Grid_GenArtSyn : LANVOLIAGrid 
	{ 		 
		#region Properties 
		/// <summary>
		/// Defaults to -1; in this class only the value 1 enables the menu entries and the calls to
		/// Load_Syn.
		/// </summary>
		private short React_Mode = -1;  
		public short Mode_React { get { return React_Mode; } set { React_Mode = value; } }  
		#endregion  
				 
		#region Menu 
		private readonly CM_Grid_GenArtSyn CM = new CM_Grid_GenArtSyn();			 
		#endregion  
		 
		#region Konstruktor 
		public Grid_GenArtSyn() 
		{ 
		}		 
		#endregion  
 
		#region OnCreateControl 
		protected override void OnCreateControl() 
		{ 
			//Contextmenu registrieren 
			this.ContextMenu = CM; 
			// The mode is copied once here; a later change to Mode_React does not reach the menu.
			CM.Mode = Mode_React; 
			CM.Owner = this; 
			CM.Set_Functions(); 
			 
			base.OnCreateControl(); 
		} 
		#endregion  
 
		#region OnInitializeLayout 
		protected override void OnInitializeLayout(InitializeLayoutEventArgs e) 
		{ 
			//Laufende Nummer ausblenden 
			e.Layout.Bands[0].Columns["LFDNR"].Hidden = true; 
			e.Layout.Bands[0].Columns["SYN_LID"].Hidden = true; 
			// Also removes every condition added through Add_SynToFilter.
			e.Layout.Bands[0].ColumnFilters.ClearAllFilters(); 
 
			//Image Column 
			e.Layout.Bands[0].Columns.Add("IMG_LID", ""); 
			// Added before the base call, so the base loop centres this column, because its type
			// is Bitmap.
			e.Layout.Bands[0].Columns["IMG_LID"].DataType = typeof(System.Drawing.Bitmap); 
			e.Layout.Bands[0].Columns["IMG_LID"].Header.VisiblePosition = 0; 
			//Filter verbieten 
			e.Layout.Bands[0].Columns["IMG_LID"].AllowRowFiltering = DefaultableBoolean.False; 
 
			base.OnInitializeLayout(e); 
		} 
		#endregion  
 
		#region OnInitializeRow 
		protected override void OnInitializeRow(InitializeRowEventArgs e) 
		{ 
			try 
			{ 
				//Bild einbinden 
                LANVOLIA.V2.Datatypes.Intern.Licensee syn_lic = MainApp.DataModule.Functions.Katalog.LIDs[(short)(decimal)e.Row.Cells["SYN_LID"].Value];
                e.Row.Cells["IMG_LID"].ToolTipText = syn_lic.Bez;
                e.Row.Cells["IMG_LID"].Value = syn_lic.Icon;
			} 
			catch  
			{ 
			} 
 
			base.OnInitializeRow(e); 
		} 
		#endregion  
 
		#region RMausklick - Contextmenü	 
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e) 
		{ 
			if (e.Button == MouseButtons.Right) 
			{ 
				UltraGridRow row = null; 
				UIElement element = DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y)); 
				if (element != null) 
					row = (UltraGridRow)element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow)); 
 
				// everthing has to be closed or to be opened dependably on the mode 
				CM.HideAll();  
				// New needs no row under the cursor, only mode 1, edit mode, an owner whose
				// ASS_LID matches the user, the product module and write protection switched off.
				if (Mode_React == 1 && EditMode 
                    && ((Prop_GenArtSyn)Owner).ASS_LID == Globals.User.LID 
                    && MainApp.DataModule.CurrentUser.HasModule(EModules.PRODUKT_STAMM) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled) 
					CM.New.Visible = true; 
				 
				// Delete also needs a row under the cursor, which is made active and selected so
				// that the menu acts on it.
				if (row != null && Mode_React == 1) 
				{ 
					this.ActiveRow = row; 
					row.Selected = true; 
					 
					if (EditMode && ((Prop_GenArtSyn)Owner).ASS_LID == Globals.User.LID 
                        && MainApp.DataModule.CurrentUser.HasModule(EModules.PRODUKT_STAMM) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled) 
						CM.Delete.Visible = true; 
				} 
			} 
 
			// The base handler runs after the menu has been prepared and may clear ActiveRow when
			// no row was hit.
			base.OnMouseDown(e); 
		} 
		#endregion  
 
		#region OnAfterSelectChange 
		protected override void OnAfterSelectChange(AfterSelectChangeEventArgs e) 
		{ 
			// Both this handler and OnClick call Load_Syn, so a click that changes the selection
			// can load the same synonym twice.
			if (ActiveRow != null && Mode_React == 1) 
				((Prop_GenArtSyn)Owner).Load_Syn((decimal)ActiveRow.Cells["lfdnr"].Value, (string)ActiveRow.Cells["bez"].Value); 
 
			base.OnAfterSelectChange(e); 
		} 
		#endregion  
 
		#region OnClick 
		protected override void OnClick(EventArgs e) 
		{ 
			if (ActiveRow != null  && Mode_React == 1)			  
				((Prop_GenArtSyn)Owner).Load_Syn((decimal)ActiveRow.Cells["lfdnr"].Value , (string)ActiveRow.Cells["bez"].Value); 
 
			base.OnClick(e); 
		} 
		#endregion  
 
		#region Synonyme in Filter aufnehmen 
		public void Add_SynToFilter(decimal lfdNr) 
		{ 
			// Hides a deleted synonym: each call adds one more condition; a new layout initialisation clears them
			// all.
			this.DisplayLayout.Bands[0].ColumnFilters["lfdnr"].FilterConditions.Add(FilterComparisionOperator.NotEquals, lfdNr); 
		}		 
		#endregion  
	} 
} 
