/*
 * Event data that takes a Trader in its constructor and exposes it through a settable property.
 */
using LANVOLIA.KndVerw.V3.Datatypes.Trader;

namespace LANVOLIA.V2.Datatypes.EventArgs
{
	public class TraderInfoEventArgs
		: System.EventArgs
	{
		#region Constructors

		public TraderInfoEventArgs(Trader trader)
		{
			this.Trader = trader;
		}

		#endregion

		#region Properties

		public Trader Trader { get; set; }

		#endregion
	}
}
