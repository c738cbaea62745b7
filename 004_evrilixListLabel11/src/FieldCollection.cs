/*
 * Holds the report's fields on top of ElementBaseCollection and passes them to the engine through
 * the ListLabel's Core. Clear restarts the engine's field set before the local values are emptied.
 * Each overload of DefineElement checks LlPrintIsFieldUsed before calling a define method.
 * Enumerating yields Field objects built from the stored names and values.
 */
namespace evrilix.ListLabel11
{
	#region FieldCollection

	public class FieldCollection: ElementBaseCollection
	{
		public
		FieldCollection(ListLabel ll):
			base(ll) {}

		public override ElementBaseEnumerator
		GetEnumerator()
		{
			return new FieldEnumerator(m_LL, m_Values);
		}

		public override void
		Clear()
		{
			// Starts a new set of fields in the engine, then empties the local values.
			m_LL.Core.LlDefineFieldStart();
			base.Clear();
		}

		protected override void
		DefineElement(string name, string value)
		{
			// A value given without a type is defined as a text field.
			DefineElement(name, value, LlFieldType.Text);
		}

		protected override void
		DefineElement(string name, string value, LlFieldType fieldType)
		{
			// Only fields the report uses reach the engine.
			if (m_LL.Core.LlPrintIsFieldUsed(name))
				m_LL.Core.LlDefineFieldExt(name, value, fieldType);
		}

		protected override void
		DefineElement(string name, System.IntPtr value, LlFieldType fieldType)
		{
			if (m_LL.Core.LlPrintIsFieldUsed(name))
				m_LL.Core.LlDefineFieldExtHandle(name, value, fieldType);
		}
	}

	#endregion

	#region FieldEnumerator

	public class FieldEnumerator: ElementBaseEnumerator
	{
		internal
		FieldEnumerator(ListLabel ll, System.Collections.IDictionary values):
			base(ll, values) {}

		public override Element Current
		{
			// Each read of Current builds a new Field, so two reads give distinct objects with the
			// same name and value.
			get { return new Field(m_LL, Name, Value); }
		}
	}

	#endregion

	#region Field

	public class Field: Element
	{
		internal
		Field(ListLabel ll, string name, object value):
			base(ll, name, value) {}

		public override bool IsUsed()
		{
			return m_LL.Core.LlPrintIsFieldUsed(m_Name);
		}
	}

	#endregion
}
