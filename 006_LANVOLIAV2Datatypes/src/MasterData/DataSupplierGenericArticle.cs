/*
 * Generic article as listed for a data supplier. It adds an article count and first version
 * numbers, and passes through the icon of an optional Licensee. Only the counts and version
 * numbers take part in XML serialization.
 */
using System.Drawing;
using System.Xml.Serialization;
using LANVOLIA.V2.Datatypes.Intern;

namespace LANVOLIA.V2.Datatypes.MasterData
{
    [System.Serializable]
	public class DataSupplierGenericArticle : GenericArticle
	{
		#region Properties

		public int ArticleCount { get; set; }

		public short FirstSubVersion { get; set; }

		public short FirstVersion { get; set; }

		[XmlIgnore]
		public string FirstVersionText { get; set; }

		[XmlIgnore]
		public Licensee Licensee { get; set; }


		[XmlIgnore]
		public Bitmap LicenseeIcon
		{
			// Null when no Licensee is attached, so callers need no null check of their own.
			get { return Licensee != null ? Licensee.Icon : null; }
		}


		#endregion

		#region Constructors

		public DataSupplierGenericArticle()
		{
		}

		#endregion
	}
}
