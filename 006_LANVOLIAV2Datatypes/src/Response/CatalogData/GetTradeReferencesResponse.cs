/*
 * Carries the trade references of a GetTradeReferences response, keyed by integer ID, with an
 * array view for serialization. The dictionary is excluded from XML output; reading
 * TradeReferencesArray copies the dictionary's values into a new array, and writing it builds a
 * fresh dictionary from the given elements.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Response for GetTradeReferences
    /// </summary>
    [System.Serializable]
    public class GetTradeReferencesResponse
    {
        /// <summary>
        /// dictionary for references
        /// </summary>
        [System.NonSerialized]
        Dictionary<int, Datatypes.CatalogData.TradeReference> tradeReferences = null;
        /// <summary>
        /// Gets or sets the trade references.
        /// </summary>
        /// <value>
        /// The trade references.
        /// </value>
        [XmlIgnore]
        public Dictionary<int, Datatypes.CatalogData.TradeReference> TradeReferences
        {
            set
            {
                // The reference is stored as given; a null here makes TradeReferencesArray return
                // null.
                tradeReferences = value;
            }
            get
            {
                return tradeReferences;
            }
        }
        /// <summary>
        /// Gets or sets the trade references array.
        /// </summary>
        /// <value>
        /// The trade references array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.CatalogData.TradeReference[] TradeReferencesArray
        {
            get
            {
                if (tradeReferences != null && tradeReferences.Count > 0)
                {
                    // The array is sized from Count so the loop fills every slot; element order is
                    // the dictionary's enumeration order, not a sort.
                    var returnTradeReferences = new Datatypes.CatalogData.TradeReference[tradeReferences.Count];
                    int i = 0;
                    foreach (var tradeReference in tradeReferences.Values)
                        returnTradeReferences[i++] = tradeReference;
                    return returnTradeReferences;
                }
                else
                    return null;
            }
            set
            {
                // A new dictionary is made even for null or empty input, so TradeReferences is
                // never null after this setter.
                tradeReferences = new Dictionary<int, Datatypes.CatalogData.TradeReference>();
                // The key is read through ID.Value, so each element must carry an ID value; two
                // elements with ID 5 make the second Add throw.
                if (value != null && value.Length > 0)
                    foreach (var tradeReference in value)
                        tradeReferences.Add(tradeReference.ID.Value, tradeReference);
            }
        }
    }
}
