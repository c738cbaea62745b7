/*
 * Keeps TecDoc client ID details of a GetLIDTecDocClientIDDetails response in a dictionary keyed
 * by each detail's short LID. The dictionary is excluded from XML output, and
 * TecDocClientIDDetailsArray carries the data instead: its getter copies the values into a new
 * array and its setter builds a new dictionary from the given elements.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// Represents a response for the GetLIDTecDocClientIDDetails function.
    /// </summary>
    public class GetLIDTecDocClientIDDetailsResponse
    {
        /// <summary>
        /// Field for the TecDoc ClientID details.
        /// </summary>
        [System.NonSerialized]
        Dictionary<short, LANVOLIA.V2.Datatypes.MasterData.TecDocClientIDDetail> _TecDocClientIDDetails;
        /// <summary>
        /// Returns a dictionary containing the TecDoc ClientID details.
        /// </summary>
        [XmlIgnore]
        public Dictionary<short, LANVOLIA.V2.Datatypes.MasterData.TecDocClientIDDetail> TecDocClientIDDetails
        {
            // Returns the stored dictionary itself, so callers adding or removing entries change
            // what TecDocClientIDDetailsArray returns.
            get { return _TecDocClientIDDetails; }
            set { _TecDocClientIDDetails = value; }
        }
        /// <summary>
        /// Returns an array containing the TecDoc ClientID details.
        /// Cannot be edited.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public LANVOLIA.V2.Datatypes.MasterData.TecDocClientIDDetail[] TecDocClientIDDetailsArray
        {
            get
            {
                // Both a null and an empty dictionary make the getter return null.
                if (_TecDocClientIDDetails != null && _TecDocClientIDDetails.Count > 0)
                {
                    var _TecDocClientIDDetailsList = new LANVOLIA.V2.Datatypes.MasterData.TecDocClientIDDetail[_TecDocClientIDDetails.Count];
                    int i = 0;
                    foreach (var _TecDocClientIDDetail in _TecDocClientIDDetails.Values)
                        _TecDocClientIDDetailsList[i++] = _TecDocClientIDDetail;
                    return _TecDocClientIDDetailsList;
                }
                else
                    return null;
            }
            set 
            {
                // A fresh dictionary replaces the old one on every set, so null input leaves it
                // empty rather than null.
                _TecDocClientIDDetails = new Dictionary<short, LANVOLIA.V2.Datatypes.MasterData.TecDocClientIDDetail>();
                // Entries are keyed by LID; two details with LID 1 make the second Add throw after
                // the first is stored.
                if(value != null && value.Length > 0)
                    foreach (var _TecDocClientIDDetail in value)
                        _TecDocClientIDDetails.Add(_TecDocClientIDDetail.LID, _TecDocClientIDDetail);
            }
        }
    }
}
