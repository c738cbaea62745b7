using System.Drawing;
using System.Xml.Serialization;

namespace LANVOLIA.V2.Datatypes.Intern
{
	[System.Serializable]
	public class Licensee
	{
		#region Properties

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		public short ID { get; set; }

		/// <summary>
		/// Gets or sets the bez.
		/// </summary>
		/// <value>The bez.</value>
		public string Bez { get; set; }

		/// <summary>
		/// Gets or sets the version data.
		/// </summary>
		/// <value>The version data.</value>
		public short VersionData { get; set; }

		/// <summary>
		/// Gets or sets the version filter.
		/// </summary>
		/// <value>The version filter.</value>
		public short VersionFilter { get; set; }

		/// <summary>
		/// Gets or sets the icon.
		/// </summary>
		/// <value>The icon.</value>
		[XmlIgnore]
		public Bitmap Icon { get; set; }

		#endregion

		#region MethodenPublic

		public override string ToString()
		{
			// Makes lists and combo boxes show Bez.
			return Bez;
		}

		public Licensee Clone()
		{
			return (Licensee)MemberwiseClone();
		}

		#endregion
	}
}
