using System;
using LANVOLIA.V2.Datatypes.CatalogData.Enums;

namespace LANVOLIA.V2.Datatypes.CatalogData
{
    /// <summary>
    /// An import of trade data into one online system. The jobs created together share the
    /// ImportGroupID; PlannedTimeID names the loading window of PlannedTime.
    /// </summary>
    [Serializable]
    public class ImportJob
    {
        public int ID { get; set; }
        public string ImportGroupID { get; set; }
        public bool Internal { get; set; }
        public EJobStatus JobStatus { get; set; }
        public EJobType JobType { get; set; }
        public int OnlineSystemID { get; set; }
        public DateTime PlannedTime { get; set; }
        public int PlannedTimeID { get; set; }
        // The columns of 005's TradeFilterImportJobGrid: texts, run times, counts and changes.
        public string OnlineSystemDescription { get; set; }
        public string JobTypeDescription { get; set; }
        public string Message { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int RowCount { get; set; }
        public int ErrorCount { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateUser { get; set; }
    }

    /// <summary>
    /// A file prepared for import: its kind and its name on the upload server.
    /// </summary>
    [Serializable]
    public class ImportJobInfo
    {
        public EJobType JobType { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// When an import shall run in one online system: the day and the loading window.
    /// </summary>
    [Serializable]
    public class ImportJobOnlineSystemDefinition
    {
        public int OnlineSystemID { get; set; }
        public DateTime PlannedDate { get; set; }
        public int PlannedTime { get; set; }
    }
}
