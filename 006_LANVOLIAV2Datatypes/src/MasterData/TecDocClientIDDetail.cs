/*
 * Pairs an LID with a client ID and the list of project IDs that go with it.
 */
using System.Collections.Generic;

namespace LANVOLIA.V2.Datatypes.MasterData
{
	public class TecDocClientIDDetail
	{
		#region Properties

		public List<short> APOLLOProjectIDs { get; set; }

		public short LID { get; set; }

		public int TecDocClientID { get; set; }

		#endregion
	}
}
