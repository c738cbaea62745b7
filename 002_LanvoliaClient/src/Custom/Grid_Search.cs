/*
 * Shows search results in a grid with an icon per row, taken from the catalog entry for its
 * ass_lid, and can hide rows whose ass_lid differs from a chosen value. FilterRows_LID stores that
 * value and reapplies the filter. Because OnInitializeLayout also calls FilterRows, the stored
 * choice is applied again whenever a new data source is bound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using LANVOLIA.Datatypes;
using Lanvolia.Client.Menu;
using LANVOLIA.Client.V2;
using Lanvolia.Client.Controls;
using Lanvolia.Client.Dialogs;

namespace Lanvolia.Client.Custom
{
	public class Grid_Search : LANVOLIAGrid
	{
		#region Vari
			private short Search_Mode=-1;
			private short React_Mode=-1;
			public bool BezSearch=false;
			/// <summary>
			/// -1 means no filter; any value above -1 limits the rows to that ass_lid.
			/// </summary>
			private decimal Filtered_LID=-1;
		#endregion

		
		
		#region Public Property
			public short Mode_Search
			{
				get{return(Search_Mode);}
				set{Search_Mode=value;}
			}
			public virtual short Mode_React
			{
				get{return(React_Mode);}
				set{React_Mode=value;}
			}
		#endregion



		#region Events
			#region   OnInitializeLayout
				protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
				{
					#region   Vari
						UltraGridLayout ctx=e.Layout;
					#endregion

					#region   Run
						#region   Band (0)
							ctx.Bands[0].Columns["LID"].Hidden=true;        
							ctx.Bands[0].Columns["ASS_LID"].Hidden=true;        
							// IMG_LID is unbound, shown first and excluded from row filtering
							// because it holds only images.
							ctx.Bands[0].Columns.Add("IMG_LID","");
							ctx.Bands[0].Columns["IMG_LID"].DataType=typeof(Bitmap);
							ctx.Bands[0].Columns["IMG_LID"].Header.VisiblePosition=0;
							ctx.Bands[0].Columns["IMG_LID"].AllowRowFiltering=DefaultableBoolean.False;

							// Reapplies the stored ass_lid filter to the freshly bound layout.
							FilterRows();
						#endregion
					#endregion

					#region   Base
						base.OnInitializeLayout(e);
					#endregion
				}
			#endregion

			#region   OnInitializeRow
				protected override void OnInitializeRow(InitializeRowEventArgs e)
				{
					#region   Vari
						UltraGridRow ctx=e.Row;
					#endregion

					#region   Run
						#region   Image
							try
							{
								// The icon lookup casts ass_lid to Int16; any failure is swallowed
								// and leaves the cell empty.
								ctx.Cells["IMG_LID"].Value=MainApp.DataModule.Functions.Katalog.LIDs[(Int16)((Decimal)ctx.Cells["ass_lid"].Value)].Icon;
							}
							catch
							{
							}
						#endregion
					#endregion

					#region   Base
						base.OnInitializeRow(e);
					#endregion
				}
			#endregion
		#endregion

		#region Public Methods
			#region   FilterRows -- Filter & Ini
				public virtual void FilterRows()
				{
					#region   Vari
						#region   Alg
							ColumnFilter ctxColFilter;
						#endregion
					#endregion

					#region   Run
						#region   CheckData --> Don't Filter if No Data exists
							// Without a data source the column filters are left untouched.
							if(this.DataSource==null)
							{
								//Grid leer
								return;
							}
						#endregion

						#region   Filtern
							#region   group_kat Filter
								ctxColFilter=DisplayLayout.Bands[0].ColumnFilters["ass_lid"];
								// Old conditions are cleared so the filter matches at most one
								// ass_lid at a time.
								ctxColFilter.FilterConditions.Clear();
								if(Filtered_LID>-1)		
								{
									ctxColFilter.FilterConditions.Add(FilterComparisionOperator.Equals,Filtered_LID);
								}
							#endregion

						#endregion
					#endregion
				}
				public virtual void FilterRows_LID(decimal lid)
				{
					#region   Run
						// The value is kept so that a later rebind reapplies it through
						// OnInitializeLayout.
						this.Filtered_LID=lid;
						FilterRows();
					#endregion
				}
			#endregion
		#endregion
	}
}
