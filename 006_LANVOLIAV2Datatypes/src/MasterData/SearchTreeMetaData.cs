namespace LANVOLIA.V2.Datatypes.MasterData
{
	public class SearchTreeMetaData
	{
		#region Properties

		/// <summary>
		/// Gets or sets a value indicating whether this instance is do export.
		/// </summary>
		/// <value><c>true</c> if this instance is do export; otherwise, <c>false</c>.</value>
		public bool Export { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [genart node combi allowed].
		/// </summary>
		/// <value><c>true</c> if [genart node combi allowed]; otherwise, <c>false</c>.</value>
		public bool GenArtNodeCombinationAllowed { get; set; }

		/// <summary>
        /// Gets or sets a value indicating whether [graphical child nodes are allowed].    
        /// </summary>
        /// <value><c>true</c> if [graphical child nodes allowed]; otherwise, <c>false</c>.</value>		
		public bool GraphicalChildNodesAllowed { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is the own tree. A litte redundant with <see cref="TreeID"/>; %MainTreewdm% is the Actual MainTree und not the Sekundary Tree.
		/// </summary>
		/// <value><c>true</c> if this instance is own tree; otherwise, <c>false</c>.</value>
		public bool IsOwnTree { get; set; }


		/// <summary>
		/// Gets or sets the maximum count generativ articles.
		/// </summary>
		/// <value>The maximum count generativ articles.</value>
		public short MaxCountGenArts { get; set; }


		/// <summary>
		/// Gets or sets the maximum count of groups.
		/// </summary>
		/// <value>The maximum count groups.</value>
		public short MaxCountGroups { get; set; }


		/// <summary>
		/// Gets or sets the maximum count of nodes per level.
		/// </summary>
		/// <value>The maximum count level.</value>
		public short MaxCountLevel { get; set; }


		/// <summary>
		/// Gets or sets the maximum count of Total Nodes.
		/// </summary>
		/// <value>The maximum count nodes.</value>
		public short MaxCountNodes { get; set; }

		/// <summary>
		/// Gets or sets the ID of searchtree.
		/// </summary>
		/// <value>The ID of the tree.</value>
		public short TreeID { get; set; }

		#endregion
	}
}
