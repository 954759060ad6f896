// Replacement for Northwoods GoDiagram (Northwoods.Go): the document, the view control that draws it
// and lets the user select, double-click and drag its nodes, and their events. Written from how
// src/ uses them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Northwoods.Go
{
    /// <summary>
    /// Imitates the document, view and event types of Northwoods GoDiagram that the master map
    /// uses. A GoView owns one GoDocument and handles its Changed event. On each change it drops a
    /// removed object from the selection, passes the event on as DocumentChanged, resizes the
    /// scroll area and repaints. Mouse input becomes a single selection, a double-click report or a
    /// node drag, each found through HitTest in document coordinates.
    /// </summary>
    public class GoSelectionEventArgs : EventArgs
    {
        public GoSelectionEventArgs(GoObject obj) { GoObject = obj; }
        public GoObject GoObject { get; private set; }
    }

    public class GoObjectEventArgs : EventArgs
    {
        public GoObjectEventArgs(GoObject obj) { GoObject = obj; }
        public GoObject GoObject { get; private set; }
    }

    public class GoChangedEventArgs : EventArgs
    {
        public GoChangedEventArgs(int hint, int subHint, GoObject obj) { Hint = hint; SubHint = subHint; GoObject = obj; }
        public int Hint { get; private set; }
        public int SubHint { get; private set; }
        public GoObject GoObject { get; private set; }
    }

    public delegate void GoSelectionEventHandler(object sender, GoSelectionEventArgs e);
    public delegate void GoObjectEventHandler(object sender, GoObjectEventArgs e);
    public delegate void GoChangedEventHandler(object sender, GoChangedEventArgs e);

    /// <summary>
    /// The objects of a diagram. Changes are reported with Hint 901 (an object changed; SubHint 1001
    /// when its bounds changed, 1302/1303 on a port when a link to it was added/removed), 902 (object
    /// added) and 903 (object removed).
    /// </summary>
    public class GoDocument : IEnumerable<GoObject>
    {
        internal const int HintChangedObject = 901, HintInsertedObject = 902, HintRemovedObject = 903;
        internal const int SubHintAddedLink = 1302, SubHintRemovedLink = 1303;
        readonly List<GoObject> items = new List<GoObject>();

        internal event GoChangedEventHandler Changed;

        public int Count { get { return items.Count; } }

        /// <summary>There is no undo manager here; the flag is only kept.</summary>
        public bool SkipsUndoManager { get; set; }

        public RectangleF Bounds
        {
            get
            {
                RectangleF b = RectangleF.Empty;
                foreach (GoObject o in items)
                {
                    RectangleF r = o.Bounds;
                    if (r.IsEmpty)
                        continue;
                    b = b.IsEmpty ? r : RectangleF.Union(b, r);
                }
                return b;
            }
        }

        public void Add(GoObject obj)
        {
            if (obj.Doc == this)
                return;
            obj.Doc = this;
            items.Add(obj);
            RaiseChanged(HintInsertedObject, 0, obj);
            LinkPortsChanged(obj as IGoLink, SubHintAddedLink);
        }

        /// <summary>Removes the object; removing a node also removes the links attached to it.</summary>
        public void Remove(GoObject obj)
        {
            if (!items.Remove(obj))
                return;
            obj.Doc = null;
            RaiseChanged(HintRemovedObject, 0, obj);
            LinkPortsChanged(obj as IGoLink, SubHintRemovedLink);
            if (obj is GoIconicNode)
                foreach (GoObject o in items.ToArray())
                {
                    IGoLink link = o as IGoLink;
                    if (link != null && ((link.FromPort != null && link.FromPort.Parent == obj) || (link.ToPort != null && link.ToPort.Parent == obj)))
                        Remove(o);
                }
        }

        public void Clear()
        {
            foreach (GoObject o in items.ToArray())
                Remove(o);
        }

        void LinkPortsChanged(IGoLink link, int subHint)
        {
            if (link == null)
                return;
            foreach (GoPort port in new[] { link.FromPort, link.ToPort })
                if (port != null && port.Parent != null && port.Parent.Doc == this)
                    RaiseChanged(HintChangedObject, subHint, port);
        }

        internal void RaiseChanged(int hint, int subHint, GoObject obj)
        {
            if (Changed != null)
                Changed(this, new GoChangedEventArgs(hint, subHint, obj));
        }

        /// <summary>Enumerates a copy, so callers may remove objects while they go through it.</summary>
        public IEnumerator<GoObject> GetEnumerator() { return new List<GoObject>(items).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class GoSelection
    {
        internal readonly List<GoObject> Items = new List<GoObject>();

        public int Count { get { return Items.Count; } }
    }

    public enum GoViewSheetStyle { None, Sheet }

    /// <summary>
    /// Draws its Document (links under nodes), with scroll bars when the document reaches past the
    /// visible area. A click selects one object, a double-click reports it, dragging a movable node
    /// moves it.
    /// </summary>
    public class GoView : ScrollableControl
    {
        GoIconicNode dragging;
        Point lastMouse;

        public GoView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.StandardDoubleClick, true);
            Document = new GoDocument();
            Document.Changed += Document_Changed;
            Selection = new GoSelection();
            AutoScroll = true;
        }

        /// <summary>Where the document's point (0, 0) is drawn: scrolled, and moved right and down by
        /// as much as the document reaches left of or above it.</summary>
        PointF DocOffset
        {
            get
            {
                RectangleF b = Document.Bounds;
                return new PointF(AutoScrollPosition.X - Math.Min(0, b.Left), AutoScrollPosition.Y - Math.Min(0, b.Top));
            }
        }

        PointF ToDoc(Point p)
        {
            PointF offset = DocOffset;
            return new PointF(p.X - offset.X, p.Y - offset.Y);
        }

        /// <summary>Kept as set. No key can be checked here, so the view always runs as an unlicensed copy.</summary>
        public static string LicenseKey { get; set; }

        public GoDocument Document { get; private set; }
        public GoSelection Selection { get; private set; }
        /// <summary>
        /// Only stored: this view handles no keys, while a Northwoods GoView moves the selection by
        /// these distances when arrow keys are pressed.
        /// </summary>
        public float ArrowMoveLarge { get; set; }
        public float ArrowMoveSmall { get; set; }
        public bool DragsRealtime { get; set; }
        public Color PrimarySelectionColor { get; set; } = Color.Green;
        /// <summary>
        /// Only stored: here at most one object is selected at a time, and it is drawn in
        /// PrimarySelectionColor. Northwoods lets several objects be selected and draws all but the
        /// primary one in this colour.
        /// </summary>
        public Color SecondarySelectionColor { get; set; } = Color.Cyan;
        public Color ShadowColor { get; set; } = Color.Gray;
        public GoViewSheetStyle SheetStyle { get; set; }

        public event GoSelectionEventHandler ObjectGotSelection;
        public event GoSelectionEventHandler ObjectLostSelection;
        public event GoObjectEventHandler ObjectDoubleClicked;
        public event GoChangedEventHandler DocumentChanged;

        void Document_Changed(object sender, GoChangedEventArgs e)
        {
            if (e.Hint == GoDocument.HintRemovedObject && Selection.Items.Contains(e.GoObject))
                Select(null);
            if (DocumentChanged != null)
                DocumentChanged(this, e);
            RectangleF b = Document.Bounds;
            AutoScrollMinSize = new Size((int)Math.Ceiling(b.Right - Math.Min(0, b.Left)), (int)Math.Ceiling(b.Bottom - Math.Min(0, b.Top)));
            Invalidate();
        }

        void Select(GoObject obj)
        {
            if (obj != null && Selection.Count == 1 && Selection.Items[0] == obj)
                return;
            foreach (GoObject old in Selection.Items.ToArray())
            {
                Selection.Items.Remove(old);
                if (ObjectLostSelection != null)
                    ObjectLostSelection(this, new GoSelectionEventArgs(old));
            }
            if (obj != null)
            {
                Selection.Items.Add(obj);
                if (ObjectGotSelection != null)
                    ObjectGotSelection(this, new GoSelectionEventArgs(obj));
            }
            Invalidate();
        }

        GoObject HitTest(PointF p)
        {
            List<GoObject> all = new List<GoObject>(Document);
            for (int i = all.Count - 1; i >= 0; i--)
                if (!(all[i] is IGoLink) && all[i].Contains(p))
                    return all[i];
            for (int i = all.Count - 1; i >= 0; i--)
                if (all[i] is IGoLink && all[i].Contains(p))
                    return all[i];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left)
                return;
            GoObject hit = HitTest(ToDoc(e.Location));
            Select(hit);
            dragging = hit as GoIconicNode;
            if (dragging != null && !dragging.Movable)
                dragging = null;
            lastMouse = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging == null || e.Button != MouseButtons.Left)
                return;
            dragging.Location = new PointF(dragging.Location.X + e.X - lastMouse.X, dragging.Location.Y + e.Y - lastMouse.Y);
            lastMouse = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = null;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            GoObject hit = HitTest(ToDoc(e.Location));
            if (hit != null && ObjectDoubleClicked != null)
                ObjectDoubleClicked(this, new GoObjectEventArgs(hit));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF offset = DocOffset;
            g.TranslateTransform(offset.X, offset.Y);
            List<GoObject> all = new List<GoObject>(Document);
            foreach (GoObject o in all)
                if (o is IGoLink)
                    o.Paint(g, this);
            foreach (GoObject o in all)
                if (!(o is IGoLink))
                    o.Paint(g, this);
            foreach (GoObject o in Selection.Items)
                o.PaintSelection(g, PrimarySelectionColor);
            g.ResetTransform();

            // what an unlicensed copy shows
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            {
                string note = "unlicensed";
                SizeF s = g.MeasureString(note, font);
                g.DrawString(note, font, Brushes.LightGray, ClientSize.Width - s.Width - 4, ClientSize.Height - s.Height - 4);
            }
        }
    }
}
