// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Text.RegularExpressions;

    /// <summary>One test of a cell value against a value (texts compare without regard to case).</summary>
    public class FilterCondition
    {
        public FilterCondition(UltraGridColumn column, FilterComparisionOperator comparisionOperator, object compareValue)
        {
            Column = column;
            ComparisionOperator = comparisionOperator;
            CompareValue = compareValue;
        }

        public UltraGridColumn Column { get; private set; }

        public FilterComparisionOperator ComparisionOperator { get; private set; }

        public object CompareValue { get; private set; }

        /// <summary>Custom has no evaluator of its own here and tests for equality.</summary>
        public virtual bool MeetsCriteria(object value)
        {
            string text = value == null || value is DBNull ? string.Empty : value.ToString();
            string operand = CompareValue == null || CompareValue is DBNull ? string.Empty : CompareValue.ToString();
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Equals:
                case FilterComparisionOperator.Custom:
                    return ValueList.ValuesEqual(value, CompareValue);
                case FilterComparisionOperator.NotEquals:
                    return !ValueList.ValuesEqual(value, CompareValue);
                case FilterComparisionOperator.LessThan:
                    return Compare(value) < 0;
                case FilterComparisionOperator.LessThanOrEqualTo:
                    return Compare(value) <= 0;
                case FilterComparisionOperator.GreaterThan:
                    return Compare(value) > 0;
                case FilterComparisionOperator.GreaterThanOrEqualTo:
                    return Compare(value) >= 0;
                case FilterComparisionOperator.StartsWith:
                    return text.StartsWith(operand, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.DoesNotStartWith:
                    return !text.StartsWith(operand, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.EndsWith:
                    return text.EndsWith(operand, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.DoesNotEndWith:
                    return !text.EndsWith(operand, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Contains:
                    return text.IndexOf(operand, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.DoesNotContain:
                    return text.IndexOf(operand, StringComparison.CurrentCultureIgnoreCase) < 0;
                case FilterComparisionOperator.Like:
                    return Like(text, operand);
                case FilterComparisionOperator.NotLike:
                    return !Like(text, operand);
                case FilterComparisionOperator.Match:
                    return Regex.IsMatch(text, operand, RegexOptions.IgnoreCase);
                case FilterComparisionOperator.DoesNotMatch:
                    return !Regex.IsMatch(text, operand, RegexOptions.IgnoreCase);
            }

            return true;
        }

        /// <summary>Orders a cell value against the operand; empty values come first.</summary>
        private int Compare(object value)
        {
            return UltraGridRow.CompareValues(value, CompareValue);
        }

        private static bool Like(string text, string pattern)
        {
            string re = "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".").Replace("\\#", "[0-9]") + "$";
            return Regex.IsMatch(text, re, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
