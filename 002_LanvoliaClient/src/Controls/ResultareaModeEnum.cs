namespace Lanvolia.Client.Controls
{
	/// <summary>
	/// Mode_React values of the result grids.
	/// </summary>
	public class ResultareaModeEnum
	{
		/// <summary>The grid shows the data of its own dialog (mode 1).</summary>
		public const short Normal = 1;
	}
}
