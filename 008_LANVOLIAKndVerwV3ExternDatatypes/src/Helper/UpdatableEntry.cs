using System;

namespace LANVOLIA.KndVerw.V3.Extern.Datatypes.Helper
{
	/// <summary>
	/// Base of the entries a client may change and send back (users, their modules, add-ons,
	/// addresses, extern systems and roles). It carries no data of its own; it marks the entry
	/// types that travel in both directions.
	/// </summary>
	[Serializable()]
	public class UpdatableEntry
	{
		public UpdatableEntry()
		{
		}
	}
}
