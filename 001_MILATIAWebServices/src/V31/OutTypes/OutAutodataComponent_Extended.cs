/*
 * Serializable component and generic-article entries: both constructors start Description as an
 * empty string, while GenArtNr stays null until assigned.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
    [System.Serializable]
    public class OutAutodataComponent_Extended
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int[] GenArtNr { get; set; }

        public OutAutodataComponent_Extended()
        {
            Description = string.Empty;
        }
    }

    [System.Serializable]
    public class OutAutodataGenArt_Extended
    {
        public int Nr { get; set; }
        public string Description { get; set; }

        public OutAutodataGenArt_Extended()
        {
            Description = string.Empty;
        }
    }
}
