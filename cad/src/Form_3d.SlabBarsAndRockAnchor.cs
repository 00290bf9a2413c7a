/*
 * Builds the tower-foundation scene in the AnyCAD view: a ring of vertical bars, one or two layers
 * of mesh bars, a grid of U-shaped anchor bars, a textured ground slab with an opening, and a
 * translucent cap standing on four piles. The bar methods each build a cylinder or a compound
 * solid, convert it to a RenderableEntity, and show several EntitySceneNodes that share that
 * entity, each moved by its own translation matrix. The ground and foundation methods call
 * renderView.ShowGeometry with ++shapeId instead, so every call advances the form's shape counter.
 * V3 is the reference point, and the 50, 100 and 150 offsets are insets from the edges of the area
 * being reinforced.
 */
using System;
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;

namespace cad
{
    public partial class Form_3d : Form
    {
        /// <summary>
        /// Places rn vertical bars of diameter rd evenly around a circle centred on V3. The ring
        /// radius is half of Tw_d less 2*thick45, 2*rhd and one bar diameter. For example, rn = 8
        /// gives 45° steps, so bar i sits at angle i*45°.
        /// </summary>
        public void _Steel_zzyuan(Vector3 V3, int rn, double rd, double Tw_d, double jh)
        {
            FaceStyle face = new FaceStyle();
            face.SetColor(new ColorValue(0, 0, 0, 1f));
            TopoShape topo = new TopoShape();
            double angle = 2 * Math.PI / rn;
            // The bar runs from V3.Z - jh + 50 up to V3.Z - 50, which keeps it 50 inside both ends
            // of depth jh.
            topo = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - jh + 50), Vector3.UNIT_Z, rd / 2, jh - 100, 0);
            RenderableEntity entity = GlobalInstance.TopoShapeConvert.ToEntity(topo, 1);
            for (int i = 0; i < rn; i++)
            {
                EntitySceneNode iNode = new EntitySceneNode();
                iNode.SetEntity(entity);
                // Ids run 3000, 3001 and so on, one for each bar.
                iNode.SetId(new ElementId(3000 + i));
                var mat1 = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                // The cylinder already stands at V3.X, V3.Y, so adding this offset centres the
                // ring on V3.
                var mat2 = GlobalInstance.MatrixBuilder.MakeTranslate((Tw_d - (2 * thick45 + 2 * rhd + rd)) / 2 * Math.Cos(i * angle), (Tw_d - (2 * thick45 + 2 * rhd + rd)) / 2 * Math.Sin(i * angle), 0);
                // Multiplying by the unit scale leaves the result equal to the translation.
                var mat = GlobalInstance.MatrixBuilder.Multiply(mat2, mat1);
                iNode.SetTransform(mat);
                renderView.ShowSceneNode(iNode);
                iNode.SetFaceStyle(face);
            }
        }
        /// <summary>
        /// Draws a bar mesh inside a jwx by jwy area, inset 50 on each side. It shows rn2 bars
        /// along X spread over Y, then rn1 bars along Y spread over X. When TJDB is "DB", every bar
        /// is repeated in a second layer that is lower by jh - 100 - 2*rd; any other value gives
        /// one layer.
        /// </summary>
        public void _Steel_db(Vector3 V3, int rn1, int rn2, double rd, double jwx, double jwy, double jh, String TJDB)
        {
            FaceStyle face = new FaceStyle();
            face.SetColor(new ColorValue(0, 0, 0, 1f));
            face.SetTransparent(true);
            TopoShape topo = new TopoShape();
            TopoShape topocopy = new TopoShape();
            var mat = new PhongMaterial();
            // This is the spacing between outer bars. For example, jwx = 1100 and rn1 = 6 give d3
            // = 200, so the Y-bars sit at 0, 200 … 1000 past the inset.
            double d3 = (jwx - 100) / (rn1 - 1);
            double d4 = (jwy - 100) / (rn2 - 1);
            int rn = 1;
            RenderableEntity entity = GlobalInstance.TopoShapeConvert.ToEntity(topocopy, 1);
            // The X-bars sit one bar diameter below the Y-bars built later at V3.Z - 50, so the
            // two directions lie on top of each other and touch.
            topocopy = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 50, V3.Y - jwy / 2 + 50, V3.Z - 50 - rd), Vector3.UNIT_X, rd / 2, (jwx - 100), 0);
            entity = GlobalInstance.TopoShapeConvert.ToEntity(topocopy, 1);
            if (TJDB == "DB")
            {
                rn = 2;
            }
            else
            {
                rn = 1;
            }
            for (int i = 0; i < rn2; i++)
            {
                for (int j = 0; j < rn; j++)
                {
                    EntitySceneNode iNode = new EntitySceneNode();
                    iNode.SetEntity(entity);
                    iNode.SetId(new ElementId(4000 + i));
                    var mat1 = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                    // Row i shifts i*d4 in Y, and layer j drops j*(jh - 100 - 2*rd).
                    var mat2 = GlobalInstance.MatrixBuilder.MakeTranslate(0, (i * d4), 0 - j * (jh - 100 - 2 * rd));
                    Matrix4 mat3 = GlobalInstance.MatrixBuilder.Multiply(mat2, mat1);
                    iNode.SetTransform(mat3);
                    renderView.ShowSceneNode(iNode);
                    iNode.SetFaceStyle(face);
                }
            }
            topo = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 50, V3.Y - jwy / 2 + 50, V3.Z - 50), Vector3.UNIT_Y, rd / 2, (jwy - 100), 0);
            entity = GlobalInstance.TopoShapeConvert.ToEntity(topo, 1);
            for (int i = 0; i < rn1; i++)
            {
                for (int j = 0; j < rn; j++)
                {
                    EntitySceneNode iNode = new EntitySceneNode();
                    iNode.SetEntity(entity);
                    // The id depends only on i, so both layers of bar i share 5000 + i.
                    iNode.SetId(new ElementId(5000 + i));
                    var mat1 = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                    var mat2 = GlobalInstance.MatrixBuilder.MakeTranslate((i * d3), 0, 0 - j * (jh - 100 - 2 * rd));
                    Matrix4 mat3 = GlobalInstance.MatrixBuilder.Multiply(mat2, mat1);
                    iNode.SetTransform(mat3);
                    renderView.ShowSceneNode(iNode);
                    iNode.SetFaceStyle(face);
                }
            }
        }
        /// <summary>
        /// Shows rn × rn anchor bars. Each anchor is a compound of five cylinders: a 200-long top
        /// bar along X, two legs dropping jh - 100 from its ends, and a 100-long foot at the bottom
        /// of each leg, one toward +Y and one toward -Y.
        /// </summary>
        public void _Steel_jlj(Vector3 V3, int rn, double rd, double jwx, double jwy, double jh)
        {
            FaceStyle face = new FaceStyle();
            face.SetColor(new ColorValue(0, 0, 0, 1f));
            face.SetTransparent(true);
            TopoShape topo = new TopoShape();
            TopoShape topocopy1 = new TopoShape();
            TopoShape topocopy2 = new TopoShape();
            TopoShape topocopy3 = new TopoShape();
            TopoShape topocopy4 = new TopoShape();
            var mat = new PhongMaterial();
            // For example, jwx = 1500 and rn = 5 give d3 = 300, so the anchors sit at X offsets
            // 150, 450, 750, 1050 and 1350 from the corner.
            double d3 = (jwx - 300) / (rn - 1);
            // The top bar is centred on the corner (V3.X - jwx/2, V3.Y - jwy/2) and reaches 100 to
            // either side. With the 150 grid inset, each anchor therefore spans 50 to 250 from its
            // edge.
            topo = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 - 100, V3.Y - jwy / 2, V3.Z - 50 - rd), Vector3.UNIT_X, rd / 2, 200, 0);
            topocopy1 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 - 100, V3.Y - jwy / 2, V3.Z - 50 - rd), -Vector3.UNIT_Z, rd / 2, (jh - 100), 0);
            topocopy2 = GlobalInstance.BrepTools.MakeCylinder(new Vector3((V3.X - jwx / 2 + 100), V3.Y - jwy / 2, V3.Z - 50 - rd), -Vector3.UNIT_Z, rd / 2, (jh - 100), 0);
            topocopy3 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 - 100, V3.Y - jwy / 2, V3.Z - 50 - rd - (jh - 100)), Vector3.UNIT_Y, rd / 2, 100, 0);
            topocopy4 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X - jwx / 2 + 100, V3.Y - jwy / 2, V3.Z - 50 - rd - (jh - 100)), -Vector3.UNIT_Y, rd / 2, 100, 0);
            // Combining the five pieces into one compound lets a single entity carry the whole
            // anchor.
            TopoShape topomg = GlobalInstance.BrepTools.MakeCompound(topo, topocopy1);
            topomg = GlobalInstance.BrepTools.MakeCompound(topomg, topocopy2);
            topomg = GlobalInstance.BrepTools.MakeCompound(topomg, topocopy3);
            topomg = GlobalInstance.BrepTools.MakeCompound(topomg, topocopy4);

            RenderableEntity entity = GlobalInstance.TopoShapeConvert.ToEntity(topomg, 1);
            for (int i = 0; i < rn; i++)
            {
                for (int j = 0; j < rn; j++)
                {
                    EntitySceneNode iNode = new EntitySceneNode();
                    iNode.SetEntity(entity);
                    // The id depends only on i, so all rn anchors in column i share 2000 + i.
                    iNode.SetId(new ElementId(2000 + i));
                    var mat1 = GlobalInstance.MatrixBuilder.MakeScale(1, 1, 1);
                    // The grid is inset 150 from both edges, spaced across jwy - 300 in Y.
                    var mat2 = GlobalInstance.MatrixBuilder.MakeTranslate(150 + (i * d3), 150 + (j * (jwy - 300) / (rn - 1)), 0);
                    Matrix4 mat3 = GlobalInstance.MatrixBuilder.Multiply(mat2, mat1);
                    iNode.SetTransform(mat3);
                    renderView.ShowSceneNode(iNode);
                    iNode.SetFaceStyle(face);
                }
            }
        }
        /// <summary>
        /// Shows a thin textured ground slab: a dmx by dmy rectangle centred on V3 with an opening
        /// cut out. When JC_TYPE matches the given foundation type, the opening is a 1 by 1 square
        /// placed at the dmq square's lower corner, and this check comes first. Otherwise the
        /// opening is a circle of diameter dmq when dmyf is "YUAN", or a dmq square centred on V3.
        /// </summary>
        public void _dm(Vector3 V3, String dmyf, double dmx, double dmy, double dmq, double swx)
        {
            var topo = new TopoShape();
            var face = new FaceStyle();
            TopoShape topocopy1 = GlobalInstance.BrepTools.MakeRectangle(dmx, dmy, 0, new Coordinate3(new Vector3(-dmx / 2 + V3.X, -dmy / 2 + V3.Y, V3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            if (JC_TYPE == "低承台桩基础(窄基塔)")
            {
                topo = GlobalInstance.BrepTools.MakeRectangle(1, 1, 0, new Coordinate3(new Vector3(-dmq / 2 + V3.X, -dmq / 2 + V3.Y, V3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            }
            else if (dmyf == "YUAN")
            {
                topo = GlobalInstance.BrepTools.MakeCircle(V3, dmq / 2, Vector3.UNIT_Z);
            }
            else
            {
                topo = GlobalInstance.BrepTools.MakeRectangle(dmq, dmq, 0, new Coordinate3(new Vector3(-dmq / 2 + V3.X, -dmq / 2 + V3.Y, V3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            }
            // Both outlines are made into faces before the cut. The result is the outer face minus
            // the opening.
            var topocopy2 = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(topocopy1), GlobalInstance.BrepTools.MakeFace(topo));
            // Extruding 0.01 along +Z gives a near-flat solid at height V3.Z.
            var topocopy3 = GlobalInstance.BrepTools.Extrude(topocopy2, 0.01, Vector3.UNIT_Z);
            var iNode = renderView.ShowGeometry(topocopy3, ++shapeId);
            var texture = new Texture();
            // k gives each call's texture its own name and is advanced at the end.
            texture.SetName("mytexture1" + k);
            // The image, read from ProgramPath, depends on which radio button is checked.
            if (radioButton_di1.Checked)
                texture.SetFilePath(new Path(ProgramPath + "di1.png"));
            else
                texture.SetFilePath(new Path(ProgramPath + "di2.png"));
            face.SetTexture(0, texture);
            iNode.SetFaceStyle(face);
            renderView.RequestDraw();
            k++;
        }
        /// <summary>
        /// Shows a translucent grey cap, ct_b by ct_l by H1, whose top is at v3.Z. Four piles of
        /// diameter mk_d and length H2 hang below it at (±jj/2, ±jj/2) from v3; for example, jj =
        /// 2000 puts the pile centres 1000 from v3 in X and in Y.
        /// </summary>
        public void _Foundation_Zm(double H1, double H2, double mk_d, double ct_b, double ct_l, double jj, Vector3 v3)
        {
            // One FaceStyle object is passed to all five nodes, and each block sets the same
            // colour on it again.
            var face = new FaceStyle();
            // This is the alpha value used for the cap and for every pile.
            double transparency = 0.3;
            TopoShape topoct = GlobalInstance.BrepTools.MakeBox(new Vector3(-ct_b / 2 + v3.X, -ct_l / 2 + v3.Y, 0 + v3.Z - H1), new Vector3(0, 0, 1), new Vector3(ct_b, ct_l, H1));
            var inCt = renderView.ShowGeometry(topoct, ++shapeId);
            var ct_AQJ = new ColorValue(192.0f / 255, 192.0f / 255, 192.0f / 255, (float)transparency);
            face.SetColor(ct_AQJ);
            face.SetTransparent(true);
            inCt.SetFaceStyle(face);

            // Each pile runs from v3.Z - H1 - H2 up to the cap's underside at v3.Z - H1.
            TopoShape topo5 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + jj / 2, v3.Y + jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            var inMK1 = renderView.ShowGeometry(topo5, ++shapeId);
            var mk_AQJ = new ColorValue(192.0f / 255, 192.0f / 255, 192.0f / 255, (float)transparency);
            face.SetColor(mk_AQJ);
            face.SetTransparent(true);
            inMK1.SetFaceStyle(face);

            TopoShape topo6 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + jj / 2, v3.Y - jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            var inMK2 = renderView.ShowGeometry(topo6, ++shapeId);
            var mk_AQJ2 = new ColorValue(192.0f / 255, 192.0f / 255, 192.0f / 255, (float)transparency);
            face.SetColor(mk_AQJ2);
            face.SetTransparent(true);
            inMK2.SetFaceStyle(face);

            TopoShape topo7 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - jj / 2, v3.Y - jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            var inMK3 = renderView.ShowGeometry(topo7, ++shapeId);
            var mk_AQJ3 = new ColorValue(192.0f / 255, 192.0f / 255, 192.0f / 255, (float)transparency);
            face.SetColor(mk_AQJ3);
            face.SetTransparent(true);
            inMK3.SetFaceStyle(face);

            TopoShape topo8 = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - jj / 2, v3.Y + jj / 2, v3.Z - H1 - H2), Vector3.UNIT_Z, mk_d / 2, H2, 0);
            var inMK4 = renderView.ShowGeometry(topo8, ++shapeId);
            var mk_AQJ4 = new ColorValue(192.0f / 255, 192.0f / 255, 192.0f / 255, (float)transparency);
            face.SetColor(mk_AQJ4);
            face.SetTransparent(true);
            inMK4.SetFaceStyle(face);
            // 创建组
            group.Add(topoct);
            // The group receives the shapes themselves, not the scene nodes returned for them.
            group.Add(topo5);
            group.Add(topo6);
            group.Add(topo7);
            group.Add(topo8);
        }

    }
}
