// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A set of radio buttons, one per item. Value is the checked item's DataValue and CheckedIndex its
    /// position (-1: none); a change of either raises ValueChanged. Items fitting in one row of the
    /// control's height are laid out side by side, otherwise one under the other.
    /// </summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        private readonly ValueList _valueList = new ValueList();
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private readonly List<ValueListItem> _shown = new List<ValueListItem>();
        private Appearance _appearance;
        private int _checkedIndex = -1;
        private bool _syncing;

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items
        {
            get { return _valueList.ValueListItems; }
        }

        /// <summary>
        /// Appearance is only stored in this stub and never applied to the buttons, whereas
        /// Infragistics' UltraOptionSet draws its items with the appearance's font and colours.
        /// </summary>
        public Appearance Appearance
        {
            get { return _appearance ?? (_appearance = new Appearance()); }
            set { _appearance = value; }
        }

        public UIElementBorderStyle BorderStyle { get; set; }
        public Point ItemOrigin { get; set; }
        public int ItemSpacingVertical { get; set; }
        public int ItemSpacingHorizontal { get; set; }

        public int CheckedIndex
        {
            get { return _checkedIndex < Items.Count ? _checkedIndex : -1; }
            set
            {
                if (value == _checkedIndex) return;
                _checkedIndex = value;
                SyncButtons();
                OnValueChanged(EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { int i = CheckedIndex; return i < 0 ? null : Items[i]; }
        }

        public object Value
        {
            get { ValueListItem item = CheckedItem; return item == null ? null : item.DataValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (object.Equals(Items[i].DataValue, value)) { index = i; break; }
                }
                CheckedIndex = index;
            }
        }

        /// <summary>The checked item's text (empty when none is checked).</summary>
        public override string Text
        {
            get { ValueListItem item = CheckedItem; return item == null ? string.Empty : item.DisplayText; }
            set { base.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SyncButtons();
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SyncButtons();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            SyncButtons();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SyncButtons();
            base.OnPaint(e);
            if (BorderStyle != UIElementBorderStyle.None && BorderStyle != UIElementBorderStyle.Default)
            {
                // Every style other than Dotted and Dashed, Inset, Raised and Rounded included, is
                // drawn here as a plain solid line, whereas Infragistics draws each border style
                // as named.
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, BorderStyle == UIElementBorderStyle.Dotted ? ButtonBorderStyle.Dotted : BorderStyle == UIElementBorderStyle.Dashed ? ButtonBorderStyle.Dashed : ButtonBorderStyle.Solid);
            }
        }

        /// <summary>Makes the radio buttons follow the items (texts included) and the checked index.</summary>
        private void SyncButtons()
        {
            if (_syncing) return;
            _syncing = true;
            try
            {
                bool same = _shown.Count == Items.Count;
                for (int i = 0; same && i < Items.Count; i++) same = _shown[i] == Items[i];
                if (!same)
                {
                    foreach (RadioButton b in _buttons) { Controls.Remove(b); b.Dispose(); }
                    _buttons.Clear();
                    _shown.Clear();
                    for (int i = 0; i < Items.Count; i++)
                    {
                        RadioButton b = new RadioButton();
                        b.AutoSize = true;
                        b.Tag = i;
                        b.CheckedChanged += ButtonCheckedChanged;
                        _buttons.Add(b);
                        _shown.Add(Items[i]);
                        Controls.Add(b);
                    }
                }
                for (int i = 0; i < _buttons.Count; i++)
                {
                    if (_buttons[i].Text != (Items[i].DisplayText ?? string.Empty)) _buttons[i].Text = Items[i].DisplayText ?? string.Empty;
                    _buttons[i].Checked = i == CheckedIndex;
                }
                PlaceButtons();
            }
            finally
            {
                _syncing = false;
            }
        }

        private void PlaceButtons()
        {
            int rowWidth = ItemOrigin.X;
            int itemHeight = 0;
            foreach (RadioButton b in _buttons)
            {
                rowWidth += b.PreferredSize.Width + ItemSpacingHorizontal;
                itemHeight = Math.Max(itemHeight, b.PreferredSize.Height);
            }
            bool sideBySide = rowWidth <= ClientSize.Width || ClientSize.Height < 2 * itemHeight;
            int x = ItemOrigin.X, y = ItemOrigin.Y;
            foreach (RadioButton b in _buttons)
            {
                b.Bounds = new Rectangle(new Point(x, y), b.PreferredSize);
                if (sideBySide) x += b.PreferredSize.Width + ItemSpacingHorizontal;
                else y += b.PreferredSize.Height + ItemSpacingVertical;
            }
        }

        private void ButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton b = (RadioButton)sender;
            if (_syncing || !b.Checked) return;
            CheckedIndex = (int)b.Tag;
        }
    }
}
