// Replacement for the Iocomp instrumentation library: the Plot control and its parts (channels,
// axes, limits, labels, legends, data views, data cursors and annotations). A plot keeps the
// points its channels are given and draws trace channels as lines and bar channels as bars
// within its axes' ranges; parts that only style are plain properties.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Types;

namespace Iocomp.Classes
{
    /// <summary>Properties that every plot part has.</summary>
    public abstract class PlotObject
    {
        public string Name { get; set; } = "";
        public string TitleText { get; set; } = "";
        public bool CanFocus { get; set; }
        public bool ContextMenuEnabled { get; set; }
        public bool UserCanEdit { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class PlotFill
    {
        public PlotBrush Brush { get; } = new PlotBrush();
        public PlotPen Pen { get; } = new PlotPen();

        internal Brush MakeBrush(RectangleF r)
        {
            return Brush.Make(r);
        }
    }

    public class PlotBrush
    {
        public PlotBrushStyle Style { get; set; }
        public Color GradientStartColor { get; set; } = Color.Blue;
        public Color GradientStopColor { get; set; } = Color.White;

        internal Brush Make(RectangleF r)
        {
            if (r.Width < 1 || r.Height < 1 || Style == PlotBrushStyle.Solid)
                return new SolidBrush(GradientStartColor);
            if (Style == PlotBrushStyle.DiagonalCross)
                return new HatchBrush(HatchStyle.DiagonalCross, GradientStartColor, GradientStopColor);
            float angle = Style == PlotBrushStyle.DiagonalGradientUp ? -45f : 90f;
            return new LinearGradientBrush(r, GradientStartColor, GradientStopColor, angle);
        }
    }

    public class PlotPen
    {
        public Color Color { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
    }

    /// <summary>One point of a channel; a bar channel's points can each have their own Fill.</summary>
    public class PlotDataPoint
    {
        internal double X;
        internal double Y;

        public PlotFill Fill { get; set; }
    }

    /// <summary>A channel: the points given by AddXY, at most RingBufferCount of them (0: no limit).</summary>
    public abstract class PlotChannelBase : PlotObject
    {
        internal readonly List<PlotDataPoint> Points = new List<PlotDataPoint>();
        internal Iocomp.Instrumentation.Plotting.Plot Plot;

        public Color Color { get; set; } = Color.Red;
        public int RingBufferCount { get; set; }

        public void AddXY(double x, double y)
        {
            PlotDataPoint p = new PlotDataPoint();
            p.X = x;
            p.Y = y;
            Points.Add(p);
            if (RingBufferCount > 0 && Points.Count > RingBufferCount)
                Points.RemoveRange(0, Points.Count - RingBufferCount);
            Redraw();
        }

        /// <summary>The plot's Y axis (one is made if the plot has none).</summary>
        public PlotAxis YAxis
        {
            get
            {
                if (Plot == null)
                    return null;
                if (Plot.YAxes.Count == 0)
                    Plot.YAxes.Add(new PlotYAxis());
                return Plot.YAxes[0];
            }
        }

        internal void Redraw()
        {
            if (Plot != null && !Plot.IsDisposed)
                Plot.Invalidate();
        }
    }

    public class PlotChannelTrace : PlotChannelBase
    {
        public PlotTrace Trace { get; } = new PlotTrace();
    }

    public class PlotTrace
    {
        /// <summary>Empty: the channel's Color is used.</summary>
        public Color Color { get; set; } = Color.Empty;
        public double Thickness { get; set; } = 1;
    }

    public class PlotChannelBar : PlotChannelBase
    {
        public PlotDataPoint this[int index]
        {
            get { return Points[index]; }
        }

        public void SetY(int index, double y)
        {
            Points[index].Y = y;
            Redraw();
        }
    }

    /// <summary>A plot's channels; Trace[i] and Bar[i] are the i-th channel of that kind.</summary>
    public class PlotChannelCollection
    {
        private readonly Iocomp.Instrumentation.Plotting.Plot plot;
        internal readonly List<PlotChannelBase> All = new List<PlotChannelBase>();

        internal PlotChannelCollection(Iocomp.Instrumentation.Plotting.Plot plot)
        {
            this.plot = plot;
            Trace = new PlotChannelKind<PlotChannelTrace>(this);
            Bar = new PlotChannelKind<PlotChannelBar>(this);
        }

        public PlotChannelKind<PlotChannelTrace> Trace { get; }
        public PlotChannelKind<PlotChannelBar> Bar { get; }

        public void Add(PlotChannelBase channel)
        {
            channel.Plot = plot;
            All.Add(channel);
            plot.Invalidate();
        }
    }

    /// <summary>The channels of one kind. A channel not added beforehand is made when first asked for.</summary>
    public class PlotChannelKind<T> where T : PlotChannelBase, new()
    {
        private readonly PlotChannelCollection channels;

        internal PlotChannelKind(PlotChannelCollection channels)
        {
            this.channels = channels;
        }

        public T this[int index]
        {
            get
            {
                List<T> list = new List<T>();
                foreach (PlotChannelBase c in channels.All)
                    if (c is T)
                        list.Add((T)c);
                while (list.Count <= index)
                {
                    T c = new T();
                    channels.Add(c);
                    list.Add(c);
                }
                return list[index];
            }
        }
    }

    /// <summary>An axis: its range is ScaleRange (Min to Min + Span).</summary>
    public abstract class PlotAxis : PlotObject
    {
        public ScaleRange ScaleRange { get; } = new ScaleRange();
        public ScaleDisplay ScaleDisplay { get; } = new ScaleDisplay();
        public PlotAxisTitle Title { get; } = new PlotAxisTitle();
        public PlotAxisTracking Tracking { get; } = new PlotAxisTracking();
        public PlotGridLines GridLines { get; } = new PlotGridLines();
        public bool ControlKeyToggleEnabled { get; set; }
        public int DockOrder { get; set; }
        public double DockStackingEndsMargin { get; set; }
        public bool DockForceStacking { get; set; }
        public bool Enabled { get; set; } = true;
        public bool MasterUISlave { get; set; }

        public double Span
        {
            get { return ScaleRange.Span; }
            set { ScaleRange.Span = value; }
        }
    }

    public class PlotXAxis : PlotAxis
    {
    }

    public class PlotYAxis : PlotAxis
    {
    }

    public class PlotAxisTitle
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public double MarginSpacing { get; set; }
        public TextLayout TextLayout { get; } = new TextLayout();
    }

    public class PlotAxisTracking
    {
        public bool Enabled { get; set; } = true;
        public PlotTrackingStyle Style { get; set; }
    }

    public class PlotGridLines
    {
        public bool ShowOnTop { get; set; }
    }

    /// <summary>A horizontal band from YStart to YStop, drawn behind the channels.</summary>
    public class PlotLimitBandY : PlotObject
    {
        public PlotFill Fill { get; } = new PlotFill();
        public Color Color { get; set; }
        public PlotClippingStyle ClippingStyle { get; set; }
        public int Layer { get; set; }
        public double YStart { get; set; }
        public double YStop { get; set; }
    }

    /// <summary>A text line drawn above the plot's data area.</summary>
    public class PlotLabelBasic : PlotObject
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public TextLayout TextLayout { get; } = new TextLayout();
        public int DockMargin { get; set; }
        public int DockOrder { get; set; }
        public double MarginOuter { get; set; }
        public int ImageIndex { get; set; }
        public bool ImageTransparent { get; set; }
    }

