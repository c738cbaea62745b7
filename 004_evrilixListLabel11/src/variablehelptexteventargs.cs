using System;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// Provides information for the event <see cref="ListLabel.VariableHelpText"/>.
	/// </summary>
	public class VariableHelpTextEventArgs : EventArgs
	{
		private string _Name;
		private string _HelpText;

		public VariableHelpTextEventArgs(string name)
		{
			_Name = name;
			// Starts as an empty string rather than null, so a handler that sets nothing returns
			// empty help text.
			_HelpText = "";
		}
		
		/// <summary>
		/// The name of the expression part selected by the user.
		/// </summary>
		public string Name
		{
			get{return _Name;}
		}

		/// <summary>
		/// The help text for this expression part. Set this in the event.
		/// </summary>
		public string HelpText
		{
			get{return _HelpText;}
			set{_HelpText = value;}
		}
	}
}
