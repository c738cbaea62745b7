/*
 * Serializable catalogue record with IDs, schema names, several dates and project settings. Clone
 * gives an independent copy, so edits to it stay apart from the listed record.
 */
using System;

namespace LANVOLIA.V2.Datatypes.Intern
{
	[System.Serializable]
	public class Catalog
	{
		#region Properties

		public short? APOLLOProjectID { get; set; }

		public bool APOLLOTransferMasterData { get; set; }

		public string Bez { get; set; }

		public DateTime DateData { get; set; }

		public DateTime DateDVD { get; set; }

		public DateTime DatePrice { get; set; }

		public DateTime Deadline { get; set; }

		public short ID { get; set; }

		public short LID { get; set; }
        
		public string SchemaMakeCD { get; set; }

		public string SchemaScripts { get; set; }

		public string SchemaStamm { get; set; }

		public string SchemaTrees { get; set; }

		#endregion

		// A copy to edit in 005's catalogue panel without changing the listed one.
		public Catalog Clone()
		{
			// MemberwiseClone copies each property value. Every property is a string, DateTime,
			// short, nullable short or bool, so reassigning a property on the copy never reaches
			// the original.
			return (Catalog)MemberwiseClone();
		}
	}
}
