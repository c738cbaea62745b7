using System;

namespace evrilix.ListLabel11
{
	public class ChartFieldCollection : ElementBaseCollection
	{
		public ChartFieldCollection(ListLabel ll) : base(ll)
		{
		}
		
		override public ElementBaseEnumerator GetEnumerator()
		{
			return new ChartFieldEnumerator(m_LL, m_Values);
		}

		public override void Clear()
		{
			// Clearing first resets the engine's chart field definitions and then clears the local
			// values.
			m_LL.Core.LlDefineChartFieldStart();
			base.Clear();
		}

		protected override void DefineElement(string name, string value)
		{
			DefineElement(name, value, LlFieldType.Text);
		}

		protected override void DefineElement(string name, string value, LlFieldType fieldType)
		{
			// Only fields that the current project actually uses are passed to the engine.
			bool IsUsed = m_LL.Core.LlPrintIsChartFieldUsed(name);
			if (IsUsed)
				m_LL.Core.LlDefineChartFieldExt(name, value, fieldType);
		}

        protected override void DefineElement(string name, System.IntPtr value, LlFieldType fieldType)
		{
			// Pointer values cannot be defined as chart fields, so this overload always throws.
			throw new System.NotSupportedException("This data type is not supported for chartfields");
		}

		/// <summary>
		/// Adds all elements from the passed System.Collections.IEnumerable object.
		/// </summary>
		public virtual void AddFromEnumerable(System.Collections.IEnumerable value)
		{
			AddFromEnumerable((string)null, value);
		}

		/// <summary>
		/// Adds all elements from the passed System.Collections.IEnumerable object.
		/// </summary>
		public virtual void AddFromEnumerable(System.Collections.IEnumerable value, bool designMode)
		{
			AddFromEnumerable((string)null, value, designMode);
		}

		/// <summary>
		/// Adds all elements from the passed System.Collections.IEnumerable object.
		/// </summary>
		public virtual void AddFromEnumerable(string namePrefix, System.Collections.IEnumerable value)
		{
			AddFromEnumerable(namePrefix, value, false);
		}

		/// <summary>
		/// Adds all elements from the passed System.Collections.IEnumerable object.
		/// </summary>
		public virtual void AddFromEnumerable(string namePrefix, System.Collections.IEnumerable value, bool designMode)
		{
			AddFromEnumerable(namePrefix, value, designMode, LlDeclareChartRow.ForObjects);
		}

		/// <summary>
		/// Adds all elements from the passed System.Collections.IEnumerable object and declares a chart row for each.
		/// If designMode is true, only the first element is added.
		/// </summary>
		public virtual void AddFromEnumerable(string namePrefix, System.Collections.IEnumerable value, bool designMode, LlDeclareChartRow chartType)
		{
			// The prefix is normalised so that it ends in a dot: "Order" becomes "Order.", while
			// null or "" stays empty.
			if (namePrefix == null) namePrefix = "";
			if (namePrefix.Length != 0 && !namePrefix.EndsWith(".")) namePrefix += ".";

			System.Collections.IEnumerator iter = value.GetEnumerator();
			while (iter.MoveNext())
			{
				AddFromObject(namePrefix, iter.Current);
				// The chart row is declared only after this element's fields are defined, so each
				// row takes the current values.
				m_LL.Core.LlPrintDeclareChartRow(chartType);
				// In design mode only the first element is fed, which is enough for the designer;
				// an empty sequence declares no row.
				if (designMode)
					return;
			}
		}

		/// <summary>
		/// Adds all rows from the passed DataTable object.
		/// </summary>
		public virtual void AddFromDataTable(System.Data.DataTable value)
		{
			AddFromDataTable((string)null, value);
		}

		/// <summary>
		/// Adds all rows from the passed DataTable object.
		/// </summary>
		public virtual void AddFromDataTable(System.Data.DataTable value, bool designMode)
		{
			AddFromDataTable((string)null, value, designMode);
		}

		/// <summary>
		/// Adds all rows from the passed DataTable object.
		/// </summary>
		public virtual void AddFromDataTable(string namePrefix, System.Data.DataTable value)
		{
			AddFromDataTable(namePrefix, value, false);
		}

		/// <summary>
		/// Adds all rows from the passed DataTable object.
		/// </summary>
		public virtual void AddFromDataTable(string namePrefix, System.Data.DataTable value, bool designMode)
		{
			AddFromDataTable(namePrefix, value, designMode, LlDeclareChartRow.ForObjects);
		}

		/// <summary>
		/// Adds all rows from the passed DataTable object and declares a chart row for each.
		/// If designMode is true, only the first row is added.
		/// </summary>
		public virtual void AddFromDataTable(string namePrefix, System.Data.DataTable value, bool designMode, LlDeclareChartRow chartType)
		{
			// Unlike AddFromEnumerable, this method passes namePrefix on unchanged, and an empty
			// table declares no row.
			foreach (System.Data.DataRow dataRecord in value.Rows)
			{
				AddFromDataRecord(namePrefix, dataRecord);
				m_LL.Core.LlPrintDeclareChartRow(chartType);
				if (designMode)
					break;
			}
		}
	}

	public class ChartFieldEnumerator : ElementBaseEnumerator
	{
		internal ChartFieldEnumerator(ListLabel ll, System.Collections.IDictionary values) : base(ll, values)
		{
		}
		
        public override Element Current
		{
			get
			{
				return new ChartField(m_LL, this.Name, this.Value); 
			}
		}
	}

	public class ChartField : Element
	{
		internal ChartField(ListLabel ll, string name, object value) :  base(ll, name, value)
		{}

		public override bool IsUsed()
		{
			return m_LL.Core.LlPrintIsChartFieldUsed(m_Name);
		}
	}
}
