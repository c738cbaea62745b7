/*
 * Keeps trader information records of the GetTraderInformations response in a dictionary keyed by
 * integer ID. XML serialization ignores that dictionary and goes through TraderInformationsArray
 * instead, whose getter copies out the values and whose setter rebuilds the dictionary from them.
 * The array property is hidden from the designer and from IntelliSense, leaving the dictionary as
 * the view for code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// collection of trader information response
    /// </summary>
    [System.Serializable]
    public class GetTraderInformationsResponse
    {
        /// <summary>
        /// trader informations field
        /// </summary>
        [System.NonSerialized]
        Dictionary<int, Datatypes.CatalogData.TraderInformation> traderInformations = null;
        /// <summary>
        /// Gets or sets the trader informations.
        /// </summary>
        /// <value>
        /// The trader informations.
        /// </value>
        [XmlIgnore]
        public Dictionary<int, Datatypes.CatalogData.TraderInformation> TraderInformations
        {
            set
            {
                // No copy is taken, so later changes to the caller's dictionary show through both
                // properties.
                this.traderInformations = value;
            }
            get
            {
                return traderInformations;
            }
        }
        /// <summary>
        /// Gets or sets the trader informations array.
        /// </summary>
        /// <value>
        /// The trader informations array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.CatalogData.TraderInformation[] TraderInformationsArray
        {
            get
            {
                // Null and empty are treated alike and both yield null instead of a zero-length
                // array.
                if (traderInformations != null && traderInformations.Count > 0)
                {
                    var returnTraderInformations = new Datatypes.CatalogData.TraderInformation[traderInformations.Count];
                    int i = 0;
                    foreach (var traderInformation in traderInformations.Values)
                        returnTraderInformations[i++] = traderInformation;
                    return returnTraderInformations;
                }
                else
                    return null;
            }
            set
            {
                // Any earlier dictionary is dropped here, so a set replaces the contents rather
                // than merging with them.
                traderInformations = new Dictionary<int, Datatypes.CatalogData.TraderInformation>();
                // Each element is added under its ID; a duplicate ID throws, leaving the
                // dictionary holding the elements added before it.
                if (value != null && value.Length > 0)
                    foreach (var traderInformation in value)
                        traderInformations.Add(traderInformation.ID, traderInformation);
            }
        }
    }
}
