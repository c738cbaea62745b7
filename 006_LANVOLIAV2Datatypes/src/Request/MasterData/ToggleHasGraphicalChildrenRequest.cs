/*
 * Request that sets the graphical-children flag for a tree and an optional node; a null NodeID
 * names no node.
 */
using WebServiceCommon.Classes.Request;

namespace LANVOLIA.V2.Datatypes.Request.MasterData
{
	public class ToggleHasGraphicalChildrenRequest : RequestData
	{
		#region Properties
        public bool HasGraphicalChildNodes { get; set; }
        public int? NodeID { get; set; }
        public short TreeID { get; set; }
		#endregion

		#region Constructors
		public ToggleHasGraphicalChildrenRequest()
		{
		}
		#endregion
	}
}
