/*
 * Walks a name-to-value dictionary and shows each entry as an Element. The base class forwards
 * MoveNext, Reset, Key, Entry, Name and Value to the wrapped dictionary enumerator. Each subclass
 * builds Current from the current Name and Value.
 */
namespace evrilix.ListLabel11
{
	#region ElementBaseEnumerator

	public abstract class ElementBaseEnumerator: System.Collections.IDictionaryEnumerator
	{
		internal
		ElementBaseEnumerator(ListLabel ll, System.Collections.IDictionary values)
		{
			m_LL = ll;
			m_Enumerator = values.GetEnumerator();
		}
		
		#region IEnumerator Implementation

		public abstract
		Element
		Current
		{
			get;
		}
		
		object
		System.Collections.IEnumerator.Current
		{
			get
			{
				return Current;
			}
		}
		
		System.Collections.DictionaryEntry
		System.Collections.IDictionaryEnumerator.Entry
		{
			get
			{
				return m_Enumerator.Entry;
			}
		}
		
		object
		System.Collections.IDictionaryEnumerator.Key
		{
			get
			{
				return m_Enumerator.Key;
			}
		}

		public string
		Name
		{
			get
			{
				// Turns the current key into text with ToString.
				return m_Enumerator.Key.ToString();
			}
		}

		public object
		Value
		{
			get
			{
				return m_Enumerator.Value;
			}
		}
		
		public bool
		MoveNext()
		{
			return m_Enumerator.MoveNext();
		}
		
		public void
		Reset()
		{
			m_Enumerator.Reset();
		}

		#endregion
		
		protected ListLabel m_LL;
		protected System.Collections.IDictionaryEnumerator m_Enumerator;
	}

	#endregion

	#region VariableEnumerator

	public class VariableEnumerator: ElementBaseEnumerator
	{
		internal 
		VariableEnumerator(ListLabel ll, System.Collections.IDictionary values):
			base(ll, values) {}

        public override Element Current
        {
            // Each read builds a new Variable bound to m_LL, so two reads of Current give distinct
            // objects with equal Name and Value.
            get { return new Variable(m_LL, Name, Value); }
        }
	}

	#endregion
}
