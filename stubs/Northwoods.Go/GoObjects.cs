// Replacement for Northwoods GoDiagram (Northwoods.Go): the diagram objects the master map uses
// (texts, iconic nodes with their image and port, labeled links). Written from how src/ uses them.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;

namespace Northwoods.Go
{
    /// <summary>
    /// Imitates the diagram objects of Northwoods GoDiagram that the master map draws. A
    /// GoIconicNode owns a GoImage, a GoPort and two GoText labels through Parent, and a
    /// GoLabeledLink joins two ports. A change to any part climbs the Parent chain to the top
    /// object and is raised by the GoDocument that holds it. Positions are worked out on each read:
    /// labels are placed around the icon, and the link's ends and its mid label come from the
    /// current port bounds every time Bounds or Paint runs.
    /// </summary>
    public class GoObject
    {
        internal const int ChangedBounds = 1001;
        internal GoObject Parent;       // the node or link this object is a part of
        internal GoDocument Doc;        // set on top-level objects while a document holds them

        /// <summary>The node this object is, or is a part of; null when it belongs to no node.</summary>
        public GoObject ParentNode
        {
            get
            {
                GoObject o = this;
                while (o != null && !(o is GoIconicNode))
                    o = o.Parent;
                return o;
            }
        }

        public virtual GoObject SelectionObject { get { return this; } }

        /// <summary>
        /// A plain GoObject has empty bounds and cannot be placed, unlike Northwoods, where
        /// GoObject.Bounds is a settable rectangle that each object keeps.
        /// </summary>
        public virtual RectangleF Bounds { get { return RectangleF.Empty; } }

        public PointF Center
        {
            get
            {
                RectangleF b = Bounds;
                return new PointF(b.X + b.Width / 2, b.Y + b.Height / 2);
            }
        }

        /// <summary>Tells the document holding this object (or its node or link) that it changed.</summary>
        protected void Changed(int subHint)
        {
            GoObject top = this;
            while (top.Parent != null)
                top = top.Parent;
            if (top.Doc != null)
                top.Doc.RaiseChanged(GoDocument.HintChangedObject, subHint, this);
        }

        internal virtual bool Contains(PointF p) { return Bounds.Contains(p); }

        internal virtual void Paint(Graphics g, GoView view) { }

        internal virtual void PaintSelection(Graphics g, Color color)
        {
            RectangleF r = SelectionObject.Bounds;
            r.Inflate(3, 3);
            using (Pen pen = new Pen(color, 2))
                g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
        }
    }

    public class GoText : GoObject
    {
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        static readonly StringFormat centered = new StringFormat { Alignment = StringAlignment.Center };
        string text = "";
        Color textColor = Color.Black;
        Font font = Control.DefaultFont;
        internal PointF location;

        public string Text { get { return text; } set { text = value ?? ""; Changed(0); } }
        public Color TextColor { get { return textColor; } set { textColor = value; Changed(0); } }
        public Font Font { get { return font; } set { font = value; Changed(0); } }
        public bool Multiline { get; set; }
        public PointF Location { get { return location; } set { location = value; Changed(ChangedBounds); } }

        internal SizeF TextSize
        {
            get
            {
                if (text.Length == 0)
                    return SizeF.Empty;
                SizeF s = measure.MeasureString(text, font, new PointF(0, 0), centered);
                return new SizeF(s.Width + 1, s.Height);
            }
        }

        public override RectangleF Bounds { get { return new RectangleF(location, TextSize); } }

        internal override void Paint(Graphics g, GoView view)
        {
            if (text.Length == 0)
                return;
            using (Brush brush = new SolidBrush(textColor))
                g.DrawString(text, font, brush, Bounds, centered);
        }
    }

    /// <summary>The icon of a GoIconicNode, centred on the node's Location.</summary>
    public class GoImage : GoObject
    {
        internal ResourceManager ResourceManager;
        Image image;
        SizeF size;

        internal GoImage() { }

        public string Name { get; set; }

        public SizeF Size
        {
            get { return size; }
            set
            {
                if (size == value)
                    return;
                size = value;
                Changed(ChangedBounds);
            }
        }

        /// <summary>Loads the image called Name from the node's resources; a missing one draws as a plain box.</summary>
        public void LoadImage()
        {
            try
            {
                image = ResourceManager == null || Name == null ? null : ResourceManager.GetObject(Name) as Image;
            }
            catch (MissingManifestResourceException)
            {
                image = null;
            }
            if (size.IsEmpty)
                size = image != null ? (SizeF)image.Size : new SizeF(40, 40);
            Changed(0);
        }

