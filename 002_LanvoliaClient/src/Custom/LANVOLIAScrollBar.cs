namespace Lanvolia.Client.Custom
{
	/// <summary> 
	/// Summary description. 
	/// </summary> 
	public class LANVOLIAScrollBar : Infragistics.Win.UltraWinScrollBar.UltraScrollBar
	{
		/// <summary>
		/// Create Control
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (MainApp.DataModule != null)
			{
				// Without a DataModule, the scrollbar keeps the default Infragistics look.
				MainApp.DataModule.Functions.StyleManager.ApplyStyle(this);
			}



		}
	}
}
