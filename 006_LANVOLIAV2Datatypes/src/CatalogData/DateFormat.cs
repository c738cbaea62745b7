/*
 * Describes a date format with its format text, a one-byte ID and a separator string, on top of
 * LanguageManagerDescription.
 */
namespace LANVOLIA.V2.Datatypes.CatalogData
{
    [System.Serializable]
    public class DateFormat : LanguageManagerDescription
    {
        #region Properties

        public string Format { get; set; }

        public byte ID { get; set; }

        public string Separator { get; set; }

        #endregion
    }
}
