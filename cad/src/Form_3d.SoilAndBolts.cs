/*
 * Builds AnyCAD scene content for a foundation view: an extruded hexagonal prism at a given point,
 * soil or rock strata drawn as textured boxes with text labels taken from a .dat file, a wavy
 * textured surface, and a 1-based row-number painter for a DataGridView. The drawing methods share
 * form state: each shown shape takes the next value of shapeId, solids are collected in group, and
 * the view is redrawn through renderView. _Tudc reads the .dat file into local strings and arrays
 * before drawing anything. For soil types 101–203 it calls _读土重度上拔角4312 first, because that call
 * fills tzd, sbj and tmc, which the labels then show.
 */
using System;
using App.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AnyCAD.Platform;
using AnyCAD.Presentation;
using Path = AnyCAD.Platform.Path;
using Font = AnyCAD.Platform.Font;

namespace cad
{
    public partial class Form_3d : Form
    {
        public void _bolt_lm(double x, double y, double z,double bd)
        {
            // 底面
            double cornerDiameter = 20+bd;
            double height = 20;
            // Six steps of 60° close the outline. For i = 5 the edge ends at 360°, which is the
            // vertex at 0°, so MakeWire gets a closed loop.
            double angleStep = Math.PI / 3;
            // The array has seven slots, but only indices 0–5 are filled and added to edgeGroup.
            TopoShape[] wires = new TopoShape[7];
            for (int i = 0; i < 6; i++)
                wires[i] = GlobalInstance.BrepTools.MakeLine(
                    new Vector3(x + Math.Cos(i * angleStep) * cornerDiameter / 2,
                                y + Math.Sin(i * angleStep) * cornerDiameter / 2, z),
                    new Vector3(x + Math.Cos((i + 1) * angleStep) * cornerDiameter / 2,
                                y + Math.Sin((i + 1) * angleStep) * cornerDiameter / 2, z));
            TopoShapeGroup edgeGroup = new TopoShapeGroup();
            for (int i = 0; i < 6; i++)
                edgeGroup.Add(wires[i]);

            TopoShape wire = GlobalInstance.BrepTools.MakeWire(edgeGroup);
            TopoShape face = GlobalInstance.BrepTools.MakeFace(wire);


            // The face at height z is extruded 20 units along +Z, so the prism spans z to z+20 no
            // matter what bd is.
            TopoShape solid = GlobalInstance.BrepTools.Extrude(face, height, new Vector3(0, 0, 1));
            
            SceneNode faceNode1 = renderView.ShowGeometry(solid, ++shapeId);
            FaceStyle style = new FaceStyle();
            // Bolt_pz picks the face colour: red when it is true, grey otherwise. Both colours are
            // drawn transparent.
            if (Bolt_pz==true)
            {
                style.SetColor(new ColorValue(1, 0, 0));
            }
           else
            {
                style.SetColor(new ColorValue(0.4117647058823529F, 0.4117647058823529F, 0.4117647058823529F));
            }
            style.SetTransparent(true);
            faceNode1.SetFaceStyle(style);
            // The solid goes into the shared group as well as the scene, so later code that works
            // on group also sees this prism.
            group.Add(solid);
            renderView.RequestDraw();
        }

        #region 控制dataGridView        
        private void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Brush drawBrush = Brushes.Black;
            //绘制行序号
            e.Graphics.DrawString(Convert.ToString(e.RowIndex + 1, System.Globalization.CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font, drawBrush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);

        }


        #endregion


