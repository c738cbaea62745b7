using System;
using System.Data;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The assembly groups of the generic articles in a trade filter (Prop_HandFltGenArt).
	/// Selecting a group lists its generic articles in the search grid beside, as a search there
	/// would.
	/// </summary>
	public class Tree_HandFlt : LANVOLIATree
	{
		public decimal FltID = -1;
		public short SelectedTradeFilterVersion;

		/// <summary>The generic articles of the filter, as the last Load_Data fetched them.</summary>
		private DataTable GenArts;

		public Tree_HandFlt()
		{
		}

		public void Load_Data()
		{
			Nodes.Clear();
			GenArts = null;

			if ( FltID < 0 )
			{
				return;
			}

			GenArts = Services.GenArt.Search_FltGenArt_Bez( SelectedTradeFilterVersion, FltID, User.LID, User.Sprache_Data, "%" ).Tables[ "genarts" ];

			if ( GenArts == null )
			{
				return;
			}

			DataView groups = new DataView( GenArts );
			groups.Sort = "baugru";

			foreach ( DataRow row in groups.ToTable( true, "baugru" ).Rows )
			{
				string baugru = row[ "baugru" ] == DBNull.Value ? "" : ( string ) row[ "baugru" ];
				UltraTreeNode node = Nodes.Add( "BG_" + baugru, baugru );
				node.Tag = baugru;
			}
		}

		protected override void OnBeforeSelect( BeforeSelectEventArgs e )
		{
			base.OnBeforeSelect( e );

			if ( e.NewSelections.Count < 1 || GenArts == null )
			{
				return;
			}

			string baugru = ( string ) e.NewSelections[ 0 ].Tag;
			DataView view = new DataView( GenArts );
			view.RowFilter = baugru.Length == 0 ? "baugru IS NULL OR baugru = ''" : "baugru = '" + baugru.Replace( "'", "''" ) + "'";

			Prop_HandFltGenArt owner = ( Prop_HandFltGenArt ) Owner;
			owner.Grid_Einsps.DataSource = null;
			owner.Grid_Einsps.GenArtEinsp = null;
			owner.Search_GenArt.Clear_Grid();
			owner.Search_GenArt.Grid_GenArts.DataSource = view.ToTable( "genarts" );
		}
	}
}
