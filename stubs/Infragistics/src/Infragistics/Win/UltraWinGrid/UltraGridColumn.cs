// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Appearance = Infragistics.Win.Appearance;

    /// <summary>A column of a band, bound to a field/property of the data or unbound.</summary>
    public class UltraGridColumn
    {
        private readonly UltraGridBand band;
        private bool hidden;
        private int width = 100;
        private int minWidth;
        private int maxWidth;
        private Type dataType;
        private SortIndicator sortIndicator;
        private ColumnStyle style;
        private IValueList valueList;
        private string format;
        private Appearance cellAppearance;
        private Appearance cellButtonAppearance;

        internal UltraGridColumn(UltraGridBand band, string key, PropertyDescriptor descriptor)
        {
            this.band = band;
            Key = key;
            Descriptor = descriptor;
            Header = new ColumnHeader(this);
            TabStop = true;
            AllowRowFiltering = DefaultableBoolean.Default;
        }

        public string Key { get; private set; }

        public int Index { get; internal set; }

        public UltraGridBand Band
        {
            get { return band; }
        }

        public ColumnHeader Header { get; private set; }

        /// <summary>True when the column shows a field of the data source.</summary>
        public bool IsBound
        {
            get { return Descriptor != null; }
        }

        public Type DataType
        {
            get
            {
                if (dataType != null)
                {
                    return dataType;
                }

                return Descriptor != null ? Descriptor.PropertyType : typeof(string);
            }

            set
            {
                dataType = value;
                Changed();
            }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Changed(); }
        }

        public int Width
        {
            get
            {
                return width;
            }

            set
            {
                int w = Math.Max(value, minWidth);
                if (maxWidth > 0)
                {
                    w = Math.Min(w, maxWidth);
                }

                width = Math.Max(w, 1);
                Changed();
            }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; Width = width; }
        }

        public int MaxWidth
        {
            get { return maxWidth; }
            set { maxWidth = value; Width = width; }
        }

        /// <summary>Ascending or Descending sorts the rows by this column (added to SortedColumns); None removes it.</summary>
        public SortIndicator SortIndicator
        {
            get
            {
                return sortIndicator;
            }

            set
            {
                sortIndicator = value;
                band.SortedColumns.OnIndicatorChanged(this);
            }
        }

        public Activation CellActivation { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public DefaultableBoolean AllowRowFiltering { get; set; }

        public bool TabStop { get; set; }

        public Infragistics.Win.UltraWinGrid.ButtonDisplayStyle ButtonDisplayStyle { get; set; }

        public ColumnStyle Style
        {
            get { return style; }
            set { style = value; Changed(); }
        }

        public IValueList ValueList
        {
            get { return valueList; }
            set { valueList = value; Changed(); }
        }

        public Nullable Nullable { get; set; }

        public int MaxLength { get; set; }

        public DefaultableBoolean CellMultiLine { get; set; }

        public string Format
        {
            get { return format; }
            set { format = value; Changed(); }
        }

        public string MaskInput { get; set; }

        public CellDisplayStyle CellDisplayStyle { get; set; }

        public object MaxValue { get; set; }

        public object MinValue { get; set; }

        public object DefaultCellValue { get; set; }

        public Appearance CellAppearance
        {
            get { return cellAppearance ?? (cellAppearance = new Appearance()); }
            set { cellAppearance = value; }
        }

        public Appearance CellButtonAppearance
        {
            get { return cellButtonAppearance ?? (cellButtonAppearance = new Appearance()); }
            set { cellButtonAppearance = value; }
        }

        internal PropertyDescriptor Descriptor { get; private set; }

        internal bool HasCellAppearance
        {
            get { return cellAppearance != null; }
        }

        internal bool HasCellButtonAppearance
        {
            get { return cellButtonAppearance != null; }
        }

        public void PerformAutoResize(PerformAutoSizeType type, bool includeHeader)
        {
            Width = CalculateAutoResizeWidth(type, includeHeader);
        }

        public void PerformAutoResize()
        {
            PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
        }

        public int CalculateAutoResizeWidth(PerformAutoSizeType type, AutoResizeColumnWidthOptions options)
        {
            return CalculateAutoResizeWidth(type, (options & AutoResizeColumnWidthOptions.IncludeHeader) != 0);
        }

        /// <summary>The width that fits the texts of the rows (visible ones or all) and, if asked, the caption.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType type, bool includeHeader)
        {
            Font font = band.Grid.Font;
            int w = 0;
            if (includeHeader)
            {
                w = TextRenderer.MeasureText(Header.Caption ?? string.Empty, font).Width + 16;
            }

            var rows = type == PerformAutoSizeType.AllRowsInBand ? band.Grid.Rows.AllRows() : band.Grid.Rows.VisibleRows();
            int n = 0;
            foreach (var row in rows)
            {
                if (type == PerformAutoSizeType.VisibleRows && ++n > 500)
                {
                    break;
                }

                var cell = row.Cells[this];
                Font f = cell.HasAppearance && cell.Appearance.FontData.Bold == DefaultableBoolean.True ? new Font(font, FontStyle.Bold) : font;
                // An image value (an icon column) or an appearance image takes its width.
                Image picture = cell.Value as Image ?? (cell.HasAppearance ? cell.Appearance.Image as Image : null);
                int image = picture != null ? picture.Width + 4 : 0;
                // An image value has no text of its own (its Text would be the type's name).
                string text = cell.Value is Image ? string.Empty : cell.Text;
                w = Math.Max(w, TextRenderer.MeasureText(text ?? string.Empty, f).Width + 8 + image);
            }

            if (Style == ColumnStyle.CheckBox || Style == ColumnStyle.CheckBoxWithoutCaption || DataType == typeof(bool))
            {
                w = Math.Max(w, 24);
            }

            return Math.Max(w, 10);
        }

        public override string ToString()
        {
            return Key;
        }

        private void Changed()
        {
            band.Grid.OnLayoutChanged();
        }
    }
}
