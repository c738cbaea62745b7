/*
 * Holds the countries of a GetCountries response in a dictionary keyed by the country's string ID,
 * with an array form for serialization. The XML serializer skips the dictionary and reads or
 * writes CountriesArray, which copies values out on get and rebuilds the dictionary on set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.MasterData;

namespace LANVOLIA.V2.Datatypes.Response.MasterData
{
    /// <summary>
    /// Response for GetCountries
    /// </summary>
    [System.Serializable]
    public class GetCountriesResponse
    {
        /// <summary>
        /// collection field
        /// </summary>
        [System.NonSerialized]
        Dictionary<string, Datatypes.MasterData.Country> countries = null;
        /// <summary>
        /// Gets or sets the countries.
        /// </summary>
        /// <value>
        /// The countries.
        /// </value>
        [XmlIgnore]
        public Dictionary<string, Datatypes.MasterData.Country> Countries
        {
            set
            {
                // Stores the given dictionary directly; null makes CountriesArray return null.
                this.countries = value;
            }
            get
            {
                return countries;
            }
        }
        /// <summary>
        /// Gets or sets the countries array.
        /// </summary>
        /// <value>
        /// The countries array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.MasterData.Country[] CountriesArray
        {
            get
            {
                // An empty dictionary gives null rather than an empty array.
                if (countries != null && countries.Count > 0)
                {
                    var returnCountries = new Datatypes.MasterData.Country[countries.Count];
                    int i = 0;
                    foreach (var country in countries.Values)
                        returnCountries[i++] = country;
                    return returnCountries;
                }
                else
                    return null;
            }
            set
            {
                // The dictionary is rebuilt on each set, so null or empty input yields an empty,
                // non-null dictionary.
                countries = new Dictionary<string, Datatypes.MasterData.Country>();
                // Keys use default string equality, so "AB" and "ab" are distinct; a repeated ID
                // throws, and a null ID throws on Add.
                if (value != null && value.Length > 0)
                    foreach (var country in value)
                        countries.Add(country.ID, country);
            }
        }
    }
}
