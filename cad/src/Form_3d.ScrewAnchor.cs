/*
 * Builds the 3D solids of a foundation in the AnyCAD render view. The solids are anchor rods with
 * their tips and plates, anchor-head cylinders, a disc under a given point, and an extruded
 * L-section post. _Foundation_Lxm_mg lays out one to four tilted rods and calls Lxm_mp once per
 * plate per rod. Every shape is displayed through renderView.ShowGeometry with a fresh id from
 * ++shapeId. Rod, plate, disc and post solids are also collected in the shared group, while the
 * tip cones are only displayed. The layout depends on form-level values such as Mgj, Bh, ggzh,
 * cth, Mpn, Mph, Mppj and Mpt, which must already be set before these methods run.
 */
using AnyCAD.Platform;
using AnyCAD.Presentation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cad
{
    public partial class Form_3d : Form
    {
        // _Foundation_Lxm_mg 锚杆模型
        public void _Foundation_Lxm_mg(double mgn, double mgl, double mgwj, double mgt, double mgjdl, double[] mgqx, Vector3 v3)
        {
            FaceStyle style = new FaceStyle();
            // x/y hold a rod's horizontal offset over its full length mgl, x2/y2 hold the offset
            // per unit of depth, and x1/y1 hold the offset at a plate's depth; every anchor block
            // below overwrites them, so their values never carry over from one rod to the next.
            double x  = 0;
            double y = 0;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            // 3d位置坐标
            if (mgn == 1)
            {
                // Single-rod layout: the rod starts at v3 and reads only mgqx[0], so mgqx needs at
                // least one element here, two for mgn 2, three for 3 and four for 4; any other mgn
                // draws nothing.
                Vector3 startPoint1 = v3;
                List<Vector3> points1 = new List<Vector3>();
                points1.Add(startPoint1);
                // 中心钻杆
                y = x = mgl * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                // The same factor without mgl is the offset per unit of drop, so (x2, -y2, -1)
                // points the same way as the rod vector (x, -y, -mgl); in the example it is
                // (0.1245, -0.1245, -1).
                y2  = x2 = Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                // The rod's lower end lies mgl below the start and shifted by the tilt offsets,
                // here +X and -Y.
                points1.Add(startPoint1 + new Vector3(0 + x, 0 -y, -mgl));
                TopoShape line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                // The circle's normal is set to the rod direction so that the swept cross-section
                // stays square to the rod rather than to the Z axis.
                TopoShape circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 + x2, 0 -y2,  -1));
                // Sweeps the circle along the two-point polyline to give a solid round rod of
                // diameter mgwj.
                TopoShape cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);
                // 中心锚杆台阶
                TopoShape cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(0 + x, 0 - y, -mgl - 2 * Bh), new Vector3(0 + x2, 0 - y2, -1), mgwj / 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);
                // 生成垫块,立柱,下标板
                for (int i = 0; i < Mpn; i++)
                {
                    // Each plate sits Mph[i] down the rod, so its horizontal shift is scaled by
                    // Mph[i] instead of mgl; Mph, Mppj and Mpt need at least Mpn entries.
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                    // The plate depth is measured from -2 * Bh, not from v3.Z.
                    Vector3 v1 = new Vector3(0 + x1, 0 -y1, 0 - 2 * Bh - Mph[i]);
                    // The plate axis is the rod direction, so each plate is tilted with its rod.
                    Lxm_mp(v1, new Vector3(x2, -y2, -1), Mppj[i], Mpt[i]);
                }
            }
            // 锚杆模型,各象限情况类似
            else if (mgn == 2)
            {
                #region
                // Two-rod layout: the rods sit on the diagonal through the origin at ±Mgj/2 *
                // 0.717, each leaning away from the centre, the first with angle mgqx[0].
                v3.X = Mgj / 2 * 0.717;
                v3.Y = -Mgj / 2 * 0.717;
                Vector3 startPoint1 = v3;
                List<Vector3> points1 = new List<Vector3>();
                points1.Add(startPoint1);
                y = x = mgl * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                y2 = x2 = Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                points1.Add(startPoint1 + new Vector3(0 + x, 0 - y, -mgl));
                TopoShape line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                TopoShape circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj/ 2, new Vector3(0 + x2, 0 - y2, -1));
                TopoShape cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);
                
                // In this layout the tip depth also subtracts ggzh and cth, while the plates below
                // still use only -2 * Bh - Mph[i].
                TopoShape cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X + x, v3.Y - y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 + x2, 0 - y2, -1), mgwj/ 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);

                for (int i = 0; i < Mpn; i++)
                {
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                    // Plate centres start from this rod's v3 and add the tilt offset at depth
                    // Mph[i].
                    Lxm_mp(new Vector3(v3.X + x1, v3.Y - y1, 0 - 2 * Bh -  Mph[i]), new Vector3(x2, -y2, -1), Mppj[i], Mpt[i]);
                }
                #endregion

                #region
                // The second rod mirrors the first through the origin; its tilt uses mgqx[1], and
                // every X/Y sign flips to (-x, +y) so it leans outward on the opposite side.
                v3.X = -Mgj / 2 * 0.717;
                v3.Y = Mgj / 2 * 0.717;
                startPoint1 = v3;
                points1 = new List<Vector3>();
                points1.Add(startPoint1);
                // The offsets are recomputed from mgqx[1], which replaces the first rod's values.
                y = x = mgl * Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                y2 = x2 = Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                points1.Add(startPoint1 + new Vector3(0 - x, 0 + y, -mgl));
                line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 - x2, 0 + y2, -1));
                cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);

                cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X - x, v3.Y + y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 - x2, 0 + y2, -1), mgwj / 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);

                for (int i = 0; i < Mpn; i++)
                {
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                    Lxm_mp(new Vector3(v3.X - x1, v3.Y + y1, 0 - 2 * Bh - Mph[i]), new Vector3(-x2, y2, -1), Mppj[i], Mpt[i]);
                }
                #endregion
            }
            else if (mgn == 3)
            {
                #region
                {
                    // Three-rod layout: the rods lie on a circle of radius (Mgj/2)/cos(30°) at
                    // 45°, 165° and 285°, which places them 120° apart.
                    double z = Math.PI / 6;
                    double z1 = Math.PI / 4;
                    // Example: Mgj = 1000 gives a radius of 500 / 0.866 ≈ 577.4, so this rod
                    // starts near (408.2, 408.2).
                    double scaleSSX = (Mgj / 2) / Math.Cos(z);
                    // The Z value of v3 is kept; only X and Y are replaced by the point on the
                    // circle.
                    v3.X = scaleSSX * Math.Cos(z1);
                    v3.Y = scaleSSX * Math.Sin(z1);
                    Vector3 startPoint1 = v3;
                    List<Vector3> points1 = new List<Vector3>();
                    points1.Add(startPoint1);
                    y = x = mgl * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                    y2 = x2 = Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                    // A rod at 45° leans toward +X and +Y, which is outward from the centre.
                    points1.Add(startPoint1 + new Vector3(0 + x, 0 + y, -mgl));
                    TopoShape line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                    TopoShape circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj/ 2, new Vector3(0 + x2, 0 + y2, -1));
                    TopoShape cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                    group.Add(cylinder1);
                    renderView.ShowGeometry(cylinder1, ++shapeId);

                    TopoShape cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X + x, v3.Y + y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 + x2, 0 + y2, -1), mgwj/ 2, mgjdl, 0, 360);
                    renderView.ShowGeometry(cone1a, ++shapeId);

                    for (int i = 0; i < Mpn; i++)
                    {
                        y1 = x1 = Mph[i] * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                        Lxm_mp(new Vector3(v3.X + x1, v3.Y + y1, 0 - 2 * Bh - Mph[i]), new Vector3(x2, y2, -1), Mppj[i], Mpt[i]);
                    }
                }
                #endregion

                #region
                {
                    double z = Math.PI / 6;
                    // 180° − 15° = 165°. This rod uses mgqx[1] and leans toward -X and +Y.
                    double z1 = Math.PI - Math.PI / 12;
                    double scaleSSX = (Mgj / 2) / Math.Cos(z);
                    v3.X = scaleSSX * Math.Cos(z1);
                    v3.Y = scaleSSX * Math.Sin(z1);
                    Vector3 startPoint1 = v3;
                    List<Vector3> points1 = new List<Vector3>();
                    points1.Add(startPoint1);
                    y = x = mgl * Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                    y2 = x2 = Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                    points1.Add(startPoint1 + new Vector3(0 - x, 0 + y, -mgl));
                    TopoShape line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                    TopoShape circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 - x2, 0 + y2, -1));
                    TopoShape cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                    group.Add(cylinder1);
                    renderView.ShowGeometry(cylinder1, ++shapeId);

                    TopoShape cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X - x, v3.Y + y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 - x2, 0 + y2, -1), mgwj / 2, mgjdl, 0, 360);
                    renderView.ShowGeometry(cone1a, ++shapeId);

                    for (int i = 0; i < Mpn; i++)
                    {
                        y1 = x1 = Mph[i] * Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                        Lxm_mp(new Vector3(v3.X - x1, v3.Y + y1, 0 - 2 * Bh - Mph[i]), new Vector3(-x2, y2, -1), Mppj[i], Mpt[i]);
                    }
                }
                #endregion

                #region
                {
                    double z = Math.PI / 6;
                    // 360° − 75° = 285°. This rod uses mgqx[2] and leans toward +X and -Y.
                    double z1 = 2 * Math.PI - 5 * Math.PI / 12;
                    double scaleSSX = (Mgj / 2) / Math.Cos(z);
                    v3.X = scaleSSX * Math.Cos(z1);
                    v3.Y = scaleSSX * Math.Sin(z1);
                    Vector3 startPoint1 = v3;
                    List<Vector3> points1 = new List<Vector3>();
                    points1.Add(startPoint1);
                    y = x = mgl * Math.Sin(mgqx[2] * Math.PI / 180) * 0.717;
                    y2 = x2 = Math.Sin(mgqx[2] * Math.PI / 180) * 0.717;
                    points1.Add(startPoint1 + new Vector3(0 + x, 0 - y, -mgl));
                    TopoShape line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                    TopoShape circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 + x2, 0 - y2, -1));
                    TopoShape cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                    group.Add(cylinder1);
                    renderView.ShowGeometry(cylinder1, ++shapeId);

                    TopoShape cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X + x, v3.Y - y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 + x2, 0 - y2, -1), mgwj / 2, mgjdl, 0, 360);
                    renderView.ShowGeometry(cone1a, ++shapeId);

                    for (int i = 0; i < Mpn; i++)
                    {
                        y1 = x1 = Mph[i] * Math.Sin(mgqx[2] * Math.PI / 180) * 0.717;
                        Lxm_mp(new Vector3(v3.X + x1, v3.Y - y1, 0 - 2 * Bh - Mph[i]), new Vector3(x2, -y2, -1), Mppj[i], Mpt[i]);
                    }
                }
                #endregion
            }
            else if (mgn == 4)
            {
                #region
                // Four-rod layout: one rod at each corner of a square of side Mgj centred on the
                // origin, each leaning outward from its corner. The blocks run in the order (+,-),
                // (-,+), (+,+), (-,-), which read mgqx[0], mgqx[2], mgqx[1] and mgqx[3].
                v3.X = Mgj / 2;
                v3.Y = -Mgj / 2;
                Vector3 startPoint1 = v3;
                List<Vector3> points1 = new List<Vector3>();
                points1.Add(startPoint1);
                y = x = mgl * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                y2 = x2 = Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                points1.Add(startPoint1 + new Vector3(0 + x, 0 - y, -mgl));
                TopoShape line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                TopoShape circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 + x2, 0 - y2, -1));
                TopoShape cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);

                TopoShape cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X + x, v3.Y - y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 + x2, 0 - y2, -1), mgwj / 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);

                for (int i = 0; i < Mpn; i++)
                {
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[0] * Math.PI / 180) * 0.717;
                    // Unlike the one- to three-rod layouts, plate depths here also subtract ggzh
                    // and cth, which matches the tip depth.
                    Vector3 v1 = new Vector3(v3.X + x1, v3.Y - y1, 0 - 2 * Bh - ggzh - cth - Mph[i]);
                    Lxm_mp(v1, new Vector3(x2, -y2, -1), Mppj[i], Mpt[i]);
                }
                #endregion

                #region
                // The opposite corner from the first rod, tilted with mgqx[2].
                v3.X = -Mgj / 2;
                v3.Y = Mgj / 2;
                startPoint1 = v3;
                points1 = new List<Vector3>();
                points1.Add(startPoint1);
                y = x = mgl * Math.Sin(mgqx[2] * Math.PI / 180) * 0.717;
                y2 = x2 = Math.Sin(mgqx[2] * Math.PI / 180) * 0.717;
                points1.Add(startPoint1 + new Vector3(0 - x, 0 + y, -mgl));
                line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 - x2, 0 + y2, -1));
                cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);

                cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X - x, v3.Y + y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 - x2, 0 + y2, -1), mgwj / 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);

                for (int i = 0; i < Mpn; i++)
                {
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[2] * Math.PI / 180) * 0.717;
                    Vector3 v1 = new Vector3(v3.X - x1, v3.Y + y1, 0 - 2 * Bh - ggzh - cth - Mph[i]);
                    Lxm_mp(v1, new Vector3(-x2, y2, -1), Mppj[i], Mpt[i]);
                }
                #endregion

                #region
                // The corner with X and Y both positive is driven by mgqx[1].
                v3.X = Mgj / 2;
                v3.Y = Mgj / 2;
                startPoint1 = v3;
                points1 = new List<Vector3>();
                points1.Add(startPoint1);
                y = x = mgl * Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                y2 = x2 = Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                points1.Add(startPoint1 + new Vector3(0 + x, 0 + y, -mgl));
                line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 + x2, 0 + y2, -1));
                cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);

                cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X + x, v3.Y + y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 + x2, 0 + y2, -1), mgwj / 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);

                for (int i = 0; i < Mpn; i++)
                {
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[1] * Math.PI / 180) * 0.717;
                    Vector3 v1 = new Vector3(v3.X + x1, v3.Y + y1, 0 - 2 * Bh - ggzh - cth - Mph[i]);
                    Lxm_mp(v1, new Vector3(x2, y2, -1), Mppj[i], Mpt[i]);
                }
                #endregion

                #region
                // The last corner, with X and Y both negative, uses mgqx[3], so mgqx needs four
                // entries.
                v3.X = -Mgj / 2;
                v3.Y = -Mgj / 2;
                startPoint1 = v3;
                points1 = new List<Vector3>();
                points1.Add(startPoint1);
                y = x = mgl * Math.Sin(mgqx[3] * Math.PI / 180) * 0.717;
                y2 = x2 = Math.Sin(mgqx[3] * Math.PI / 180) * 0.717;
                points1.Add(startPoint1 + new Vector3(0 - x, 0 - y, -mgl));
                line1a = GlobalInstance.BrepTools.MakePolyline(points1);
                circle1 = GlobalInstance.BrepTools.MakeCircle(startPoint1, mgwj / 2, new Vector3(0 - x2, 0 - y2, -1));
                cylinder1 = GlobalInstance.BrepTools.MakePipe(circle1, line1a, 1);
                group.Add(cylinder1);
                renderView.ShowGeometry(cylinder1, ++shapeId);

                cone1a = GlobalInstance.BrepTools.MakeCone(new Vector3(v3.X - x, v3.Y - y, -mgl - 2 * Bh - ggzh - cth), new Vector3(0 - x2, 0 - y2, -1), mgwj / 2, mgjdl, 0, 360);
                renderView.ShowGeometry(cone1a, ++shapeId);

                for (int i = 0; i < Mpn; i++)
                {
                    y1 = x1 = Mph[i] * Math.Sin(mgqx[3] * Math.PI / 180) * 0.717;
                    Vector3 v1 = new Vector3(v3.X - x1, v3.Y - y1, 0 - 2 * Bh - ggzh - cth - Mph[i]);
                    Lxm_mp(v1, new Vector3(-x2, -y2, -1), Mppj[i], Mpt[i]);
                }
                #endregion
            }
        }

        // Lxm_mp 锚头剂 
        public void Lxm_mp(Vector3 v3, Vector3 v4, double mppj, double mpph)
        {
            // Builds one plate as a cylinder based at v3 with axis v4, taking mppj and mpph as the
            // size in the same argument order that _Foundation_Lxm_ggz uses for radius and height.
            TopoShape tool = GlobalInstance.BrepTools.MakeCylinder(v3, v4, mppj, mpph, 350);
            FaceStyle style = new FaceStyle();
            // ShowGeometry returns the scene node, and the face style can only be applied to that
            // node after the shape is shown.
            var tool_node = renderView.ShowGeometry(tool, ++shapeId);
            // Light grey with alpha 0.3; SetTransparent is needed for the alpha to take effect.
            style.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, 0.3f));            
            style.SetTransparent(true);
            tool_node.SetFaceStyle(style);
            group.Add(tool);
        }

        // _Foundation_Lxm_ggz 锚盘
        public void _Foundation_Lxm_ggz(double ggzzj, double ggzh, Vector3 v3)
        {          
            FaceStyle style = new FaceStyle();
            // The base is set ggzh below v3 and the cylinder extrudes along +Z, so its top face
            // lies at v3.Z; e.g. v3.Z = 0 and ggzh = 200 span -200 to 0, and ggzzj is a diameter
            // because it is halved for the radius.
            TopoShape tool = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X, v3.Y, v3.Z - ggzh), Vector3.UNIT_Z, ggzzj / 2, ggzh, 0);
            var tool_node = renderView.ShowGeometry(tool, ++shapeId);
            style.SetColor(new ColorValue(0.7529412f, 0.7529412f, 0.7529412f, 0.3f));            
            style.SetTransparent(true);
            tool_node.SetFaceStyle(style);
            group.Add(tool);
        }
        // xcjg函数:生成步进的下层结构,即Box
        public void _xcjg(double x, double y, double z, double cw, double ch, double ajh, double a1, double a2)
        {
            // Fixed section sizes: cw1 is the leg length and cw2 the leg thickness of an L-shaped
            // outline in the plane at height z; the cw argument plays no part in the shape.
            double cw1 = 125, cw2 = 10;  
            FaceStyle style = new FaceStyle();
            TopoShape line1 = new TopoShape();
            TopoShape line2 = new TopoShape();
            TopoShape line3 = new TopoShape();
            TopoShape line4 = new TopoShape();
            TopoShape line5 = new TopoShape();
            TopoShape line6 = new TopoShape();
            //须逐条画线
            //画线1-------------------
            line1 = GlobalInstance.BrepTools.MakeLine(new Vector3(x, y, z), new Vector3(x + cw1, y, z));
            //画线2-------------------
            line2 = GlobalInstance.BrepTools.MakeLine(new Vector3(x, y, z), new Vector3(x, y + cw1, z));
            //画线3-------------------
            line6 = GlobalInstance.BrepTools.MakeLine(new Vector3(x, y + cw1, z), new Vector3(x + cw2, y + cw1, z));
            //画线4-------------------
            line3 = GlobalInstance.BrepTools.MakeLine(new Vector3(x + cw2, y + cw1, z), new Vector3(x + cw2, y + cw2, z));
            //画线5-------------------
            line4 = GlobalInstance.BrepTools.MakeLine(new Vector3(x + cw2, y + cw2, z), new Vector3(x + cw1, y + cw2, z));           
            //画线6-------------------
            line5 = GlobalInstance.BrepTools.MakeLine(new Vector3(x + cw1, y, z), new Vector3(x + cw1, y + cw2, z));
            //连线并连成立方体bx
            TopoShapeGroup group1 = new TopoShapeGroup();            
            group1.Add(line1);
            group1.Add(line2);
            group1.Add(line3);
            group1.Add(line4);
            group1.Add(line5);
            group1.Add(line6);

            // The wire must be closed for MakeFace to give a planar face that can be extruded.
            TopoShape wire = GlobalInstance.BrepTools.MakeWire(group1);
            //使封闭的3d曲线 line成为一个面            
            TopoShape face = GlobalInstance.BrepTools.MakeFace(wire);
            // The height works out to ch + ajh + 400; e.g. ch = 1000 and ajh = 200 give 1600.
            double h = ch + 500 + ajh - 100;
            //拉伸ai             
            TopoShape bx = GlobalInstance.BrepTools.Extrude(face, h,new Vector3(a1, a2, 1));
            var bSceneNode = renderView.ShowGeometry(bx, ++shapeId);
            // Dark grey at full alpha; the transparent flag is still set.
            style.SetColor(new ColorValue(105 / 255.0f, 105 / 255.0f, 105 / 255.0f, 1f));
            
            style.SetTransparent(true);
            bSceneNode.SetFaceStyle(style);
            group.Add(bx);
            // This is the only method in this file that requests a redraw, so shapes added by the
            // other methods may appear only once a later redraw runs.
            renderView.RequestDraw();
        }
    }
}
