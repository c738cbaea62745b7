using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Class that represents the response for GetImportJobs
    /// </summary>
    [System.Serializable]
    public class GetImportJobsResponse
    {
        /// <summary>
        /// collection of import jobs
        /// </summary>
        [System.NonSerialized]
        Dictionary<int, Datatypes.CatalogData.ImportJob> importJobs = null;
        /// <summary>
        /// Gets or sets the import jobs.
        /// </summary>
        /// <value>
        /// The import jobs.
        /// </value>
        [XmlIgnore]
        public Dictionary<int, Datatypes.CatalogData.ImportJob> ImportJobs
        {
            set
            {
                importJobs = value;
            }
            get
            {
                return importJobs;
            }
        }
        /// <summary>
        /// Gets or sets the import jobs array.
        /// </summary>
        /// <value>
        /// The import jobs array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.CatalogData.ImportJob[] ImportJobsArray
        {
            get
            {
                // Copies the values for serialization, since the dictionary is XmlIgnore. Empty or
                // unset gives null.
                if (importJobs != null && importJobs.Count > 0)
                {
                    var returnImportJobs = new Datatypes.CatalogData.ImportJob[importJobs.Count];
                    int i = 0;
                    foreach (var importJob in importJobs.Values)
                        returnImportJobs[i++] = importJob;
                    return returnImportJobs;
                }
                else
                    return null;
            }
            set
            {
                // Always a new dictionary keyed by job ID. A null or empty array leaves it empty,
                // and a duplicate ID makes Add throw.
                importJobs = new Dictionary<int, Datatypes.CatalogData.ImportJob>();
                if (value != null && value.Length > 0)
                    foreach (var importJob in value)
                        importJobs.Add(importJob.ID, importJob);
            }
        }
    }
}
