using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Class used as response for GetDateFormats
    /// </summary>
    public class GetDateFormatsResponse
    {
        /// <summary>
        /// collection of date formats
        /// </summary>
        [System.NonSerialized]
        Dictionary<byte, Datatypes.CatalogData.DateFormat> dateFormats = null;
        /// <summary>
        /// Gets or sets the date formats.
        /// </summary>
        /// <value>
        /// The date formats.
        /// </value>
        [XmlIgnore]
        public Dictionary<byte, Datatypes.CatalogData.DateFormat> DateFormats
        {
            set
            {
                dateFormats = value;
            }
            get
            {
                return dateFormats;
            }
        }
        /// <summary>
        /// Gets or sets the date formats array.
        /// </summary>
        /// <value>
        /// The date formats array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.CatalogData.DateFormat[] DateFormatsArray
        {
            get
            {
                // Copies the values for serialization, since the dictionary is XmlIgnore. Empty or
                // unset gives null.
                if (dateFormats != null && dateFormats.Count > 0)
                {
                    var returnDateFormats = new Datatypes.CatalogData.DateFormat[dateFormats.Count];
                    int i = 0;
                    foreach (var dateFormat in dateFormats.Values)
                        returnDateFormats[i++] = dateFormat;
                    return returnDateFormats;
                }
                else
                    return null;
            }
            set
            {
                // Always a new dictionary keyed by format ID. A null or empty array leaves it
                // empty, and a duplicate ID makes Add throw.
                dateFormats = new Dictionary<byte, Datatypes.CatalogData.DateFormat>();
                if (value != null && value.Length > 0)
                    foreach (var dateFormat in value)
                        dateFormats.Add(dateFormat.ID, dateFormat);
            }
        }
    }
}
