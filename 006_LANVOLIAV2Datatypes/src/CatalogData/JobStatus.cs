using LANVOLIA.V2.Datatypes.CatalogData.Enums;

namespace LANVOLIA.V2.Datatypes.CatalogData
{
    /// <summary>
    /// A state of an import job with its text (TextID).
    /// </summary>
    [System.Serializable]
    public class JobStatus : LanguageManagerDescription
    {
        public EJobStatus ID { get; set; }

        // 005's import-job grid shows the status object in a cell.
        public override string ToString()
        {
            return Description;
        }
    }
}
