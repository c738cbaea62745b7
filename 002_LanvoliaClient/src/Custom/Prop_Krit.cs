/*
 * Shows and edits one criterion. Load_Krit fetches it through Services.Krit and fills the editors,
 * New_Krit prepares a blank pool criterion, and But_Save_Click creates or saves it, then reloads
 * it through Load_Krit. The fields LID, Tab_LID, Tab_Nr, New_Clicked and KritRow describe what is
 * shown, and Working marks fills done by code. An enabled Save button is the only sign of unsaved
 * changes: CheckSave reads it before every load or new criterion, so each path disables it before
 * reloading.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using LANVOLIA.Client.V2;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;
using LANVOLIA.Program.Service.Krit;
using Lanvolia.Client.Dialogs;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The properties of one criterion (DlgKrit): name, type, key table, abbreviation and unit.
	/// Criteria of the pool can be changed, and new ones are created there.
	/// </summary>
	public class Prop_Krit : LANVOLIAControl
	{
		/// <summary>
		/// Stays true from New_Krit until a save or ClearControls; it makes a save call Create_Krit
		/// instead of Save_Krit, and makes a declined CheckSave clear the form rather than reload
		/// it.
		/// </summary>
		public bool New_Clicked;

		/// <summary>
		/// The search grid row of the criterion shown; its cells follow a save. Null for a new one.
		/// </summary>
		public UltraGridRow KritRow;

		/// <summary>
		/// -1 while nothing is loaded, which never equals LID_POOL, so Can_Edit keeps an empty form
		/// read-only.
		/// </summary>
		private decimal LID						= Decimal.MinusOne;
		/// <summary>
		/// Key table of the criterion, 0 for none; the save sends both values as they stand.
		/// </summary>
		private decimal Tab_LID					= Decimal.Zero;
		private decimal Tab_Nr					= Decimal.Zero;
		/// <summary>
		/// While true, field changes neither enable Save nor clear the key table.
		/// </summary>
		private bool Working;

		private LANVOLIALabel Lab_LID;
		private LANVOLIATextEditor Txt_LID;
		private LANVOLIALabel Lab_KritNr;
		private LANVOLIANumericEditor Txt_KritNr;
		private LANVOLIALabel Lab_Bez;
		private LANVOLIATextEditor Txt_Bez;
		private LANVOLIALabel Lab_Typ;
		private LANVOLIAOptionSet OS_Typ;
		private LANVOLIALabel Lab_Tab;
		private LANVOLIATextEditor Txt_Tab;
		private LANVOLIAButton But_Tab;
		private LANVOLIALabel Lab_Abk;
		private LANVOLIANumericEditor Txt_Abk;
		private LANVOLIALabel Lab_Unit;
		private LANVOLIANumericEditor Txt_Unit;
		private LANVOLIACheckEditor CB_DelTrans;
		private LANVOLIAButton But_Save;
		private readonly System.ComponentModel.Container components;

		public Prop_Krit()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			Lab_LID			= new LANVOLIALabel();
			Txt_LID			= new LANVOLIATextEditor();
			Lab_KritNr		= new LANVOLIALabel();
			Txt_KritNr		= new LANVOLIANumericEditor();
			Lab_Bez			= new LANVOLIALabel();
			Txt_Bez			= new LANVOLIATextEditor();
			Lab_Typ			= new LANVOLIALabel();
			OS_Typ			= new LANVOLIAOptionSet();
			Lab_Tab			= new LANVOLIALabel();
			Txt_Tab			= new LANVOLIATextEditor();
			But_Tab			= new LANVOLIAButton();
			Lab_Abk			= new LANVOLIALabel();
			Txt_Abk			= new LANVOLIANumericEditor();
			Lab_Unit		= new LANVOLIALabel();
			Txt_Unit		= new LANVOLIANumericEditor();
			CB_DelTrans		= new LANVOLIACheckEditor();
			But_Save		= new LANVOLIAButton();
			SuspendLayout();

			Label( Lab_LID, "Lab_LID", 3 );
			Editor( Txt_LID, "Txt_LID", 3, 1 );
			Txt_LID.ReadOnly	= true;

			Label( Lab_KritNr, "Lab_KritNr", 34 );
			Editor( Txt_KritNr, "Txt_KritNr", 34, 2 );
			Txt_KritNr.ReadOnly	= true;

			Label( Lab_Bez, "Lab_Bez", 65 );
			Editor( Txt_Bez, "Txt_Bez", 65, 3 );
			Txt_Bez.TextChanged	+= new EventHandler( Txt_Bez_TextChanged );

			// The types of a criterion: alphanumeric, numeric, date, key (values from a key
			// table) and value.
			Label( Lab_Typ, "Lab_Typ", 96 );
			OS_Typ.Anchor		= AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			OS_Typ.BorderStyle	= UIElementBorderStyle.Etched;
			OS_Typ.ItemOrigin	= new System.Drawing.Point( 1, 2 );
			OS_Typ.Items.AddRange( new ValueListItem[] {
				new ValueListItem( "A", "A" ), new ValueListItem( "N", "N" ), new ValueListItem( "D", "D" ),
				new ValueListItem( "K", "K" ), new ValueListItem( "V", "V" ) } );
			OS_Typ.Location		= new System.Drawing.Point( 109, 96 );
			OS_Typ.Name			= "OS_Typ";
			OS_Typ.Size			= new System.Drawing.Size( 195, 100 );
			OS_Typ.TabIndex		= 4;
			OS_Typ.ValueChanged	+= new EventHandler( OS_Typ_ValueChanged );

			Label( Lab_Tab, "Lab_Tab", 202 );
			Editor( Txt_Tab, "Txt_Tab", 202, 5 );
			Txt_Tab.ReadOnly	= true;
			Txt_Tab.Size		= new System.Drawing.Size( 163, 25 );

			But_Tab.Anchor		= AnchorStyles.Top | AnchorStyles.Right;
			But_Tab.Location	= new System.Drawing.Point( 277, 202 );
			But_Tab.Name		= "But_Tab";
			But_Tab.Size		= new System.Drawing.Size( 27, 25 );
			But_Tab.TabIndex	= 6;
			But_Tab.Text		= "...";
			But_Tab.Click		+= new EventHandler( But_Tab_Click );

			Label( Lab_Abk, "Lab_Abk", 233 );
			Editor( Txt_Abk, "Txt_Abk", 233, 7 );
			Txt_Abk.ValueChanged	+= new EventHandler( ValueChanged );

			Label( Lab_Unit, "Lab_Unit", 264 );
			Editor( Txt_Unit, "Txt_Unit", 264, 8 );
			Txt_Unit.ValueChanged	+= new EventHandler( ValueChanged );

			CB_DelTrans.CheckAlign	= System.Drawing.ContentAlignment.MiddleRight;
			CB_DelTrans.Location	= new System.Drawing.Point( 3, 295 );
			CB_DelTrans.Name		= "CB_DelTrans";
			CB_DelTrans.Size		= new System.Drawing.Size( 175, 25 );
			CB_DelTrans.TabIndex	= 9;
			CB_DelTrans.Text		= "CB_DelTrans";

			But_Save.Anchor		= AnchorStyles.Top | AnchorStyles.Right;
			But_Save.Enabled	= false;
			But_Save.Location	= new System.Drawing.Point( 219, 326 );
			But_Save.Name		= "But_Save";
			But_Save.Size		= new System.Drawing.Size( 85, 25 );
			But_Save.TabIndex	= 10;
			But_Save.Text		= "But_Save";
			But_Save.Click		+= new EventHandler( But_Save_Click );

			Controls.AddRange( new Control[] { Lab_LID, Txt_LID, Lab_KritNr, Txt_KritNr, Lab_Bez, Txt_Bez, Lab_Typ, OS_Typ,
				Lab_Tab, Txt_Tab, But_Tab, Lab_Abk, Txt_Abk, Lab_Unit, Txt_Unit, CB_DelTrans, But_Save } );
			Name				= "Prop_Krit";
			Size				= new System.Drawing.Size( 310, 569 );
			ResumeLayout( false );
		}

		/// <summary>
		/// Every label sits at x 3 and shows its name until Load_MSG replaces the text.
		/// </summary>
		private static void Label( LANVOLIALabel label, string name, int y )
		{
			label.Appearance.TextVAlignAsString	= "Middle";
			label.Location		= new System.Drawing.Point( 3, y );
			label.Name			= name;
			label.Size			= new System.Drawing.Size( 100, 25 );
			label.Text			= name;
		}

		/// <summary>
		/// Editors start at x 109 on their label's y, and the rows are 31 pixels apart, so each
		/// label and editor share a line.
		/// </summary>
		private static void Editor( Control editor, string name, int y, int tabIndex )
		{
			editor.Anchor		= AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			editor.Location		= new System.Drawing.Point( 109, y );
			editor.Name			= name;
			editor.Size			= new System.Drawing.Size( 195, 25 );
			editor.TabIndex		= tabIndex;
		}

		#endregion

		protected override void Load_MSG()
		{
			Lab_LID.Text		= MSG.Get( MSG_LAB.LID );
			Lab_KritNr.Text		= MSG.Get( MSG_LAB.KRITNR );
			Lab_Bez.Text		= MSG.Get( MSG_LAB.BEZ );
			Lab_Typ.Text		= MSG.Get( MSG_LAB.TYP );
			Lab_Tab.Text		= MSG.Get( MSG_LAB.KEYTAB );
			Lab_Abk.Text		= MSG.Get( MSG_LAB.ABK );
			Lab_Unit.Text		= MSG.Get( MSG_LAB.UNIT );
			CB_DelTrans.Text	= MSG.Get( MSG_LAB.DEL_TRANS );
			But_Save.Text		= MSG.Get( MSG_BUT.SAVE );

			// The indexes follow the order of the AddRange in InitializeComponent (A, N, D, K, V);
			// reordering one needs the other changed.
			OS_Typ.Items[ 0 ].DisplayText	= MSG.Get( MSG_LAB.KRIT_TYP_A );
			OS_Typ.Items[ 1 ].DisplayText	= MSG.Get( MSG_LAB.KRIT_TYP_N );
			OS_Typ.Items[ 2 ].DisplayText	= MSG.Get( MSG_LAB.KRIT_TYP_D );
			OS_Typ.Items[ 3 ].DisplayText	= MSG.Get( MSG_LAB.KRIT_TYP_K );
			OS_Typ.Items[ 4 ].DisplayText	= MSG.Get( MSG_LAB.KRIT_TYP_V );

			base.Load_MSG();
		}

		#region Status

		/// <summary>
		/// Hides the translation box and Save rather than disabling them, so a read-only criterion
		/// shows no save at all.
		/// </summary>
		private bool Read_Only
		{
			set
			{
				Txt_Bez.ReadOnly		= value;
				OS_Typ.Enabled			= !value;
				But_Tab.Enabled			= !value;
				Txt_Abk.ReadOnly		= value;
				Txt_Unit.ReadOnly		= value;
				CB_DelTrans.Visible		= !value;
				But_Save.Visible		= !value;
			}
		}

		/// <summary>
		/// Criteria are changed in the pool only, with the key module and write protection off, as
		/// their copies and new ones are made there.
		/// </summary>
		private bool Can_Edit
		{
			get { return EditMode && LID == MainApp.LID_POOL && MainApp.DataModule.CurrentUser.HasModule( EModules.KEY ) == 1 && !MainApp.DataModule.IsAPOLLOWriteProtectionEnabled; }
		}

		/// <summary>
		/// With Save disabled, CheckSave treats the form as having no unsaved changes.
		/// </summary>
		private void ResetControlStatus()
		{
			CB_DelTrans.Checked		= false;
			CB_DelTrans.Enabled		= false;
			But_Save.Enabled		= false;
		}

		public void ClearControls()
		{
			Working					= true;
			LID						= Decimal.MinusOne;
			Tab_LID					= Decimal.Zero;
			Tab_Nr					= Decimal.Zero;
			KritRow					= null;
			New_Clicked				= false;
			Txt_LID.Text			= "";
			Txt_LID.Appearance.Image	= null;
			Txt_KritNr.Value		= null;
			Txt_Bez.Text			= "";
			OS_Typ.CheckedIndex		= -1;
			Txt_Tab.Text			= "";
			Txt_Abk.Value			= null;
			Txt_Unit.Value			= null;
			Working					= false;
			// Must come after the fills: Txt_Bez_TextChanged does not check Working, so setting
			// Txt_Bez.Text ticks and enables CB_DelTrans, which this undoes.
			ResetControlStatus();
			Read_Only				= true;
		}

		#endregion

		#region Events

		/// <summary>
		/// Runs for fills by code too, as Working is not checked here; the callers reset the box
		/// through ResetControlStatus afterwards.
		/// </summary>
		private void Txt_Bez_TextChanged( object sender, EventArgs e )
		{
			// A new name drops the translations unless the user unticks the box.
			CB_DelTrans.Enabled		= true;
			CB_DelTrans.Checked		= true;
			ValueChanged( sender, e );
		}

		/// <summary>
		/// Set_Tab sets the type to K when it gets a table, which raises this handler again; with K
		/// the condition is false, so it stops there.
		/// </summary>
		private void OS_Typ_ValueChanged( object sender, EventArgs e )
		{
			// Only key criteria take a key table.
			if ( !Working && !"K".Equals( OS_Typ.Value ) )
			{
				// Also disables nothing: clearing the table counts as a change and enables Save
				// through Set_Tab.
				Set_Tab( Decimal.Zero, Decimal.Zero, "" );
			}

			ValueChanged( sender, e );
		}

		private void ValueChanged( object sender, EventArgs e )
		{
			if ( !Working )
			{
				But_Save.Enabled	= true;
			}
		}

		/// <summary>
		/// A cancelled dialog leaves the key table as it was.
		/// </summary>
		private void But_Tab_Click( object sender, EventArgs e )
		{
			DlgSearchKeyTab dlg		= new DlgSearchKeyTab();

			dlg.Mode_Search			= 1;
			dlg.Mode_React			= 2;

			if ( dlg.ShowDialog( this ) == DialogResult.OK )
			{
				Set_Tab( dlg.TabLID, dlg.TabNr, dlg.TabBez );
			}
		}

		#endregion

		#region Actions

		public void CheckSave( bool delInput )
		{
			// No unsaved changes, so no question.
			if ( !But_Save.Enabled )
			{
				return;
			}

			if ( MessageBox.Show( this, MSG.Get( MSG_ERR.CHANGES_NOT_SAVED ), MSG.Get( MSG_DLG.WARNING ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.Yes )
			{
				// A save reloads the criterion itself.
				But_Save_Click( null, null );
			}
			else if ( delInput || New_Clicked )
			{
				ClearControls();
			}
			else
			{
				// Disabled first, so the reload does not ask again.
				But_Save.Enabled	= false;
				// Save is disabled first, so the CheckSave at the start of Load_Krit returns at
				// once.
				Load_Krit( LID, Convert.ToDecimal( Txt_KritNr.Value ) );
			}
		}

		public void Load_Krit( decimal lid, decimal nr )
		{
			// Runs before LID and Txt_KritNr are read below, so a declined question that clears
			// the form makes the row comparison fail.
			CheckSave( true );

			MyCursor.SetWaitCursor();

			// DlgKrit sets KritRow after loading, when the criterion stands in its search grid; a
			// reload of the same criterion keeps the row.
			UltraGridRow row		= lid == LID && nr == Convert.ToDecimal( Txt_KritNr.Value ) ? KritRow : null;
			Krit krit				= Services.Krit.Get_Info_Krit( lid, nr, User.LID, User.Sprache_Data );

			ClearControls();

			KritRow					= row;

			// Filling the fields raises their change events, which must not enable Save.
			Working					= true;
			LID						= krit.LID;
			Txt_LID.Text			= krit.LID_Bez;
			// The catalog LIDs are looked up by the LID cast to short.
			Txt_LID.Appearance.Image	= MainApp.DataModule.Functions.Katalog.LIDs[ ( short ) krit.LID ].Icon;
			Txt_KritNr.Value		= krit.KritNr;
			Txt_Bez.Text			= krit.Bez;
			OS_Typ.Value			= krit.Typ;
			// Numbers of 0 or less show as empty; an empty editor is saved as 0.
			Txt_Abk.Value			= krit.AbkNr > 0 ? ( object ) krit.AbkNr : null;
			Txt_Unit.Value			= krit.UnitNr > 0 ? ( object ) krit.UnitNr : null;
			// Inside Working its ValueChanged does nothing, but a table still forces the type to
			// K.
			Set_Tab( krit.TabLID, krit.TabNr, krit.Tab_Bez );
			Working					= false;

			ResetControlStatus();
			Read_Only				= !Can_Edit;

			MyCursor.SetDefaultCursor();
		}

		public void New_Krit()
		{
			// Asks about unsaved changes of the criterion shown before it is cleared.
			CheckSave( true );
			ClearControls();

			Working					= true;
			LID						= MainApp.LID_POOL;
			Txt_LID.Text			= MainApp.DataModule.Functions.Katalog.LIDs[ ( short ) LID ].Bez;
			Txt_LID.Appearance.Image	= MainApp.DataModule.Functions.Katalog.LIDs[ ( short ) LID ].Icon;
			OS_Typ.Value			= "A";
			Working					= false;

			Read_Only				= false;
			ResetControlStatus();
			// New names have no translations to drop.
			CB_DelTrans.Visible		= false;
			// Set last, since ClearControls clears it.
			New_Clicked				= true;
			Txt_Bez.Focus();
		}

		/// <summary>
		/// Gives the criterion the key table (lid, number, name); a table makes it a key criterion,
		/// number 0 takes the table away.
		/// </summary>
		public void Set_Tab( decimal lid, decimal tabNr, string bez )
		{
			Tab_LID					= lid;
			Tab_Nr					= tabNr;
			// Example: number 5 with name Colors shows "5 Colors"; number 0 shows nothing and
			// leaves the type as it is.
			Txt_Tab.Text			= tabNr > 0 ? string.Format( "{0} {1}", tabNr, bez ) : "";

			if ( tabNr > 0 && !"K".Equals( OS_Typ.Value ) )
			{
				OS_Typ.Value		= "K";
			}

			ValueChanged( this, EventArgs.Empty );
		}

		private void But_Save_Click( object sender, EventArgs e )
		{
			Txt_Bez.Text			= Txt_Bez.Text.Trim();

			// Checked on the trimmed name, so a name of spaces counts as empty.
			if ( Txt_Bez.Text.Length < MainApp.Min_Chars )
			{
				MessageBox.Show( this, MSG.Get( MSG_ERR.ENTER_MIN_CHARS_CREATE ), MSG.Get( MSG_DLG.ERROR ), MessageBoxButtons.OK, MessageBoxIcon.Error );
				Txt_Bez.Focus();
				return;
			}

			MyCursor.SetWaitCursor();

			Krit krit				= new Krit();

			krit.LID				= LID;
			// -1 marks a new criterion; Create_Krit returns the real number, which the reload
			// below uses.
			krit.KritNr				= New_Clicked ? Decimal.MinusOne : Convert.ToDecimal( Txt_KritNr.Value );
			krit.Bez				= Txt_Bez.Text;
			// An unset type is saved as A.
			krit.Typ				= ( string ) OS_Typ.Value ?? "A";
			krit.TabLID				= Tab_LID;
			krit.TabNr				= Tab_Nr;
			// Empty editors give null, which Convert.ToDecimal turns into 0, meaning none.
			krit.AbkNr				= Convert.ToDecimal( Txt_Abk.Value );
			krit.UnitNr				= Convert.ToDecimal( Txt_Unit.Value );

			if ( New_Clicked )
			{
				krit.KritNr			= Services.Krit.Create_Krit( krit, User.Sprache_Data );
			}
			else
			{
				// The ticked box asks the service to drop the translations of the name.
				Services.Krit.Save_Krit( krit, User.Sprache_Data, CB_DelTrans.Checked );
			}

			// Disabled before the reload, so Load_Krit does not ask about the changes just saved.
			But_Save.Enabled		= false;
			New_Clicked				= false;

			// Null for new criteria, whose row is not in the grid; the cells follow the same rule
			// as Load_Krit, empty for numbers of 0 or less.
			if ( KritRow != null )
			{
				KritRow.Cells[ "bez" ].Value	= krit.Bez;
				KritRow.Cells[ "typ" ].Value	= krit.Typ;
				KritRow.Cells[ "tab_lid" ].Value	= krit.TabNr > 0 ? ( object ) krit.TabLID : DBNull.Value;
				KritRow.Cells[ "tabnr" ].Value	= krit.TabNr > 0 ? ( object ) krit.TabNr : DBNull.Value;
				KritRow.Cells[ "abknr" ].Value	= krit.AbkNr > 0 ? ( object ) krit.AbkNr : DBNull.Value;
				KritRow.Cells[ "unitnr" ].Value	= krit.UnitNr > 0 ? ( object ) krit.UnitNr : DBNull.Value;
				// Refits the name column to the new name.
				KritRow.Band.Columns[ "bez" ].Width	= KritRow.Band.Columns[ "bez" ].CalculateAutoResizeWidth( PerformAutoSizeType.VisibleRows, true );
			}

			// For a new criterion Txt_KritNr is still empty and reads as 0, unlike the new number,
			// so Load_Krit leaves KritRow null.
			Load_Krit( LID, krit.KritNr );

			MyCursor.SetDefaultCursor();
		}

		#endregion
	}
}