    /// <summary>When visible, lists the channels' TitleText in their colours.</summary>
    public class PlotLegendBasic : PlotObject
    {
        public int DockMargin { get; set; }
        public int DockOrder { get; set; }
        public double MarginOuter { get; set; }
        public double Spacing { get; set; }
        public double TitleMargin { get; set; }
        public PlotLegendWrapping Wrapping { get; } = new PlotLegendWrapping();
    }

    public class PlotLegendWrapping
    {
        public double Margin { get; set; }
    }

    public class PlotDataView : PlotObject
    {
        public bool AxesControlEnabled { get; set; }
        public int DockMargin { get; set; }
    }

    /// <summary>
    /// Nothing in this stub draws a data cursor or its hint, so a visible one shows nothing on the
    /// plot. In Iocomp, a data cursor is shown on the plot and its hint displays values.
    /// </summary>
    public class PlotDataCursorXY : PlotObject
    {
        public PlotDataCursorHint Hint { get; } = new PlotDataCursorHint();
    }

    public class PlotDataCursorHint
    {
        public PlotFill Fill { get; } = new PlotFill();
    }

    /// <summary>A plot's text boxes and lines, placed in data coordinates. Made when first asked for.</summary>
    public class PlotAnnotations
    {
        internal readonly List<AnnotationText> TextBoxes = new List<AnnotationText>();
        internal readonly List<AnnotationLine> Lines = new List<AnnotationLine>();

