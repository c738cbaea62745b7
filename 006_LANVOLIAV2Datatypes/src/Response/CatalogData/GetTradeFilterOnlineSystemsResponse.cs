/*
 * Holds the online systems of a GetTradeFilterOnlineSystems response in a dictionary keyed by each
 * system's ID, and exposes the same data as an array. The dictionary property is skipped by the
 * XML serializer, so data crosses serialization through OnlineSystemsArray: its getter flattens
 * the dictionary's values and its setter rebuilds the dictionary from the elements.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Response for GetTradeFilterOnlineSystems
    /// </summary>
    [System.Serializable]
    public class GetTradeFilterOnlineSystemsResponse
    {
        /// <summary>
        /// online systems field
        /// </summary>
        [System.NonSerialized]
        Dictionary<int, LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem> onlineSystems = null;
        /// <summary>
        /// Gets or sets the online systems.
        /// </summary>
        /// <value>
        /// The online systems.
        /// </value>
        [XmlIgnore]
        public Dictionary<int, LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem> OnlineSystems
        {
            set
            {
                // Keeps the caller's dictionary itself rather than a copy; null is accepted and
                // makes OnlineSystemsArray return null.
                this.onlineSystems = value;
            }
            get
            {
                return onlineSystems;
            }
        }
        /// <summary>
        /// Gets or sets the online systems array.
        /// </summary>
        /// <value>
        /// The online systems array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem[] OnlineSystemsArray
        {
            get
            {
                // A null or empty dictionary both give null, not an empty array, so an empty array
                // set in comes back out as null.
                if (onlineSystems != null && onlineSystems.Count > 0)
                {
                    var returnOnlineSystems = new LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem[onlineSystems.Count];
                    int i = 0;
                    foreach (var onlineSystem in onlineSystems.Values)
                        returnOnlineSystems[i++] = onlineSystem;
                    return returnOnlineSystems;
                }
                else
                    return null;
            }
            set
            {
                // The field is replaced on every set, so null or empty input leaves an empty
                // dictionary, not null.
                onlineSystems = new Dictionary<int, LANVOLIA.V2.Datatypes.CatalogData.OnlineSystem>();
                // Add throws on a repeated ID: for IDs 3, 7, 3 the third element throws after 3
                // and 7 are already stored.
                if (value != null && value.Length > 0)
                    foreach (var onlineSystem in value)
                        onlineSystems.Add(onlineSystem.ID, onlineSystem);
            }
        }
    }
}
