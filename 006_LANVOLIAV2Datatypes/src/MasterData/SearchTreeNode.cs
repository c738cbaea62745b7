/*
 * Node of a search tree keyed by an int ID, holding child nodes and generic articles in
 * dictionaries by ID, plus a parent link, a sort position and a level. Each dictionary has an
 * array twin that converts it on read and rebuilds it on write. The dictionaries are NonSerialized
 * and XmlIgnore, so XML sees only the arrays. ParentNode is XmlIgnore and is not set when children
 * are rebuilt, so after reading XML it stays null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.MasterData.Interfaces;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.Int32&gt;" />
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.Interfaces.ISortable&lt;System.Int32&gt;" />
	[System.Serializable]
	public class SearchTreeNode : MasterDataBasis<int>, Interfaces.ISearchTreeNode, ISortable<int>
	{
		#region Properties

		/// <summary>
		/// Binary serialization skips this field, so a node deserialized that way has null
		/// ChildNodes.
		/// </summary>
		[System.NonSerialized]
		private Dictionary<int, SearchTreeNode> childNodes;

		[System.NonSerialized]
		private Dictionary<int, SearchTreeGenericArticle> genericArticles;

		[XmlIgnore]
		public Dictionary<int, SearchTreeGenericArticle> GenericArticles
		{
			get { return genericArticles; }
			set { genericArticles = value; }
		}

		/// <summary>
		/// Used for typesafe Serialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public SearchTreeGenericArticle[] GenericArticlesArray
		{
			get
			{
				// A null or empty dictionary both yield null. The array order is whatever the
				// dictionary enumerates.
				if (genericArticles != null && genericArticles.Count > 0)
				{
					var searchGenericArticles = new SearchTreeGenericArticle[genericArticles.Count];
					var index = 0;

					foreach (var searchTreeNode in genericArticles.Values)
					{
						searchGenericArticles[index++] = searchTreeNode;
					}

					return searchGenericArticles;
				}

				return null;
			}
			set
			{
				// Replaces the dictionary on every set. A null array leaves it empty rather than
				// null.
				this.genericArticles = new Dictionary<int, SearchTreeGenericArticle>();

				if (value != null && value.Length > 0)
				{
					foreach (var searchTreeNode in value)
					{
						// A repeated article ID throws ArgumentException.
						this.genericArticles.Add(searchTreeNode.ID, searchTreeNode);
					}
				}
			}
		}

		// ReSharper disable once ConvertToAutoProperty
		[XmlIgnore]
	    public Dictionary<int, SearchTreeNode> ChildNodes
	    {
	        get { return childNodes; }
	        set { childNodes = value; }
	    }

	    /// <summary>
		/// Used for typesafe Serialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    public SearchTreeNode[] ChildNodesArray
	    {
		    get
		    {
			    if (childNodes != null && childNodes.Count > 0)
			    {
				    var arraySearchTreeNodes = new SearchTreeNode[childNodes.Count];
				    var index = 0;

				    foreach (var searchTreeNode in childNodes.Values)
				    {
					    arraySearchTreeNodes[index++] = searchTreeNode;
				    }

				    return arraySearchTreeNodes;
			    }

			    return null;
		    }
		    set
		    {
			    this.childNodes = new Dictionary<int, SearchTreeNode>();

			    if (value != null && value.Length > 0)
			    {
				    foreach (var searchTreeNode in value)
				    {
					    // Children are keyed by their own ID. Their ParentNode is not set here,
					    // and duplicate IDs throw ArgumentException.
					    this.childNodes.Add(searchTreeNode.ID, searchTreeNode);
				    }
			    }
		    }
	    }

		/// <summary>
		/// Gets or sets the parent node.
		/// </summary>
		/// <value>The parent node.</value>
		[XmlIgnore]
		public SearchTreeNode ParentNode { get; set; }

		#endregion

		#region implement interface ISortable<int>

		public short SortID { get; set; }

		#endregion

		#region Level

		/// <summary>
		/// Stored as a byte, so levels range from 0 to 255.
		/// </summary>
		public byte Level { get; set; }

		#endregion
	}
}
