// Stands in for the third-party Infragistics WinForms suite (assembly Infragistics.Win), which
// cannot be had here: built on System.Windows.Forms, with only the members the code uses.

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>
    /// A column chart. DataSource is a DataTable or a list: each row gives one column, its label is the
    /// row's first text value and its height the row's first numeric value. The Y axis runs from 0 to
    /// RangeMax (Custom range) or the largest value, with grid lines every TickmarkInterval; the title
    /// is drawn above. Each drawing is offered to FillSceneGraph first, and moving the mouse onto or off
    /// a column raises DataItemOver/DataItemOut. Image is the chart drawn into a bitmap.
    /// </summary>
    public class UltraChart : Control, ISupportInitialize
    {
        private readonly AxisCollection _axis = new AxisCollection();
        private readonly ColorAppearance _colorModel = new ColorAppearance();
        private readonly TitleAppearance _titleTop = new TitleAppearance();
        private readonly TooltipsAppearance _tooltips = new TooltipsAppearance();
        private readonly List<KeyValuePair<string, double>> _rows = new List<KeyValuePair<string, double>>();
        private object _dataSource;
        private List<Box> _boxes = new List<Box>();
        private Box _hotBox;

        public UltraChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event FillSceneGraphEventHandler FillSceneGraph;
        public event DataItemOverEventHandler DataItemOver;
        public event DataItemOutEventHandler DataItemOut;

        public AxisCollection Axis
        {
            get { return _axis; }
        }

        public ColorAppearance ColorModel
        {
            get { return _colorModel; }
        }

        public TitleAppearance TitleTop
        {
            get { return _titleTop; }
        }

        public TooltipsAppearance Tooltips
        {
            // Tooltips is only stored in this stub; hovering a column raises DataItemOver but
            // shows no tooltip, whereas Infragistics' UltraChart shows data tooltips as its
            // Tooltips settings direct.
            get { return _tooltips; }
        }

        public ColumnChartAppearance ColumnChart { get; set; } = new ColumnChartAppearance();
        public Color ColumnBorderColor { get; set; } = Color.Empty;
        public string EmptyChartText { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; ReadData(); Invalidate(); }
        }

        public Image Image
        {
            get
            {
                Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(BackColor);
                    Render(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                }
                return bmp;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected virtual void OnFillSceneGraph(FillSceneGraphEventArgs e)
        {
            if (FillSceneGraph != null) FillSceneGraph(this, e);
        }

        protected virtual void OnDataItemOver(ChartDataEventArgs e)
        {
            if (DataItemOver != null) DataItemOver(this, e);
        }

        protected virtual void OnDataItemOut(ChartDataEventArgs e)
        {
            if (DataItemOut != null) DataItemOut(this, e);
        }

        private void ReadData()
        {
            _rows.Clear();
            IEnumerable rows = _dataSource is DataTable ? ((DataTable)_dataSource).DefaultView : _dataSource as IEnumerable;
            if (rows == null || _dataSource is string) return;
            foreach (object row in rows)
            {
                string label = null;
                double? value = null;
                // Only the first text value and the first numeric value of each row are read, so
                // further numeric columns, which Infragistics' UltraChart plots as extra series,
                // are dropped here.
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(row))
                {
                    object v = pd.GetValue(row);
                    if (label == null && v is string) label = (string)v;
                    else if (value == null && v != null && IsNumeric(v.GetType())) value = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                }
                _rows.Add(new KeyValuePair<string, double>(label ?? string.Empty, value ?? 0));
            }
        }

        private static bool IsNumeric(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        private sealed class Axis1D : IAdvanceAxis
        {
            public Axis1D(double min, double max)
            {
                Minimum = min;
                Maximum = max;
            }

            public double Minimum { get; private set; }
            public double Maximum { get; private set; }
        }

        private static string FormatLabel(string format, string itemLabel, double value)
        {
            if (string.IsNullOrEmpty(format)) return null;
            string s = format.Replace("<ITEM_LABEL>", itemLabel ?? string.Empty);
            int start = s.IndexOf("<DATA_VALUE", StringComparison.Ordinal);
            if (start >= 0)
            {
                int end = s.IndexOf('>', start);
                string spec = s.Substring(start + 11, end - start - 11).TrimStart(':');
                s = s.Substring(0, start) + value.ToString(spec, CultureInfo.CurrentCulture) + s.Substring(end + 1);
            }
            return s;
        }

        /// <summary>Draws the chart into the rectangle and keeps the column boxes for hit-testing.</summary>
        private void Render(Graphics g, Rectangle bounds)
        {
            int titleHeight = string.IsNullOrEmpty(_titleTop.Text) ? 0 : Math.Max(_titleTop.Extent, TextRenderer.MeasureText(_titleTop.Text, Font).Height + 4);
            if (titleHeight > 0)
            {
                TextRenderer.DrawText(g, _titleTop.Text, Font, new Rectangle(bounds.X, bounds.Y, bounds.Width, titleHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            SceneGraph scene = new SceneGraph();
            Hashtable grid = new Hashtable();
            List<Box> boxes = new List<Box>();
            if (_rows.Count == 0)
            {
                _boxes = boxes;
                OnFillSceneGraph(new FillSceneGraphEventArgs(scene, grid));
                TextRenderer.DrawText(g, EmptyChartText ?? string.Empty, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            AxisAppearance ax = _axis.Y;
            double max = ax.RangeType == AxisRangeType.Custom && ax.RangeMax > 0 ? ax.RangeMax : 0;
            foreach (KeyValuePair<string, double> r in _rows) max = Math.Max(max, r.Value);
            if (max <= 0) max = 1;
            int left = bounds.X + Math.Max(ax.Extent, 25) + 5;
            int bottom = bounds.Bottom - Math.Max(_axis.X.Extent, 20);
            int top = bounds.Y + titleHeight + 5;
            int right = bounds.Right - 10;
            Rectangle plot = new Rectangle(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));
            grid["X"] = new Axis1D(0, _rows.Count);
            grid["Y"] = new Axis1D(0, max);
            if (_axis.BackColor != Color.Empty) using (Brush b = new SolidBrush(_axis.BackColor)) g.FillRectangle(b, plot);
            double interval = ax.TickmarkInterval > 0 ? ax.TickmarkInterval : max / 5;
            if (max / interval > 200) interval = max / 200;
            using (Pen gridPen = new Pen(Color.FromArgb(ax.MajorGridLines.AlphaLevel, ax.MajorGridLines.Color)))
            {
                gridPen.DashStyle = ax.MajorGridLines.DrawStyle == LineDrawStyle.Dot ? DashStyle.Dot : ax.MajorGridLines.DrawStyle == LineDrawStyle.Dash ? DashStyle.Dash : DashStyle.Solid;
                for (double v = 0; v <= max + interval / 1000; v += interval)
                {
                    int y = plot.Bottom - (int)(v / max * plot.Height);
                    if (ax.MajorGridLines.Visible) g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    string text = ax.Labels.Visible ? FormatLabel(ax.Labels.ItemFormatString ?? "<DATA_VALUE:#,0>", null, v) : null;
                    if (!string.IsNullOrEmpty(text))
                    {
                        TextRenderer.DrawText(g, text, Font, new Rectangle(bounds.X, y - 8, left - bounds.X - 3, 16), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                    }
                }
            }
            double slot = (double)plot.Width / _rows.Count;
            // The gap is always 15% of each slot, and ColumnChart is never read, whereas
            // Infragistics' UltraChart spaces the columns by its column chart settings.
            int gap = Math.Max(0, (int)(slot * 0.15));
            Color fill = Color.FromArgb(_colorModel.AlphaLevel, _colorModel.ColorBegin);
            for (int i = 0; i < _rows.Count; i++)
            {
                int h = (int)(_rows[i].Value / max * plot.Height);
                int x = plot.Left + (int)(i * slot) + gap / 2;
                Box box = new Box(new Rectangle(x, plot.Bottom - h, Math.Max(1, (int)slot - gap), h), new PaintElement { Fill = fill, Stroke = ColumnBorderColor });
                box.Row = i;
                box.Value = _rows[i].Value;
                boxes.Add(box);
                scene.Add(box);
            }
            OnFillSceneGraph(new FillSceneGraphEventArgs(scene, grid));
            _boxes = boxes;
            // Only Box primitives in the scene are drawn, so text, lines or other primitives that
            // a FillSceneGraph handler adds are ignored in this stub, whereas Infragistics'
            // UltraChart renders every primitive in the scene graph.
            foreach (object o in scene)
            {
                Box box = o as Box;
                if (box == null) continue;
                using (Brush b = new SolidBrush(box.PE.Fill)) g.FillRectangle(b, box.Rect);
                if (box.PE.Stroke != Color.Empty) using (Pen p = new Pen(box.PE.Stroke)) g.DrawRectangle(p, box.Rect);
            }
            g.DrawLine(SystemPens.ControlDark, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(SystemPens.ControlDark, plot.Left, plot.Top, plot.Left, plot.Bottom);
            AxisAppearance xa = _axis.X;
            if (xa.Labels.Visible)
            {
                for (int i = 0; i < _rows.Count; i++)
                {
                    string text = FormatLabel(xa.Labels.ItemFormatString, _rows[i].Key, _rows[i].Value);
                    if (string.IsNullOrEmpty(text)) continue;
                    int x = plot.Left + (int)(i * slot);
                    TextRenderer.DrawText(g, text, Font, new Point(x, plot.Bottom + 2), ForeColor);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Box hit = _boxes.Find(b => b.Rect.Contains(e.Location));
            if (hit == _hotBox) return;
            if (_hotBox != null) OnDataItemOut(new ChartDataEventArgs(_hotBox.Row, 0, _hotBox.Value));
            _hotBox = hit;
            if (hit != null) OnDataItemOver(new ChartDataEventArgs(hit.Row, 0, hit.Value));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hotBox != null) OnDataItemOut(new ChartDataEventArgs(_hotBox.Row, 0, _hotBox.Value));
            _hotBox = null;
        }
    }
}
