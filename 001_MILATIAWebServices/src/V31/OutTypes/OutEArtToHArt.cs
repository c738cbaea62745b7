/*
 * Holds four auto-implemented values, two int and two string, and carries no [Serializable]
 * attribute.
 */
namespace MILATIA.Web.Services.V31.OutTypes
{
	public class OutEArtToHArt
	{
        public int HKatNr { get; set; }
        public int EinspNr { get; set; }
        public string EArtNr { get; set; }
        public string HArtNr { get; set; }

        public OutEArtToHArt()
		{
		}
	}
}
