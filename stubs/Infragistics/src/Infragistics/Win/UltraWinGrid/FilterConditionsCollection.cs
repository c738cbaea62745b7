// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections;
    using System.Collections.Generic;

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        private readonly ColumnFilter filter;
        private readonly List<FilterCondition> conditions = new List<FilterCondition>();

        internal FilterConditionsCollection(ColumnFilter filter)
        {
            this.filter = filter;
        }

        public int Count
        {
            get { return conditions.Count; }
        }

        public FilterCondition this[int index]
        {
            get { return conditions[index]; }
        }

        public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
        {
            var condition = new FilterCondition(filter.Column, comparisionOperator, compareValue);
            conditions.Add(condition);
            filter.Changed();
            return condition;
        }

        public void Clear()
        {
            conditions.Clear();
            filter.Changed();
        }

        public IEnumerator<FilterCondition> GetEnumerator()
        {
            return conditions.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void ClearSilently()
        {
            conditions.Clear();
        }
    }
}
