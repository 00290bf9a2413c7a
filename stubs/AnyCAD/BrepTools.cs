// Stand-in for the 3D library that cad draws with (AnyCAD.Platform.BrepTools): each builder
// returns a TopoShape whose extent is what its points, or its inputs and the sweep, cover.
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnyCAD.Platform
{
    public class BrepTools
    {
        // Points of a circular arc about center and axis, from start through sweep radians.
        static IEnumerable<Vector3> Arc(Vector3 center, Vector3 axis, Vector3 start, double sweep)
        {
            Vector3 n = axis.Unit(), u = start.Minus(center), v = n.Cross(u);
            for (int i = 0; i <= 64; i++)
            {
                double t = sweep * i / 64;
                yield return center + u.Times(Math.Cos(t)) + v.Times(Math.Sin(t));
            }
        }

        // The x direction of a frame whose z direction is n: x for n = z, -x for n = -z.
        static Vector3 XDirection(Vector3 n)
        {
            double a = Math.Abs(n.X), b = Math.Abs(n.Y), c = Math.Abs(n.Z);
            if (b <= a && b <= c) return (a > c ? new Vector3(-n.Z, 0, n.X) : new Vector3(n.Z, 0, -n.X)).Unit();
            if (a <= b && a <= c) return (b > c ? new Vector3(0, -n.Z, n.Y) : new Vector3(0, n.Z, -n.Y)).Unit();
            return (a > b ? new Vector3(-n.Y, n.X, 0) : new Vector3(n.Y, -n.X, 0)).Unit();
        }

        static double Angle(Vector3 center, Vector3 axis, Vector3 from, Vector3 to)
        {
            Vector3 n = axis.Unit(), u = from.Minus(center), w = to.Minus(center);
            double a = Math.Atan2(n.Dot(u.Cross(w)), u.Dot(w));
            return a <= 0 ? a + 2 * Math.PI : a;
        }

        static TopoShape Union(params TopoShape[] shapes)
        {
            var s = new TopoShape();
            foreach (var t in shapes) s.Cover(t.Corners());
            return s;
        }

        public TopoShape MakeLine(Vector3 start, Vector3 end) { return new TopoShape().Cover(start).Cover(end); }

        public TopoShape MakePolyline(List<Vector3> points) { return new TopoShape().Cover(points); }

        public TopoShape MakeCircle(Vector3 center, double radius, Vector3 normal)
        {
            return new TopoShape().Cover(Arc(center, normal, center + XDirection(normal.Unit()).Times(radius), 2 * Math.PI));
        }

        /// <summary>Arc from start to end, counter-clockwise about normal around center.</summary>
        public TopoShape MakeArc(Vector3 start, Vector3 end, Vector3 center, Vector3 normal)
        {
            return new TopoShape().Cover(Arc(center, normal, start, Angle(center, normal, start, end)));
        }

        /// <summary>Arc from start through middle to end.</summary>
        public TopoShape MakeArc3Pts(Vector3 start, Vector3 middle, Vector3 end)
        {
            Vector3 a = start.Minus(end), b = middle.Minus(end), n = a.Cross(b);
            Vector3 center = end + (b.Cross(n).Times(a.Dot(a)) + n.Cross(a).Times(b.Dot(b))).Times(1.0 / (2 * n.Dot(n)));
            double toMiddle = Angle(center, n, start, middle), toEnd = Angle(center, n, start, end);
            if (toEnd < toMiddle) { n = -n; toEnd = 2 * Math.PI - toEnd; }
            return new TopoShape().Cover(Arc(center, n, start, toEnd));
        }

        public TopoShape MakeRectangle(double width, double height, double radius, Coordinate3 coord)
        {
            Vector3 o = coord.Origin, w = coord.X.Unit().Times(width), h = coord.Y.Unit().Times(height);
            return new TopoShape().Cover(o).Cover(o + w).Cover(o + h).Cover(o + w + h);
        }

        /// <summary>Box from the corner pos, sized size along the x, y and z of the frame whose z is dir.</summary>
        public TopoShape MakeBox(Vector3 pos, Vector3 dir, Vector3 size)
        {
            Vector3 z = dir.Unit(), x = XDirection(z), y = z.Cross(x);
            var s = new TopoShape();
            for (int i = 0; i < 8; i++)
                s.Cover(pos + x.Times((i & 1) * size.X) + y.Times((i >> 1 & 1) * size.Y) + z.Times((i >> 2 & 1) * size.Z));
            return s;
        }

        public TopoShape MakeCylinder(Vector3 pos, Vector3 dir, double radius, double height, double angle)
        {
            return MakeCone(pos, dir, radius, height, radius, angle);
        }

        public TopoShape MakeCylinder(Vector3 pos, Vector3 dir, double radius, double height)
        {
            return MakeCylinder(pos, dir, radius, height, 0);
        }

        public TopoShape MakeCone(Vector3 pos, Vector3 dir, double radius1, double height, double radius2, double angle)
        {
            return Union(MakeCircle(pos, radius1, dir), MakeCircle(pos + dir.Unit().Times(height), radius2, dir));
        }

        public TopoShape MakeWire(TopoShapeGroup group) { return Union(group.Shapes.ToArray()); }

        public TopoShape MakeFace(TopoShape wire) { return Union(wire); }

        public TopoShape MakeCompound(TopoShape a, TopoShape b) { return Union(a, b); }

        public TopoShape MakeLoft(TopoShape a, TopoShape b, bool solid) { return Union(a, b); }

        /// <summary>The path swept by the profile: the path's extent grown by the profile's radius.</summary>
        public TopoShape MakePipe(TopoShape profile, TopoShape path, int transition)
        {
            Vector3 half = profile.Max.Minus(profile.Min).Times(0.5);
            double r = Math.Max(half.X, Math.Max(half.Y, half.Z));
            return new TopoShape().Cover(path.Min.Minus(new Vector3(r, r, r))).Cover(path.Max + new Vector3(r, r, r));
        }

        public TopoShape Extrude(TopoShape shape, double height, Vector3 dir)
        {
            Vector3 d = dir.Unit().Times(height);
            return new TopoShape().Cover(shape.Corners()).Cover(shape.Corners().Select(p => p + d));
        }

        public TopoShape Revol(TopoShape shape, Vector3 pos, Vector3 dir, double angle)
        {
            var s = new TopoShape();
            foreach (var p in shape.Corners())
            {
                Vector3 n = dir.Unit(), foot = pos + n.Times(p.Minus(pos).Dot(n));
                if (p.Minus(foot).Length < 1e-9) s.Cover(p);
                else s.Cover(Arc(foot, n, p, angle * Math.PI / 180));
            }
            return s;
        }

        /// <summary>What is left of a when b is cut away lies within a.</summary>
        public TopoShape BooleanCut(TopoShape a, TopoShape b) { return Union(a); }

        public TopoShape MakeSurfaceFromPoints(List<Vector3> points, int uCount, int vCount)
        {
            return new TopoShape().Cover(points);
        }
    }
}