        public override RectangleF Bounds
        {
            get
            {
                PointF c = ((GoIconicNode)Parent).Location;
                return new RectangleF(c.X - size.Width / 2, c.Y - size.Height / 2, size.Width, size.Height);
            }
        }

        internal override void Paint(Graphics g, GoView view)
        {
            RectangleF r = Bounds;
            if (((GoIconicNode)Parent).Shadowed)
            {
                RectangleF s = r;
                s.Offset(5, 5);
                Color c = view.ShadowColor;
                if (image == null)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(100, c)))
                        g.FillRectangle(brush, s);
                }
                else
                {
                    // the image's own outline, filled with the shadow colour
                    ColorMatrix m = new ColorMatrix(new float[][] {
                        new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, 0, 0 }, new float[] { 0, 0, 0, 0, 0 },
                        new float[] { 0, 0, 0, 0.4f, 0 }, new float[] { c.R / 255f, c.G / 255f, c.B / 255f, 0, 1 } });
                    using (ImageAttributes attributes = new ImageAttributes())
                    {
                        attributes.SetColorMatrix(m);
                        g.DrawImage(image, Rectangle.Round(s), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                    }
                }
            }
            if (image != null)
            {
                g.DrawImage(image, r);
            }
            else
            {
                g.FillRectangle(Brushes.LightGray, r);
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            }
        }
    }

    /// <summary>The point of a node that links attach to: its icon.</summary>
    public class GoPort : GoObject
    {
        internal GoPort() { }

        public override RectangleF Bounds { get { return Parent.SelectionObject.Bounds; } }
    }

    /// <summary>A node drawn as an icon, with a Label below it and a TopLabel above it.</summary>
    public class GoIconicNode : GoObject
    {
        PointF location;
        GoText label, topLabel;

        public GoIconicNode()
        {
            Image = new GoImage { Parent = this };
            Port = new GoPort { Parent = this };
            Label = new GoText();
            TopLabel = new GoText();
            Movable = true;
        }

        public GoImage Image { get; private set; }
        public GoPort Port { get; private set; }
        public GoText Label { get { return label; } set { label = value; if (value != null) value.Parent = this; Changed(0); } }
        public GoText TopLabel { get { return topLabel; } set { topLabel = value; if (value != null) value.Parent = this; Changed(0); } }
        public SizeF LabelOffset { get; set; }
        public bool Movable { get; set; }
        public bool Shadowed { get; set; }

        /// <summary>The centre of the icon.</summary>
        public PointF Location
        {
            get { return location; }
            set
            {
                if (location == value)
                    return;
                location = value;
                Changed(ChangedBounds);
            }
        }

        public SizeF Size { get { return Image.Size; } set { Image.Size = value; } }

        public void Initialize(ResourceManager res, string iconName, string name)
        {
            Image.ResourceManager = res;
            Image.Name = iconName;
            Image.LoadImage();
            Label.Text = name;
        }

        public override GoObject SelectionObject { get { return Image; } }

        void PlaceLabels()
        {
            RectangleF r = Image.Bounds;
            if (label != null)
                label.location = new PointF(location.X - label.TextSize.Width / 2, r.Bottom + 2);
            if (topLabel != null)
                topLabel.location = new PointF(location.X - topLabel.TextSize.Width / 2, r.Top - 2 - topLabel.TextSize.Height);
        }

        public override RectangleF Bounds
        {
            get
            {
                PlaceLabels();
                RectangleF b = Image.Bounds;
                foreach (GoText t in new[] { label, topLabel })
                    if (t != null && t.Text.Length > 0)
                        b = RectangleF.Union(b, t.Bounds);
                return b;
            }
        }

        internal override void Paint(Graphics g, GoView view)
        {
            PlaceLabels();
            Image.Paint(g, view);
            if (label != null)
                label.Paint(g, view);
            if (topLabel != null)
                topLabel.Paint(g, view);
        }
    }

    public enum GoStrokeStyle { Line, RoundedLine }

    public interface IGoLink
    {
        GoPort FromPort { get; }
        GoPort ToPort { get; }
    }

    /// <summary>A straight line between two ports, with an optional arrow head and a label at its middle.</summary>
    public class GoLabeledLink : GoObject, IGoLink
    {
        GoPort fromPort, toPort;
        GoText midLabel;

        public GoPort FromPort { get { return fromPort; } set { fromPort = value; Changed(0); } }
        public GoPort ToPort { get { return toPort; } set { toPort = value; Changed(0); } }
        public Color PenColor { get; set; } = Color.Black;
        public float PenWidth { get; set; } = 1;
        public Color BrushColor { get; set; } = Color.Black;
        /// <summary>
        /// Only stored: every link is drawn as one straight segment between its ports, while
        /// Northwoods draws a link as a stroke of several points and rounds its corners for
        /// RoundedLine.
        /// </summary>
        public GoStrokeStyle Style { get; set; }
        public bool ToArrow { get; set; }
        public GoText MidLabel { get { return midLabel; } set { midLabel = value; if (value != null) value.Parent = this; Changed(0); } }

        // the point where the line from the centre of r towards p leaves r
        static PointF Edge(RectangleF r, PointF p)
        {
            float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2, dx = p.X - cx, dy = p.Y - cy;
            float t = 1;
            if (Math.Abs(dx) > 0.001f) t = Math.Min(t, r.Width / 2 / Math.Abs(dx));
            if (Math.Abs(dy) > 0.001f) t = Math.Min(t, r.Height / 2 / Math.Abs(dy));
            return new PointF(cx + dx * t, cy + dy * t);
        }

        bool Ends(out PointF a, out PointF b)
        {
            a = b = PointF.Empty;
            if (fromPort == null || toPort == null)
                return false;
            a = Edge(fromPort.Bounds, toPort.Center);
            b = Edge(toPort.Bounds, fromPort.Center);
            return true;
        }

        public override RectangleF Bounds
        {
            get
            {
                PointF a, b;
                if (!Ends(out a, out b))
                    return RectangleF.Empty;
                RectangleF r = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
                r.Inflate(PenWidth, PenWidth);
                if (midLabel != null && midLabel.Text.Length > 0)
                {
                    PlaceLabel(a, b);
                    r = RectangleF.Union(r, midLabel.Bounds);
                }
                return r;
            }
        }

        void PlaceLabel(PointF a, PointF b)
        {
            SizeF s = midLabel.TextSize;
            midLabel.location = new PointF((a.X + b.X) / 2 - s.Width / 2, (a.Y + b.Y) / 2 - s.Height / 2);
        }

        internal override bool Contains(PointF p)
        {
            PointF a, b;
            if (!Ends(out a, out b))
                return false;
            float dx = b.X - a.X, dy = b.Y - a.Y, len2 = dx * dx + dy * dy;
            float t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len2));
            float ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
            return Math.Sqrt(ex * ex + ey * ey) <= PenWidth / 2 + 3;
        }

        void DrawLine(Graphics g, Color color, Color arrowColor, float width)
        {
            PointF a, b;
            if (!Ends(out a, out b))
                return;
            float dx = b.X - a.X, dy = b.Y - a.Y, len = (float)Math.Sqrt(dx * dx + dy * dy);
            if (len < 1)
                return;
            float ux = dx / len, uy = dy / len;
            PointF end = b;
            if (ToArrow)
            {
                float headLength = 8 + 2 * width, headWidth = 4 + width;
                PointF baseCenter = new PointF(b.X - ux * headLength, b.Y - uy * headLength);
                end = baseCenter;
                using (Brush brush = new SolidBrush(arrowColor))
                    g.FillPolygon(brush, new[] { b,
                        new PointF(baseCenter.X - uy * headWidth, baseCenter.Y + ux * headWidth),
                        new PointF(baseCenter.X + uy * headWidth, baseCenter.Y - ux * headWidth) });
            }
            using (Pen pen = new Pen(color, width))
                g.DrawLine(pen, a, end);
        }

        internal override void Paint(Graphics g, GoView view)
        {
            DrawLine(g, PenColor, BrushColor, PenWidth);
            PointF a, b;
            if (midLabel != null && Ends(out a, out b))
            {
                PlaceLabel(a, b);
                midLabel.Paint(g, view);
            }
        }

        internal override void PaintSelection(Graphics g, Color color)
        {
            DrawLine(g, Color.FromArgb(160, color), Color.FromArgb(160, color), PenWidth + 4);
        }
    }
}
