/*
 * Builds transparent 3D foundation models in the form's AnyCAD render view from dimension
 * parameters, using BrepTools boxes, cylinders and faces that are cut and then extruded.
 * Foundation_Ct and _Foundation_Zp each clear the scene and then draw a whole foundation, while
 * _Foundation_Lxm_ljb only adds one square block to whatever is already shown. Every displayed
 * shape takes the next value of the shared shapeId counter as its id, and most shapes are also
 * added to the shared group collection. In Foundation_Ct, the checkBox_gj and checkBox_dm states
 * decide whether rebar and the cushion layer are drawn.
 */
using System;
using System.Windows.Forms;
using AnyCAD.Presentation;
using AnyCAD.Platform;

namespace cad
{
    public partial class Form_3d : Form
    {
        //实心基础
        public void Foundation_Ct(double H1, double H2, double H3, double eh, double ct_b1, double ct_l1, double ct_b2, double ct_l2, double cw, double mk_d, int mk_n, double jj, Vector3 v3, double rd, double rn, double rd1, double rn1, double boltd, double bn, double bw, double bl, double hl, double ax, double ay)
        {
            // The pile grid is stored here, so its side length must stay at 10 or below; pile
            // counts up to 100 fit.
            TopoShape[,] new_cangti_xgj = new TopoShape[10, 10];
            FaceStyle new_cangti_xgj_fs = new FaceStyle();
            PhongMaterial new_cangti_xgj_pm = new PhongMaterial();
            // Vertical bars use indices 0 to rn - 1 in both dimensions, so rn may be at most 100.
            TopoShape[,] new_cangti_sp_xgj = new TopoShape[100, 100];//垂直钢筋
            // Each of these four arrays takes one bar per pass of the flat bar loop, which limits
            // rn1 to 1000.
            TopoShape[] new_cangti_sp_xgj1 = new TopoShape[1000];
            TopoShape[] new_cangti_sp_xgj2 = new TopoShape[1000];
            TopoShape[] new_cangti_sp_ngj1 = new TopoShape[1000];
            TopoShape[] new_cangti_sp_ngj2 = new TopoShape[1000];
            // Only slots 0 to 3 are filled below.
            TopoShape[] new_jiejiao = new TopoShape[20];//地脚螺栓

            FaceStyle new_cangti_sp_xgj1_fs = new FaceStyle();
            FaceStyle new_cangti_sp_ngj_fs = new FaceStyle();
            FaceStyle new_cangti_sp_sc9_fs = new FaceStyle();
            FaceStyle new_cangti_sp_sc10_fs = new FaceStyle();


            // Spacing of the vertical bars, which sit 50 in from each face of the cw square. For
            // example, cw = 1000 and rn = 5 give (1000 - 100) / 4 = 225, placing bars at offsets
            // -450, -225, 0, 225 and 450 from the center. rn must be at least 2: with rn = 1 the
            // spacing is infinite, and 0 times it is NaN.
            double oritation = (cw - 100) / (rn - 1);
            double oritation1 = 0;
            double new_ct_x = 0, new_ct_y = 0, new_ct_z = 0;
            // Opacity shared by the concrete colors, so piles and rebar inside the boxes stay
            // visible.
            double tm = 0.3;

            // Removes previously displayed shapes so a fresh foundation is drawn; the group
            // collection is not cleared here.
            this.renderView.ClearScene();
            // Same rule as for the vertical bars, applied over the ct_b1 width: rn1 must be at
            // least 2.
            oritation1 = (ct_b1 - 100) / (rn1 - 1);//计算平环筋间距

            #region 处理mk_n(161、162对应数量与疏密方式)

            int jiejiao = 0;//实际设置数量
            int type = 0;//疏密方式
            // 161 and 162 both mean 16 piles: 161 uses the filled 4 by 4 grid and 162 uses a
            // square ring on a 5 by 5 grid. Any other value is taken directly as the pile count in
            // the filled grid, e.g. 9 gives 3 by 3.
            if (mk_n == 161)
            {
                jiejiao = 16;
                type = 1;
            }
            else if (mk_n == 162)
            {
                jiejiao = 16;
                type = 2;
            }
            else
            {
                jiejiao = mk_n;
                type = 1;
            }

            #endregion

            #region 基础体部分

            // Top slab of the body: a cw square, eh thick, whose top is at v3.Z + H1.
            var new_kun = GlobalInstance.BrepTools.MakeBox(new Vector3(-cw / 2 + v3.X, -cw / 2 + v3.Y, 0 + v3.Z + H1 - eh), new Vector3(0, 0, 1), new Vector3(cw, cw, eh));
            SceneNode new_kun_node = renderView.ShowGeometry(new_kun, ++shapeId);
            // A lighter gray sets the top slab apart from the body below it.
            new_cangti_sp_sc9_fs.SetColor(new ColorValue(200.0f / 255f, 200.0f / 255f, 200.0f / 255f, (float)tm));
            new_cangti_sp_sc9_fs.SetTransparent(true);
            new_kun_node.SetFaceStyle(new_cangti_sp_sc9_fs);
            // Main body from v3.Z up to v3.Z + H1 - eh, so the two boxes stack to the full height
            // H1 without overlapping.
            var new_cangti = GlobalInstance.BrepTools.MakeBox(new Vector3(-cw / 2 + v3.X, -cw / 2 + v3.Y, 0 + v3.Z), new Vector3(0, 0, 1), new Vector3(cw, cw, H1 - eh));
            SceneNode new_cangti_node = renderView.ShowGeometry(new_cangti, ++shapeId);
            new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
            new_cangti_xgj_fs.SetTransparent(true);
            new_cangti_node.SetFaceStyle(new_cangti_xgj_fs);
            // Base block, ct_b1 by ct_l1 and H2 deep, hanging below v3.Z so its top meets the
            // body's bottom.
            var new_zuo = GlobalInstance.BrepTools.MakeBox(new Vector3(-ct_b1 / 2 + v3.X, -ct_l1 / 2 + v3.Y, 0 + v3.Z - H2), new Vector3(0, 0, 1), new Vector3(ct_b1, ct_l1, H2));
            SceneNode new_zuo_node = renderView.ShowGeometry(new_zuo, ++shapeId);
            new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
            new_cangti_xgj_fs.SetTransparent(true);
            new_zuo_node.SetFaceStyle(new_cangti_xgj_fs);

            #endregion

            #region 地脚螺栓之间板、地脚螺栓（自适应与单独布孔)

            // Ring layout: i and j run from 0 to 4 inclusive, and only edge cells are kept, giving
            // 16 piles around a 5 by 5 grid with pitch jj.
            if (jiejiao == 16 && type == 2)//疏密方式方形井
            {
                // Math.Pow(16, 0.5) is exactly 4, so the equality tests below reliably pick out
                // the edge cells.
                for (int i = 0; i <= System.Math.Pow(jiejiao, 0.5); i++)
                {
                    for (int j = 0; j <= System.Math.Pow(jiejiao, 0.5); j++)
                    {
                        if (i == 0 || j == 0 || i == System.Math.Pow(jiejiao, 0.5) || j == System.Math.Pow(jiejiao, 0.5))
                        {
                            // Grid positions start from the (-ct_b2/2, -ct_l2/2) corner. Each pile
                            // starts H3 below the base block, so a vertical pile ends exactly at
                            // its underside, v3.Z - H2.
                            new_ct_x = v3.X - ct_b2 / 2 + i * jj;
                            new_ct_y = v3.Y - ct_l2 / 2 + j * jj;
                            new_ct_z = v3.Z - H2 - H3;

                            // With a nonzero pitch jj, only the (0, 0) cell passes this 0.001 test
                            // in this layout. That pile is tilted along (ax, ay, 1), and its start
                            // is shifted by -H3 * ax and -H3 * ay so its axis points back toward
                            // the grid point.
                            if (System.Math.Abs(new_ct_x - (v3.X - ct_b2 / 2.0)) < 0.001 && System.Math.Abs(new_ct_y - (v3.Y - ct_l2 / 2.0)) < 0.001)
                            {
                                new_ct_x = new_ct_x - H3 * ax;
                                new_ct_y = new_ct_y - H3 * ay;
                                new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(ax, ay, 1.0), mk_d / 2, H3, 0.0);
                            }
                            else
                            {
                                new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(0, 0, 1), mk_d / 2, H3, 0.0);
                            }
                            SceneNode new_cangti_xgj_node = renderView.ShowGeometry(new_cangti_xgj[i, j], ++shapeId);
                            new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
                            new_cangti_xgj_fs.SetTransparent(true);
                            new_cangti_xgj_node.SetFaceStyle(new_cangti_xgj_fs);
                            group.Add(new_cangti_xgj[i, j]);

                        }
                    }
                }
            }
            else
            {
                // Filled layout: i and j run while they are below the square root of the count, so
                // 16 gives 4 by 4. A non-square count rounds the side up, e.g. 10 gives 4 by 4 =
                // 16 piles.
                for (int i = 0; i < System.Math.Pow(jiejiao, 0.5); i++)
                {
                    for (int j = 0; j < System.Math.Pow(jiejiao, 0.5); j++)
                    {
                        new_ct_x = v3.X - ct_b2 / 2+ i * jj;
                        new_ct_y = v3.Y - ct_l2 / 2 + j * jj;
                        new_ct_z = v3.Z - H2 - H3;

                        // The corner tests only match when the grid's far edges land on +ct_b2/2
                        // and +ct_l2/2, i.e. when (side - 1) * jj equals ct_b2 and ct_l2 within
                        // 0.001; with 4 per side, 3 * jj must equal ct_b2. Each matched corner
                        // pile has its start shifted by H3 * ax and H3 * ay, with signs mirrored
                        // for each corner. Its axis is mirrored to match, and it is made 100
                        // longer than H3.
                        if (System.Math.Abs(new_ct_x - (v3.X - ct_b2 / 2.0)) < 0.001 && System.Math.Abs(new_ct_y - (v3.Y - ct_l2 / 2.0)) < 0.001)//左下
                        {
                            new_ct_x = new_ct_x - H3 * ax;
                            new_ct_y = new_ct_y - H3 * ay;
                            new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(ax, ay, 1.0), mk_d / 2, H3+100, 0.0);
                        }
                        else if (System.Math.Abs(new_ct_x - (v3.X - ct_b2 / 2.0)) < 0.001 && System.Math.Abs(new_ct_y - (v3.Y + ct_l2 / 2.0)) < 0.001)//左上
                        {
                            new_ct_x = new_ct_x - H3 * ax;
                            new_ct_y = new_ct_y + H3 * ay;
                            new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(ax, -ay, 1.0), mk_d / 2, H3 + 100, 0.0);
                        }
                        else if (System.Math.Abs(new_ct_x - (v3.X + ct_b2 / 2.0)) < 0.001 && System.Math.Abs(new_ct_y - (v3.Y - ct_l2 / 2.0)) < 0.001)//右下
                        {
                            new_ct_x = new_ct_x + H3 * ax;
                            new_ct_y = new_ct_y - H3 * ay;
                            new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(-ax, ay, 1.0), mk_d / 2, H3 + 100, 0.0);
                        }
                        else if (System.Math.Abs(new_ct_x - (v3.X + ct_b2 / 2.0)) < 0.001 && System.Math.Abs(new_ct_y - (v3.Y + ct_l2 / 2.0)) < 0.001)//右上
                        {
                            new_ct_x = new_ct_x + H3 * ax;
                            new_ct_y = new_ct_y + H3 * ay;
                            new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(-ax, -ay, 1.0), mk_d / 2, H3 + 100, 0.0);
                        }
                        else
                        {
                            // All other piles stay vertical with length H3.
                            new_cangti_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(new_ct_x, new_ct_y, new_ct_z), new Vector3(0, 0, 1), mk_d / 2, H3, 0.0);
                        }
                        SceneNode new_cangti_xgj_node = renderView.ShowGeometry(new_cangti_xgj[i, j], ++shapeId);
                        // The shared style is given the same gray and opacity again on every pass.
                        new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
                        new_cangti_xgj_fs.SetTransparent(true);
                        new_cangti_xgj_node.SetFaceStyle(new_cangti_xgj_fs);
                        group.Add(new_cangti_xgj[i, j]);
                    }
                }
            }

            #endregion

            #region 地脚螺栓

            // Four bolts on a bw square centered on v3. Each starts bl - 100 below the body top
            // and is bl long, so it stands 100 above v3.Z + H1.
            new_jiejiao[0] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - bw / 2, v3.Y - bw / 2, v3.Z + H1 - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0.0);
            new_jiejiao[1] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - bw / 2, v3.Y + bw / 2, v3.Z + H1 - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0.0);
            new_jiejiao[2] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + bw / 2, v3.Y - bw / 2, v3.Z + H1 - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0.0);
            new_jiejiao[3] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X + bw / 2, v3.Y + bw / 2, v3.Z + H1 - bl + 100), Vector3.UNIT_Z, boltd / 2, bl, 0.0);

            // Two _bolt_lm calls are made per bolt position, at 50 and 70 above the body top,
            // using the bolt diameter. These calls run whatever the value of bn is.
            _bolt_lm(v3.X - bw / 2, v3.Y - bw / 2, v3.Z + H1 + 70, boltd);
            _bolt_lm(v3.X - bw / 2, v3.Y - bw / 2, v3.Z + H1 + 50, boltd);
            _bolt_lm(v3.X + bw / 2, v3.Y + bw / 2, v3.Z + H1 + 70, boltd);
            _bolt_lm(v3.X + bw / 2, v3.Y + bw / 2, v3.Z + H1 + 50, boltd);
            _bolt_lm(v3.X + bw / 2, v3.Y - bw / 2, v3.Z + H1 + 70, boltd);
            _bolt_lm(v3.X + bw / 2, v3.Y - bw / 2, v3.Z + H1 + 50, boltd);
            _bolt_lm(v3.X - bw / 2, v3.Y + bw / 2, v3.Z + H1 + 70, boltd);
            _bolt_lm(v3.X - bw / 2, v3.Y + bw / 2, v3.Z + H1 + 50, boltd);

            // A bn from 1 to 4 sets how many of the four bolts are shown and grouped, in the order
            // they were built above.
            for (int i = 0; i < bn; i++)
            {
                SceneNode new_jiejiao_node = renderView.ShowGeometry(new_jiejiao[i], ++shapeId);
                new_cangti_sp_sc10_fs.SetColor(new ColorValue(0, 0, 0.0f, 1f));
                new_cangti_sp_sc10_fs.SetTransparent(true);
                new_jiejiao_node.SetFaceStyle(new_cangti_sp_sc10_fs);
                group.Add(new_jiejiao[i]);

            }
            #endregion

            #region 水平环筋
            // Builds the vertical bar cage and the two flat bar mats of the base block, only when
            // checkBox_gj is ticked.
            if (checkBox_gj.Checked)//水平环筋布置
            {
                #region 水平圆筋
                for (int i = 0; i < rn; i++)//圆筋
                {
                    for (int j = 0; j < rn; j++)
                    {
                        // Only edge cells get a bar, so rn bars per side give 4 * (rn - 1) bars;
                        // rn = 5 gives 16.
                        if (i == 0 || j == 0 || i == rn - 1 || j == rn - 1)
                        {
                            // Each bar starts 50 above the base block's bottom and is H1 + H2 -
                            // 100 long, so it ends 50 below the body top at v3.Z + H1.
                            new_cangti_sp_xgj[i, j] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - cw / 2 + 50 + i * oritation, v3.Y - cw / 2 + 50 + j * oritation, v3.Z - H2 + 50), new Vector3(0, 0, 1), rd / 2, H1 + H2 - 100, 0.0);
                            SceneNode new_cangti_sp_xgj_node = renderView.ShowGeometry(new_cangti_sp_xgj[i, j], ++shapeId);
                            new_cangti_sp_ngj_fs.SetColor(new ColorValue(0, 0, 0.0f, 1f));
                            new_cangti_sp_ngj_fs.SetTransparent(true);
                            // The chrome system material is looked up for every bar; if it is not
                            // found, the bar keeps only the black color.
                            new_cangti_xgj_pm = GlobalInstance.Application.FindSystemMaterial("chrome");
                            if (new_cangti_xgj_pm != null)
                            {
                                new_cangti_sp_ngj_fs.SetMaterial(new_cangti_xgj_pm);
                            }
                            new_cangti_sp_xgj_node.SetFaceStyle(new_cangti_sp_ngj_fs);
                            group.Add(new_cangti_sp_xgj[i, j]);
                        }
                    }
                }

                #endregion

                #region 水平平环筋
                // Each pass adds one bar to each of four layers: Y-direction bars at the top and
                // bottom of the base block, and X-direction bars shifted by rd1 toward the block's
                // middle so that crossing bars do not overlap.
                for (int i = 0; i < rn1; i++)//平环筋
                {
                    // Both directions use ct_b1 for the start, length and spacing, so each mat is
                    // a ct_b1 square 50 in from the edges. For example, ct_b1 = 2000 and rn1 = 5
                    // give a spacing of 475 and bars 1900 long.
                    new_cangti_sp_xgj1[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50 + i * oritation1, v3.Y - ct_b1 / 2 + 50, v3.Z - 50), Vector3.UNIT_Y, rd1 / 2, ct_b1 - 100, 0.0f);
                    new_cangti_sp_xgj2[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50 + i * oritation1, v3.Y - ct_b1 / 2 + 50, v3.Z - H2 + 50), Vector3.UNIT_Y, rd1 / 2, ct_b1 - 100, 0.0f);
                    new_cangti_sp_ngj1[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50, v3.Y - ct_b1 / 2 + 50 + i * oritation1, v3.Z - 50 - rd1), Vector3.UNIT_X, rd1 / 2, ct_b1 - 100, 0.0f);
                    new_cangti_sp_ngj2[i] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(v3.X - ct_b1 / 2 + 50, v3.Y - ct_b1 / 2 + 50 + i * oritation1, v3.Z - H2 + 50 + rd1), Vector3.UNIT_X, rd1 / 2, ct_b1 - 100, 0.0f);
                    // Only the fourth node of each pass receives the black chrome style; the other
                    // three get no face style here.
                    renderView.ShowGeometry(new_cangti_sp_xgj1[i], ++shapeId);
                    renderView.ShowGeometry(new_cangti_sp_xgj2[i], ++shapeId);
                    renderView.ShowGeometry(new_cangti_sp_ngj1[i], ++shapeId);
                    SceneNode new_cangti_sp_ngj2_node = renderView.ShowGeometry(new_cangti_sp_ngj2[i], ++shapeId);
                    new_cangti_sp_ngj_fs.SetColor(new ColorValue(0, 0, 0.0f, 1f));
                    new_cangti_sp_ngj_fs.SetTransparent(true);
                    new_cangti_xgj_pm = GlobalInstance.Application.FindSystemMaterial("chrome");
                    if (new_cangti_xgj_pm != null)
                    {
                        new_cangti_sp_ngj_fs.SetMaterial(new_cangti_xgj_pm);
                    }
                    new_cangti_sp_ngj2_node.SetFaceStyle(new_cangti_sp_ngj_fs);
                    group.Add(new_cangti_sp_xgj1[i]);
                    group.Add(new_cangti_sp_xgj2[i]);
                    group.Add(new_cangti_sp_ngj1[i]);
                    group.Add(new_cangti_sp_ngj2[i]);
                }
                #endregion
            }

            #endregion

            #region 垫层
            if (checkBox_dm.Checked)
            {
                // Cushion is the ring between the ct_b1 square and the cw square at height H1 -
                // eh above v3, extruded 1 unit thick.
                var wh = GlobalInstance.BrepTools.MakeRectangle(ct_b1, ct_b1, 0, new Coordinate3(new Vector3(-ct_b1 / 2 + v3.X, -ct_b1 / 2 + v3.Y, H1 - eh + v3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                var in_s = GlobalInstance.BrepTools.MakeRectangle(cw, cw, 0, new Coordinate3(new Vector3(-cw / 2 + v3.X, -cw / 2 + v3.Y, H1 - eh + v3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
                // The cut subtracts the cw square from the ct_b1 square, so ct_b1 must exceed cw
                // for a ring to remain.
                var in_s1 = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(wh), GlobalInstance.BrepTools.MakeFace(in_s));
                var new_mk = GlobalInstance.BrepTools.Extrude(in_s1, 1, Vector3.UNIT_Z);
                SceneNode new_mk_node = renderView.ShowGeometry(new_mk, ++shapeId);
                // The ring uses the di.png image under ProgramPath as texture slot 0 of its own
                // style, with no color or opacity set. The cushion is drawn but not added to
                // group.
                Texture new_mk_tx = new Texture();
                new_mk_tx.SetName("mytexture3");
                new_mk_tx.SetFilePath(new AnyCAD.Platform.Path(ProgramPath + "di.png"));
                new_cangti_sp_xgj1_fs.SetTexture(0, new_mk_tx);
                new_mk_node.SetFaceStyle(new_cangti_sp_xgj1_fs);

            }
            #endregion

            #region 后处理

            // The three concrete boxes join group only after the piles, bolts and bars. FitAll
            // then frames the whole scene.
            renderView.RequestDraw();
            group.Add(new_cangti);
            group.Add(new_zuo);
            group.Add(new_kun);
            this.renderView.FitAll();
            #endregion
        }

        //逆作法基础
        public void _Foundation_Zp(double Hg, double Zj, double eh, int Nb, double Bb, double Hb, double Lb, double Sb, int Nl, double Bl, double Hl, double Ll, double Sl, double Bf, Vector3 V3)
        {
            // One array holds the columns, then the slabs, then the shaft, so Nb and Nl may each
            // be at most 20. Later steps overwrite slots whose shapes are already shown and
            // grouped.
            TopoShape[] new_cangti = new TopoShape[20];
            TopoShape new_cangti_xgj1 = new TopoShape();
            TopoShape new_cangti_xgj2 = new TopoShape();
            TopoShape new_cangti_xgj3 = new TopoShape();
            TopoShape new_cangti_xgj4 = new TopoShape();
            FaceStyle new_cangti_xgj_fs = new FaceStyle();
            double tm = 0.3;

            this.renderView.ClearScene();
            //生成矩阵柱子
            for (int i = 0; i < Nb; i++)
            {
                // Columns of size Bb by Lb by Hb step along Y by Lb + Sb, starting from -Bl/2, the
                // slab's edge. Their tops meet the slabs' underside at V3.Z - (Hg - eh + Hl).
                new_cangti[i] = GlobalInstance.BrepTools.MakeBox(new Vector3(-Bb / 2 + V3.X, -Bl / 2 + i * (Sb + Lb) + V3.Y, -(Hg - eh + Hl + Hb) + V3.Z), new Vector3(0, 0, 1), new Vector3(Bb, Lb, Hb));
                SceneNode new_cangti_node = renderView.ShowGeometry(new_cangti[i], ++shapeId);
                new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
                new_cangti_xgj_fs.SetTransparent(true);
                new_cangti_node.SetFaceStyle(new_cangti_xgj_fs);
                group.Add(new_cangti[i]);

            }

            //生成铺在柱子上的板
            for (int i = 0; i < Nl; i++)
            {
                // Slabs of size Ll by Bl by Hl are centered on V3 in X, with the row spanning Nl *
                // Ll + (Nl - 1) * Sl. For example, Nl = 3, Ll = 200 and Sl = 50 put slab starts at
                // -350, -100 and 150. Slab tops meet the shaft's bottom at V3.Z - (Hg - eh).
                new_cangti[i] = GlobalInstance.BrepTools.MakeBox(new Vector3(-(Ll * Nl / 2 + Sl * (Nl - 1) / 2) + i * (Sl + Ll) + V3.X, -Bl / 2 + V3.Y, -(Hg - eh + Hl) + V3.Z), new Vector3(0, 0, 1), new Vector3(Ll, Bl, Hl));
                SceneNode new_cangti_node = renderView.ShowGeometry(new_cangti[i], ++shapeId);
                new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
                new_cangti_xgj_fs.SetTransparent(true);
                new_cangti_node.SetFaceStyle(new_cangti_xgj_fs);
                group.Add(new_cangti[i]);

            }

            //生成主体
            new_cangti[0] = GlobalInstance.BrepTools.MakeCylinder(new Vector3(V3.X, V3.Y, V3.Z - Hg + eh), Vector3.UNIT_Z, Zj / 2, Hg - eh, 0.0);
            // The shaft, with diameter Zj and height Hg - eh, reaches up to V3.Z. It takes over
            // slot 0 and, unlike the columns and slabs, is not added to group.
            SceneNode new_zt_node = renderView.ShowGeometry(new_cangti[0], ++shapeId);
            new_cangti_xgj_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
            new_cangti_xgj_fs.SetTransparent(true);
            new_zt_node.SetFaceStyle(new_cangti_xgj_fs);

            //生成承台
            new_cangti_xgj1 = GlobalInstance.BrepTools.MakeRectangle(Bf, Bf, 0, new Coordinate3(new Vector3(-Bf / 2 + V3.X, -Bf / 2 + V3.Y, -(Hg - eh) + V3.Z), Vector3.UNIT_X, Vector3.UNIT_Y, Vector3.UNIT_Z));
            // The cap face is the Bf square minus the shaft's circle at the shaft bottom, extruded
            // 20 upward around the shaft. It gets no face style here and is not grouped.
            new_cangti_xgj2 = GlobalInstance.BrepTools.MakeCircle(new Vector3(V3.X, V3.Y, -(Hg - eh) + V3.Z), Zj / 2, Vector3.UNIT_Z);
            new_cangti_xgj3 = GlobalInstance.BrepTools.BooleanCut(GlobalInstance.BrepTools.MakeFace(new_cangti_xgj1), GlobalInstance.BrepTools.MakeFace(new_cangti_xgj2));
            new_cangti_xgj4 = GlobalInstance.BrepTools.Extrude(new_cangti_xgj3, 20, Vector3.UNIT_Z);
            renderView.ShowGeometry(new_cangti_xgj4, ++shapeId);

            renderView.RequestDraw();
            // Refresh follows RequestDraw, and FitAll then frames the new scene.
            renderView.Refresh();
            this.renderView.FitAll();

        }

        /// <summary>
        /// Adds a block, ljbk square and ljbh deep, whose top lies at v3.Z and which joins group.
        /// It neither clears the scene nor refits the view, so it appears alongside whatever is
        /// already shown.
        /// </summary>
        public void _Foundation_Lxm_ljb(double ljbk, double ljbh, Vector3 v3)
        {
            FaceStyle new_cangti_sp_sc9_fs = new FaceStyle();
            double tm = 0.3;

            var new_mk = GlobalInstance.BrepTools.MakeBox(new Vector3(-ljbk / 2 + v3.X, -ljbk / 2 + v3.Y, 0 + v3.Z - ljbh), new Vector3(0, 0, 1), new Vector3(ljbk, ljbk, ljbh));
            SceneNode new_mk_node = renderView.ShowGeometry(new_mk, ++shapeId);
            new_cangti_sp_sc9_fs.SetColor(new ColorValue(192.0f / 255f, 192.0f / 255f, 192.0f / 255f, (float)tm));
            new_cangti_sp_sc9_fs.SetTransparent(true);
            new_mk_node.SetFaceStyle(new_cangti_sp_sc9_fs);
            group.Add(new_mk);
        }

    }

}
