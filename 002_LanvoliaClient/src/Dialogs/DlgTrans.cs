/*
 * Dialog that lets the user edit one item's label in every language in a grid and then saves the
 * edits. The caller sets Mode (0 to 8, picking which pair of service calls to use) and Data (the
 * item's keys), calls Load_Data to fill the grid, and shows the dialog. Saving sends only the
 * changed rows to the matching service method and stores its return value in Bez. If nothing
 * changed, the dialog closes with Cancel.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Lanvolia.Client.Custom;
using Lanvolia.Client.Globals;

#endregion // Using Directives

namespace Lanvolia.Client.Dialogs
{
	/// <summary>
	/// Zusammenfassung für DlgTrans.
	/// </summary>
	public class DlgTrans : LANVOLIAForm
	{
		/// <summary>
		/// The modes of Load_Data that the search tree uses.
		/// </summary>
		public class MODES
		{
			/// <summary>
			/// These values match cases 0 to 3 of the switches in Load_Data and But_Save_Click.
			/// Cases 4 to 8 have no named constant in this class.
			/// </summary>
			public const int NODE = 0;
			public const int GENART = 1;
			public const int KRIT = 2;
			public const int KRIT_KEYTYPE = 3;
		}

		#region Member Variables

		private Grid_Trans        Grid_Trans;
		private LANVOLIAButton         But_Reset;
		private LANVOLIAButton         But_Save;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion // Member Variables

		#region Member Variables

		/// <summary>
		/// Must be set to a value from 0 to 8 before Load_Data is called. The default of -1 matches
		/// no case in either switch.
		/// </summary>
		public Int32              Mode=-1;
		/// <summary>
		/// Holds the item's keys. Data[0] is always used, Data[1] is used by most modes, and
		/// Data[2] (a string) is used only by mode 2. When saving, every mode except 6 unboxes the
		/// keys with a (decimal) cast, so the elements must be boxed decimals, not other numeric
		/// types.
		/// </summary>
		public Object[]           Data;
		/// <summary>
		/// After a save, holds the string returned by the service's save method. It stays unset if
		/// the dialog closes with Cancel.
		/// </summary>
		public String             Bez;

		#endregion // Member Variables

		#region Constructor

		public DlgTrans()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Runs after InitializeComponent because that method is what creates the grid.
			this.Grid_Trans.Owner = this;
		}

		#endregion // Constructor

		#region Dispose

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion // Dispose

		#region Windows Form Designer generated code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.Grid_Trans = new Lanvolia.Client.Custom.Grid_Trans();
			this.But_Reset = new Lanvolia.Client.Custom.LANVOLIAButton();
			this.But_Save = new Lanvolia.Client.Custom.LANVOLIAButton();
			((System.ComponentModel.ISupportInitialize)(this.Grid_Trans)).BeginInit();
			this.SuspendLayout();
			// 
			// Grid_Trans
			// 
			this.Grid_Trans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Grid_Trans.Cursor = System.Windows.Forms.Cursors.Default;
			appearance1.FontData.Name = "Courier New";
			appearance1.FontData.SizeInPoints = 9F;
			this.Grid_Trans.DisplayLayout.Appearance = appearance1;
			this.Grid_Trans.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.Grid_Trans.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.Grid_Trans.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.Grid_Trans.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Trans.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Trans.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.Grid_Trans.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			this.Grid_Trans.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.Grid_Trans.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.Grid_Trans.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
			this.Grid_Trans.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.Grid_Trans.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.Grid_Trans.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			this.Grid_Trans.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_Trans.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.Grid_Trans.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.Grid_Trans.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.Grid_Trans.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.Grid_Trans.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.Grid_Trans.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.Grid_Trans.Location = new System.Drawing.Point(12, 12);
			this.Grid_Trans.Name = "Grid_Trans";
			this.Grid_Trans.Size = new System.Drawing.Size(560, 521);
			this.Grid_Trans.TabIndex = 0;
			// 
			// But_Reset
			// 
			this.But_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.But_Reset.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.But_Reset.Location = new System.Drawing.Point(366, 539);
			this.But_Reset.Name = "But_Reset";
			this.But_Reset.Size = new System.Drawing.Size(100, 25);
			this.But_Reset.TabIndex = 1;
			this.But_Reset.Text = "But_Reset";
			this.But_Reset.Click += new System.EventHandler(this.But_Reset_Click);
			// 
			// But_Save
			// 
			this.But_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.But_Save.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.But_Save.Location = new System.Drawing.Point(472, 539);
			this.But_Save.Name = "But_Save";
			this.But_Save.Size = new System.Drawing.Size(100, 25);
			this.But_Save.TabIndex = 2;
			this.But_Save.Text = "But_Save";
			this.But_Save.Click += new System.EventHandler(this.But_Save_Click);
			// 
			// DlgTrans
			// 
			this.AcceptButton = this.But_Save;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 576);
			this.Controls.Add(this.But_Save);
			this.Controls.Add(this.But_Reset);
			this.Controls.Add(this.Grid_Trans);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgTrans";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "DlgTrans";
			((System.ComponentModel.ISupportInitialize)(this.Grid_Trans)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Events

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Puts the cursor back to default once the dialog's control has been created.
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
		}

		#endregion // Events

		#region Load_MSG

		/// <summary>
		/// Fills the caption and button texts from the message catalogue, then lets the base form
		/// load its own language texts.
		/// </summary>
		protected override void Load_MSG()
		{
			this.Text                   = MSG.Get(MSG_DLG.TRANSLATE);
			this.But_Reset.Text         = MSG.Get(MSG_BUT.RESET);
			this.But_Save.Text          = MSG.Get(MSG_BUT.SAVE);

			base.Load_MSG(); // load language
		}

		#endregion // Load_MSG

		#region Load_Data

		public void Load_Data()
		{
			DataTable dt = null;

			// Each case loads the label rows for one kind of item. Modes 0 to 4 and 6 to 8 also
			// pass the user's LID, data language and application language number. Mode 5 passes
			// only the tree id.
			switch ( Mode )
			{
				case 0: dt = Services.Tree_Parts.Get_Bez_TreeNode_Trans
                        (Convert.ToDecimal(Data[0]),
						 Convert.ToDecimal(Data[1]), User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
						break;

                case 1:
						dt = Services.GenArt.Get_Bez_Trans 
						(Convert.ToDecimal(Data[0]),
						 Convert.ToDecimal(Data[1]), User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
						break;

                case 2:
						dt = Services.Krit.Get_Bez_KeyVal_Trans 
						(Convert.ToDecimal(Data[0]),
						 Convert.ToDecimal(Data[1]),
						 Convert.ToString(Data[2]), User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
						break;

                case 3:
						dt = Services.Krit.Get_Bez_Krit_Trans 
						(Convert.ToDecimal(Data[0]), // Knd_Nr
						 Convert.ToDecimal(Data[1]), // Krit_Nr
						 User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
						break;

                case 4:
						dt = Services.Tree_Parts.Get_Bez_QS_Tree_Trans 
						(Convert.ToDecimal(Data[0]), // Baum_Id
						 Convert.ToDecimal(Data[1]), // SprNr
						 User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
						break;

                case 5:
						dt = Services.Tree_Parts.Get_Bez_QS_Info_Trans 
						(Convert.ToDecimal(Data[0])).Tables[0]; // Baum_Id
						break;

				case 6:
						dt = Services.Tree_Parts.Get_Bez_Tree_Group_Trans 
						(Convert.ToDecimal(Data[0]), // Gruppe_Id
						 Convert.ToDecimal(Data[1]), // SprNr
						 User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
						break;

				case 7:
						dt = Services.Krit.Get_Bez_ABK_Trans 
						(Convert.ToDecimal(Data[0]), // Abk_Nr
						 User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
                        break;

                case 8:
                        dt = Services.Krit.Get_Bez_Unit_Trans
                        (Convert.ToDecimal(Data[0]), // Unit_Nr
                         User.LID, User.Sprache_Data, MainApp.DataModule.Settings.SprNrApp).Tables[0];
                        break;
			}

			// A row with a non-null substspr gets its bez cleared, so the user sees an empty cell
			// rather than substituted text for that language.
			for (int i=0;i<dt.Rows.Count;i++)
			{
				if (dt.Rows[i]["substspr"] != System.DBNull.Value)
					dt.Rows[i]["bez"] = "";
			}
			

			dt.Columns["sprache"].ReadOnly = true;
			// Accepting here makes the clearing above and the load itself the baseline. GetChanges
			// then returns only the user's edits, and Reset returns to this blanked state.
			dt.AcceptChanges();

			this.Grid_Trans.DataSource = dt;
		}

		#endregion // Load_Data

		#region But_Reset_Click

		/// <summary>
		/// RejectChanges reverts every cell edited since Load_Data's AcceptChanges. The dialog
		/// stays open.
		/// </summary>
		private void But_Reset_Click(object sender, System.EventArgs e)
		{
			((DataTable)this.Grid_Trans.DataSource).RejectChanges();
		}

		#endregion But_Reset_Click

		#region But_Save_Click

		private void But_Save_Click(object sender, System.EventArgs e)
		{
			LANVOLIA.Client.V2.MyCursor.SetWaitCursor();

			// GetChanges returns null when no row was edited, and Cancel is chosen in that case.
			DataTable dt = ((DataTable)this.Grid_Trans.DataSource).GetChanges();

			if(dt == null)
			{
				this.DialogResult = DialogResult.Cancel;
			}
			else
			{
				// erst mal alle typisierten Daten in getypten Array übernehmen
				Object[][] objects = new Object[dt.Rows.Count][];
				// Builds one pair of {sprnr, bez} per changed row. A DBNull bez becomes null. For
				// example, editing the rows for two languages gives a 2-element array of 2-element
				// arrays.
				for(int i=0; i < dt.Rows.Count; ++i)
				{
					objects[i] = new Object[2];
					objects[i][0] = (decimal)dt.Rows[i]["sprnr"];
					
					if( dt.Rows[i]["bez"] == DBNull.Value) objects[i][1] = null;
                    else objects[i][1] = (String)dt.Rows[i]["bez"];
				}

				// Sends the same objects array to the save method that matches the Mode used in
				// Load_Data, along with the same keys from Data.
				switch ( Mode )
				{
					case 0: this.Bez = Services.Tree_Parts.Save_Trans_TreeNode
								(objects,
								 (decimal)Data[0],
						         (decimal)Data[1], User.LID, User.Sprache_Data);
							break;

                    case 1: this.Bez = Services.GenArt.Save_Trans 
								(objects,
						         (decimal)Data[0],
						         (decimal)Data[1], User.LID, User.Sprache_Data);
							break;

                    case 2: this.Bez = Services.Krit.Save_Trans_KeyVal 
								(objects,
						         (decimal)Data[0],
						         (decimal)Data[1],
								 (string)Data[2], User.LID, User.Sprache_Data);
							break;

                    case 3: this.Bez = Services.Krit.Save_Trans_Krit 
								(objects,
						         (decimal)Data[0],
						         (decimal)Data[1], 
								 User.LID, User.Sprache_Data);
							break;

                    case 4: this.Bez = Services.Tree_Parts.Save_Trans_QS_Tree 
								(objects,
						         (decimal)Data[0],
						         (decimal)Data[1], User.LID, User.Sprache_Data);
							break;

					case 5: this.Bez = Services.Tree_Parts.Save_Trans_QS_Info 
								(objects,
						         (decimal)Data[0]); // Baum_Id
							break;

					case 6: this.Bez = Services.Tree_Parts.Save_Trans_Tree_Group 
								(objects,
						         Convert.ToDecimal(Data[0]),
						         Convert.ToDecimal(Data[1]), User.LID, User.Sprache_Data);
							break;

					case 7: this.Bez = Services.Krit.Save_Trans_ABK 
								(objects,
						         (decimal)Data[0], User.LID, User.Sprache_Data);
							break;

					case 8: this.Bez = Services.Krit.Save_Trans_Unit 
								(objects,
						         (decimal)Data[0], User.LID, User.Sprache_Data);
							break;
				}
				this.DialogResult = DialogResult.OK;
			}

			// Close runs on both the OK and Cancel paths, and the cursor is reset to default after
			// it.
			this.Close();
			LANVOLIA.Client.V2.MyCursor.SetDefaultCursor();
		}

		#endregion // But_Save_Click
	}
}
