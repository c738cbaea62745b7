using LANVOLIA.V2.Datatypes.CatalogData.Enums;

namespace LANVOLIA.V2.Datatypes.CatalogData
{
    /// <summary>
    /// A kind of import job with its text (TextID).
    /// </summary>
    [System.Serializable]
    public class JobType : LanguageManagerDescription
    {
        public EJobType JobTypeID { get; set; }
    }
}
