/*
 * Builds the 3D pieces of a reinforced concrete column and its footing with the AnyCAD B-rep tools
 * and shows each one in renderView: plain, leaning and tapered solids, a revolved dish, a stepped
 * footing, the longitudinal bars and the stirrups. Each solid method makes one shape and shows it
 * under the next value of the shared shapeId counter. It gives the shape a grey or black face
 * style whose alpha is tmd, and most of these methods also add the shape to the shared group. The
 * two bar methods instead build one template shape, convert it once to a renderable entity and
 * show it many times through scene nodes that differ only by a translation, under fixed element
 * ids based at 3000 for bars and 2000 for stirrups. Bar positions are measured in from the column
 * faces using the class members thick45 and thick70, and vertical placement is relative to the
 * level V3.Z, with most solids extending downward from it.
 */
using AnyCAD.Platform;
using AnyCAD.Presentation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cad
{
    public partial class Form_3d : Form
    {           //3d 软件 窗体
        /// <summary>
        /// Makes a solid cylinder of diameter Tw_d and height Tw_h along the axis (a1, a2, 1), with
        /// its base placed Tw_h below V3, so for a vertical axis (a1 = a2 = 0) its top lies at
        /// V3.Z; for example V3.Z 0 and Tw_h 3000 give a cylinder from -3000 to 0. It is shown
        /// light grey with alpha tmd and kept in group.
        /// </summary>
        public void _Zhu_Yuan(Vector3 V3, double Tw_d, double Tw_h, double a1, double a2, double tmd)//显示单柱箍筋
        {

            FaceStyle faceStyle = new FaceStyle();
            //圆柱
            TopoShape cylinderShape = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - Tw_h), new Vector3(a1, a2, 1.0),
                                                                                Tw_d / 2, Tw_h);
            //圆柱往上升

            SceneNode node = renderView.ShowGeometry(cylinderShape, ++shapeId);
            faceStyle.SetColor(new ColorValue(0.7529412F, 0.7529412F, 0.7529412F, (float)tmd));//设置颜色和透明度

            faceStyle.SetTransparent(true);
            node.SetFaceStyle(faceStyle);
            group.Add(cylinderShape);
            renderView.RequestDraw();
        }

        /// <summary>
        /// Builds the same cylinder as _Zhu_Yuan from the same arguments, but draws it black with
        /// alpha tmd.
        /// </summary>
        public void _mj(Vector3 V3, double Tw_d, double Tw_h, double a1, double a2, double tmd)//显示箍筋
        {

            FaceStyle faceStyle = new FaceStyle();
            //圆柱
            TopoShape cylinderShape = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - Tw_h), new Vector3(a1, a2, 1.0),
                                                                                Tw_d / 2, Tw_h);
            SceneNode node = renderView.ShowGeometry(cylinderShape, ++shapeId);
            faceStyle.SetColor(new ColorValue(0.0f, 0.0f, 0.0f, (float)tmd));//设置颜色和透明度

            faceStyle.SetTransparent(true);
            node.SetFaceStyle(faceStyle);
            group.Add(cylinderShape);
            renderView.RequestDraw();
        }

        /// <summary>
        /// Builds a dish of revolution hanging below V3. A profile made of a 100-long vertical line
        /// and an arc through three points is turned a full circle about the vertical axis through
        /// V3. With Tw_d 400 the arc passes radius 200 at V3.Z, radius 150 at 50 below and the axis
        /// at 100 below, so the dish is 400 wide and 100 deep. The 100 and 50 are fixed whatever
        /// Tw_d is.
        /// </summary>
        public void _zhuang_di(Vector3 V3, double Tw_d)//显示扎在地上的弯箍 zhuang-di
        {
            TopoShape arc = GlobalInstance.BrepTools.MakeArc3Pts(new Vector3(V3.X + Tw_d / 2, V3.Y, V3.Z),
                                                             new Vector3(V3.X, V3.Y, V3.Z - 100),
                                                             new Vector3(V3.X + Tw_d / 2 - 50, V3.Y, V3.Z - 50));
            // The line lies on the revolution axis and meets the arc at its bottom point, V3.Z -
            // 100, so the two pieces form one connected wire for MakeWire.
            TopoShape line = GlobalInstance.BrepTools.MakeLine(new Vector3(V3.X, V3.Y, V3.Z), new Vector3(V3.X, V3.Y, V3.Z - 100));
            TopoShapeGroup Tgroup = new TopoShapeGroup();
            Tgroup.Add(line);
            Tgroup.Add(arc);
            TopoShape shape = GlobalInstance.BrepTools.MakeWire(Tgroup);
            // Revol sweeps the wire 360 degrees about the Z direction through V3; no face style is
            // set on this node.
            TopoShape dishShape = GlobalInstance.BrepTools.Revol(shape, new Vector3(V3.X, V3.Y, V3.Z), new Vector3(0, 0, 1), 360);

            renderView.ShowGeometry(dishShape, ++shapeId);
            group.Add(dishShape);
            renderView.RequestDraw();
        }

        /// <summary>
        /// Makes a vertical cone frustum from V3.Z - Tw_h up to V3.Z, sized by the radii Tw_D / 2
        /// and Tw_d / 2. It is drawn grey with alpha tmd and uses the system concrete material when
        /// one is found. Unlike the other solids it is not added to group.
        /// </summary>
        public void _Zhu_YuanTai(Vector3 V3, double Tw_d, double Tw_D, double Tw_h, double tmd)//显示混凝土外圆柱体
        {

            TopoShape dishShape;
            FaceStyle faceStyle = new FaceStyle();
            PhongMaterial material = new PhongMaterial();
            dishShape = GlobalInstance.BrepTools.MakeCone(new Vector3(V3.X, V3.Y, V3.Z - Tw_h), new Vector3(0.0, 0, 1.0), Tw_D / 2, Tw_h, Tw_d / 2, 0.0);
            SceneNode node = renderView.ShowGeometry(dishShape, ++shapeId);

            faceStyle.SetColor(new ColorValue(0.7529412F, 0.7529412F, 0.7529412F, (float)tmd));//设置颜色和透明度
            faceStyle.SetTransparent(true);
            material = GlobalInstance.Application.FindSystemMaterial("concrete");//地板
            // The null check lets the face keep just the colour set above when no material named
            // concrete is found.
            if (material != null)
            {
                faceStyle.SetMaterial(material);
            }
            node.SetFaceStyle(faceStyle);
            renderView.RequestDraw();
        }

        /// <summary>
        /// Builds a two-part footing centred on V3: a loft from a cw square at V3.Z down to a kw
        /// square at V3.Z - kh, then a kw by kw box of height yh right beneath it. For example V3.Z
        /// 0, cw 2000, kw 600, kh 500 and yh 300 give a block tapering from 2000 to 600 between 0
        /// and -500, and a box from -800 to -500. Both parts share one face style and go into
        /// group.
        /// </summary>
        public void _Taijie_T(Vector3 V3, double cw, double kw, double kh, double yh, double tmd)//台阶式
        {

            FaceStyle faceStyle = new FaceStyle();
            // The rectangle origin is its corner, so it is moved back by half the width in X and Y
            // to centre the square on V3.
            TopoShape face = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0.0, new Coordinate3(new Vector3(V3.X - cw / 2, V3.Y - cw / 2, V3.Z)
                                                                                , Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            TopoShape face1 = GlobalInstance.BrepTools.MakeRectangle(kw, kw, 0.0, new Coordinate3(new Vector3(V3.X - kw / 2, V3.Y - kw / 2, V3.Z - kh),
                                                                                                     Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            TopoShape dishShape = GlobalInstance.BrepTools.MakeLoft(face, face1, true);
            SceneNode node = renderView.ShowGeometry(dishShape, ++shapeId);
            faceStyle.SetColor(new ColorValue(0.7529412F, 0.7529412F, 0.7529412F, (float)tmd));//设置颜色和透明度
            faceStyle.SetTransparent(true);
            node.SetFaceStyle(faceStyle);
            group.Add(dishShape);
            // The box corner is offset by half of kw in the same way, so its top face coincides
            // with the loft's lower square at V3.Z - kh.
            dishShape = GlobalInstance.BrepTools.MakeBox(new Vector3(-kw / 2 + V3.X, -kw / 2 + V3.Y, V3.Z - kh - yh),
                                                         new Vector3(0, 0, 1.0), new Vector3(kw, kw, yh));
            node = renderView.ShowGeometry(dishShape, ++shapeId);
            faceStyle.SetColor(new ColorValue(0.7529412F, 0.7529412F, 0.7529412F, (float)tmd));//设置颜色和透明度
            faceStyle.SetTransparent(true);
            node.SetFaceStyle(faceStyle);
            group.Add(dishShape);

        }

        /// <summary>
        /// Builds a Box_x by Box_y column of height Box_z, possibly leaning, as a loft between two
        /// rectangles. The top rectangle is centred on V3 at V3.Z. The bottom one sits at V3.Z -
        /// Box_z, shifted by -Box_z·ax in X and -Box_z·ay in Y. For example Box_z 3000 and ax 0.1
        /// move the bottom 300 toward -X, following a column along (ax, ay, 1); ax = ay = 0 gives a
        /// plain box.
        /// </summary>
        public void _Zhu_Fang_Xie(Vector3 V3, double Box_x, double Box_y, double Box_z, double ax, double ay, double tmd)//方柱 斜方柱 1
        {

            TopoShape face = new TopoShape();
            TopoShape face1 = new TopoShape();
            TopoShape dishShape = new TopoShape();
            FaceStyle faceStyle = new FaceStyle();
            face = GlobalInstance.BrepTools.MakeRectangle(Box_x, Box_y, 0.0, new Coordinate3(new Vector3(V3.X - Box_x / 2, V3.Y - Box_y / 2, V3.Z),
                                                                                                     Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            face1 = GlobalInstance.BrepTools.MakeRectangle(Box_x, Box_y, 0.0, new Coordinate3(new Vector3(V3.X - Box_x / 2 - Box_z * ax,
                                                                                                                V3.Y - Box_y / 2 - Box_z * ay, V3.Z - Box_z),
                                                                                                     Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            dishShape = GlobalInstance.BrepTools.MakeLoft(face, face1, true);
            SceneNode node = renderView.ShowGeometry(dishShape, ++shapeId);

            faceStyle.SetColor(new ColorValue(0.7529412F, 0.7529412F, 0.7529412F, (float)tmd));//设置颜色和透明度
            faceStyle.SetTransparent(true);
            node.SetFaceStyle(faceStyle);
            group.Add(dishShape);

        }

        /// <summary>
        /// Draws the longitudinal bars on the outer ring of an rn by rn grid for a square column of
        /// width cw. One bar of diameter rd is modelled at the -X, -Y corner and then repeated by
        /// translation. Here rhd is the class member, not a parameter. rn must be at least 2, since
        /// the spacing divides by rn - 1.
        /// </summary>
        public void _Steel_zz(Vector3 V3, int rn, double rd, double ch, double cw, double ajh, double ax, double ay)//显示钢筋柱子纵向钢骨架
        {
            FaceStyle faceStyle = new FaceStyle();
            faceStyle.SetColor(new ColorValue(0, 0.0f, 0.0f, 1.0f));//设置颜色和透明度
            faceStyle.SetTransparent(true);
            TopoShape thickShape = new TopoShape();
            // Gives the bar centre spacing. An edge bar centre sits thick45 + rhd + rd / 2 in from
            // each face, so the span between the outer centres is cw minus twice that, shared
            // among rn - 1 gaps. For example cw 500, rd 20, rn 4 and thick45 + rhd = 35 give (500
            // - 70 - 20) / 3 ≈ 136.7.
            double rnf = (cw - (2.0 * thick45 + 2.0 * rhd + rd)) / (rn - 1);


            // The template bar runs along (ax, ay, 1) with length ch + ajh - (thick45 + thick70),
            // starting thick70 above V3.Z - ajh - ch; for a vertical column its top is at V3.Z -
            // thick45. Its start is shifted back by that length times ax and ay, so the upper end
            // leans back toward the corner position.
            thickShape = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (ajh + ch - (thick45 + thick70)) * ax, V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (ajh + ch - (thick45 + thick70)) * ay, V3.Z - ajh - ch + thick70),
                                                              new Vector3(ax, ay, 1.0), rd / 2, ch + ajh - (thick45 + thick70));

            // The bar is converted to an entity once; every scene node below reuses this entity
            // and differs only by its transform.
            RenderableEntity thickEntity = GlobalInstance.TopoShapeConvert.ToEntity(thickShape);

            for (int i = 0; i < rn; i++)
            {
                for (int j = 0; j < rn; j++)
                {
                    // Only grid positions on the outer ring get a bar: for rn 4 that is 12 of the
                    // 16 positions, in general 4·rn - 4.
                    if (i == 0 || j == 0 || i == rn - 1 || j == rn - 1)
                    {
                        EntitySceneNode thickNode = new EntitySceneNode();
                        thickNode.SetEntity(thickEntity);
                        // Ids follow the grid position, from 3000 up to 3000 + rn·rn - 1, so each
                        // bar node gets a distinct id.
                        thickNode.SetId(new ElementId(3000 + i * rn + j));
                        // The scale is the identity, so the combined matrix is just the
                        // translation, moving the template by whole multiples of rnf in X and Y.
                        Matrix4 matrixScale = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                        Matrix4 matrixTranslate = GlobalInstance.MatrixBuilder.MakeTranslate(i * rnf, j * rnf, 0);
                        // 矩阵叠加
                        Matrix4 matrix = GlobalInstance.MatrixBuilder.Multiply(matrixTranslate, matrixScale);
                        // 设置变换
                        thickNode.SetTransform(matrix);
                        renderView.ShowSceneNode(thickNode);
                        thickNode.SetFaceStyle(faceStyle);
                    }
                }
            }

        }
        /// <summary>
        /// Draws rhn square stirrups of bar diameter rhd around the corner bars of a cw-wide
        /// column. One stirrup is built at V3.Z - high from straight legs and bends, each swept as
        /// a round pipe. The parts are merged into one compound and then repeated downward by
        /// translation. W90_135 picks the hooks at the +X, +Y corner: "90" gives quarter bends with
        /// straight tails, and any other value gives 135-degree bends with diagonal tails.
        /// </summary>
        public void _Steel_gj_f4(Vector3 V3, int rn, double rd, double rhd, double rhn, double ch, double cw, double ajh
                                 , double ax, double ay, string W90_135, double high, double jj)//四分圆截面箍筋
        {
            double length1 = 0;//dialog.rd/2+dialog.rhd
            double length2 = 0;
            FaceStyle faceStyle = new FaceStyle();
            faceStyle.SetColor(new ColorValue(0, 0.0f, 0.0f, 1.0f));//设置颜色和透明度
            faceStyle.SetTransparent(true);
            //------------------------------箍筋-----------------------------
            TopoShape dishShape4 = new TopoShape();
            TopoShape dishShape5 = new TopoShape();
            TopoShape dishShape6 = new TopoShape();
            TopoShape dishShape7 = new TopoShape();
            TopoShape dishShape12 = new TopoShape();
            TopoShape dishShape13 = new TopoShape();
            TopoShape dishShape14 = new TopoShape();
            TopoShape dishShape15 = new TopoShape();

            // Each point lies near a corner bar centre at c = cw / 2 - (thick45 + rhd + rd / 2)
            // from V3 in X and Y. A point is either at that centre or offset from it by the bend
            // radius r = (rd + rhd) / 2, the radius of the stirrup axis wrapped round a bar. p2,
            // p5, p8 and p11 are the four bar centres; the rest are bend ends. For example rd 20
            // and rhd 10 give r = 15.
            Vector3 p1 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
            // The _90 points and p13, p14 are raised by rhd, one stirrup diameter, so the
            // overlapping closing bend passes above the lower one rather than through it.
            Vector3 p1_90 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high + rhd);

            Vector3 p2 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p3 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high);
            Vector3 p4 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p5 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p6 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p7 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
            Vector3 p8 = new Vector3(V3.X - cw / 2 + (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p9 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2) - (rd + rhd) / 2, V3.Z - high);
            Vector3 p10 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p11 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y - cw / 2 + (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p12 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high);
            Vector3 p13 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high + rhd);
            Vector3 p14 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2), V3.Y + cw / 2 - (thick45 + rhd + rd / 2), V3.Z - high + rhd);
            // The 90-degree tails run 12·rhd straight on from their bends: p10_90 toward -X along
            // the +Y side at the raised level, and p2_90 toward -Y along the +X side at the base
            // level.
            Vector3 p10_90 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - 12 * rhd, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Z - high + rhd); //平面
            Vector3 p2_90 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - 12 * rhd, V3.Z - high);//平面

            // length1 is r·cos 45°. That puts p15_135 at (-length1, +length1) from the raised
            // centre p14 and p17_135 at (+length1, -length1) from p2. Both points lie on the bend
            // circle, so the bends p13 to p15_135 and p17_135 to p1 each sweep 135 degrees. With r
            // 15, length1 ≈ 10.61.
            length1 = Math.Pow((double)2, 0.5) / 2 * (rd + rhd) / 2;
            Vector3 p15_135 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - length1, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - length1)
                , V3.Z - high + rhd);
            // length2 is 5·rhd·cos 45°, so each 135-degree tail runs 5·rhd along the diagonal (-1,
            // -1) into the column; with rhd 10 each tail is 50 long, 35.36 in both X and Y.
            length2 = Math.Pow((double)2, 0.5) / 2 * 5 * rhd;
            Vector3 p16_135 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) - length1 - length2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - length1) - length2, V3.Z - high + rhd);

            Vector3 p17_135 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - length1), V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - length1, V3.Z - high);
            Vector3 p18_135 = new Vector3(V3.X + cw / 2 - (thick45 + rhd + rd / 2) + (rd + rhd) / 2 - ((rd + rhd) / 2 - length1) - length2, V3.Y + cw / 2 - (thick45 + rhd + rd / 2) - length1 - length2, V3.Z - high);

            // p3 and p4 are both r from p5, which serves as the bend centre, so this arc turns the
            // stirrup a quarter turn round the -X, +Y bar.
            TopoShape pArc = GlobalInstance.BrepTools.MakeArc(p3, p4, p5, Vector3.UNIT_Z);
            // Each section circle of diameter rhd is centred at the start of its path, with its
            // normal along the path there, and MakePipe sweeps it along the path to give a round
            // bar.
            TopoShape c = GlobalInstance.BrepTools.MakeCircle(p3, rhd / 2, Vector3.UNIT_X);
            TopoShape dishShape1 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

            pArc = GlobalInstance.BrepTools.MakeArc(p6, p7, p8, Vector3.UNIT_Z);
            c = GlobalInstance.BrepTools.MakeCircle(p6, rhd / 2, Vector3.UNIT_Y);
            TopoShape dishShape2 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

            pArc = GlobalInstance.BrepTools.MakeArc(p9, p10, p11, Vector3.UNIT_Z);
            c = GlobalInstance.BrepTools.MakeCircle(p9, rhd / 2, Vector3.UNIT_X);
            TopoShape dishShape3 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);
            // For the 90 hook, two quarter bends go round the +X, +Y bar: one at the raised level
            // from p13 round p14, and one at the base level from p12 round p2.
            if (W90_135 == "90")
            {
                pArc = GlobalInstance.BrepTools.MakeArc(p13, p1_90, p14, Vector3.UNIT_Z);

                c = GlobalInstance.BrepTools.MakeCircle(p13, rhd / 2, Vector3.UNIT_Y);
                dishShape4 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

                pArc = GlobalInstance.BrepTools.MakeArc(p12, p1, p2, Vector3.UNIT_Z);
                c = GlobalInstance.BrepTools.MakeCircle(p12, rhd / 2, Vector3.UNIT_Y);
                dishShape5 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);
            }
            else
            {
                // For the 135 hook, the raised bend runs from p13 to p15_135 and the base bend
                // from p17_135 to p1; the base bend's section faces (1, 1, 0) because it starts on
                // the diagonal.
                pArc = GlobalInstance.BrepTools.MakeArc(p13, p15_135, p14, Vector3.UNIT_Z);

                c = GlobalInstance.BrepTools.MakeCircle(p13, rhd / 2, Vector3.UNIT_Y);
                dishShape6 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

                pArc = GlobalInstance.BrepTools.MakeArc(p17_135, p1, p2, Vector3.UNIT_Z);
                c = GlobalInstance.BrepTools.MakeCircle(p17_135, rhd / 2, new Vector3(1, 1, 0));
                dishShape7 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);
            }

            // There are four straight legs: p1 to p3 on the +Y side, p4 to p6 on -X, p7 to p9 on
            // -Y, and p10 to p13 on +X. The last leg also climbs rhd so the ring meets the raised
            // closing bend.
            List<Vector3> points1 = new List<Vector3>();
            points1.Add(p1);
            points1.Add(p3);
            pArc = GlobalInstance.BrepTools.MakePolyline(points1);
            c = GlobalInstance.BrepTools.MakeCircle(p1, rhd / 2, Vector3.UNIT_X);
            TopoShape dishShape8 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);


            List<Vector3> points2 = new List<Vector3>();
            points2.Add(p4);
            points2.Add(p6);
            pArc = GlobalInstance.BrepTools.MakePolyline(points2);
            c = GlobalInstance.BrepTools.MakeCircle(p4, rhd / 2, Vector3.UNIT_Y);
            TopoShape dishShape9 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

            faceStyle.SetColor(new ColorValue(0, 0.0f, 0.0f, 1.0f));//设置颜色和透明度
            faceStyle.SetTransparent(true);

            List<Vector3> points3 = new List<Vector3>();
            points3.Add(p7);
            points3.Add(p9);
            pArc = GlobalInstance.BrepTools.MakePolyline(points3);
            c = GlobalInstance.BrepTools.MakeCircle(p7, rhd / 2, Vector3.UNIT_X);
            TopoShape dishShape10 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

            List<Vector3> points4 = new List<Vector3>();
            points4.Add(p10);
            points4.Add(p13);
            pArc = GlobalInstance.BrepTools.MakePolyline(points4);
            c = GlobalInstance.BrepTools.MakeCircle(p10, rhd / 2, Vector3.UNIT_Y);
            TopoShape dishShape11 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);
            // These are the tails of the chosen hook, starting from the free ends of the two
            // closing bends.
            if (W90_135 == "90")
            {
                List<Vector3> points5 = new List<Vector3>();
                points5.Add(p1_90);
                points5.Add(p10_90);
                pArc = GlobalInstance.BrepTools.MakePolyline(points5);
                c = GlobalInstance.BrepTools.MakeCircle(p1_90, rhd / 2, Vector3.UNIT_X);
                dishShape12 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

                List<Vector3> points6 = new List<Vector3>();
                points6.Add(p12);
                points6.Add(p2_90);
                pArc = GlobalInstance.BrepTools.MakePolyline(points6);
                c = GlobalInstance.BrepTools.MakeCircle(p12, rhd / 2, Vector3.UNIT_Y);
                dishShape13 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);
            }
            else
            {
                List<Vector3> points5 = new List<Vector3>();
                points5.Add(p15_135);
                points5.Add(p16_135);
                pArc = GlobalInstance.BrepTools.MakePolyline(points5);
                c = GlobalInstance.BrepTools.MakeCircle(p15_135, rhd / 2, new Vector3(1, 1, 0));
                dishShape14 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);

                List<Vector3> points6 = new List<Vector3>();
                points6.Add(p17_135);
                points6.Add(p18_135);
                pArc = GlobalInstance.BrepTools.MakePolyline(points6);
                c = GlobalInstance.BrepTools.MakeCircle(p17_135, rhd / 2, new Vector3(1, 1, 0));
                dishShape15 = GlobalInstance.BrepTools.MakePipe(c, pArc, 0);
            }

            // The ring parts are merged pairwise into one compound in ring order, followed by the
            // four closing pieces of the selected variant; the shapes of the other variant stay
            // empty and are not merged.
            TopoShape dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape8, dishShape1);
            dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape9);
            dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape2);
            dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape10);
            dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape3);
            dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape11);
            if (W90_135 == "90")
            {
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape5);
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape13);
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape4);
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape12);
            }
            else
            {
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape6);
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape7);
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape14);
                dishShape = GlobalInstance.BrepTools.MakeCompound(dishShape, dishShape15);
            }

            // One entity is shared by all stirrup nodes. The loop runs once for each whole number
            // i below rhn, so rhn 5 gives 5 stirrups and 4.5 also gives 5. The ids 2000 + i stay
            // clear of the bar ids from 3000 while rhn is at most 1000.
            RenderableEntity dishEntity = GlobalInstance.TopoShapeConvert.ToEntity(dishShape);
            for (int i = 0; i < rhn; i++)
            {
                EntitySceneNode dishNode = new EntitySceneNode();
                dishNode.SetEntity(dishEntity);
                dishNode.SetId(new ElementId(2000 + i));
                Matrix4 matrixScale = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                // Stirrup i drops 70 + i × jj below the points, which already hold V3.Z, and its X
                // and Y move by -ax and -ay per unit of drop, so the stirrups follow a column tilted
                // along (ax, ay, 1). For example jj 100, ax 0.1 and i 3 give a drop of 370 and an X
                // shift of -30.
                Matrix4 matrixTranslate = GlobalInstance.MatrixBuilder.MakeTranslate(0 - ax * i * jj, 0 - ay * i * jj, 0 - 70 - i * jj); //箍筋相对位置坐标

                Matrix4 matrix = GlobalInstance.MatrixBuilder.Multiply(matrixTranslate, matrixScale);
                dishNode.SetTransform(matrix);
                renderView.ShowSceneNode(dishNode);
                dishNode.SetFaceStyle(faceStyle);
            }

        }
    }
}
