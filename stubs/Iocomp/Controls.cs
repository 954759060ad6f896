// Replacement for the Iocomp instrumentation library: the standard instruments (Led, SwitchLed,
// Slider, SwitchSlider, seven-segment displays, gauges, LedBar, Label) and the analog clock.
// Each holds its value, raises the events the program hooks and paints itself plainly.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Delegates;
using Iocomp.Types;

namespace Iocomp.Instrumentation.Standard
{
    /// <summary>A round light: ColorActive when on, the inactive colour when off.</summary>
    public class Led : ControlBase
    {
        private readonly ValueBoolean value = new ValueBoolean();
        private bool blinkerEnabled;

        public Led()
        {
            value.Changed = Invalidate;
            Indicator.Changed = Invalidate;
            Size = new Size(20, 20);
        }

        public ValueBoolean Value
        {
            get { return value; }
            set { this.value.AsBoolean = value; }
        }

        public Indicator Indicator { get; } = new Indicator();

        /// <summary>While on, the light flashes between its active and inactive colours.</summary>
        public bool BlinkerEnabled
        {
            get { return blinkerEnabled; }
            set { blinkerEnabled = value; Invalidate(); }
        }

        internal override bool NeedsTick
        {
            get { return true; }
        }

        internal override void OnTick()
        {
            if (blinkerEnabled)
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            bool lit = blinkerEnabled ? BlinkPhase : value.AsBoolean;
            int bezel = Math.Max(1, Indicator.Bezel.Thickness);
            Rectangle r = new Rectangle(bezel, bezel, Width - 2 * bezel - 1, Height - 2 * bezel - 1);
            using (SolidBrush b = new SolidBrush(Indicator.ColorFor(lit)))
                g.FillEllipse(b, r);
            using (Pen p = new Pen(Color.DimGray, bezel))
                g.DrawEllipse(p, r);
        }
    }

    /// <summary>A push button with a light; each click toggles its value.</summary>
    public class SwitchLed : ControlBase
    {
        private readonly ValueBoolean value = new ValueBoolean();
        private bool pressed;

        public SwitchLed()
        {
            value.Changed = OnValueChanged;
            Indicator.Changed = Invalidate;
            Size = new Size(70, 50);
        }

        public event ValueBooleanEventHandler ValueChanged;

        public ValueBoolean Value
        {
            get { return value; }
            set { this.value.AsBoolean = value; }
        }

        public Indicator Indicator { get; } = new Indicator();
        public Border Border { get; } = new Border();
        public SwitchMomentaryStyle MomentaryStyle { get; set; }

