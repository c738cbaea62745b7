/*
 * Holds a named value together with the ListLabel it came from. Variable answers IsUsed by asking
 * m_LL.Core whether its name is used.
 */
namespace evrilix.ListLabel11
{
	#region Element

	public abstract class Element
	{
		/// <summary>
		/// The parameterless constructor is private, so every element needs a ListLabel, a name and
		/// a value.
		/// </summary>
		Element() {}

		internal
		Element(ListLabel ll, string name, object value)
		{
			m_LL = ll;
			m_Name = name;
			m_Value = value;
		}

		public abstract bool IsUsed();

		public string
		Name
		{
			get
			{
				return m_Name;
			}
		}

		public object
		Value
		{
			get
			{
				return m_Value;
			}
		}

		protected ListLabel m_LL;
		protected string m_Name;
		protected object m_Value;
	}

	#endregion

	#region Variable

	public class Variable: Element
	{
		internal
		Variable(ListLabel ll, string name, object value):
			base(ll, name, value) {}

		public override bool IsUsed()
		{
			return m_LL.Core.LlPrintIsVariableUsed(m_Name);
		}
	}

	#endregion
}
