/*
 * Two response types for a customer search, each holding a list of results and a dictionary of
 * result columns keyed by ColumnID. The dictionary field is left out of binary serialization and
 * its property out of XML and JSON, so serializers see the columns only through
 * ResultColumnsArray. That property flattens the dictionary's values into an array on read and
 * rebuilds the dictionary from an array on write. The two types differ only in the version of the
 * search result element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using CustomerSearchResult = LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerSearchResult;
using LANVOLIA.KndVerw.V3.Extern.Datatypes.Customer.CustomerSearchResultColumn;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Response.Customer.GetCustomerSearchResults
{
    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomerSearchResults.GetCustomerSearchResultsRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerSearchResults_V1
    {
        /// <summary>
        /// Suchergebnisse
        /// </summary>
        public List<CustomerSearchResult.CustomerSearchResult_V1> SearchResults { get; set; }
        /// <summary>
        /// Bezeichnung, die zu diesem Feld gehören
        /// </summary>
        [NonSerialized]
        private Dictionary<string, CustomerSearchResultColumn_V1> _ResultColumns;

        /// <summary>
        /// Bezeichnung, die zu diesem Feld gehören
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public Dictionary<string, CustomerSearchResultColumn_V1> ResultColumns { get { return _ResultColumns; } set { _ResultColumns = value; } }
        /// <summary>
        /// Bezeichnung, die zu diesem Feld gehören
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerSearchResultColumn_V1[] ResultColumnsArray
        {
            // Returns null both when the dictionary is null and when it is empty, so an empty set
            // of columns is never written as an empty array.
            get
            {
                if (_ResultColumns != null && _ResultColumns.Count > 0)
                {
                    // The array is sized to Count and filled from index 0 by the post-incremented
                    // counter; three columns fill slots 0, 1 and 2.
                    CustomerSearchResultColumn_V1[] _ResultColumns_Array = new CustomerSearchResultColumn_V1[_ResultColumns.Count];
                    Int32 _ResultColumns_Loop = 0;

                    // Only the values are copied out; the keys are not part of the array and are
                    // restored from each column's ColumnID on write.
                    foreach (CustomerSearchResultColumn_V1 _Value in _ResultColumns.Values)
                    {
                        _ResultColumns_Array[_ResultColumns_Loop++] = _Value;
                    }

                    return _ResultColumns_Array;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Every write replaces the dictionary with a fresh one instead of merging, so
                // assigning null or an empty array leaves an empty dictionary, not null.
                _ResultColumns = new Dictionary<string, CustomerSearchResultColumn_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerSearchResultColumn_V1 _Value in value)
                    {
                        // Add throws ArgumentException if two columns share a ColumnID, and a null
                        // element in the array fails when its ColumnID is read; in both cases the
                        // new dictionary is left partly filled.
                        _ResultColumns.Add(_Value.ColumnID, _Value);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Antwortdatentyp, der für eine Anfrage mit <see cref="Request.Customer.GetCustomerSearchResults.GetCustomerSearchResultsRequest_V1"/> zurückgegeben wird.
    /// </summary>
    [Serializable()]
    public class GetCustomerSearchResultsResponse_V2
    {
        /// <summary>
        /// Suchergebnisse
        /// </summary>
        public List<CustomerSearchResult.CustomerSearchResult_V2> SearchResults { get; set; }
        /// <summary>
        /// Bezeichnung, die zu diesem Feld gehören
        /// </summary>
        [NonSerialized]
        private Dictionary<string, CustomerSearchResultColumn_V1> _ResultColumns;

        /// <summary>
        /// Bezeichnung, die zu diesem Feld gehören
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        public Dictionary<string, CustomerSearchResultColumn_V1> ResultColumns { get { return _ResultColumns; } set { _ResultColumns = value; } }
        /// <summary>
        /// Bezeichnung, die zu diesem Feld gehören
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomerSearchResultColumn_V1[] ResultColumnsArray
        {
            // Same flattening as in GetCustomerSearchResults_V1: a null or empty dictionary reads
            // as null, otherwise there is one slot per column.
            get
            {
                if (_ResultColumns != null && _ResultColumns.Count > 0)
                {
                    CustomerSearchResultColumn_V1[] _ResultColumns_Array = new CustomerSearchResultColumn_V1[_ResultColumns.Count];
                    Int32 _ResultColumns_Loop = 0;

                    foreach (CustomerSearchResultColumn_V1 _Value in _ResultColumns.Values)
                    {
                        _ResultColumns_Array[_ResultColumns_Loop++] = _Value;
                    }

                    return _ResultColumns_Array;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // As in the first type, a write discards any previous columns, and duplicate
                // ColumnID values make Add throw.
                _ResultColumns = new Dictionary<string, CustomerSearchResultColumn_V1>();
                if (value != null && value.Length > 0)
                {
                    foreach (CustomerSearchResultColumn_V1 _Value in value)
                    {
                        _ResultColumns.Add(_Value.ColumnID, _Value);
                    }
                }
            }
        }
    }
}
