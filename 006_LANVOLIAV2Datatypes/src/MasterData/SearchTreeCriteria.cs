/*
 * Search-tree criterion keyed by a short ID, holding its key values in a dictionary keyed by their
 * string IDs. The dictionary is excluded from both XML and binary serialization. KeyValuesArray
 * copies it to an array on read and rebuilds it on write, so XML data travels only through the
 * array.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.MasterData.Interfaces;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.MasterDataBasis&lt;System.Int16&gt;" />
	/// <seealso cref="LANVOLIA.V2.Datatypes.MasterData.Interfaces.ISortable&lt;System.Int16&gt;" />
	[System.Serializable]
	public class SearchTreeCriteria : MasterDataBasis<short>, ISortable<short>
	{
		#region ISortable<short>

		/// <summary>
		/// NonSerialized, so binary deserialization leaves this null; only KeyValuesArray restores
		/// it.
		/// </summary>
		[System.NonSerialized]
		private Dictionary<string, SearchTreeCriteriaKeyValue> keyValues;
        
        /// <summary>
        /// Gets or sets the key values.
        /// </summary>
        /// <value>The key values.</value>
        [XmlIgnore]
        public Dictionary<string, SearchTreeCriteriaKeyValue> KeyValues
        {
            get { return keyValues; }
            set { keyValues = value; }
        }

        /// <summary>
		/// Used for typesafe Serialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SearchTreeCriteriaKeyValue[] KeyValuesArray
        {
            get
            {
                // A null or empty dictionary both yield null, so an empty set is never handed out
                // as an empty array.
                if (keyValues != null && keyValues.Count > 0)
                {
                    var arraySearchTreeCriteriaKeyValues = new SearchTreeCriteriaKeyValue[keyValues.Count];
                    var index = 0;

                    foreach (var sortable in keyValues.Values)
                    {
                        arraySearchTreeCriteriaKeyValues[index++] = sortable;
                    }

                    return arraySearchTreeCriteriaKeyValues;
                }

                return null;
            }
            // Always replaces the dictionary. A null or empty array leaves an empty dictionary,
            // not null.
            set
            {
                this.keyValues = new Dictionary<string, SearchTreeCriteriaKeyValue>();
                if (value != null && value.Length > 0)
                {
                    foreach (var keyValue in value)
                    {
                        // Dictionary.Add throws on a repeated ID and on a null ID, so the array
                        // must hold distinct, non-null IDs.
                        this.keyValues.Add(keyValue.ID, keyValue);
                    }
                }
            }
        }

        /// <summary>
        /// Reached only through the interface. Both accessors throw NotSupportedException, so
        /// sorting through ISortable&lt;short&gt; cannot read or write a SortID on this type.
        /// </summary>
        short ISortable<short>.SortID
		{
			get { throw new System.NotSupportedException(); }
			set { throw new System.NotSupportedException(); }
		}

		#endregion
	}
}
