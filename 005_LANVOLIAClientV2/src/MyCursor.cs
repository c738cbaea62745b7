using System.Windows.Forms;

namespace LANVOLIA.Client.V2
{
	/// <summary>
	/// Switches the wait cursor on and off for every window of the program.
	/// </summary>
	public static class MyCursor
	{
		public static void SetWaitCursor()
		{
			Application.UseWaitCursor = true;
			Cursor.Current = Cursors.WaitCursor;
		}

		public static void SetDefaultCursor()
		{
			Application.UseWaitCursor = false;
			Cursor.Current = Cursors.Default;
		}
	}
}
