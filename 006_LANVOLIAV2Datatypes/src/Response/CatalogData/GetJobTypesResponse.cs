using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using Enums = LANVOLIA.V2.Datatypes.CatalogData.Enums;
using LANVOLIA.V2.Datatypes.CatalogData;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// Response object for GetJobTypes
    /// </summary>
    public class GetJobTypesResponse
    {
        /// <summary>
        /// Field for the Dictionary of job types
        /// </summary>
        [System.NonSerialized]
        Dictionary<Datatypes.CatalogData.Enums.EJobType, Datatypes.CatalogData.JobType> jobTypes = null;
        /// <summary>
        /// Gets or sets the job types.
        /// </summary>
        /// <value>
        /// The job types.
        /// </value>
        [XmlIgnore]
        public Dictionary<Datatypes.CatalogData.Enums.EJobType, Datatypes.CatalogData.JobType> JobTypes
        {
            set
            {
                jobTypes = value;
            }
            get
            {
                return jobTypes;
            }
        }
        /// <summary>
        /// Gets or sets the job types array.
        /// </summary>
        /// <value>
        /// The job types array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.CatalogData.JobType[] JobTypesArray
        {
            get
            {
                // Copies the values for serialization, since the dictionary is XmlIgnore. Empty or
                // unset gives null.
                if (jobTypes != null && jobTypes.Count > 0)
                {
                    var returnJobTypes = new Datatypes.CatalogData.JobType[jobTypes.Count];
                    int i = 0;
                    foreach (var jobType in jobTypes.Values)
                        returnJobTypes[i++] = jobType;
                    return returnJobTypes;
                }
                else
                    return null;
            }
            set
            {
                // Always a new dictionary keyed by JobTypeID. A null or empty array leaves it
                // empty, and a duplicate JobTypeID makes Add throw.
                jobTypes = new Dictionary<Datatypes.CatalogData.Enums.EJobType, Datatypes.CatalogData.JobType>();
                if (value != null && value.Length > 0)
                    foreach (var jobType in value)
                        jobTypes.Add(jobType.JobTypeID, jobType);
            }
        }
    }
}
