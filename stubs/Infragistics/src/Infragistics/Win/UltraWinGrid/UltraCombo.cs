// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    /// <summary>
    /// A drop-down list bound like the grid. The list shows the DisplayMember of the shown rows
    /// (not hidden, not filtered out); Value is the ValueMember of the selected row.
    /// </summary>
    public class UltraCombo : UltraGridBase
    {
        private readonly ComboBox box;
        private string displayMember;
        private string valueMember;
        private object value;
        private UltraGridRow selectedRow;
        private bool syncing;
        private bool readOnly;

        public UltraCombo()
        {
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
            Controls.Add(box);
            Size = new Size(120, 21);
            box.SelectedIndexChanged += OnBoxSelectedIndexChanged;
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.MouseUp += (s, e) => OnMouseUp(e);
            box.Enter += (s, e) => OnEnter(e);
        }

        public event EventHandler ValueChanged;

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; OnLayoutChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; OnLayoutChanged(); }
        }

        /// <summary>The ValueMember value of the selected row. Setting it selects the row with that value; if no bound row has it, no row and no value (before binding the value is kept).</summary>
        public object Value
        {
            get
            {
                return value;
            }

            set
            {
                UltraGridRow found = null;
                if (value != null && !(value is DBNull))
                {
                    foreach (var row in Rows)
                    {
                        if (ValueList.ValuesEqual(RowValue(row), value))
                        {
                            found = row;
                            break;
                        }
                    }
                }

                Select(found, found == null && DataSource != null ? null : value);
            }
        }

        public UltraGridRow SelectedRow
        {
            get { return selectedRow; }
            set { Select(value, value == null ? null : RowValue(value)); }
        }

        public override UltraGridRow ActiveRow
        {
            get { return selectedRow; }
            set { SelectedRow = value; }
        }

        public override string Text
        {
            get
            {
                if (selectedRow != null)
                {
                    return DisplayText(selectedRow);
                }

                return value == null ? string.Empty : value.ToString();
            }

            set
            {
                foreach (var row in Rows.VisibleRows())
                {
                    if (string.Equals(DisplayText(row), value, StringComparison.CurrentCultureIgnoreCase))
                    {
                        SelectedRow = row;
                        return;
                    }
                }

                if (DropDownStyle == UltraComboStyle.DropDown)
                {
                    box.Text = value;
                }
            }
        }

        public UltraComboStyle DropDownStyle
        {
            get { return box.DropDownStyle == ComboBoxStyle.DropDown ? UltraComboStyle.DropDown : UltraComboStyle.DropDownList; }
            set { box.DropDownStyle = value == UltraComboStyle.DropDown ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>
        /// This stub only stores the value and never applies it to the inner box, while in
        /// Infragistics DisplayStyle sets how the combo is drawn.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        /// <summary>
        /// This stub only stores the appearance and the inner box never uses it, while the
        /// Infragistics combo draws itself with its Appearance, such as colours, font and image.
        /// </summary>
        public Appearance Appearance { get; set; }

        public int MaxDropDownItems
        {
            get { return box.MaxDropDownItems; }
            set { box.MaxDropDownItems = Math.Max(1, value); }
        }

        /// <summary>A read-only combo shows its value but the user cannot change it.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; box.Enabled = !value; }
        }

        public bool IsDroppedDown
        {
            get { return box.DroppedDown; }
        }

        public void ToggleDropdown()
        {
            if (!readOnly && IsHandleCreated)
            {
                box.DroppedDown = !box.DroppedDown;
            }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            box.Font = Font;
        }

        internal override void SetRowSelected(UltraGridRow row, bool selected)
        {
            base.SetRowSelected(row, selected);
            if (selected)
            {
                SelectedRow = row;
            }
            else if (row == selectedRow)
            {
                SelectedRow = null;
            }
        }

        /// <summary>After new data the row with the current value is selected again.</summary>
        internal override void OnDataBound()
        {
            selectedRow = null;
            if (value != null)
            {
                foreach (var row in Rows)
                {
                    if (ValueList.ValuesEqual(RowValue(row), value))
                    {
                        selectedRow = row;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The list holds one line of text per shown row, taken from the DisplayMember column,
        /// while the drop-down of the Infragistics UltraCombo is a grid that shows the rows'
        /// columns.
        /// </summary>
        internal override void RefreshView()
        {
            syncing = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (var row in Rows.VisibleRows())
                {
                    box.Items.Add(new Item(row, DisplayText(row)));
                }

                box.EndUpdate();
                SelectInBox();
            }
            finally
            {
                syncing = false;
            }
        }

        internal override void InvalidateView()
        {
            box.Invalidate();
        }

        private void Select(UltraGridRow row, object newValue)
        {
            bool changed = !ValueList.ValuesEqual(value, newValue) || row != selectedRow;
            selectedRow = row;
            value = newValue;
            Selected.Rows.Set(row == null ? new UltraGridRow[0] : new[] { row });
            if (!syncing)
            {
                syncing = true;
                try
                {
                    SelectInBox();
                }
                finally
                {
                    syncing = false;
                }
            }

            if (changed)
            {
                OnTextChanged(EventArgs.Empty);
                OnValueChanged(EventArgs.Empty);
            }
        }

        private void SelectInBox()
        {
            int index = -1;
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (((Item)box.Items[i]).Row == selectedRow)
                {
                    index = i;
                    break;
                }
            }

            // A selected row that is hidden or filtered out still shows its text, as the real combo does.
            if (index == -1 && selectedRow != null)
            {
                index = box.Items.Add(new Item(selectedRow, DisplayText(selectedRow)));
            }

            if (box.SelectedIndex != index)
            {
                box.SelectedIndex = index;
            }
        }

        private void OnBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing || readOnly)
            {
                return;
            }

            var item = box.SelectedItem as Item;
            syncing = true;
            try
            {
                SelectedRow = item == null ? null : item.Row;
            }
            finally
            {
                syncing = false;
            }
        }

        private UltraGridColumn Member(string key)
        {
            var columns = DisplayLayout.Bands[0].Columns;
            return !string.IsNullOrEmpty(key) && columns.Exists(key) ? columns[key] : null;
        }

        private object RowValue(UltraGridRow row)
        {
            var column = Member(valueMember) ?? Member(displayMember);
            return column != null ? row.Cells[column].Value : row.ListObject;
        }

        private string DisplayText(UltraGridRow row)
        {
            var column = Member(displayMember) ?? Member(valueMember);
            if (column != null)
            {
                return row.Cells[column].Text;
            }

            return row.ListObject == null ? string.Empty : row.ListObject.ToString();
        }

        private class Item
        {
            public Item(UltraGridRow row, string text)
            {
                Row = row;
                Text = text;
            }

            public UltraGridRow Row { get; private set; }

            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
