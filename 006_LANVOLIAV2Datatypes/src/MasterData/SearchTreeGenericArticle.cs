/*
 * Generic article under a search-tree node, with a sort position and criteria stored in a
 * dictionary by criterion ID. The dictionary is kept out of serialization, and CriteriaArray is
 * the form that carries it through XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.MasterData.Interfaces;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.Int32&gt;" />
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.Interfaces.ISortable&lt;System.Int32&gt;" />
	[System.Serializable]
	public class SearchTreeGenericArticle : MasterDataBasis<int>, ISortable<int>
	{
		#region Properties

		/// <summary>
		/// NonSerialized, so after binary deserialization this is null until CriteriaArray is set.
		/// </summary>
		[System.NonSerialized]
		private Dictionary<short, SearchTreeCriteria> criteria;

        /// <summary>
        /// Gets or sets the criteria.
        /// </summary>
        /// <value>The criteria.</value>
        [XmlIgnore]
        public Dictionary<short, SearchTreeCriteria> Criteria
        {
            get { return criteria; }
            set { criteria = value; }
        }

		/// <summary>
		/// Used for typesafe Serialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    public SearchTreeCriteria[] CriteriaArray
	    {
	        get
	        {
	            // An empty dictionary also returns null. The array order follows the dictionary's
	            // Values enumeration, which is not guaranteed to match insertion order.
	            if (criteria != null && criteria.Count > 0)
	            {
	                var arraySearchTreeCriteria = new SearchTreeCriteria[criteria.Count];
	                var index = 0;

	                foreach (var searchTreeNode in criteria.Values)
	                {
	                    arraySearchTreeCriteria[index++] = searchTreeNode;
	                }

	                return arraySearchTreeCriteria;
	            }

	            return null;
	        }
	        set
	        {
	            // A new dictionary on every set, so setting the array discards any criteria added
	            // through Criteria before.
	            this.criteria = new Dictionary<short, SearchTreeCriteria>();

	            if (value != null && value.Length > 0)
	            {
	                foreach (var searchTreeCriteria in value)
	                {
                        // Add throws ArgumentException when two criteria share an ID.
                        this.criteria.Add(searchTreeCriteria.ID, searchTreeCriteria);
	                }
	            }
	        }
	    }

        #endregion

        #region implement interface ISortable<int>
        /// <summary>
        /// Gets or sets the sort identifier.
        /// </summary>
        /// <value>The sort identifier.</value>
        public short SortID { get; set; }

        #endregion
    }
}