        public PlotAnnotationList<AnnotationText> TextBox { get; }
        public PlotAnnotationList<AnnotationLine> Line { get; }

        internal PlotAnnotations()
        {
            TextBox = new PlotAnnotationList<AnnotationText>(TextBoxes);
            Line = new PlotAnnotationList<AnnotationLine>(Lines);
        }
    }

    public class PlotAnnotationList<T> where T : new()
    {
        private readonly List<T> items;

        internal PlotAnnotationList(List<T> items)
        {
            this.items = items;
        }

        public T this[int index]
        {
            get
            {
                while (items.Count <= index)
                    items.Add(new T());
                return items[index];
            }
        }
    }

    /// <summary>A text annotation centred on (X, Y).</summary>
    public class AnnotationText
    {
        public double X { get; set; }
        public double Y { get; set; }
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>A line annotation from (Point1X, Point1Y) to (Point2X, Point2Y).</summary>
    public class AnnotationLine
    {
        public double Point1X { get; set; }
        public double Point1Y { get; set; }
        public double Point2X { get; set; }
        public double Point2Y { get; set; }
    }

    public class PlotBackground
    {
        public Color SolidColor { get; set; } = Color.Black;
        public PlotBrushStyle Style { get; set; }
        public bool Visible { get; set; }
    }
}

namespace Iocomp.Instrumentation.Plotting
{
    /// <summary>
    /// A chart. X follows the newest point once the data passes the X axis span (while the axis
    /// tracks); with no X axis, or no Y axis, that direction is fitted to the data.
    /// </summary>
    public class Plot : ControlBase
    {
        public Plot()
        {
            Channels = new PlotChannelCollection(this);
            Size = new Size(300, 200);
        }

        public PlotChannelCollection Channels { get; }
        public PlotAnnotations Annotations { get; } = new PlotAnnotations();
        public PlotBackground Background { get; } = new PlotBackground();
        public List<PlotXAxis> XAxes { get; } = new List<PlotXAxis>();
        public List<PlotYAxis> YAxes { get; } = new List<PlotYAxis>();
        public List<PlotLimitBandY> Limits { get; } = new List<PlotLimitBandY>();
        public List<PlotLabelBasic> Labels { get; } = new List<PlotLabelBasic>();
        public List<PlotLegendBasic> Legends { get; } = new List<PlotLegendBasic>();
        public List<PlotDataView> DataViews { get; } = new List<PlotDataView>();
        public List<PlotDataCursorXY> DataCursors { get; } = new List<PlotDataCursorXY>();

