// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    using System;

    /// <summary>A list of data values with display texts, used by drop-down cells and filters.</summary>
    public class ValueList : IValueList
    {
        private ValueListSortStyle sortStyle;

        public ValueList()
        {
            ValueListItems = new ValueListItemsCollection(this);
        }

        public string Key { get; set; }

        public ValueListItemsCollection ValueListItems { get; private set; }

        /// <summary>Setting a sort orders the items at once; None keeps the current order.</summary>
        public ValueListSortStyle SortStyle
        {
            get
            {
                return sortStyle;
            }

            set
            {
                sortStyle = value;
                ValueListItems.Sort();
            }
        }

        public int ItemCount
        {
            get { return ValueListItems.Count; }
        }

        public int SelectedItemIndex { get; set; }

        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (var item in ValueListItems)
            {
                if (ValuesEqual(item.DataValue, dataValue))
                {
                    return item;
                }
            }

            return null;
        }

        public object GetValue(int index)
        {
            return ValueListItems[index].DataValue;
        }

        public void MoveFirstItemLastItem(bool lastItem)
        {
            SelectedItemIndex = lastItem ? ItemCount - 1 : (ItemCount > 0 ? 0 : -1);
        }

        public string GetText(object dataValue)
        {
            var item = FindByDataValue(dataValue);
            return item == null ? null : item.DisplayText;
        }

        public object GetDataValue(string text, out bool found)
        {
            foreach (var item in ValueListItems)
            {
                if (string.Equals(item.DisplayText, text, StringComparison.CurrentCultureIgnoreCase))
                {
                    found = true;
                    return item.DataValue;
                }
            }

            found = false;
            return null;
        }

        public string[] GetTexts()
        {
            var texts = new string[ItemCount];
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = ValueListItems[i].DisplayText;
            }

            return texts;
        }

        /// <summary>Equal when equal as they are, or when one converts to the other's type (enum vs. number, short vs. int, bool vs. 1/0).</summary>
        internal static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull)
            {
                return b == null || b is DBNull;
            }

            if (b == null || b is DBNull)
            {
                return false;
            }

            if (a.Equals(b))
            {
                return true;
            }

            try
            {
                if (a is bool || b is bool)
                {
                    return Convert.ToBoolean(a) == Convert.ToBoolean(b);
                }

                if (IsNumeric(a) && IsNumeric(b))
                {
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }

                if (a is string || b is string)
                {
                    return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        internal static bool IsNumeric(object o)
        {
            if (o is Enum)
            {
                return true;
            }

            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
            }

            return false;
        }
    }
}
