using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.Int16&gt;" />
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.Interfaces.ISearchTreeNode" />
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.Interfaces.ILicenseeData" />
	[System.Serializable]
	public class SearchTree : MasterDataBasis<short>, Interfaces.ISearchTreeNode, Interfaces.ILicenseeData
	{
		#region Properties

		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		/// <value>The type.</value>
		/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis{System.Int16}"/>
		public short Type { get; set; }

		/// <summary>
		/// speichert die maximal erlaubten Verknüpfungen zu Paperless Beständen pro Baum
		/// </summary>
		public short AllowedNumberOfLinks { get; set; }

		/// <summary>
		/// Gets or sets the licensee.
		/// </summary>
		/// <value>The licensee.</value>
		[XmlIgnore]
		public Licensee Licensee { get; set; }


		/// <summary>
		/// Gets or sets the licensee icon.
		/// </summary>
		/// <value>The licensee icon.</value>
		[XmlIgnore]
		public Bitmap LicenseeIcon
		{
			// Null when no licensee is attached; Licensee itself is never serialized, so it is
			// null after deserialization until set again.
			get { return Licensee != null ? Licensee.Icon : null; }
		}

		#endregion

		#region ISearchTreeNode

	    /// <summary>
	    /// Kept out of binary and XML serialization; the array property carries the children
	    /// instead, because dictionaries do not serialize with XmlSerializer.
	    /// </summary>
	    [System.NonSerialized]
	    private Dictionary<int, SearchTreeNode> childNodes;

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
			    // Returns null for both a null and an empty dictionary, so serialization writes no
			    // element; order follows the dictionary's enumeration.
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
					    // Duplicate node IDs throw ArgumentException from Dictionary.Add. The
					    // setter always replaces the dictionary, so after deserializing,
					    // ChildNodes is an empty dictionary rather than null.
					    this.childNodes.Add(searchTreeNode.ID, searchTreeNode);
				    }
			    }
		    }
	    }

	    #endregion
    }
}
