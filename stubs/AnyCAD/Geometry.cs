// Stand-in for the 3D library that cad draws with (AnyCAD.Platform): vectors, matrices and
// shapes that keep the extent of the points they were made from. No modelling kernel, no rendering.
using System;
using System.Collections.Generic;

namespace AnyCAD.Platform
{
    public class Vector3
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public Vector3(double x, double y, double z) { X = x; Y = y; Z = z; }

        public static Vector3 UNIT_X { get { return new Vector3(1, 0, 0); } }
        public static Vector3 UNIT_Y { get { return new Vector3(0, 1, 0); } }
        public static Vector3 UNIT_Z { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator -(Vector3 v) { return new Vector3(-v.X, -v.Y, -v.Z); }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }

        internal Vector3 Minus(Vector3 b) { return new Vector3(X - b.X, Y - b.Y, Z - b.Z); }
        internal Vector3 Times(double k) { return new Vector3(X * k, Y * k, Z * k); }
        internal double Dot(Vector3 b) { return X * b.X + Y * b.Y + Z * b.Z; }
        internal Vector3 Cross(Vector3 b) { return new Vector3(Y * b.Z - Z * b.Y, Z * b.X - X * b.Z, X * b.Y - Y * b.X); }
        internal double Length { get { return Math.Sqrt(Dot(this)); } }
        internal Vector3 Unit() { return Times(1.0 / Length); }
    }

    public class Vector2
    {
        internal double X, Y;
        public Vector2(double x, double y) { X = x; Y = y; }
    }

    public class ColorValue
    {
        internal float R, G, B, A;
        public ColorValue(float r, float g, float b) : this(r, g, b, 1f) { }
        public ColorValue(float r, float g, float b, float a) { R = r; G = g; B = b; A = a; }
    }

    public class Coordinate3
    {
        internal Vector3 Origin, X, Y, Z;
        public Coordinate3(Vector3 origin, Vector3 x, Vector3 y, Vector3 z) { Origin = origin; X = x; Y = y; Z = z; }
    }

    /// <summary>A 4×4 matrix acting on column vectors (x, y, z, 1).</summary>
    public class Matrix4
    {
        internal readonly double[,] M = new double[4, 4];

        internal Vector3 Apply(Vector3 p)
        {
            return new Vector3(M[0, 0] * p.X + M[0, 1] * p.Y + M[0, 2] * p.Z + M[0, 3],
                               M[1, 0] * p.X + M[1, 1] * p.Y + M[1, 2] * p.Z + M[1, 3],
                               M[2, 0] * p.X + M[2, 1] * p.Y + M[2, 2] * p.Z + M[2, 3]);
        }
    }

    public class MatrixBuilder
    {
        public Matrix4 MakeScale(double x, double y, double z)
        {
            var m = new Matrix4();
            m.M[0, 0] = x; m.M[1, 1] = y; m.M[2, 2] = z; m.M[3, 3] = 1;
            return m;
        }

        public Matrix4 MakeTranslate(double x, double y, double z)
        {
            var m = MakeScale(1, 1, 1);
            m.M[0, 3] = x; m.M[1, 3] = y; m.M[2, 3] = z;
            return m;
        }

        public Matrix4 Multiply(Matrix4 a, Matrix4 b)
        {
            var m = new Matrix4();
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    for (int k = 0; k < 4; k++)
                        m.M[r, c] += a.M[r, k] * b.M[k, c];
            return m;
        }
    }

    /// <summary>A shape: only the axis-aligned extent of what it covers is kept.</summary>
    public class TopoShape
    {
        public Vector3 Min { get; private set; }
        public Vector3 Max { get; private set; }

        internal TopoShape Cover(Vector3 p)
        {
            if (Min == null) { Min = new Vector3(p.X, p.Y, p.Z); Max = new Vector3(p.X, p.Y, p.Z); return this; }
            Min = new Vector3(Math.Min(Min.X, p.X), Math.Min(Min.Y, p.Y), Math.Min(Min.Z, p.Z));
            Max = new Vector3(Math.Max(Max.X, p.X), Math.Max(Max.Y, p.Y), Math.Max(Max.Z, p.Z));
            return this;
        }

        internal TopoShape Cover(IEnumerable<Vector3> points)
        {
            foreach (var p in points) Cover(p);
            return this;
        }

        internal IEnumerable<Vector3> Corners()
        {
            if (Min == null) yield break;
            for (int i = 0; i < 8; i++)
                yield return new Vector3((i & 1) == 0 ? Min.X : Max.X, (i & 2) == 0 ? Min.Y : Max.Y, (i & 4) == 0 ? Min.Z : Max.Z);
        }
    }

    public class TopoShapeGroup
    {
        internal readonly List<TopoShape> Shapes = new List<TopoShape>();
        public void Add(TopoShape shape) { Shapes.Add(shape); }
    }

    public class RenderableEntity
    {
        internal TopoShape Shape;
    }

    public class TopoShapeConvert
    {
        public RenderableEntity ToEntity(TopoShape shape) { return new RenderableEntity { Shape = shape }; }
        /// <summary>
        /// The deflection, which sets how finely the library tessellates the shape, is ignored
        /// here.
        /// </summary>
        public RenderableEntity ToEntity(TopoShape shape, float deflection) { return ToEntity(shape); }
    }
}