        private void DataRange(bool x, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            foreach (PlotChannelBase c in Channels.All)
                foreach (PlotDataPoint p in c.Points)
                {
                    double v = x ? p.X : p.Y;
                    if (double.IsNaN(v) || double.IsInfinity(v))
                        continue;
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
        }

        private void XRange(out double min, out double max)
        {
            double dmin, dmax;
            DataRange(true, out dmin, out dmax);
            if (XAxes.Count > 0)
            {
                ScaleRange r = XAxes[0].ScaleRange;
                min = r.Min;
                max = r.Max;
                if (XAxes[0].Tracking.Enabled && dmax != double.MinValue && dmax > max)
                {
                    min = dmax - r.Span;
                    max = dmax;
                }
            }
            else if (dmax == double.MinValue)
            {
                min = 0;
                max = 10;
            }
            else
            {
                min = dmin - 0.5;
                max = dmax + 0.5;
            }
        }

        private void YRange(out double min, out double max)
        {
            if (YAxes.Count > 0)
            {
                min = YAxes[0].ScaleRange.Min;
                max = YAxes[0].ScaleRange.Max;
                return;
            }
            DataRange(false, out min, out max);
            if (max == double.MinValue)
            {
                min = 0;
                max = 100;
            }
            max += Math.Max(1, (max - min) * 0.05);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = Background.Visible ? Background.SolidColor : BackColor;
            Color fore = Contrast(back);
            using (SolidBrush b = new SolidBrush(back))
                g.FillRectangle(b, ClientRectangle);
            using (SolidBrush text = new SolidBrush(fore))
            using (Pen grid = new Pen(Color.FromArgb(90, fore)))
            {
                grid.DashStyle = DashStyle.Dot;
                double xmin, xmax, ymin, ymax;
                XRange(out xmin, out xmax);
                YRange(out ymin, out ymax);
                if (xmax <= xmin)
                    xmax = xmin + 1;
                if (ymax <= ymin)
                    ymax = ymin + 1;

                // Labels on top.
                float top = 2;
                StringFormat centre = new StringFormat();
                centre.Alignment = StringAlignment.Center;
                foreach (PlotLabelBasic l in Labels)
                {
                    if (!l.Visible || string.IsNullOrEmpty(l.Text))
                        continue;
                    Font f = l.Font ?? Font;
                    g.DrawString(l.Text, f, text, Width / 2f, top, centre);
                    top += f.GetHeight(g) + 2;
                }

                // Y scale on the left.
                PlotYAxis yAxis = YAxes.Count > 0 ? YAxes[0] : null;
                bool yScale = yAxis == null || yAxis.ScaleDisplay.Visible;
                string yUnits = yAxis != null ? yAxis.ScaleDisplay.TextFormatting.UnitsText : "";
                int yPrecision = yAxis != null ? yAxis.ScaleDisplay.TextFormatting.Precision : -1;
                float left = 4;
                if (yAxis != null && !string.IsNullOrEmpty(yAxis.Title.Text))
                    left += (yAxis.Title.Font ?? Font).GetHeight(g) + 2;
                float yTitleX = 2;
                if (yScale)
                    left += Math.Max(g.MeasureString(FormatNumber(ymin, yPrecision, yUnits), Font).Width,
                                     g.MeasureString(FormatNumber(ymax, yPrecision, yUnits), Font).Width) + 4;

                // Legend on the right.
                float right = Width - 6;
                bool legend = false;
                foreach (PlotLegendBasic l in Legends)
                    legend |= l.Visible;
                if (legend)
                {
                    float w = 0;
                    foreach (PlotChannelBase c in Channels.All)
                        w = Math.Max(w, g.MeasureString(c.TitleText, Font).Width);
                    right -= w + 16;
                }

                // X scale at the bottom.
                PlotXAxis xAxis = XAxes.Count > 0 ? XAxes[0] : null;
                bool xScale = xAxis == null || xAxis.ScaleDisplay.Visible;
                float bottom = Height - 4 - Font.GetHeight(g) / 2;
                if (xScale)
                {
                    bottom = Height - 4 - Font.GetHeight(g);
                    if (xAxis != null && !string.IsNullOrEmpty(xAxis.Title.Text))
                        bottom -= (xAxis.Title.Font ?? Font).GetHeight(g);
                }
                top += Font.GetHeight(g) / 2;
                RectangleF area = new RectangleF(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));

                Func<double, float> px = v => area.Left + (float)((v - xmin) / (xmax - xmin) * area.Width);
                Func<double, float> py = v => area.Bottom - (float)(Math.Max(-1e4, Math.Min(1e4, (v - ymin) / (ymax - ymin))) * area.Height);

                // Limit bands, then grid, then data.
                g.SetClip(area);
                foreach (PlotLimitBandY l in Limits)
                {
                    if (!l.Visible)
                        continue;
                    float a = py(Math.Max(l.YStart, l.YStop)), z = py(Math.Min(l.YStart, l.YStop));
                    RectangleF band = RectangleF.FromLTRB(area.Left, Math.Max(area.Top, a), area.Right, Math.Min(area.Bottom, z));
                    if (band.Height <= 0)
                        continue;
                    using (Brush b = l.Fill.MakeBrush(band))
                        g.FillRectangle(b, band);
                }
                for (int i = 1; i < 5; i++)
                {
                    float y = area.Top + area.Height * i / 5, x = area.Left + area.Width * i / 5;
                    g.DrawLine(grid, area.Left, y, area.Right, y);
                    g.DrawLine(grid, x, area.Top, x, area.Bottom);
                }

                float baseY = py(ymin);
                foreach (PlotChannelBase c in Channels.All)
                {
                    if (!c.Visible)
                        continue;
                    PlotChannelTrace trace = c as PlotChannelTrace;
                    if (trace != null)
                    {
                        Color colour = trace.Trace.Color.IsEmpty ? trace.Color : trace.Trace.Color;
                        List<PointF> pts = new List<PointF>();
                        foreach (PlotDataPoint p in c.Points)
                            pts.Add(new PointF(px(p.X), py(p.Y)));
                        using (Pen pen = new Pen(colour, (float)Math.Max(1, trace.Trace.Thickness)))
                        using (SolidBrush dot = new SolidBrush(colour))
                        {
                            if (pts.Count > 1)
                                g.DrawLines(pen, pts.ToArray());
                            else if (pts.Count == 1)
                                g.FillEllipse(dot, pts[0].X - 2, pts[0].Y - 2, 4, 4);
                        }
                        continue;
                    }
                    float half = Math.Max(1, area.Width / (float)(xmax - xmin) * 0.4f);
                    foreach (PlotDataPoint p in c.Points)
                    {
                        float x = px(p.X), y = py(p.Y);
                        RectangleF bar = RectangleF.FromLTRB(x - half, Math.Min(y, baseY), x + half, Math.Max(y, baseY));
                        if (bar.Height < 1)
                            continue;
                        if (p.Fill != null)
                        {
                            using (Brush b = p.Fill.MakeBrush(bar))
                                g.FillRectangle(b, bar);
                            if (p.Fill.Pen.Visible)
                                using (Pen pen = new Pen(p.Fill.Pen.Color))
                                    g.DrawRectangle(pen, bar.X, bar.Y, bar.Width, bar.Height);
                        }
                        else
                            using (SolidBrush b = new SolidBrush(c.Color))
                                g.FillRectangle(b, bar);
                    }
                }

                using (Pen line = new Pen(fore, 2))
                    foreach (AnnotationLine l in Annotations.Lines)
                        if (l.Point1X != l.Point2X || l.Point1Y != l.Point2Y)
                            g.DrawLine(line, px(l.Point1X), py(l.Point1Y), px(l.Point2X), py(l.Point2Y));
                using (SolidBrush box = new SolidBrush(Color.FromArgb(160, back)))
                    foreach (AnnotationText t in Annotations.TextBoxes)
                    {
                        if (!t.Visible || string.IsNullOrEmpty(t.Text))
                            continue;
                        Font f = t.Font ?? Font;
                        SizeF sz = g.MeasureString(t.Text, f);
                        RectangleF r = new RectangleF(px(t.X) - sz.Width / 2, py(t.Y) - sz.Height, sz.Width, sz.Height);
                        g.FillRectangle(box, r);
                        g.DrawString(t.Text, f, text, r.Location);
                    }
                g.ResetClip();
                using (Pen frame = new Pen(Color.FromArgb(160, fore)))
                    g.DrawRectangle(frame, area.X, area.Y, area.Width, area.Height);

                // Scales, titles and legend.
                if (yScale)
                    for (int i = 0; i <= 5; i++)
                    {
                        string s = FormatNumber(ymin + (ymax - ymin) * i / 5, yPrecision, yUnits);
                        SizeF sz = g.MeasureString(s, Font);
                        g.DrawString(s, Font, text, area.Left - sz.Width - 2, area.Bottom - area.Height * i / 5 - sz.Height / 2);
                    }
                if (yAxis != null && !string.IsNullOrEmpty(yAxis.Title.Text))
                {
                    Font f = yAxis.Title.Font ?? Font;
                    GraphicsState state = g.Save();
                    g.TranslateTransform(yTitleX, area.Top + area.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(yAxis.Title.Text, f, text, 0, 0, centre);
                    g.Restore(state);
                }
                if (xScale)
                {
                    string xUnits = xAxis != null ? xAxis.ScaleDisplay.TextFormatting.UnitsText : "";
                    int xPrecision = xAxis != null ? xAxis.ScaleDisplay.TextFormatting.Precision : -1;
                    for (int i = 0; i <= 5; i++)
                    {
                        string s = FormatNumber(xmin + (xmax - xmin) * i / 5, xPrecision, xUnits);
                        float half = g.MeasureString(s, Font).Width / 2;
                        float x = Math.Max(half, Math.Min(Width - half, area.Left + area.Width * i / 5));
                        g.DrawString(s, Font, text, x, area.Bottom + 2, centre);
                    }
                    if (xAxis != null && !string.IsNullOrEmpty(xAxis.Title.Text))
                        g.DrawString(xAxis.Title.Text, xAxis.Title.Font ?? Font, text, area.Left + area.Width / 2,
                                     area.Bottom + 2 + Font.GetHeight(g), centre);
                }
                if (legend)
                {
                    float y = area.Top;
                    foreach (PlotChannelBase c in Channels.All)
                    {
                        PlotChannelTrace trace = c as PlotChannelTrace;
                        Color colour = trace != null && !trace.Trace.Color.IsEmpty ? trace.Trace.Color : c.Color;
                        using (SolidBrush b = new SolidBrush(colour))
                            g.FillRectangle(b, right + 6, y + 4, 8, 8);
                        g.DrawString(c.TitleText, Font, text, right + 16, y);
                        y += Font.GetHeight(g) + 2;
                    }
                }
            }
        }
    }
}