        /// <summary>
        /// 绘制土地层
        /// </summary>
        /// <param name="V3">地层位置</param>
        /// <param name="eh">桩身嵌入岩土中长度</param>
        /// <param name="modname">dat文件名</param>
        public void _Tudc(Vector3 V3, double eh, string modname)
        {
            // These strings stay empty when the .dat file is missing. An empty TRLX then matches
            // neither drawing branch, and only RequestDraw runs.
            string TRLX = "";//土的类型
            string TXZLX = "";//软岩
            string JYZDX = "";//粘性土
            string DLXX = "";//岩土层名称
            string JYZDC = "";
            string SBJ = "";
            string JZC = "";
            string TRZD = "";
            double H = 0;
            FaceStyle style = new FaceStyle();
            int cs = 0;//动三触探土层层数
            // Each array has 15 slots, one per layer. A layer count above 15 makes the read loop
            // throw, which the catch below turns into the error message.
            string[] trmc1 = new string[15];//土层条目名称
            string[] trhd1 = new string[15];//土层厚度模型厚度
            string[] qsk1 = new string[15];
            string[] trzd1 = new string[15];//土的重度
            string[] qpk1 = new string[15];
            // The last four characters are replaced with ".dat", so "site.xyz" becomes "site.dat".
            // A name shorter than four characters throws here, before any file access.
            modname = modname.Remove(modname.Length - 4);
            modname = modname + ".dat";
            if (File.Exists(modname))
            {
                StreamReader dat2 = new StreamReader(modname, System.Text.Encoding.UTF8);
                try
                {
                    ds.DealString(dat2.ReadLine());//工程名称
                    ds.DealString(dat2.ReadLine());

                    // The first field of the second line selects the soil type. Every later read
                    // depends on it, because the number of lines to skip differs by type.
                    TRLX = ds.result[0];//土的类型
                    if (TRLX == "401" || TRLX == "402" || TRLX == "403" || TRLX == "404" || TRLX == "405" && TRLX != "504" && TRLX != "505")  //当土层类型为401、402、403、404、405时。
                        ds.DealString(dat2.ReadLine());
                    ds.DealString(dat2.ReadLine());

                    if (TRLX == "401" || TRLX == "403" || TRLX == "404" || TRLX == "405" && TRLX != "504" && TRLX != "505") //当土层类型为401、403、404、405时。
                    {

                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());

                    }
                    else if (TRLX == "402")//当土层类型为402时。
                    {
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                    }
                    else if (TRLX == "601")//当土层类型为601时。
                    {
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                    }
                    else
                    {
                        ds.DealString(dat2.ReadLine());
                        ds.DealString(dat2.ReadLine());
                    }


                    // Only the layered types (401–405 and 411) read a layer count and a table of
                    // per-layer rows. All other types read single-valued parameters in the else
                    // branch.
                    if (TRLX == "401" || TRLX == "402" || TRLX == "403" || TRLX == "404" || TRLX == "405" || TRLX == "411")//当土层类型为401、402、403、404、405、411时。
                    {

                        if (TRLX == "401" || TRLX == "403" || TRLX == "404" || TRLX == "405" || TRLX == "411")//当土层类型为401、403、404、405、411时。
                        {
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());

                        }
                        ds.DealString(dat2.ReadLine());


                        ds.DealString(dat2.ReadLine());

                        // For 411 the count comes from field 0; for the other layered types it
                        // comes from field 1. The existing comments say the 411 count includes the
                        // fill layer and the others do not.
                        if (TRLX == "411")
                        {
                            //动三触探土层的层数，包括填土层
                            cs = Convert.ToInt32(ds.result[0]);
                        }
                        else
                        {
                            //动三触探土层的层数，不包括填土层
                            cs = Convert.ToInt32(ds.result[1]);
                        }


                        // Each layer row supplies field 7 (name), 4 (thickness in metres), 1, 0
                        // and 6. Thickness is kept as text and parsed only when the boxes are
                        // drawn.
                        for (int i = 0; i < cs; i++)
                        {
                            ds.DealString(dat2.ReadLine());
                            trmc1[i] = ds.result[7];//土层条目名称

                            trhd1[i] = ds.result[4];//土层厚度模型厚度

                            qsk1[i] = ds.result[1];//侧摩阻力特征值


                            trzd1[i] = ds.result[0];//土的重度            

                            qpk1[i] = ds.result[6];//桩端阻力特征值

                        }

                        if (TRLX == "411")
                        {
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                        }
                    }
                    else
                    {
                        ds.DealString(dat2.ReadLine());
                        if (TRLX == "301" || TRLX == "302" || TRLX == "303" || TRLX == "304" || TRLX == "305")//当土层类型为岩土类
                        {
                            ds.DealString(dat2.ReadLine());
                            TXZLX = ds.result[0];
                            DLXX = ds.result[1];
                            JZC = ds.result[2];
                            if (TRLX == "304" || TRLX == "305")
                            {
                                SBJ = ds.result[3];
                            }
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            // For 305 the weathering grade in field 2 of the fourth line sets tmc.
                            // A value other than "1", "2" or "3" leaves tmc unchanged from earlier
                            // calls.
                            if (TRLX == "305")
                            {

                                if (ds.result[2] == "1")
                                {
                                    tmc = "未风化或微风化岩石";
                                }
                                else if (ds.result[2] == "2")
                                {
                                    tmc = "中等风化岩石";
                                }
                                else if (ds.result[2] == "3")
                                {
                                    tmc = "强风化岩石";
                                }
                            }

                        }
                        else if (TRLX == "601")
                        {
                            ds.DealString(dat2.ReadLine());
                            TRZD = ds.result[1];
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                        }
                        else
                        {
                            ds.DealString(dat2.ReadLine());
                            TRZD = ds.result[0];
                            ds.DealString(dat2.ReadLine());
                            SBJ = ds.result[0];
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());

                            // The cohesion and friction-angle values for 201–204 are taken from
                            // the fourth of the six lines read above, because ds.result holds only
                            // the latest line.
                            if (TRLX == "201" || TRLX == "202" || TRLX == "203" || TRLX == "204")//当土层类型为非岩土类时
                            {

                                JYZDC = ds.result[0];
                                JYZDX = ds.result[1];

                            }
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                            ds.DealString(dat2.ReadLine());
                        }
                    }