        private void OnValueChanged()
        {
            Invalidate();
            if (ValueChanged != null && value.EventsEnabled && !Loading)
                ValueChanged(this, new ValueBooleanEventArgs());
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        /// <summary>Click and MouseClick handlers run first and read the value before it flips.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool wasPressed = pressed;
            pressed = false;
            if (wasPressed && e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location))
                value.AsBoolean = !value.AsBoolean;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, r);
            ControlPaint.DrawBorder3D(g, r, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            int h = Math.Max(4, Math.Min(Indicator.Height, Height / 3));
            Rectangle light = new Rectangle(Width / 5, 5, Width - 2 * (Width / 5), h);
            using (SolidBrush b = new SolidBrush(Indicator.ColorFor(value.AsBoolean)))
                g.FillRectangle(b, light);
            g.DrawRectangle(Pens.DimGray, light);
            Rectangle text = new Rectangle(3, light.Bottom + 2, Width - 6, Height - light.Bottom - 5);
            StringFormat f = new StringFormat();
            f.Alignment = StringAlignment.Center;
            f.LineAlignment = StringAlignment.Center;
            using (SolidBrush b = new SolidBrush(ForeColor))
                g.DrawString(Text, Font, b, text, f);
        }
    }

    /// <summary>A track with a pointer that the mouse or the arrow keys move within ScaleRange.</summary>
    public class Slider : ControlBase
    {
        private readonly ValueDouble value = new ValueDouble();
        private bool dragging;

        public Slider()
        {
            value.Changed = Invalidate;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            Size = new Size(60, 200);
        }

        public ValueDouble Value
        {
            get { return value; }
            set { this.value.AsDouble = value; }
        }

        public ScaleRange ScaleRange { get; } = new ScaleRange();
        public ScaleDisplay ScaleDisplay { get; } = new ScaleDisplay();
        public SliderPointer Pointer { get; } = new SliderPointer();
        public SliderUIControl UIControl { get; } = new SliderUIControl();
        public RotationQuad Rotation { get; set; }

        private bool Horizontal
        {
            get { return Rotation == RotationQuad.X090; }
        }

        /// <summary>The track runs between these two pixel positions (min end first).</summary>
        private void TrackEnds(out int from, out int to)
        {
            int pad = Pointer.Height / 2 + 6;
            if (Horizontal)
            {
                from = pad;
                to = Width - pad;
            }
            else
            {
                from = Height - pad;
                to = pad;
            }
        }

        private double Fraction(double v)
        {
            if (ScaleRange.Span == 0)
                return 0;
            return Math.Max(0, Math.Min(1, (v - ScaleRange.Min) / ScaleRange.Span));
        }

        private void SetFromUser(double v)
        {
            v = Math.Round(v);
            v = Math.Max(ScaleRange.Min, Math.Min(ScaleRange.Max, v));
            value.AsDouble = v;
        }

        private void SetFromMouse(Point p)
        {
            int from, to;
            TrackEnds(out from, out to);
            int pos = Horizontal ? p.X : p.Y;
            if (to == from)
                return;
            SetFromUser(ScaleRange.Min + ScaleRange.Span * (pos - from) / (double)(to - from));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Enabled)
            {
                Focus();
                dragging = true;
                SetFromMouse(e.Location);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
                SetFromMouse(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging)
                SetFromMouse(e.Location);
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            double step = Math.Max(1, Math.Round(ScaleRange.Span / 10));
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                    SetFromUser(value.AsDouble + 1);
                    break;
                case Keys.Down:
                case Keys.Left:
                    SetFromUser(value.AsDouble - 1);
                    break;
                case Keys.PageUp:
                    SetFromUser(value.AsDouble + step);
                    break;
                case Keys.PageDown:
                    SetFromUser(value.AsDouble - step);
                    break;
                case Keys.Home:
                    SetFromUser(ScaleRange.Min);
                    break;
                case Keys.End:
                    SetFromUser(ScaleRange.Max);
                    break;
            }
            base.OnKeyDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            int from, to;
            TrackEnds(out from, out to);
            int across = Horizontal ? Height / 3 : Width / 3;
            int at = from + (int)Math.Round((to - from) * Fraction(value.AsDouble));
            TextFormatting tf = ScaleDisplay.TextFormatting;
            Font font = ScaleDisplay.TickMajor.Font ?? Font;
            using (Pen track = new Pen(Pointer.TrackColor, 4))
            using (SolidBrush text = new SolidBrush(ForeColor))
            using (SolidBrush knob = new SolidBrush(Enabled ? Pointer.Color : Color.Gainsboro))
            {
                const int ticks = 5;
                for (int i = 0; i <= ticks; i++)
                {
                    double v = ScaleRange.Min + ScaleRange.Span * i / ticks;
                    int p = from + (to - from) * i / ticks;
                    string s = FormatNumber(v, tf.Precision, tf.UnitsText);
                    if (Horizontal)
                    {
                        g.DrawLine(Pens.Gray, p, across + 8, p, across + 12);
                        SizeF sz = g.MeasureString(s, font);
                        g.DrawString(s, font, text, p - sz.Width / 2, across + 12);
                    }
                    else
                    {
                        g.DrawLine(Pens.Gray, across + 8, p, across + 12, p);
                        g.DrawString(s, font, text, across + 13, p - font.Height / 2);
                    }
                }
                Rectangle k;
                if (Horizontal)
                {
                    g.DrawLine(track, from, across, to, across);
                    k = new Rectangle(at - Pointer.Height / 2, across - 8, Pointer.Height, 16);
                }
                else
                {
                    g.DrawLine(track, across, from, across, to);
                    k = new Rectangle(across - 8, at - Pointer.Height / 2, 16, Pointer.Height);
                }
                g.FillRectangle(knob, k);
                ControlPaint.DrawBorder3D(g, k, Border3DStyle.Raised);
            }
            if (Focused)
                ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }
    }

    /// <summary>A slider with fixed positions (Items); the value is the index of the chosen item.</summary>
    public class SwitchSlider : ControlBase
    {
        private readonly ValueDouble value = new ValueDouble();
        private bool dragging;

        public SwitchSlider()
        {
            value.Changed = Invalidate;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
        }

        public ValueDouble Value
        {
            get { return value; }
            set { this.value.AsDouble = value; }
        }

        public List<ScaleDiscreetItem> Items { get; } = new List<ScaleDiscreetItem>();

        /// <summary>Item 0 sits at the bottom, the last item at the top.</summary>
        private int ItemY(int index)
        {
            int n = Math.Max(1, Items.Count);
            int step = (Height - 16) / n;
            return Height - 8 - step * index - step / 2;
        }

        private void SetFromMouse(Point p)
        {
            int best = 0;
            for (int i = 1; i < Items.Count; i++)
                if (Math.Abs(ItemY(i) - p.Y) < Math.Abs(ItemY(best) - p.Y))
                    best = i;
            value.AsInteger = best;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Items.Count > 0)
            {
                Focus();
                dragging = true;
                SetFromMouse(e.Location);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
                SetFromMouse(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            if (k == Keys.Up || k == Keys.Down)
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up && value.AsInteger < Items.Count - 1)
                value.AsInteger = value.AsInteger + 1;
            if (e.KeyCode == Keys.Down && value.AsInteger > 0)
                value.AsInteger = value.AsInteger - 1;
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            if (Items.Count == 0)
                return;
            int x = 14;
            using (Pen track = new Pen(Color.DimGray, 4))
                g.DrawLine(track, x, ItemY(0), x, ItemY(Items.Count - 1));
            using (SolidBrush text = new SolidBrush(ForeColor))
            using (Font bold = new Font(Font, FontStyle.Bold))
                for (int i = 0; i < Items.Count; i++)
                {
                    int y = ItemY(i);
                    g.DrawLine(Pens.Gray, x + 8, y, x + 12, y);
                    g.DrawString(Items[i].Text, i == value.AsInteger ? bold : Font, text, x + 14, y - Font.Height / 2);
                }
            Rectangle k = new Rectangle(x - 8, ItemY(Math.Max(0, Math.Min(Items.Count - 1, value.AsInteger))) - 5, 16, 10);
            g.FillRectangle(Brushes.Silver, k);
            ControlPaint.DrawBorder3D(g, k, Border3DStyle.Raised);
            if (Focused)
                ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }
    }

    /// <summary>Common part of the seven-segment displays: the value drawn as lit digits.</summary>
    public abstract class SevenSegmentDisplay : ControlBase
    {
        protected SevenSegmentDisplay()
        {
            Segment.Changed = Invalidate;
            BackColor = Color.Black;
        }

        public SevenSegment Segment { get; } = new SevenSegment();

        internal abstract string DisplayText { get; }

        /// <summary>The same text with every digit as 8, drawn dimly as the unlit segments.</summary>
        internal virtual string OffText
        {
            get
            {
                char[] c = DisplayText.ToCharArray();
                for (int i = 0; i < c.Length; i++)
                    if (char.IsDigit(c[i]) || c[i] == ' ' || c[i] == '-' || c[i] == '+')
                        c[i] = '8';
                return new string(c);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            string s = DisplayText;
            float size = Math.Max(4f, Math.Min(Height * 0.8f, Width / (0.62f * Math.Max(1, s.Length))));
            // In this stub the digits are drawn as bold monospace text, right-aligned and sized to
            // fit the control, and the unlit segments are an all-8 copy of that text drawn
            // underneath; the Iocomp seven-segment displays draw each segment as its own shape.
            using (Font f = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                RectangleF r = new RectangleF(0, 0, Width, Height);
                if (Segment.ShowOffSegments)
                    using (SolidBrush off = new SolidBrush(Segment.OffColor))
                        g.DrawString(OffText, f, off, r, sf);
                using (SolidBrush on = new SolidBrush(Segment.ColorOn))
                    g.DrawString(s, f, on, r, sf);
            }
        }
    }

    /// <summary>Common part of the numeric seven-segment displays: the value, its digits and sign.</summary>
    public abstract class SevenSegmentNumber : SevenSegmentDisplay
    {
        private readonly ValueDouble value = new ValueDouble();

        protected SevenSegmentNumber()
        {
            value.Changed = Invalidate;
        }

        public ValueDouble Value
        {
            get { return value; }
            set { this.value.AsDouble = value; }
        }

        public int DigitCount { get; set; } = 4;
        public bool ShowSign { get; set; } = true;

        internal string Sign(double shown)
        {
            return shown < 0 ? "-" : (ShowSign ? " " : "");
        }
    }

    public class SevenSegmentInteger : SevenSegmentNumber
    {
        internal override string DisplayText
        {
            get { return Sign(Value.AsInteger) + Math.Abs((long)Value.AsInteger).ToString(CultureInfo.InvariantCulture).PadLeft(DigitCount); }
        }
    }

    public class SevenSegmentAnalog : SevenSegmentNumber
    {
        internal override string DisplayText
        {
            get { return Sign(Value.AsDouble) + Math.Abs(Value.AsDouble).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(DigitCount + 3); }
        }
    }

    /// <summary>Shows its time as HH:mm:ss; with AutoUpdate it follows the computer's clock.</summary>
    public class SevenSegmentClock : SevenSegmentDisplay
    {
        private readonly ValueDateTime value = new ValueDateTime();

        public SevenSegmentClock()
        {
            value.Changed = Invalidate;
        }

        public ValueDateTime Value
        {
            get { return value; }
        }

        public bool AutoUpdate { get; set; }
        public int DigitSpacing { get; set; }

        internal override string DisplayText
        {
            get { return value.AsDateTime.ToString("HH:mm:ss", CultureInfo.InvariantCulture); }
        }

        internal override bool NeedsTick
        {
            get { return true; }
        }

        internal override void OnTick()
        {
            if (AutoUpdate)
                value.AsDateTime = DateTime.Now;
        }
    }

    /// <summary>Common part of the gauges: a value on a scale.</summary>
    public abstract class GaugeBase : ControlBase
    {
        private readonly ValueDouble value = new ValueDouble();

        protected GaugeBase()
        {
            value.Changed = Invalidate;
        }

        public ValueDouble Value
        {
            get { return value; }
            set { this.value.AsDouble = value; }
        }

        public ScaleRange ScaleRange { get; } = new ScaleRange();

        internal double Fraction
        {
            get
            {
                if (ScaleRange.Span == 0)
                    return 0;
                return Math.Max(0, Math.Min(1, (value.AsDouble - ScaleRange.Min) / ScaleRange.Span));
            }
        }
    }

    /// <summary>A vertical bar filled from the bottom to its value, in its sections' colours.</summary>
    public class GaugeLinear : GaugeBase
    {
        public List<ColorSection> ColorSections { get; } = new List<ColorSection>();
        public List<PointerGaugeLinear> Pointers { get; } = new List<PointerGaugeLinear>();

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            int top = Font.Height / 2 + 2, bottom = Height - Font.Height / 2 - 2;
            int span = Math.Max(1, bottom - top);
            Rectangle bar = new Rectangle(4, top, Math.Max(6, Width / 4), span);
            g.FillRectangle(Brushes.Black, bar);
            int filled = (int)Math.Round(span * Fraction);
            for (int y = 0; y < span; y++)
            {
                // The sections' colours run along the bar's left edge; the bar fills up to the value.
                double v = ScaleRange.Min + ScaleRange.Span * (y + 0.5) / span;
                Color c = SectionColor(ColorSections, v, Color.Lime);
                using (Pen p = new Pen(c))
                {
                    int yy = bottom - y - 1;
                    if (y < filled)
                        g.DrawLine(p, bar.Left, yy, bar.Right - 1, yy);
                    else
                        g.DrawLine(p, bar.Left, yy, bar.Left + 2, yy);
                }
            }
            g.DrawRectangle(Pens.Gray, bar);
            using (SolidBrush text = new SolidBrush(ForeColor))
                for (int i = 0; i <= 5; i++)
                {
                    int y = bottom - span * i / 5;
                    g.DrawLine(Pens.Gray, bar.Right + 2, y, bar.Right + 6, y);
                    g.DrawString(FormatNumber(ScaleRange.Min + ScaleRange.Span * i / 5, -1, ""), Font, text, bar.Right + 7, y - Font.Height / 2);
                }
        }
    }

    /// <summary>A dial: a 270 degree arc, filled up to the value, with a needle and the value as text.</summary>
    public class GaugeAngular : GaugeBase
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            int d = Math.Max(10, Math.Min(Width, Height) - 12);
            Rectangle dial = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            const float start = 135f, sweep = 270f;
            using (Pen p = new Pen(Color.DimGray, 6))
                g.DrawArc(p, dial, start, sweep);
            if (Fraction > 0)
                using (Pen p = new Pen(Color.LimeGreen, 6))
                    g.DrawArc(p, dial, start, sweep * (float)Fraction);
            double angle = (start + sweep * Fraction) * Math.PI / 180;
            PointF c = new PointF(dial.X + d / 2f, dial.Y + d / 2f);
            using (Pen needle = new Pen(ForeColor, 2))
                g.DrawLine(needle, c, new PointF(c.X + (float)(Math.Cos(angle) * d * 0.42), c.Y + (float)(Math.Sin(angle) * d * 0.42)));
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            using (SolidBrush text = new SolidBrush(ForeColor))
                g.DrawString(FormatNumber(Value.AsDouble, -1, ""), Font, text, c.X, dial.Bottom - Font.Height - 4, sf);
        }
    }

    /// <summary>A row of segments lit up to the value (0 to 100) in the colours of its sections.</summary>
    public class LedBar : ControlBase
    {
        private readonly ValueDouble value = new ValueDouble();

        public LedBar()
        {
            value.Changed = Invalidate;
        }

        public ValueDouble Value
        {
            get { return value; }
            set { this.value.AsDouble = value; }
        }

        public List<ColorSection> ColorSections { get; } = new List<ColorSection>();
        public LedSegments Segments { get; } = new LedSegments();
        public Border Border { get; } = new Border();
        public RotationQuad Rotation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            DrawBorder(g, ClientRectangle, Border);
            int inset = Border.Style == BorderStyleControl.None ? 1 : Math.Max(1, (int)Border.ThicknessDesired) + 1;
            Rectangle r = Rectangle.Inflate(ClientRectangle, -inset, -inset);
            if (r.Width <= 0 || r.Height <= 0)
                return;
            g.FillRectangle(Brushes.Black, r);
            bool horizontal = Rotation == RotationQuad.X090;
            int length = horizontal ? r.Width : r.Height;
            int count = Math.Max(1, Math.Min(Segments.CountDesired, length / 3));
            double step = length / (double)count;
            for (int i = 0; i < count; i++)
            {
                double mid = 100.0 * (i + 0.5) / count;
                bool lit = value.AsDouble >= 100.0 * i / count + 0.001 && value.AsDouble > 0;
                Color c = SectionColor(ColorSections, mid, Color.Lime);
                if (!lit)
                {
                    if (!Segments.ShowOffSegments)
                        continue;
                    c = Dim(c, 0.25);
                }
                int a = (int)(i * step), z = (int)((i + 1) * step) - 1;
                Rectangle s = horizontal
                    ? new Rectangle(r.Left + a, r.Top + 1, Math.Max(1, z - a), r.Height - 2)
                    : new Rectangle(r.Left + 1, r.Bottom - z - 1, r.Width - 2, Math.Max(1, z - a));
                using (SolidBrush b = new SolidBrush(c))
                    g.FillRectangle(b, s);
            }
        }
    }

    /// <summary>A text label with an optional border.</summary>
    public class Label : ControlBase
    {
        public Border Border { get; } = new Border();
        public TextLayout TextLayout { get; } = new TextLayout();

        public Label()
        {
            Size = new Size(100, 20);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = TextRenderer.MeasureText(Text ?? "", Font);
            int b = Border.Style == BorderStyleControl.None ? 0 : 2 * (int)Border.ThicknessDesired;
            return new Size(s.Width + 4 + b, s.Height + 2 + b);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (AutoSize && Dock == DockStyle.None)
                Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            DrawBorder(g, ClientRectangle, Border);
            StringFormat f = new StringFormat();
            f.Alignment = TextLayout.AlignmentHorizontal.Style;
            f.LineAlignment = StringAlignment.Center;
            int inset = Border.Style == BorderStyleControl.None ? 1 : (int)Border.ThicknessDesired + 1;
            RectangleF r = RectangleF.Inflate(ClientRectangle, -inset, -inset);
            using (SolidBrush b = new SolidBrush(ForeColor))
                g.DrawString(Text, Font, b, r, f);
        }
    }
}

