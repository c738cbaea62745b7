// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The conditions on one column, joined by LogicalOperator (And by default).</summary>
    public class ColumnFilter
    {
        private readonly ColumnFiltersCollection owner;
        private FilterLogicalOperator logicalOperator;

        internal ColumnFilter(ColumnFiltersCollection owner, UltraGridColumn column)
        {
            this.owner = owner;
            Column = column;
            FilterConditions = new FilterConditionsCollection(this);
        }

        public UltraGridColumn Column { get; private set; }

        public FilterConditionsCollection FilterConditions { get; private set; }

        public FilterLogicalOperator LogicalOperator
        {
            get { return logicalOperator; }
            set { logicalOperator = value; Changed(); }
        }

        public void ClearFilterConditions()
        {
            FilterConditions.Clear();
        }

        internal bool MeetsCriteria(UltraGridRow row)
        {
            object value = row.Cells[Column].Value;
            foreach (var condition in FilterConditions)
            {
                bool ok = condition.MeetsCriteria(value);
                if (logicalOperator == FilterLogicalOperator.Or && ok)
                {
                    return true;
                }

                if (logicalOperator == FilterLogicalOperator.And && !ok)
                {
                    return false;
                }
            }

            return logicalOperator == FilterLogicalOperator.And;
        }

        internal void Changed()
        {
            owner.Changed();
        }
    }
}
