using System;
using System.ComponentModel;

namespace evrilix.ListLabel11
{
	/// <summary>
	/// A custom function offered to the designer; DesignerFunctionCollection finds it by Name.
	/// </summary>
	[ToolboxItem(false)]
	[DesignTimeVisible(true)]
	public class DesignerFunction : Component
	{
		private string m_Name = String.Empty;

		[DefaultValue("")]
		[Description("Name of the designer function")]
		[Category("Designer")]
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}

	/// <summary>
	/// Base of designer function classes added to a DesignerFunctionCollection.
	/// </summary>
	public class DesignerFunctionClass
	{
	}
}
