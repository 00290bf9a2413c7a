// Stand-in for the 3D library that cad draws with (AnyCAD.Presentation): the render view
// holds the nodes shown since the last ClearScene and paints the extent of each as an outline in
// a front view (x across, z up), scaled to fit the control. No shading, textures, lights or camera.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnyCAD.Platform;

namespace AnyCAD.Foundation
{
    // cad names this namespace in a using line only; a namespace needs a type to exist.
    internal static class NamespaceMarker { }
}

namespace AnyCAD.Presentation
{
    public class SceneManager
    {
        internal readonly List<SceneNode> Nodes = new List<SceneNode>();
        public void AddNode(SceneNode node) { Nodes.Add(node); }
    }

    public class RenderWindow3d : Control
    {
        public SceneManager SceneManager { get; } = new SceneManager();

        /// <summary>The nodes shown since the last ClearScene.</summary>
        public IList<SceneNode> Nodes { get { return SceneManager.Nodes; } }

        public RenderWindow3d()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void ClearScene() { Nodes.Clear(); Invalidate(); }

        public SceneNode ShowGeometry(TopoShape shape, int id)
        {
            var node = new SceneNode { Shape = shape };
            Nodes.Add(node);
            return node;
        }

        public void ShowSceneNode(SceneNode node) { Nodes.Add(node); }

        public void RequestDraw() { Invalidate(); }

        public void FitAll() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var shapes = Nodes.Select(n => n.Shape).Where(s => s != null && s.Min != null).ToList();
            if (shapes.Count == 0) return;
            double x0 = shapes.Min(s => s.Min.X), x1 = shapes.Max(s => s.Max.X);
            double z0 = shapes.Min(s => s.Min.Z), z1 = shapes.Max(s => s.Max.Z);
            double scale = 0.9 * Math.Min(Width / Math.Max(x1 - x0, 1e-9), Height / Math.Max(z1 - z0, 1e-9));
            float ox = (float)((Width - (x1 - x0) * scale) / 2), oz = (float)((Height - (z1 - z0) * scale) / 2);
            foreach (var s in shapes)
                e.Graphics.DrawRectangle(Pens.Black, ox + (float)((s.Min.X - x0) * scale), oz + (float)((z1 - s.Max.Z) * scale),
                    (float)((s.Max.X - s.Min.X) * scale), (float)((s.Max.Z - s.Min.Z) * scale));
        }
    }
}