namespace Iocomp.Instrumentation.Professional
{
    /// <summary>A round clock face with hands, following the computer's clock.</summary>
    public class ClockAnalog : ControlBase
    {
        private readonly ValueDateTime value = new ValueDateTime();

        public ClockAnalog()
        {
            value.Changed = Invalidate;
        }

        public ValueDateTime Value
        {
            get { return value; }
        }

        internal override bool NeedsTick
        {
            get { return true; }
        }

        internal override void OnTick()
        {
            value.AsDateTime = DateTime.Now;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush b = new SolidBrush(BackColor))
                g.FillRectangle(b, ClientRectangle);
            float d = Math.Max(10, Math.Min(Width, Height) - 4);
            RectangleF face = new RectangleF((Width - d) / 2, (Height - d) / 2, d, d);
            PointF c = new PointF(face.X + d / 2, face.Y + d / 2);
            g.FillEllipse(Brushes.White, face);
            g.DrawEllipse(Pens.Black, face);
            for (int i = 0; i < 12; i++)
            {
                double a = i * Math.PI / 6;
                g.DrawLine(Pens.Black, Hand(c, a, d * 0.42f), Hand(c, a, d * 0.48f));
            }
            DateTime t = value.AsDateTime;
            using (Pen hour = new Pen(Color.Black, Math.Max(2, d / 30)))
            using (Pen minute = new Pen(Color.Black, Math.Max(1, d / 50)))
            {
                g.DrawLine(hour, c, Hand(c, (t.Hour % 12 + t.Minute / 60.0) * Math.PI / 6, d * 0.25f));
                g.DrawLine(minute, c, Hand(c, (t.Minute + t.Second / 60.0) * Math.PI / 30, d * 0.38f));
                g.DrawLine(Pens.Red, c, Hand(c, t.Second * Math.PI / 30, d * 0.42f));
            }
        }

        /// <summary>The end of a hand at angle a (radians clockwise from 12) and length len.</summary>
        private static PointF Hand(PointF c, double a, float len)
        {
            return new PointF(c.X + (float)(Math.Sin(a) * len), c.Y - (float)(Math.Cos(a) * len));
        }
    }
}
