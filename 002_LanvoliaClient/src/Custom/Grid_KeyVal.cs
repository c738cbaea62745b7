/*
 * Shows a table of keys in an Infragistics grid and reacts in one of two modes, set through
 * Mode_React before the control is created. Mode 1 lets the owning key panel load the clicked key,
 * and its context menu can offer new, delete and transfer items. Mode 2 allows multi-selection and
 * hands the selected keys to the tree dialog that owns the grid. The Load methods fetch a table
 * from the key service and rebind it, which drives OnInitializeLayout and OnInitializeRow to add
 * and fill the computed TAB, IMG_LID and, in mode 2, FILTER columns. Row filters on TAB, key and
 * FILTER then hide rows by matching those composite strings.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using LANVOLIA.Datatypes;
using Lanvolia.Client.Menu;
using LANVOLIA.Client.V2;
using Lanvolia.Client.Controls;
using Lanvolia.Client.Dialogs;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Enums;


namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// Owner must be a Prop_KeyVal in mode 1 and a DlgTreeParts in mode 2, since the handlers cast
	/// it to those types.
	/// </summary>
	public class Grid_KeyVal : LANVOLIAGrid
	{
		#region Vari
			/// <summary>
			/// Stays -1 until set; only 1 and 2 select behaviour below, and any other value leaves
			/// a plain list whose context menu shows no items.
			/// </summary>
			private short React_Mode=-1;
			/// <summary>
			/// One menu instance is reused for every right click; OnMouseDown hides all its items
			/// and re-enables only the ones that apply.
			/// </summary>
			private readonly CM_Grid_KeyVal CM=new CM_Grid_KeyVal();
			/// <summary>
			/// Expected in the "tab_lid;tabnr" form of the TAB column; an empty string turns the
			/// tab filter off in Filter_Tab.
			/// </summary>
			public string Filtered_Tab="";
		#endregion



		#region Constructor
			public Grid_KeyVal():base()
            {
			}
		#endregion



		#region Public Property
			/// <summary>
			/// OnCreateControl copies this value into CM.Mode only once, so it must be assigned
			/// before the control is created; later changes do not reach the menu.
			/// </summary>
			public short Mode_React
			{
				get{return(React_Mode);}
				set{React_Mode=value;}
			}
		#endregion



		#region Events
			#region   OnCreateControl
				protected override void OnCreateControl()
				{
					#region   Vari
						#region   Allgemein
							this.ContextMenu=CM;
							CM.Mode=this.Mode_React;
							CM.Owner=this;
							// Set_Functions runs after Mode and Owner are assigned, so it sees the
							// grid's mode and owner.
							CM.Set_Functions();
						#endregion
					#endregion

					#region   Run
						base.OnCreateControl();

						// Mode 2 lets several rows be selected at once so Add_TreeRef_Krit can add
						// them in one batch.
						if(this.Mode_React==2)
						{
							this.DisplayLayout.Override.SelectTypeRow=SelectType.Extended;
						}
					#endregion
				}
			#endregion
			#region   OnInitializeLayout
				protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
				{
					#region   Vari
						UltraGridLayout ctx=e.Layout;
					#endregion

					#region   Run
						#region   Band (0)
							// TAB and IMG_LID are unbound columns filled per row in
							// OnInitializeRow; the image column is moved to the first display
							// position.
							ctx.Bands[0].Columns.Add("TAB","");
							ctx.Bands[0].Columns.Add("IMG_LID","");
							ctx.Bands[0].Columns["IMG_LID"].DataType=typeof(Bitmap);
							ctx.Bands[0].Columns["TAB"].DataType=typeof(string);

							ctx.Bands[0].Columns["IMG_LID"].Header.VisiblePosition=0;

							ctx.Bands[0].Columns["TAB"].Hidden=true;
							// tab_lid and tabnr are indexed without an existence check, so the
							// bound table must contain them, while the krit columns are optional.
							ctx.Bands[0].Columns["tab_lid"].Hidden=true;
							ctx.Bands[0].Columns["tabnr"].Hidden=true;
							if(ctx.Bands[0].Columns.Exists("krit_lid"))
							{
								ctx.Bands[0].Columns["krit_lid"].Hidden=true;
							}
							if(ctx.Bands[0].Columns.Exists("kritnr"))
							{
								ctx.Bands[0].Columns["kritnr"].Hidden=true;
							}

							// In mode 2 the key column is hidden. The hidden FILTER column is
							// added, and existing tree references are applied as filters at once,
							// which needs the owning DlgTreeParts to have a selected node.
							if(Mode_React==2)
							{
								ctx.Bands[0].Columns["key"].Hidden=true;

								ctx.Bands[0].Columns.Add("FILTER","");
								ctx.Bands[0].Columns["FILTER"].DataType=typeof(string);
								ctx.Bands[0].Columns["FILTER"].Hidden=true;

								this.Set_Filtered_Keys();
							}

							ctx.Bands[0].Columns["BEZ"].SortIndicator=SortIndicator.Ascending;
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
						// Builds the composite tab id, e.g. tab_lid 5 and tabnr 12 give "5;12",
						// which is compared with Filtered_Tab and with the owner's Tab_LID and
						// Tab_Nr.
						ctx.Cells["TAB"].Value=string.Format("{0};{1}",ctx.Cells["tab_lid"].Value,ctx.Cells["tabnr"].Value);

						// The icon lookup casts the decimal tab_lid to Int16 and indexes the
						// catalog; any failure is swallowed and leaves the image cell empty.
						try
						{
							ctx.Cells["IMG_LID"].Value=MainApp.DataModule.Functions.Katalog.LIDs[(Int16)((Decimal)ctx.Cells["tab_lid"].Value)].Icon;
						}
						catch
						{
						}

						if(Mode_React==2)
						{
							// Uses the same "krit_lid;kritnr;key" format that Set_Filtered_Keys
							// uses for its NotEquals conditions, so keys already referenced in the
							// tree are hidden.
							ctx.Cells["FILTER"].Value=string.Format("{0};{1};{2}",ctx.Cells["krit_lid"].Value,ctx.Cells["kritnr"].Value,ctx.Cells["key"].Value);
						}
					#endregion

					#region   Base
						base.OnInitializeRow(e);
					#endregion
				}
			#endregion

			#region   onMouse...
				protected override void OnMouseDown(MouseEventArgs e)
				{
					#region   Menu
						if(e.Button==MouseButtons.Right)
						{
							#region   Vari
								//Get UltraGridRow under Cursor
								UltraGridRow row=null;
								// Hit-tests the click point and asks the element for its row
								// context; row stays null when no row is under the pointer.
								object obj=DisplayLayout.UIElement.ElementFromPoint(new Point(e.X,e.Y));
								if(obj!=null)
								{
									row=(UltraGridRow)((UIElement)obj).GetContext(typeof(UltraGridRow));
								}
							#endregion

							#region   Menu anzeigen
								// Every right click starts from a fully hidden menu, so only the
								// items enabled below for this click appear.
								CM.HideAll();
								// New can show even with no row under the cursor, but only in mode
								// 1 edit mode for the pool tab, with the Datenpflege module and
								// write protection off.
								if(Mode_React==1 && EditMode==true && ((Prop_KeyVal)(Owner)).Tab_LID==MainApp.LID_POOL)
								{
									#region   Add
										if(MainApp.DataModule.CurrentUser.HasModule(EModules.Datenpflege)==1)
										{
											if(MainApp.DataModule.IsAPOLLOWriteProtectionEnabled==false)
											{
												CM.New.Visible=true;
											}
										}
									#endregion
								}

								if(row!=null)
								{
									switch(Mode_React)
									{
										case 1:
											#region   Run
												#region   Select Row
													// A right click also makes the row active and
													// selected, so the menu commands act on the clicked
													// row.
													this.ActiveRow=row;
													row.Selected=true;
												#endregion

												#region   Menüpunkt freigeben
													// Delete shows only for the user's own entries: the
													// row's TAB must equal the owner's "Tab_LID;Tab_Nr",
													// e.g. "5;12", on the pool tab.
													if(EditMode==true && ((Prop_KeyVal)(Owner)).Tab_LID==MainApp.LID_POOL 
														&& ((string)row.Cells["TAB"].Value)==string.Format("{0};{1}",((Prop_KeyVal)(Owner)).Tab_LID,((Prop_KeyVal)(Owner)).Tab_Nr)
														)
													{
														//Löeschen --> EIGENE Einträge
														if(MainApp.DataModule.CurrentUser.HasModule(EModules.Datenpflege)==1)
														{
															if(MainApp.DataModule.IsAPOLLOWriteProtectionEnabled==false)
															{
																CM.Delete.Visible=true;
															}
														}
													}

													if(EditMode==true)
													{
														//"Übernehmen" in Trees 
														if(MainApp.DataModule.CurrentUser.HasModule(EModules.TreeParts)==1)
														{
															if(MainApp.DataModule.IsAPOLLOWriteProtectionEnabled==false)
															{
																CM.Trans.Visible=true;
															}
														}
													}
												#endregion
											#endregion
											break;

										case 2:
											#region   Run
												// A right click on an unselected row replaces the
												// selection with that row; on an already selected
												// row the multi-selection is kept so the menu acts
												// on all of it.
												if(row.Selected==false)
												{
													#region   Kill Selection
														this.Selected.Rows.Clear();
													#endregion

													#region   Add Row Only
														this.ActiveRow=row;
														row.Selected=true;
													#endregion

												}

												#region   Menüpunkt freigeben
													if(EditMode==true)
													{
														//"Hinzufügen" in Parts
														CM.Add.Visible=true;
													}
												#endregion

											#endregion
											break;
									}
								}
							#endregion
						}
					#endregion

					#region   Base
						// The base handler runs only after the menu items have been set up for
						// this click.
						base.OnMouseDown(e);
					#endregion
				}
			#endregion
			#region   OnDblClick
				protected override void OnDoubleClick(EventArgs e)
				{
					#region   Vari
						UltraGridRow ctx=this.ActiveRow;
					#endregion

					#region   Run
						if(ctx!=null)
						{
							switch(this.Mode_React)
							{
								case 1:
									break;
								case 2:
									// In mode 2 a double click adds every selected row, not only
									// the active one, passing null as sender.
									this.Add_TreeRef_Krit(null,e);
									break;
							}
						}
					#endregion

					#region   Base
						base.OnDoubleClick(e);
					#endregion
				}

			#endregion
			#region   OnAfterSelect/ClickGrid --> Key Look
				/// <summary>
				/// In mode 1 the active row's key is loaded into the owner both here and in
				/// OnClick. Keyboard selection changes and clicks on the already selected row both
				/// reload it.
				/// </summary>
				protected override void OnAfterSelectChange(AfterSelectChangeEventArgs e)
				{
					#region   Vari
						UltraGridRow ctx=this.ActiveRow;
					#endregion

					#region   Run
						if(ctx!=null)
						{
							switch(this.Mode_React)
							{
								case 1:
									#region   Drucksache
										((Prop_KeyVal)(Owner)).Load_Key(ctx.Cells["TAB"].Value.ToString(),ctx.Cells["key"].Value.ToString(),(string)ctx.Cells["bez"].Value);
									#endregion
									break;
							}
						}
					#endregion

					#region   Run
						base.OnAfterSelectChange(e);
					#endregion
				}
				protected override void OnClick(EventArgs e)
				{
					#region   Vari
						UltraGridRow ctx=this.ActiveRow;
					#endregion

					#region   Run
						if(ctx!=null)
						{
							switch(this.Mode_React)
							{
								case 1:
									#region   Drucksache
										((Prop_KeyVal)(Owner)).Load_Key(ctx.Cells["TAB"].Value.ToString(),ctx.Cells["key"].Value.ToString(),(string)ctx.Cells["bez"].Value);
									#endregion
									break;
							}
						}
					#endregion

					#region   Run
						base.OnClick(e);
					#endregion
				}
			#endregion

		#endregion



		#region Manipulations - Unabhängig von Events
			#region   Load Paragraph
				/// <summary>
				/// Fetches the keys of one tab for the current user and data language and shows the
				/// first table of the result.
				/// </summary>
				public void Load_Keys_Tab(decimal tabLID,decimal tabNr)
				{
					#region   Vari
						#region   Alg
							DataTable ctxData;
						#endregion
					#endregion

					#region   Run
						#region   Referenz holen
							ctxData=Globals.Services.Krit.Get_Keys(tabLID,tabNr,Globals.User.LID,Globals.User.Sprache_Data).Tables[0];
						#endregion

						#region   Grid Obere-->Refresh
							// DataSource is cleared before the new table is assigned so the grid
							// binds afresh, rerunning the layout and row initialization that build
							// the computed columns.
							this.DataSource=null;
							this.DataSource=ctxData;
						#endregion
					#endregion
				}
				public void Load_Keys_Incl_AddOn(decimal tabLID,decimal tabNr,decimal aoLID,decimal aoNr)
				{
					#region   Vari
						#region   Alg
							DataTable ctx1,ctx2;
						#endregion
					#endregion

					#region   Run
						#region   Referenz holen
							// Both key lists use the same user and language; add-on rows are
							// copied into the main table with ImportRow, which keeps only the main
							// table's columns.
							ctx1=Globals.Services.Krit.Get_Keys(tabLID,tabNr,Globals.User.LID,Globals.User.Sprache_Data).Tables[0];
							ctx2=Globals.Services.Krit.Get_Keys(aoLID,aoNr,Globals.User.LID,Globals.User.Sprache_Data).Tables[0];

							foreach(DataRow drCtx in ctx2.Rows)
							{
								ctx1.ImportRow(drCtx);
							}
						#endregion

						#region   Grid Obere-->Refresh
							this.DataSource=null;
							this.DataSource=ctx1;
						#endregion
					#endregion
				}
				public void Load_Krit_Keys_Incl_AddOn(decimal lid,decimal kritNr)
				{
					#region   Vari
						#region   Alg
							DataTable ctxData;
						#endregion
					#endregion

					#region   Run
						#region   Referenz holen
							// The service returns the criterion's keys together with its add-on in
							// one table, so no merge is needed here.
							ctxData=Globals.Services.Krit.Get_Keys_by_Krit_incl_AddOn(lid,kritNr,Globals.User.LID,Globals.User.Sprache_Data).Tables[0];
						#endregion

						#region   Grid Obere-->Refresh
							this.DataSource=null;
							this.DataSource=ctxData;
						#endregion
					#endregion
				}
				/// <summary>
				/// Hides a deleted key: each call adds one more condition; nothing here removes earlier ones.
				/// </summary>
				public void Add_KeyToFilter(string key)
				{
					#region   Vari
						#region   Alg
							ColumnFilter ctxColFilter=DisplayLayout.Bands[0].ColumnFilters["key"];
						#endregion
					#endregion

					#region   Run
						ctxColFilter.FilterConditions.Add(FilterComparisionOperator.NotEquals,key);
					#endregion
				}
			#endregion
			#region   Add TreeRef
				public void Add_TreeRef_Krit(object sender,EventArgs e)
				{
					#region   Vari
						int keyCount=0;
						MyCursor.SetWaitCursor();
						// Holds one entry per selected row as [krit_lid, kritnr, key]; the casts
						// require those cells to hold decimal, decimal and string values.
						object[][] objArray=new  object[Selected.Rows.Count][];
					#endregion

					#region   Run
						for(int i=0;i<Selected.Rows.Count;++i)
						{
							#region   Array
								objArray[i]=new object[3];
								
								objArray[i][0]=(decimal)Selected.Rows[i].Cells["krit_lid"].Value;
								objArray[i][1]=(decimal)Selected.Rows[i].Cells["kritnr"].Value;
								objArray[i][2]=(string)Selected.Rows[i].Cells["key"].Value;

								keyCount++;
							#endregion
						}

						// keyCount equals the number of selected rows, so with nothing selected
						// the owner is not called and the filter is not refreshed.
						if(keyCount>0)
						{
							DlgTreeParts kontext=(DlgTreeParts)this.Owner;
							kontext.TreeParts.Add_TreeRef_Krit(objArray);
							// Refreshing the FILTER conditions hides the keys just added, because
							// the tree now reports them as references.
							this.Set_Filtered_Keys();
						}
						MyCursor.SetDefaultCursor();
					#endregion
				}
			#endregion

			#region   Filter
				public void Filter_Tab()
				{
					#region   Vari
						ColumnFilter ctxColumn=DisplayLayout.Bands[0].ColumnFilters["TAB"];
					#endregion

					#region   Run
						// Conditions are cleared first so a new tab replaces the previous one
						// instead of adding to it.
						ctxColumn.FilterConditions.Clear();
						if(Filtered_Tab.Length>0)
						{
							ctxColumn.FilterConditions.Add(FilterComparisionOperator.Equals,Filtered_Tab);
						}

						// The BEZ width is recalculated from the rows still visible after
						// filtering.
						DisplayLayout.Bands[0].Columns["BEZ"].Width=DisplayLayout.Bands[0].Columns["BEZ"].CalculateAutoResizeWidth(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows,true);
					#endregion
				}
			#endregion

		#endregion



		#region Helpers
			#region   Set Filtered
				//GridInit Information
				private void Set_Filtered_Keys()
				{
					#region   Vari
						// Expects Owner to be a DlgTreeParts with at least one selected node whose
						// Tag is a Treenode; the first selected node decides which references are
						// excluded.
						DlgTreeParts ctxDlg=(DlgTreeParts)Owner;
						LANVOLIA.Program.Service.Tree_Parts.Treenode ctx1=(LANVOLIA.Program.Service.Tree_Parts.Treenode)ctxDlg.TreeParts.SelectedNodes[0].Tag;

						object resultObj=Globals.Services.Tree_Parts.Get_TreeRef_Krit_Small(ctx1.TreeID,ctx1.Parent,ctx1.GenArt_LID,ctx1.GenArt_Nr,Globals.User.LID,Globals.User.Sprache_Data);
					#endregion

					#region   Run
						//Set Filter Off
						this.DisplayLayout.Bands[0].ColumnFilters["FILTER"].FilterConditions.Clear();

						//Test nach NULL muss hier gemacht werden --> es gibt keine Abhängigkeiten mehr
						if(resultObj==null)
						{
							// A null result leaves all rows visible, since the old conditions were
							// already cleared above.
							return;
						}

						// Each returned reference is formatted as "lid;nr;key", e.g. 3, 7 and "A1"
						// give "3;7;A1", and that row is excluded through the FILTER column.
						foreach(object[] objArray in (object[])resultObj)
						{
							this.DisplayLayout.Bands[0].ColumnFilters["FILTER"].FilterConditions.Add(FilterComparisionOperator.NotEquals,string.Format("{0};{1};{2}",objArray[0],objArray[1],objArray[2]));
						}
					#endregion

				}
			#endregion
		#endregion
	}
}
