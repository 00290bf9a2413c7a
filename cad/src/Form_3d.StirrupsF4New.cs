/*
 * Builds one closed hoop of bar as a 3D solid and shows copies of it in the form's render view.
 * The single method lays out a square centre path inset from a square of side cw around V3, with a
 * rounded corner at each of its four corners. It adds an overlapping end hook, either 90 or 135
 * degrees. It then sweeps a circle of diameter rhd along that path and places rhn copies, stacked
 * downward, as scene nodes using the shared renderView.
 */
using System;
using System.Windows.Forms;

using AnyCAD.Presentation;
using AnyCAD.Platform;

namespace cad
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Only V3, rd, rhd, rhn, cw, W90_135, high and jj are read. Any W90_135 value other than
        /// "90" gives the 135-degree hook. The instance field thick45 sets part of the inset.
        /// </summary>
        public void _Steel_gj_f4new(AnyCAD.Platform.Vector3 V3, int rn, double rd, double rhd, double rhn, Double ch, double cw,   // 钢筋坐标
       double ajh, double ax, double ay, string W90_135, double high,double jj)

        {
            double a = 0;
            double b = 0;
            // One black, transparent face style is shared by every copy that the loop below shows.
            AnyCAD.Platform.FaceStyle rs = new AnyCAD.Platform.FaceStyle();
            rs.SetColor(new AnyCAD.Platform.ColorValue(0,0,0,1f));
            rs.SetTransparent(true);
            // With k = thick45 + rhd + rd/2, the inner corner points sit at V3 ± (cw/2 - k), and
            // the bend radius is r = (rd + rhd)/2. For example, rd = 20 and rhd = 10 give r = 15.
            // Points with a trailing 1 or 2 at Z + rhd belong to the closing end, lifted one bar
            // diameter so it lies over the start rather than through it.
            AnyCAD.Platform.Vector3 V3a = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
            AnyCAD.Platform.Vector3 V3a1 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high + rhd);
            AnyCAD.Platform.Vector3 V3b = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3c = new AnyCAD.Platform.Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
            AnyCAD.Platform.Vector3 V3d = new AnyCAD.Platform.Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3e = new AnyCAD.Platform.Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3f = new AnyCAD.Platform.Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3e1 = new AnyCAD.Platform.Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
            AnyCAD.Platform.Vector3 V3f1 = new AnyCAD.Platform.Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3g = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
            AnyCAD.Platform.Vector3 V3h = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3h1 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3d1 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            AnyCAD.Platform.Vector3 V3h2 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high + rhd);
            AnyCAD.Platform.Vector3 V3e2 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high + rhd);
            // These are the ends of the 90-degree hooks, 12 * rhd long: 120 for rhd = 10. The
            // closing hook runs in -X and the starting hook in -Y.
            AnyCAD.Platform.Vector3 V3e3 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - 12 * rhd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high + rhd);
            AnyCAD.Platform.Vector3 V3e4 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - 12 * rhd, V3.Z - high);

            // a is r·√2/2, the offset of a 45-degree point on a corner arc. With r = 15, a ≈
            // 10.61.
            a = (System.Math.Pow(2, 0.5) / 2) * ((rd + rhd) / 2);
            AnyCAD.Platform.Vector3 V3e5 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a), V3.Z - high + rhd);
            // b is the per-axis step of a diagonal hook of length 5 * rhd. With rhd = 10, b ≈
            // 35.36, and the hook length is b·√2 = 50.
            b = (System.Math.Pow(2, 0.5) / 2) * 5 * rhd;
            AnyCAD.Platform.Vector3 V3e6 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - a - b, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a) - b, V3.Z - high + rhd);
            // V3e7 lies on the top-right bend circle at 45 degrees below-right of its centre V3b.
            // The line to V3e8 runs along the tangent (-1,-1) into the hoop, giving the starting
            // 135-degree hook.
            AnyCAD.Platform.Vector3 V3e7 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a, V3.Z - high);
            AnyCAD.Platform.Vector3 V3e8 = new AnyCAD.Platform.Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - a) - b, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - a - b, V3.Z - high);
            
            
            // In each arc the third point is the centre, at distance r from the other two. Here
            // V3e is the centre and the arc turns the top side into the left side.
            TopoShape hj5_1c1 = GlobalInstance.BrepTools.MakeArc(V3c, V3d, V3e, Vector3.UNIT_Z);// 钢筋线
            TopoShape hj5_5c1 = GlobalInstance.BrepTools.MakeArc(V3f, V3e1, V3f1, Vector3.UNIT_Z);
            TopoShape hj5_3c1 = GlobalInstance.BrepTools.MakeArc(V3g, V3h, V3h1, Vector3.UNIT_Z);
            // The closing top-right bend uses the raised centre V3e2, so it sits rhd above the
            // starting bend hj5_7c1.
            TopoShape hj5_8c1 = GlobalInstance.BrepTools.MakeArc(V3h2, V3a1, V3e2, Vector3.UNIT_Z);
            TopoShape hj5_7c1 = GlobalInstance.BrepTools.MakeArc(V3d1, V3a, V3b, Vector3.UNIT_Z);
            // This is the straight leg of the 90-degree closing hook, leaving V3a1 toward -X at
            // the raised level.
            TopoShape hj5_9c1 = GlobalInstance.BrepTools.MakeLine(V3a1, V3e3);
            TopoShape hj5_7c1_9C1 = GlobalInstance.BrepTools.MakeLine(V3d1, V3e4);
            // For 135 degrees, the closing arc stops at V3e5, the 45-degree point above-left of
            // the raised centre. hj5_9c2 then runs diagonally inward from there.
            TopoShape hj5_8c1z = GlobalInstance.BrepTools.MakeArc(V3h2, V3e5, V3e2, Vector3.UNIT_Z); 
            TopoShape hj5_8c2 = GlobalInstance.BrepTools.MakeArc(V3e7, V3a, V3b, Vector3.UNIT_Z);
            TopoShape hj5_9c2 = GlobalInstance.BrepTools.MakeLine(V3e5, V3e6);
            TopoShape hj5_9c2_7c1 = GlobalInstance.BrepTools.MakeLine(V3e7, V3e8);
            TopoShape hj5_0c1 = GlobalInstance.BrepTools.MakeLine(V3a, V3c); // 直线
            TopoShape hj5_4c1 = GlobalInstance.BrepTools.MakeLine(V3d, V3f);
            TopoShape hj5_5c1_4C1 = GlobalInstance.BrepTools.MakeLine(V3e1, V3g);
            // This right side climbs by rhd from V3h to V3h2, carrying the path up to the raised
            // closing level.
            TopoShape hj5_8c1_3C1 = GlobalInstance.BrepTools.MakeLine(V3h, V3h2);

            // Edges are added in path order: the starting hook and bend, then the top, left,
            // bottom and right sides with their corners, then the closing bend and hook.
            TopoShapeGroup pathGp = new TopoShapeGroup();
            // This branch picks the starting hook; the matching closing hook is chosen by the same
            // string test further down.
            if (W90_135 == "90")
            {
                pathGp.Add(hj5_7c1_9C1);
                pathGp.Add(hj5_7c1);

            }
            else
            {
                pathGp.Add(hj5_8c2);
                pathGp.Add(hj5_9c2_7c1);
            }
            pathGp.Add(hj5_0c1);
            pathGp.Add(hj5_1c1);
            pathGp.Add(hj5_4c1);
            pathGp.Add(hj5_5c1);
            pathGp.Add(hj5_5c1_4C1);
            pathGp.Add(hj5_3c1);
            pathGp.Add(hj5_8c1_3C1);
            if (W90_135 == "90")
            {
                pathGp.Add(hj5_8c1);
                pathGp.Add(hj5_9c1);
            }
            else
            {
                pathGp.Add(hj5_8c1z);
                pathGp.Add(hj5_9c2);
            }
            // The wire is built from the group's edges. Each edge starts where the previous one
            // ended, except that each starting hook line runs away from the joint it shares with
            // its bend.
            TopoShape pathWire = GlobalInstance.BrepTools.MakeWire(pathGp);
            // The profile radius is rhd / 2, so the swept bar has diameter rhd.
            TopoShape circleWire = GlobalInstance.BrepTools.MakeCircle(V3e7, rhd / 2, Vector3.UNIT_X);
            TopoShape pipeShape = GlobalInstance.BrepTools.MakePipe(circleWire, pathWire,1);
            // The mesh entity is built once and shared by every scene node in the loop.
            RenderableEntity pipeEntity = GlobalInstance.TopoShapeConvert.ToEntity(pipeShape, (float)1f);

            // rhn is a double, so the loop makes ceil(rhn) copies: 3.2 gives j = 0 to 3, which is
            // four copies. Zero or less gives none.
            for (int j = 0; j < rhn; j++)
            {
                EntitySceneNode pipeNode = new EntitySceneNode();
                pipeNode.SetEntity(pipeEntity);
                // Copies get ids 2000, 2001 and so on.
                pipeNode.SetId(new ElementId(2000 + j));
                // A unit scale leaves the product equal to the translation alone.
                Matrix4 kszTransform = GlobalInstance.MatrixBuilder.MakeScale(1,1,1);
                // Each copy is moved down by 70 + j * jj from the path, which is already built at
                // V3.Z - high.
                Matrix4 knyTransform = GlobalInstance.MatrixBuilder.MakeTranslate(0 , 0 , 0 - 70 - (j*jj));
                Matrix4 kszTransform1 = GlobalInstance.MatrixBuilder.Multiply(knyTransform, kszTransform);
                pipeNode.SetTransform(kszTransform1);
                renderView.ShowSceneNode(pipeNode);
                pipeNode.SetFaceStyle(rs);
            }
        }
    }
}
