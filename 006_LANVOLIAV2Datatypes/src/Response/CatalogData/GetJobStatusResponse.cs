using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.CatalogData;
using Enums = LANVOLIA.V2.Datatypes.CatalogData.Enums;

namespace LANVOLIA.V2.Datatypes.Response.CatalogData
{
    /// <summary>
    /// class for the job status response
    /// </summary>
    [System.Serializable]
    public class GetJobStatusResponse
    {
        /// <summary>
        /// collection of job status
        /// </summary>
        [System.NonSerialized]
        Dictionary<Datatypes.CatalogData.Enums.EJobStatus, Datatypes.CatalogData.JobStatus> jobStatus = null;
        /// <summary>
        /// Gets or sets the job status.
        /// </summary>
        /// <value>
        /// The job status.
        /// </value>
        [XmlIgnore]
        public Dictionary<Datatypes.CatalogData.Enums.EJobStatus, Datatypes.CatalogData.JobStatus> JobStatus
        {
            set
            {
                jobStatus = value;
            }
            get
            {
                return jobStatus;
            }
        }
        /// <summary>
        /// Gets or sets the job status array.
        /// </summary>
        /// <value>
        /// The job status array.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Datatypes.CatalogData.JobStatus[] JobStatusArray
        {
            get
            {
                // Copies the values for serialization, since the dictionary is XmlIgnore. Empty or
                // unset gives null.
                if (jobStatus != null && jobStatus.Count > 0)
                {
                    var returnJobStatus = new Datatypes.CatalogData.JobStatus[jobStatus.Count];
                    int i = 0;
                    foreach (var jobState in jobStatus.Values)
                        returnJobStatus[i++] = jobState;
                    return returnJobStatus;
                }
                else
                    return null;
            }
            set
            {
                // Always a new dictionary keyed by status ID. A null or empty array leaves it
                // empty, and two entries with the same status ID make Add throw.
                jobStatus = new Dictionary<Datatypes.CatalogData.Enums.EJobStatus, Datatypes.CatalogData.JobStatus>();
                if (value != null && value.Length > 0)
                    foreach (var jobState in value)
                        jobStatus.Add(jobState.ID, jobState);
            }
        }
    }
}
