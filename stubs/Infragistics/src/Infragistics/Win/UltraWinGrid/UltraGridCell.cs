// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    /// <summary>The cell of a row and a column; Value reads and writes the row's item.</summary>
    public class UltraGridCell : Infragistics.Shared.SubObjectBase
    {
        private Activation? activation;
        private ColumnStyle? style;
        private IValueList valueList;
        private bool valueListSet;
        private Appearance appearance;
        private Appearance buttonAppearance;
        private int selStart;
        private int selLength;
        private object originalValue;
        private bool hasOriginal;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }

        public UltraGridColumn Column { get; private set; }

        public UltraGridBand Band
        {
            get { return Column.Band; }
        }

        /// <summary>The value in its data type; setting it writes the data source and raises AfterCellUpdate.</summary>
        public object Value
        {
            get { return Row.GetValue(Column); }
            set { Row.Grid.SetCellValue(this, value, false); }
        }

        /// <summary>The value as shown: the value list's text, or the value formatted with the column's Format.</summary>
        public string Text
        {
            get
            {
                if (IsInEditMode)
                {
                    string edit = Row.Grid.GetEditText();
                    if (edit != null)
                    {
                        return edit;
                    }
                }

                return GetText(Value);
            }
        }

        /// <summary>The value before the current edit began.</summary>
        public object OriginalValue
        {
            get { return hasOriginal ? originalValue : Value; }
        }

        /// <summary>The cell's own activation; the most restrictive of column, row and cell applies.</summary>
        public Activation Activation
        {
            get { return activation ?? Activation.AllowEdit; }
            set { activation = value; Row.Grid.InvalidateView(); }
        }

        public ColumnStyle Style
        {
            get { return style ?? Column.Style; }
            set { style = value; Row.Grid.OnLayoutChanged(); }
        }

        /// <summary>The cell's value list, or the column's when the cell has none of its own.</summary>
        public IValueList ValueList
        {
            get
            {
                return valueListSet ? valueList : Column.ValueList;
            }

            set
            {
                valueList = value;
                valueListSet = true;
                Row.Grid.OnLayoutChanged();
            }
        }

        public Control EditorComponent { get; set; }

        public Control EditorControl
        {
            get { return EditorComponent; }
            set { EditorComponent = value; }
        }

        public EmbeddableEditorBase EditorResolved
        {
            get { return new EditorWithText(() => Row.Grid.GetEditTextBox(this), () => Text); }
        }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public Appearance ButtonAppearance
        {
            get { return buttonAppearance ?? (buttonAppearance = new Appearance()); }
            set { buttonAppearance = value; }
        }

        public bool Hidden { get; set; }

        public string ToolTipText { get; set; }

        public CellDisplayStyle CellDisplayStyle { get; set; }

        public DefaultableBoolean TabStop { get; set; }

        public bool IsActiveCell
        {
            get { return Row.Grid.ActiveCell == this; }
        }

        public bool IsInEditMode
        {
            get { return IsActiveCell && Row.Grid.IsInEditMode; }
        }

        public bool DroppedDown
        {
            get { return IsActiveCell && Row.Grid.IsCellDroppedDown(); }
            set { Row.Grid.SetCellDroppedDown(this, value); }
        }

        public int SelStart
        {
            get
            {
                var box = Row.Grid.GetEditTextBox(this);
                return box != null ? box.SelectionStart : selStart;
            }

            set
            {
                selStart = value;
                var box = Row.Grid.GetEditTextBox(this);
                if (box != null)
                {
                    box.SelectionStart = value;
                }
            }
        }

        public int SelLength
        {
            get
            {
                var box = Row.Grid.GetEditTextBox(this);
                return box != null ? box.SelectionLength : selLength;
            }

            set
            {
                selLength = value;
                var box = Row.Grid.GetEditTextBox(this);
                if (box != null)
                {
                    box.SelectionLength = value;
                }
            }
        }

        internal bool HasAppearance
        {
            get { return appearance != null; }
        }

        internal bool HasButtonAppearance
        {
            get { return buttonAppearance != null; }
        }

        /// <summary>The activation that applies: the most restrictive of column, row and cell.</summary>
        internal Activation ResolvedActivation
        {
            get
            {
                var a = Column.CellActivation;
                if (Row.Activation > a)
                {
                    a = Row.Activation;
                }

                if (Activation > a)
                {
                    a = Activation;
                }

                return a;
            }
        }

        internal CellClickAction ResolvedClickAction
        {
            get
            {
                if (Column.CellClickAction != CellClickAction.Default)
                {
                    return Column.CellClickAction;
                }

                var o = Band.Layout.Override.CellClickAction;
                return o != CellClickAction.Default ? o : CellClickAction.Edit;
            }
        }

        /// <summary>True when the user may change the value.</summary>
        internal bool CanEdit
        {
            get
            {
                return Band.Layout.Override.AllowUpdate != DefaultableBoolean.False
                    && ResolvedActivation == Activation.AllowEdit
                    && ResolvedClickAction != CellClickAction.RowSelect
                    && ResolvedClickAction != CellClickAction.CellSelect
                    && Style != ColumnStyle.Button
                    && !(Column.IsBound && Column.Descriptor.IsReadOnly && !(Row.ListObject is System.Data.DataRowView));
            }
        }

        public void Activate()
        {
            Row.Grid.ActiveCell = this;
        }

        public override string ToString()
        {
            return Text;
        }

        internal void BeginEdit()
        {
            originalValue = Value;
            hasOriginal = true;
        }

        internal void EndEdit()
        {
            hasOriginal = false;
        }

        internal string GetText(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }

            var list = ValueList;
            if (list != null)
            {
                string text = list.GetText(value);
                if (text != null)
                {
                    return text;
                }
            }

            string format = Column.Format;
            if (!string.IsNullOrEmpty(format) && value is IFormattable)
            {
                return ((IFormattable)value).ToString(format, null);
            }

            if (value is DateTime && (Style == ColumnStyle.Date || Style == ColumnStyle.DateWithoutDropDown))
            {
                return ((DateTime)value).ToShortDateString();
            }

            return value.ToString();
        }
    }
}