                    // The reader is closed on both the normal path and the error path. After an
                    // error the method returns without drawing.
                    dat2.Close();

                }
                catch
                {
                    dat2.Close();
                    MessageBox.Show("读DAT文件出错！", "基础绘图程序", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //地面
            if (TRLX == "101" || TRLX == "102" || TRLX == "103" || TRLX == "201" || TRLX == "202" || TRLX == "203" || TRLX == "301" || TRLX == "302" || TRLX == "303" || TRLX == "304" || TRLX == "305")//当土层类型为101、102、103、201、202、203、301、302、303、304、305时。
            {
                // Types 101–203 call the C_B4312 lookup first, so tzd, sbj and tmc match TRLX
                // before the labels below use them. For 301–305 the lookup is not run, and tmc
                // keeps whatever value it already had.
                if (TRLX == "101" || TRLX == "102" || TRLX == "103" || TRLX == "201" || TRLX == "202" || TRLX == "203")//当土层类型为101、102、103、201、202、203、时。
                {
                    _读土重度上拔角4312(TRZD);
                }
                // One box, 4000 × 4000 wide and 5000 deep, starts at depth V3.Z − eh and extends
                // along −Z. It is offset 2000 in X from V3.
                TopoShape box = GlobalInstance.BrepTools.MakeBox(
                   new Vector3(2000 + V3.X, 0 + V3.Y, V3.Z - eh),
                               new Vector3(0, 0, -1),
                               new Vector3(4000, 4000, 5000));
                SceneNode faceNode = renderView.ShowGeometry(box, ++shapeId);
                Texture texture = new Texture();
                // The texture name includes k's value, so boxes drawn in different calls get
                // different texture names.
                texture.SetName("mytexture11" + k.ToString());
                if (TRLX == "101" || TRLX == "102" || TRLX == "103" || TRLX == "201" || TRLX == "202" || TRLX == "203")
                {
                    texture.SetFilePath(new Path(ProgramPath + "di2.png"));
                }
                else
                {
                    texture.SetFilePath(new Path(ProgramPath + "di4.png"));
                }
                style.SetTexture(0, texture);
                faceNode.SetFaceStyle(style);
                group.Add(box);
                // The first label sits 1000 below the top of the box at the fixed plan position
                // (6000, 8000). The second label (Pos set again below) sits 2000 below.
                Vector3 Pos = new Vector3(6000, 8000, V3.Z - eh - 1000);
                string fontName = "simhei.ttf";//从dll插件读取
                Font f1 = GlobalInstance.FontManager.FindFont(fontName);
                // The character size is set only if the font is found. The text nodes still use
                // the font name either way.
                if (f1 != null)
                {
                    f1.SetCharHeight(12);
                    f1.SetCharWdith(12);
                    f1.Update();
                }
                TextNode text1 = new TextNode();
                text1.SetFontName(fontName);
                text1.SetPosition(Pos);
                // Types 301–304 show only "岩石". Every other type in this branch, including 305,
                // shows tmc with SBJ as fa.
                if (TRLX == "301" || TRLX == "302" || TRLX == "303" || TRLX == "304")
                {
                    text1.SetText("岩石");
                }
                else
                {
                    text1.SetText(tmc + ",fa = " + SBJ + " kPa");
                }
                text1.SetTextColor(new ColorValue(0, 0, 0, 1.0f));
                text1.SetOffset(new Vector2(-168, 0));
                renderView.SceneManager.AddNode(text1);
                TextNode text2 = new TextNode();
                text2.SetFontName(fontName);
                Pos = new Vector3(6000, 8000, V3.Z - eh - 500 - 1500);
                text2.SetPosition(Pos);
                text2.SetTextColor(new ColorValue(0, 0, 0, 1.0f));
                text2.SetOffset(new Vector2(-168, 0));
                // The second label shows c and φ for 201–203, the looked-up angle and unit weight
                // for 101–103, and the three rock values read for 301–305.
                if (TRLX == "201" || TRLX == "202" || TRLX == "203")
                {
                    text2.SetText("c = " + JYZDC + "kN/m2，φ = " + JYZDX + "°");
                }
                else if (TRLX == "101" || TRLX == "102" || TRLX == "103")
                {
                    text2.SetText("α = " + sbj + "°，γs = " + tzd + "kN/m3");
                }
                else
                {
                    text2.SetText("τa = " + TXZLX + "，τb = " + DLXX + "，τs = " + JZC);
                }
                renderView.SceneManager.AddNode(text2);
            }
            else if (TRLX == "401" || TRLX == "402" || TRLX == "403" || TRLX == "404" || TRLX == "405" || TRLX == "411")//当土层类型为401、402、403、404、405、411时。
            {

                // H is the total depth, in model units, already taken by the layers above. The
                // thickness is in metres and is multiplied by 1000.
                H = 0;
                for (i = 0; i < cs; i++)
                {
                    // Each layer box starts at depth Z − eh − H. For example, thicknesses "2.5"
                    // and "3" give a first box 2500 tall, then a second box whose top is 2500
                    // lower and which is 3000 tall.
                    TopoShape box1 = GlobalInstance.BrepTools.MakeBox(
                     new Vector3(2000 + V3.X, 0 + V3.Y, V3.Z - eh - H),
                                 new Vector3(0, 0, -1),
                                 new Vector3(4000, 4000, double.Parse(trhd1[i]) * 1000));
                    SceneNode faceNode = renderView.ShowGeometry(box1, ++shapeId);
                    Texture texture = new Texture();
                    texture.SetName("mytexture400" + k.ToString() + i.ToString());
                    // Only four layer names get an image. For any other name the texture is
                    // applied without a file path.
                    if (trmc1[i] == "粘性土")
                    {
                        texture.SetFilePath(new Path(ProgramPath + "di2.png"));
                    }
                    else if (trmc1[i] == "粉土")
                    {
                        texture.SetFilePath(new Path(ProgramPath + "di5.png"));
                    }
                    else if (trmc1[i] == "砂土")
                    {
                        texture.SetFilePath(new Path(ProgramPath + "di6.png"));
                    }
                    else if (trmc1[i] == "碎石类土")
                    {
                        texture.SetFilePath(new Path(ProgramPath + "di7.png"));
                    }
                    FaceStyle style1 = new FaceStyle();
                    style1.SetTexture(0, texture);
                    faceNode.SetFaceStyle(style1);


                    //创建文字标注
                    Vector3 Pos = new Vector3(10000, 10000, V3.Z - eh - H - double.Parse(trhd1[i]) * 1000 / 2);
                    string fontName = "simhei.ttf";
                    //在插件中读取字体，由于插件中旳字体库为矢量字体库，所以必须设定生成字体尺寸。
                    Font f1 = GlobalInstance.FontManager.FindFont(fontName);
                    if (f1 != null)
                    {
                        f1.SetCharHeight(12);
                        f1.SetCharWdith(12);
                        f1.Update();
                    }
                    TextNode text1 = new TextNode();
                    text1.SetFontName(fontName);
                    text1.SetPosition(Pos);
                    text1.SetText(trmc1[i] + ",h = " + trhd1[i] + " m,Qsik = " + qsk1[i] + " kPa,Qpk = " + qpk1[i] + " kPa,m = " + trzd1[i] + " kN/m4");
                    text1.SetTextColor(new ColorValue(0, 0, 0, 1.0f));
                    text1.SetOffset(new Vector2(-168, 0));
                    renderView.SceneManager.AddNode(text1);
                    // H grows only after the box and label have used the old value, so each layer
                    // is stacked directly under the one before.
                    H += double.Parse(trhd1[i]) * 1000;
                }
                // k is incremented once per layered drawing. The next call then builds different
                // texture names from the same layer indices.
                k++;
            }
            renderView.RequestDraw();

        }

        //绘制地下水
        public void _dxt(Vector3 V3, double eh)
        {
            List<Vector3> wPnts = new List<Vector3>();
            FaceStyle style = new FaceStyle();
            // The 15 points form 5 rows of 3 along Y (0, 1000, 4000, 6000, 8000), with X at −2000,
            // 0 and 2000. All points are at −eh except the middle points of rows Y = 1000 and Y =
            // 6000, which are raised by 1000 and 1500.
            wPnts.Add(new Vector3(-2000, 0, 0 - eh));
            wPnts.Add(new Vector3(0, 0, 0 - eh));
            wPnts.Add(new Vector3(2000, 0, 0 - eh));

            wPnts.Add(new Vector3(-2000, 1000, 0 - eh));
            wPnts.Add(new Vector3(0, 1000, 1000 - eh));
            wPnts.Add(new Vector3(2000, 1000, 0 - eh));

            wPnts.Add(new Vector3(-2000, 4000, 0 - eh));
            wPnts.Add(new Vector3(0, 4000, 0 - eh));
            wPnts.Add(new Vector3(2000, 4000, 0 - eh));

            wPnts.Add(new Vector3(-2000, 6000, 0 - eh));
            wPnts.Add(new Vector3(0, 6000, 1500 - eh));
            wPnts.Add(new Vector3(2000, 6000, 0 - eh));

            wPnts.Add(new Vector3(-2000, 8000, 0 - eh));
            wPnts.Add(new Vector3(0, 8000, 0 - eh));
            wPnts.Add(new Vector3(2000, 8000, 0 - eh));
            // The arguments 3 and 5 must match the grid order of wPnts, three points per row and
            // five rows. Reordering the additions changes the surface.
            TopoShape solid = GlobalInstance.BrepTools.MakeSurfaceFromPoints(wPnts, 3, 5);
            SceneNode faceNode = renderView.ShowGeometry(solid, ++shapeId);
            style.SetColor(new ColorValue(0.7529412F, 0.7529412F, 0.7529412F));
            style.SetTransparent(true);
            Texture texture = new Texture();
            texture.SetName("mytexture1");//需要唯一的材质名称
            texture.SetFilePath(new Path(ProgramPath + "di1.png"));
            style.SetTexture(0, texture);
            faceNode.SetFaceStyle(style);
            renderView.RequestDraw();
            // FitAll runs after RequestDraw, so the camera is refitted to include the new surface.
            renderView.FitAll();
        }


        /// <summary>
        /// 读文件获取土的重度，上拔角，名称。
        /// </summary>
        /// <param name="trlx"></param>
        public void _读土重度上拔角4312(string trlx)//读文件获取土的重度，上拔角，名称。
        {

            // ds1 is a separate ReadStr, so this lookup does not overwrite ds.result while _Tudc
            // is reading the .dat file.
            ReadStr ds1 = new ReadStr();
            StreamReader dat1 = new StreamReader(ProgramPath + "C_B4312.txt", System.Text.Encoding.UTF8);
            try
            {
                ds1.DealString(dat1.ReadLine());
                // The header line gives t, the number of data lines read, and n, the number of
                // times the match test runs on each line.
                int t = Convert.ToInt32(ds1.result[0]);
                int n = Convert.ToInt32(ds1.result[1]);
                for (int i = 0; i < t; i++)
                {
                    ds1.DealString(dat1.ReadLine());
                    for (int j = 0; j < n; j++)
                    {
                        // A line matches when its field 0 equals trlx. If several lines match, the
                        // last one wins. If none match, tzd, sbj and tmc keep their previous
                        // values.
                        if (trlx == ds1.result[0])
                        {
                            tzd = ds1.result[1];
                            sbj = ds1.result[2];
                            tmc = ds1.result[3];
                        }
                    }
                }
            }
            catch
            {
                // On a parse or read error, whatever values were already assigned stay set, the
                // reader is closed, and _Tudc carries on drawing with them.
                MessageBox.Show("C_B4312文件数据有误，请核对", "打开基础数据文件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dat1.Close();
                return;
            }

            dat1.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not during finalization.
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
