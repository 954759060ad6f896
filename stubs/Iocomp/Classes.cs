// Replacement for the Iocomp instrumentation library: the shared classes (control base, value
// holders, colour sections and the small option objects the forms' designer code sets). Written
// from what the program uses; options that only style are plain properties.

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Iocomp.Types;

namespace Iocomp.Classes
{
    /// <summary>Base of every instrument: a double-buffered Windows Forms control.</summary>
    public class ControlBase : Control
    {
        private static readonly List<ControlBase> tickClients = new List<ControlBase>();
        private static Timer ticker;
        internal static bool BlinkPhase;
        private int loading;

        public ControlBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
        }

        public void LoadingBegin()
        {
            loading++;
        }

        public void LoadingEnd()
        {
            if (loading > 0)
                loading--;
            if (loading == 0)
                Invalidate();
        }

        internal bool Loading
        {
            get { return loading > 0; }
        }

        /// <summary>Controls that blink or show the time get a call every half second.</summary>
        internal virtual bool NeedsTick
        {
            get { return false; }
        }

        internal virtual void OnTick()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!NeedsTick)
                return;
            if (!tickClients.Contains(this))
                tickClients.Add(this);
            if (ticker == null)
            {
                ticker = new Timer();
                ticker.Interval = 500;
                ticker.Tick += delegate
                {
                    BlinkPhase = !BlinkPhase;
                    foreach (ControlBase c in tickClients.ToArray())
                        c.OnTick();
                };
            }
            ticker.Enabled = true;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            tickClients.Remove(this);
            base.OnHandleDestroyed(e);
        }

        internal static Color Dim(Color c, double factor)
        {
            return Color.FromArgb(c.A, (int)(c.R * factor), (int)(c.G * factor), (int)(c.B * factor));
        }

        internal static Color Contrast(Color back)
        {
            return back.GetBrightness() < 0.5f ? Color.White : Color.Black;
        }

        internal static string FormatNumber(double v, int precision, string units)
        {
            string s = precision >= 0 ? v.ToString("F" + precision, CultureInfo.CurrentCulture)
                                      : v.ToString("0.##", CultureInfo.CurrentCulture);
            return s + (units ?? "");
        }

        internal static void DrawBorder(Graphics g, Rectangle r, Border border)
        {
            if (border.Style == BorderStyleControl.None)
                return;
            int t = Math.Max(1, (int)border.ThicknessDesired);
            using (Pen p = new Pen(border.Color, t))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        /// <summary>Colour of the section that holds v, or the given colour when none does.</summary>
        internal static Color SectionColor(List<ColorSection> sections, double v, Color otherwise)
        {
            foreach (ColorSection s in sections)
                if (v >= Math.Min(s.Start, s.Stop) && v <= Math.Max(s.Start, s.Stop))
                    return s.Color;
            return otherwise;
        }
    }

    /// <summary>A boolean value; converts to and from bool.</summary>
    public class ValueBoolean
    {
        private bool value;
        internal Action Changed;

        public bool AsBoolean
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                if (Changed != null)
                    Changed();
            }
        }

        public bool EventsEnabled { get; set; } = true;

        public static implicit operator bool(ValueBoolean v)
        {
            return v.value;
        }

        public static implicit operator ValueBoolean(bool b)
        {
            ValueBoolean v = new ValueBoolean();
            v.value = b;
            return v;
        }
    }

    /// <summary>A numeric value; converts from numbers and numeric text, and to double.</summary>
    public class ValueDouble
    {
        private double value;
        internal Action Changed;

        public double AsDouble
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                if (Changed != null)
                    Changed();
            }
        }

        public int AsInteger
        {
            get { return (int)Math.Round(value); }
            set { AsDouble = value; }
        }

        public bool EventsEnabled { get; set; } = true;

        public static implicit operator double(ValueDouble v)
        {
            return v.value;
        }

        public static implicit operator ValueDouble(double d)
        {
            ValueDouble v = new ValueDouble();
            v.value = d;
            return v;
        }

        /// <summary>Text that is not a number reads as 0.</summary>
        public static implicit operator ValueDouble(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d);
            return d;
        }
    }

    /// <summary>A date and time value.</summary>
    public class ValueDateTime
    {
        private DateTime value = DateTime.Now;
        internal Action Changed;

        public DateTime AsDateTime
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                if (Changed != null)
                    Changed();
            }
        }
    }

    public class ValueBooleanEventArgs : EventArgs
    {
    }

    /// <summary>A coloured range of a scale (Start to Stop).</summary>
    public class ColorSection
    {
        public Color Color { get; set; } = Color.Red;
        public double Start { get; set; }
        public double Stop { get; set; }
    }

    /// <summary>One position of a switch slider.</summary>
    public class ScaleDiscreetItem
    {
        public string Text { get; set; } = "";
    }

    /// <summary>A linear gauge's pointer (the gauge draws its value as a filled bar).</summary>
    public class PointerGaugeLinear
    {
    }

    /// <summary>Colours of a Led or a switch's light.</summary>
    public class Indicator
    {
        private Color colorActive = Color.Lime;
        private Color colorInactive = Color.FromArgb(0, 89, 0);
        private bool colorInactiveAuto = true;
        internal Action Changed;

        public Color ColorActive
        {
            get { return colorActive; }
            set { colorActive = value; Redraw(); }
        }

        /// <summary>Setting an inactive colour stops the automatic (dimmed active) one.</summary>
        public Color ColorInactive
        {
            get { return colorInactive; }
            set { colorInactive = value; colorInactiveAuto = false; Redraw(); }
        }

        public bool ColorInactiveAuto
        {
            get { return colorInactiveAuto; }
            set { colorInactiveAuto = value; Redraw(); }
        }

        public int Height { get; set; } = 8;
        public Bezel Bezel { get; } = new Bezel();

        internal Color ColorFor(bool on)
        {
            if (on)
                return colorActive;
            return colorInactiveAuto ? ControlBase.Dim(colorActive, 0.35) : colorInactive;
        }

        private void Redraw()
        {
            if (Changed != null)
                Changed();
        }
    }

    public class Bezel
    {
        public int Thickness { get; set; } = 2;
    }

    public class Border
    {
        public Color Color { get; set; } = Color.Gray;
        public BorderStyleControl Style { get; set; }
        public double ThicknessDesired { get; set; } = 2;
    }

    public class TextLayout
    {
        public TextAlignment AlignmentHorizontal { get; } = new TextAlignment();
        public TextAlignment AlignmentVertical { get; } = new TextAlignment();
    }

    public class TextAlignment
    {
        public StringAlignment Style { get; set; } = StringAlignment.Center;
        public double Margin { get; set; }
    }

    /// <summary>The range of a scale: Min to Min + Span.</summary>
    public class ScaleRange
    {
        public double Min { get; set; }
        public double Span { get; set; } = 100;
        public double LimitMaxUpperValue { get; set; }
        public double LimitMinLowerValue { get; set; }

        internal double Max
        {
            get { return Min + Span; }
        }
    }

    /// <summary>How a scale's ticks and numbers are shown.</summary>
    public class ScaleDisplay
    {
        public int Margin { get; set; }
        public bool Visible { get; set; } = true;
        public StringAlignment TextAlignment { get; set; }
        public double TextWidthMinValue { get; set; }
        public TextFormatting TextFormatting { get; } = new TextFormatting();
        public ScaleGenerator GeneratorAuto { get; } = new ScaleGenerator();
        public ScaleGenerator GeneratorFixed { get; } = new ScaleGenerator();
        public ScaleTick TickMajor { get; } = new ScaleTick();
        public ScaleTick TickMid { get; } = new ScaleTick();
        public ScaleTick TickMinor { get; } = new ScaleTick();
    }

    public class TextFormatting
    {
        /// <summary>Digits after the decimal point; -1 shows up to two as needed.</summary>
        public int Precision { get; set; } = -1;
        public PrecisionStyle PrecisionStyle { get; set; }
        public string UnitsText { get; set; } = "";
    }

    public class ScaleGenerator
    {
        public bool FixedMinMaxMajors { get; set; }
        public bool MidIncluded { get; set; }
        public int MajorCount { get; set; }
        public int MinorCount { get; set; }
    }

    public class ScaleTick
    {
        public Font Font { get; set; }
        public Color Color { get; set; }
        public int Length { get; set; }
    }

    /// <summary>A Led bar's segments.</summary>
    public class LedSegments
    {
        public int CountDesired { get; set; } = 20;
        public int Width { get; set; }
        public SegmentsLedStyle Style { get; set; }
        public bool ShowOffSegments { get; set; } = true;
    }

    /// <summary>A seven-segment display's digit colours.</summary>
    public class SevenSegment
    {
        private Color colorOn = Color.Red;
        internal Action Changed;

        public Color ColorOn
        {
            get { return colorOn; }
            set { colorOn = value; if (Changed != null) Changed(); }
        }

        public Color ColorOff { get; set; }
        public bool ColorOffAuto { get; set; } = true;
        public bool ShowOffSegments { get; set; } = true;

        internal Color OffColor
        {
            get { return ColorOffAuto ? ControlBase.Dim(colorOn, 0.2) : ColorOff; }
        }
    }

    /// <summary>A slider's pointer (the knob that moves along the track).</summary>
    public class SliderPointer
    {
        public Color Color { get; set; } = Color.Silver;
        public PointerStyleSlider Style { get; set; }
        public int Height { get; set; } = 10;
        public Color TrackColor { get; set; } = Color.DimGray;
    }

    public class SliderUIControl
    {
        public MouseControlStyleSlider MouseControlStyle { get; set; }
    }
}
