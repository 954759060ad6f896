// Replacement for Northwoods GoDiagram (Northwoods.Go.Layout): a plain force-directed layout of the
// iconic nodes of a document. Written from how src/ uses it.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Northwoods.Go.Layout
{
    public class GoLayoutForceDirectedNode
    {
        internal GoLayoutForceDirectedNode(GoObject obj)
        {
            GoObject = obj;
            Center = obj.SelectionObject.Center;
        }

        public GoObject GoObject { get; private set; }

        /// <summary>Where the layout has the node's icon centre.</summary>
        public PointF Center { get; set; }

        public bool IsFixed { get; set; }
    }

    /// <summary>The nodes and links a layout works on, built from its document.</summary>
    public class GoLayoutForceDirectedNetwork
    {
        internal readonly List<GoLayoutForceDirectedNode> Nodes = new List<GoLayoutForceDirectedNode>();
        internal readonly List<GoLayoutForceDirectedNode[]> Links = new List<GoLayoutForceDirectedNode[]>();

        internal GoLayoutForceDirectedNetwork(GoDocument doc)
        {
            // nodes start 1 unit left or right of their place, so nodes in a line still spread out
            foreach (GoObject o in doc)
                if (o is GoIconicNode)
                {
                    GoLayoutForceDirectedNode n = new GoLayoutForceDirectedNode(o);
                    n.Center = new PointF(n.Center.X + (Nodes.Count % 2 == 0 ? -1 : 1), n.Center.Y);
                    Nodes.Add(n);
                }
            foreach (GoObject o in doc)
            {
                IGoLink link = o as IGoLink;
                if (link == null || link.FromPort == null || link.ToPort == null)
                    continue;
                GoLayoutForceDirectedNode a = FindNode(link.FromPort.ParentNode), b = FindNode(link.ToPort.ParentNode);
                if (a != null && b != null && a != b)
                    Links.Add(new[] { a, b });
            }
        }

        public GoLayoutForceDirectedNode FindNode(GoObject obj)
        {
            foreach (GoLayoutForceDirectedNode n in Nodes)
                if (n.GoObject == obj)
                    return n;
            return null;
        }
    }

    /// <summary>
    /// Each iteration moves every node that IsFixed does not hold by the sum of: springs along the
    /// links (stiffness times the stretch beyond SpringLength), repulsion between every two nodes
    /// (product of charges times ChargeScale over the squared distance) and the gravitational field
    /// times the node's mass. A step is at most MaxStep long. The pass ends when no node moves more
    /// than Epsilon or after MaxIterations; the nodes are then moved to their new places.
    /// </summary>
    public class GoLayoutForceDirected
    {
        const float SpringLength = 110, ChargeScale = 20000, MaxStep = 10, Epsilon = 0.02f;

        public GoDocument Document { get; set; }

        /// <summary>Set to null to have the next PerformLayout build it again from the document.</summary>
        public GoLayoutForceDirectedNetwork Network { get; set; }

        public float DefaultElectricalCharge { get; set; } = 0.5f;
        public float DefaultGravitationalMass { get; set; } = 1.0f;
        public float DefaultSpringStiffness { get; set; } = 0.01f;
        public int MaxIterations { get; set; } = 100;
        public int CurrentIteration { get; private set; }

        protected virtual bool IsFixed(GoLayoutForceDirectedNode pNode) { return pNode.IsFixed; }
        protected virtual float GravitationalFieldX(PointF xy) { return 0; }
        protected virtual float GravitationalFieldY(PointF xy) { return 0; }

        public void PerformLayout()
        {
            CurrentIteration = 0;
            if (Document == null)
                return;
            if (Network == null)
                Network = new GoLayoutForceDirectedNetwork(Document);
            List<GoLayoutForceDirectedNode> nodes = Network.Nodes;
            int count = nodes.Count;
            bool[] isFixed = new bool[count];
            for (int i = 0; i < count; i++)
                isFixed[i] = IsFixed(nodes[i]);
            float[] fx = new float[count], fy = new float[count];
            float charge2 = DefaultElectricalCharge * DefaultElectricalCharge * ChargeScale;

            for (; CurrentIteration < MaxIterations; CurrentIteration++)
            {
                for (int i = 0; i < count; i++)
                {
                    PointF c = nodes[i].Center;
                    fx[i] = DefaultGravitationalMass * GravitationalFieldX(c);
                    fy[i] = DefaultGravitationalMass * GravitationalFieldY(c);
                }
                for (int i = 0; i < count; i++)
                    for (int j = i + 1; j < count; j++)
                    {
                        float dx, dy, d;
                        Distance(nodes[i], nodes[j], out dx, out dy, out d);
                        float f = charge2 / Math.Max(d * d, 1);
                        fx[i] -= f * dx / d; fy[i] -= f * dy / d;
                        fx[j] += f * dx / d; fy[j] += f * dy / d;
                    }
                foreach (GoLayoutForceDirectedNode[] link in Network.Links)
                {
                    int i = nodes.IndexOf(link[0]), j = nodes.IndexOf(link[1]);
                    float dx, dy, d;
                    Distance(link[0], link[1], out dx, out dy, out d);
                    float f = DefaultSpringStiffness * (d - SpringLength);
                    fx[i] += f * dx / d; fy[i] += f * dy / d;
                    fx[j] -= f * dx / d; fy[j] -= f * dy / d;
                }
                float moved = 0;
                for (int i = 0; i < count; i++)
                {
                    if (isFixed[i])
                        continue;
                    float len = (float)Math.Sqrt(fx[i] * fx[i] + fy[i] * fy[i]);
                    float scale = len > MaxStep ? MaxStep / len : 1;
                    PointF c = nodes[i].Center;
                    nodes[i].Center = new PointF(c.X + fx[i] * scale, c.Y + fy[i] * scale);
                    moved = Math.Max(moved, len * scale);
                }
                if (moved < Epsilon)
                    break;
            }

            for (int i = 0; i < count; i++)
            {
                GoIconicNode node = nodes[i].GoObject as GoIconicNode;
                if (isFixed[i] || node == null)
                    continue;
                PointF now = node.SelectionObject.Center, want = nodes[i].Center;
                node.Location = new PointF(node.Location.X + want.X - now.X, node.Location.Y + want.Y - now.Y);
            }
        }

        // from a to b; nodes on the same spot are pulled apart sideways
        static void Distance(GoLayoutForceDirectedNode a, GoLayoutForceDirectedNode b, out float dx, out float dy, out float d)
        {
            dx = b.Center.X - a.Center.X;
            dy = b.Center.Y - a.Center.Y;
            d = (float)Math.Sqrt(dx * dx + dy * dy);
            if (d < 0.01f)
            {
                dx = 0.01f;
                d = 0.01f;
            }
        }
    }
}
