/*
 * Provides a search panel that takes either a text (Bez) search or a numeric from/to range, and
 * forwards its settings to the Grid_Search controls held in Grids. Typing text clears both numbers
 * and switches to text search. Changing a number clears the text and switches to range search, and
 * the Working flag stops these handlers from setting each other off. Mode, edit, owner and filter
 * settings are copied only to grids already in Grids when they change. Check_Input and
 * Change_Controls are protected helpers for the search step, which is reached through the virtual
 * But_Search_Click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using LANVOLIA;
using LANVOLIA.Datatypes;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// Summary description for Search.
	/// </summary>
	public class Search : LANVOLIAControl
	{
		#region Declarations

		protected LANVOLIALabel				Lab_Bez;
		protected LANVOLIALabel				Lab_No_From;
		protected LANVOLIALabel				Lab_No_To;

		protected LANVOLIATextEditor			Txt_Bez;
		protected LANVOLIANumericEditor		Txt_No_From;
		protected LANVOLIANumericEditor		Txt_No_To;
        
		protected LANVOLIAButton				But_Search;

		protected LANVOLIAOptionSet			OS_Filter;

		
		/// <summary>
		/// Each property setter casts entries to Grid_Search, so any other object placed here
		/// throws InvalidCastException when a setting is applied.
		/// </summary>
		protected ArrayList				Grids			= new ArrayList(1);

		/// <summary>
		/// Both modes stay -1 until set through Mode_React or Mode_Search.
		/// </summary>
		private short					React_Mode		= -1;
		private short					Search_Mode		= -1;
		private bool					Bez_Search;

		/// <summary>
		/// Set while one input handler changes the other inputs, so the change events this raises
		/// return early instead of undoing the switch.
		/// </summary>
		protected bool					Working			= false;

		#endregion
		#region Constructor
		public Search()
		{
			InitializeComponent();
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.OS_Filter = new LANVOLIAOptionSet();
			this.But_Search = new LANVOLIAButton();
			this.Txt_No_To = new LANVOLIANumericEditor();
			this.Lab_No_To = new LANVOLIALabel();
			this.Txt_No_From = new LANVOLIANumericEditor();
			this.Lab_No_From = new LANVOLIALabel();
			this.Txt_Bez = new LANVOLIATextEditor();
			this.Lab_Bez = new LANVOLIALabel();
			((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).BeginInit();
			this.SuspendLayout();
			// 
			// OS_Filter
			// 
			appearance2.FontData.Name = "Microsoft YaHei";
			appearance2.FontData.SizeInPoints = 9F;
			this.OS_Filter.Appearance = appearance2;
			this.OS_Filter.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.OS_Filter.CheckedIndex = 0;
			this.OS_Filter.ItemOrigin = new System.Drawing.Point(1, 4);
			valueListItem1.DataValue = "ALL";
			valueListItem1.DisplayText = "All";
			valueListItem2.DataValue = "TECDOC";
			valueListItem2.DisplayText = "TecDoc";
			valueListItem3.DataValue = "POOL";
			valueListItem3.DisplayText = "Pool";
			valueListItem4.DataValue = "OWN";
			valueListItem4.DisplayText = "Own";
			this.OS_Filter.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																				   valueListItem1,
																				   valueListItem2,
																				   valueListItem3,
																				   valueListItem4});
			this.OS_Filter.ItemSpacingHorizontal = 10;
			this.OS_Filter.Location = new System.Drawing.Point(3, 65);
			this.OS_Filter.Name = "OS_Filter";
			this.OS_Filter.Size = new System.Drawing.Size(312, 28);
			this.OS_Filter.TabIndex = 7;
			this.OS_Filter.Text = "All";
			this.OS_Filter.ValueChanged += new System.EventHandler(this.OS_Filter_ValueChanged);
			// 
			// But_Search
			// 
			this.But_Search.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.But_Search.Location = new System.Drawing.Point(323, 34);
			this.But_Search.Name = "But_Search";
			this.But_Search.Size = new System.Drawing.Size(85, 25);
			this.But_Search.TabIndex = 6;
			this.But_Search.Text = "But_Search";
			this.But_Search.Click += new System.EventHandler(this.But_Search_Click);
			// 
			// Txt_No_To
			// 
			this.Txt_No_To.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Txt_No_To.Location = new System.Drawing.Point(269, 34);
			this.Txt_No_To.MaskInput = "nnnnn";
			this.Txt_No_To.MaxValue = 99999;
			this.Txt_No_To.MinValue = 0;
			this.Txt_No_To.Name = "Txt_No_To";
			this.Txt_No_To.Nullable = true;
			this.Txt_No_To.PromptChar = ' ';
			this.Txt_No_To.Size = new System.Drawing.Size(48, 25);
			this.Txt_No_To.TabIndex = 5;
			this.Txt_No_To.Value = null;
			this.Txt_No_To.ValueChanged += new System.EventHandler(this.Txt_No_ValueChanged);
			this.Txt_No_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
			// 
			// Lab_No_To
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.Lab_No_To.Appearance = appearance5;
			this.Lab_No_To.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_No_To.Location = new System.Drawing.Point(163, 34);
			this.Lab_No_To.Name = "Lab_No_To";
			this.Lab_No_To.Size = new System.Drawing.Size(100, 25);
			this.Lab_No_To.TabIndex = 4;
			this.Lab_No_To.Text = "Lab_No_To";
			// 
			// Txt_No_From
			// 
			this.Txt_No_From.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Txt_No_From.Location = new System.Drawing.Point(109, 34);
			this.Txt_No_From.MaskInput = "nnnnn";
			this.Txt_No_From.MaxValue = 99999;
			this.Txt_No_From.MinValue = 0;
			this.Txt_No_From.Name = "Txt_No_From";
			this.Txt_No_From.Nullable = true;
			this.Txt_No_From.PromptChar = ' ';
			this.Txt_No_From.Size = new System.Drawing.Size(48, 25);
			this.Txt_No_From.TabIndex = 3;
			this.Txt_No_From.Value = null;
			this.Txt_No_From.ValueChanged += new System.EventHandler(this.Txt_No_ValueChanged);
			this.Txt_No_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
			// 
			// Lab_No_From
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.Lab_No_From.Appearance = appearance4;
			this.Lab_No_From.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_No_From.Location = new System.Drawing.Point(3, 34);
			this.Lab_No_From.Name = "Lab_No_From";
			this.Lab_No_From.Size = new System.Drawing.Size(100, 25);
			this.Lab_No_From.TabIndex = 2;
			this.Lab_No_From.Text = "Lab_No_From";
			// 
			// Txt_Bez
			// 
			this.Txt_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Txt_Bez.Location = new System.Drawing.Point(109, 3);
			this.Txt_Bez.MaxLength = 60;
			this.Txt_Bez.Name = "Txt_Bez";
			this.Txt_Bez.Size = new System.Drawing.Size(208, 25);
			this.Txt_Bez.TabIndex = 1;
			this.Txt_Bez.TextChanged += new System.EventHandler(this.Txt_Bez_TextChanged);
			this.Txt_Bez.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_KeyDown);
			// 
			// Lab_Bez
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.Lab_Bez.Appearance = appearance3;
			this.Lab_Bez.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Lab_Bez.Location = new System.Drawing.Point(3, 3);
			this.Lab_Bez.Name = "Lab_Bez";
			this.Lab_Bez.Size = new System.Drawing.Size(100, 25);
			this.Lab_Bez.TabIndex = 0;
			this.Lab_Bez.Text = "Lab_Bez";
			// 
			// Search
			// 
			this.Controls.Add(this.But_Search);
			this.Controls.Add(this.Txt_No_To);
			this.Controls.Add(this.Txt_Bez);
			this.Controls.Add(this.Lab_No_To);
			this.Controls.Add(this.Txt_No_From);
			this.Controls.Add(this.Lab_No_From);
			this.Controls.Add(this.OS_Filter);
			this.Controls.Add(this.Lab_Bez);
			this.Name = "Search";
			this.Size = new System.Drawing.Size(410, 95);
			((System.ComponentModel.ISupportInitialize)(this.OS_Filter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_No_To)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_No_From)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Txt_Bez)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Properties

		public virtual short Mode_Search
		{
			get{return Search_Mode;}
			set
			{
				Search_Mode		= value;
				// Stores the mode and copies it to every grid currently in Grids; grids added
				// later do not receive it.
				for(int i=0;i<Grids.Count;i++){((Grid_Search)Grids[i]).Mode_Search= value;}
			}
		}

		public short Mode_React
		{
			get{return React_Mode;}
			set
			{	
				React_Mode	= value;
				for(int i=0;i<Grids.Count;i++){((Grid_Search)Grids[i]).Mode_React= value;}
			}
		}
		public override bool EditMode
		{
			get {return base.EditMode;}	
			set
			{
				base.EditMode = value;
				for(int i=0;i<Grids.Count;i++){((Grid_Search)Grids[i]).EditMode = value;}
			}
		}

		public IWin32Window Grid_Owner
		{
			// Write-only and keeps no copy, so a grid added after this is set never gets the
			// owner.
			set{for(int i=0;i<Grids.Count;i++){((Grid_Search)Grids[i]).Owner = value;}}
		}

		public bool BezSearch
		{
			get{return Bez_Search;}
			set
			{
				Bez_Search		= value;
				for(int i=0;i<Grids.Count;i++){((Grid_Search)Grids[i]).BezSearch= value;}
			}
		}
		
		#endregion

		#region Helper
		/// <summary>
		/// The filter items are addressed by index 0 to 3, so their order must stay ALL, TECDOC,
		/// POOL, OWN as built in InitializeComponent.
		/// </summary>
		protected override void Load_MSG()
		{
			Lab_Bez.Text		= Globals.MSG.Get(Globals.MSG_LAB.BEZ);
			Lab_No_From.Text	= Globals.MSG.Get(Globals.MSG_LAB.NO_FROM);
			Lab_No_To.Text		= Globals.MSG.Get(Globals.MSG_LAB.NO_TO);
			But_Search.Text		= Globals.MSG.Get(Globals.MSG_BUT.SEARCH);
			OS_Filter.Items[0].DisplayText		= Globals.MSG.Get(Globals.MSG_LAB.ALL);
			OS_Filter.Items[1].DisplayText		= Globals.MSG.Get(Globals.MSG_LAB.TECDOC);
			OS_Filter.Items[2].DisplayText		= Globals.MSG.Get(Globals.MSG_LAB.DATAPOOL);
			OS_Filter.Items[3].DisplayText		= Globals.MSG.Get(Globals.MSG_LAB.OWN);

			base.Load_MSG();
		}
		private void Txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// For executing the searches by pressing <enter>
			if (e.KeyCode == Keys.Return)
			{
				But_Search_Click(sender,e);
			}
		}
		private void Txt_Bez_TextChanged(object sender, System.EventArgs e)
		{
			
			if	(Working){return;}
				
			Working	        = true;
			// Clearing the numbers raises Txt_No_ValueChanged, which returns at once because
			// Working is already true.
			Txt_No_From.Value= null;
			Txt_No_To.Value= null;
			BezSearch		= true;
			Working			= false;
		}

		private void Txt_No_ValueChanged(object sender, EventArgs e)
		{
			if	(Working){return;}
				
			Working	    = true;
			Txt_Bez.Text= "";
			BezSearch		= false;
			Working			= false;
		}
        protected void OS_Filter_ValueChanged(object sender, System.EventArgs e)
		{
			// -1 applies to ALL and also to any value that matches no case.
			decimal LID = -1;
			switch (((string) OS_Filter.Value))
			{
				case "ALL":
					LID = -1;
					break;
				case "TECDOC":
					LID = MainApp.LID_TCD;
					break;
				case "POOL":
					LID = MainApp.LID_POOL;
					break;
				case "OWN":
					LID = Lanvolia.Client.Globals.User.LID;
					break;
			}
			for(int i=0;i<Grids.Count;i++){((Grid_Search)Grids[i]).FilterRows_LID(LID);}
		}
		protected virtual void But_Search_Click(object sender, System.EventArgs e)
		{
			
			bool no_result = true;

			if (!BezSearch)
			{
				//If we searched not only for the number (From = To => no searching in that range possible anymore)
				if (Txt_No_To.Value == Txt_No_From.Value)
				{
					Txt_No_To.Value = null;
				}
			}
			// Runs no query itself: it shows the no-entries message when every grid has a null
			// DataSource, which includes an empty Grids list.
			for(int i=0;i<Grids.Count;i++)
			{
				if (((Grid_Search)Grids[i]).DataSource != null)
				{
					no_result = false;
				}
			}
			if (no_result)
			{
				MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.NO_ENTRIES), Globals.MSG.Get(Globals.MSG_DLG.INFO), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		protected bool Check_Input()
		{

			//If we don't search for bez, take the from-value as to-value if the to-value is empty or lower
			if (BezSearch)
			{
				Txt_Bez.Text = Txt_Bez.Text.Trim();
			}
			else
			{
				// Example: From 120 with To empty or 80 gives To 120, while From 120 with To 150
				// keeps 150.
				if (Txt_No_To.Value == null 
					|| Txt_No_To.Value == System.DBNull.Value 
					|| (Txt_No_From.Value != System.DBNull.Value 
						&& Convert.ToDecimal(Txt_No_To.Value) < Convert.ToDecimal(Txt_No_From.Value)))
				{
					Txt_No_To.Value = Txt_No_From.Value;
				}
			}

			//Check if we got enough letters to search for
			if(			(BezSearch && Txt_Bez.Text.Replace("*","").Replace("%","").Length < MainApp.Min_Chars) 
				|| (!BezSearch && (Txt_No_From.Value == null || Txt_No_From.Value == System.DBNull.Value)))
			{
				// Reached when the text, with * and % removed, is shorter than MainApp.Min_Chars
				// (with 3, "ab*" counts as 2 and fails), or when a range search has no From value.
				MessageBox.Show(this, Globals.MSG.Get(Globals.MSG_ERR.ENTER_MIN_CHARS_SEARCH), Globals.MSG.Get(Globals.MSG_DLG.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}


			//Input looks fine
			return true;
		}
		/// <summary>
		/// Enables or disables all inputs together, and Refresh repaints at once instead of waiting
		/// for the next paint message.
		/// </summary>
		protected virtual void Change_Controls(bool state)
		{
			Txt_Bez.Enabled		= state;
			Txt_No_From.Enabled	= state;
			Txt_No_To.Enabled	= state;
			But_Search.Enabled	= state;
			OS_Filter.Enabled	= state;
			Refresh();
		}
		#endregion Helper
	}
}
