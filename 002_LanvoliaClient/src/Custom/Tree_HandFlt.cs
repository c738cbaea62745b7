using System;
using System.Data;
using Infragistics.Win.UltraWinTree;
using Lanvolia.Client.Globals;

namespace Lanvolia.Client.Custom
{
	/// <summary>
	/// The product groups of the generic articles in a trade filter (Prop_HandFltGenArt). Selecting
	/// a group lists its generic articles in the search grid beside, as a search there would; the
	/// grid then shows the data suppliers of the article chosen.
	/// </summary>
	public class Tree_HandFlt : LANVOLIATree
	{
		public decimal FltID						= Decimal.MinusOne;

		public short SelectedTradeFilterVersion;

		/// <summary>
		/// The generic articles of the filter as Load_Data fetched them.
		/// </summary>
		private DataTable GenArts;

		public Tree_HandFlt()
		{
		}

		public void Load_Data()
		{
			this.Nodes.Clear();

			GenArts									= null;

			if ( FltID < 0 )
			{
				return;
			}

			// All articles of the filter, the search beside with the pattern "*".
			GenArts									= Services.GenArt.Search_FltGenArt_Bez( SelectedTradeFilterVersion, FltID, User.LID, User.Sprache_Data, "%" ).Tables[ "genarts" ];

			if ( GenArts == null )
			{
				return;
			}

			DataView groups							= new DataView( GenArts );

			groups.Sort								= "baugru";

			foreach ( DataRow dr in groups.ToTable( true, "baugru" ).Rows )
			{
				UltraTreeNode node					= new UltraTreeNode();

				node.Tag							= Convert.ToString( dr[ "baugru" ] );
				node.Text							= ( string ) node.Tag;

				this.Nodes.Add( node );
			}
		}

		protected override void OnBeforeSelect( BeforeSelectEventArgs e )
		{
			base.OnBeforeSelect( e );

			if ( e.Cancel || e.NewSelections.Count < 1 || GenArts == null )
			{
				return;
			}

			string baugru							= ( string ) e.NewSelections[ 0 ].Tag;
			DataView view							= new DataView( GenArts );

			view.RowFilter							= baugru.Length == 0 ? "baugru IS NULL OR baugru = ''" : "baugru = '" + baugru.Replace( "'", "''" ) + "'";

			Prop_HandFltGenArt prop					= ( Prop_HandFltGenArt ) Owner;

			// The article chosen before belongs to the old list, so its data suppliers go too.
			prop.Grid_Einsps.DataSource				= null;
			prop.Grid_Einsps.GenArtEinsp			= null;
			prop.Search_GenArt.Clear_Grid();
			prop.Search_GenArt.Grid_GenArts.DataSource	= view.ToTable( "genarts" );
		}
	}
}
