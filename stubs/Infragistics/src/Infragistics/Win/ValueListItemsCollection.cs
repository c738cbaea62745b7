// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>The items of a ValueList, kept in the list's sort order.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        /// <summary>
        /// Re-sorts the items after each Add and AddRange when the owning ValueList has a sort
        /// style: by display text, ignoring case in the current culture, with ties kept in their
        /// earlier order; RemoveAt and Clear leave the order as it is.
        /// </summary>
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        internal ValueListItemsCollection(ValueList owner)
        {
            ValueList = owner;
        }

        public ValueList ValueList { get; private set; }

        public int Count
        {
            get { return items.Count; }
        }

        public ValueListItem this[int index]
        {
            get { return items[index]; }
        }

        public int Add(ValueListItem item)
        {
            items.Add(item);
            Sort();
            return items.IndexOf(item);
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            var item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] newItems)
        {
            items.AddRange(newItems);
            Sort();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator<ValueListItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Sort()
        {
            if (ValueList == null || ValueList.SortStyle == ValueListSortStyle.None)
            {
                return;
            }

            int sign = ValueList.SortStyle == ValueListSortStyle.Descending ? -1 : 1;
            var sorted = new List<ValueListItem>(items);
            // A stable sort keeps equal texts in their order.
            var keyed = new List<KeyValuePair<int, ValueListItem>>();
            for (int i = 0; i < sorted.Count; i++)
            {
                keyed.Add(new KeyValuePair<int, ValueListItem>(i, sorted[i]));
            }

            keyed.Sort((a, b) =>
            {
                int c = string.Compare(a.Value.DisplayText, b.Value.DisplayText, System.StringComparison.CurrentCultureIgnoreCase) * sign;
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });
            items.Clear();
            foreach (var k in keyed)
            {
                items.Add(k.Value);
            }
        }
    }
}
