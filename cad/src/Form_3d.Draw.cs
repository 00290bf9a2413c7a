/*
 * Draws a tower foundation in 3D from the public parameter fields below, which _读Mod fills; the
 * menu items pass a chosen .mod path to _读Mod or _保存Mod. _绘图 branches on JC_TYPE, and each branch
 * draws that foundation's shapes and, when the checkboxes ask, its bars and ties. Each branch also
 * sets ground and tops, the column tops that get anchor-bolt nuts. After the branch, nuts go on
 * every top except for the slanted-column types, soil layers are added and the view is fitted.
 */
using System;
using System.Windows.Forms;
using App.Drawing;
using AnyCAD.Platform;

namespace cad
{
    public partial class Form_3d : Form
    {
        #region 基础参数
        /// <summary>
        /// Compared by exact text in _绘图. A name that no branch matches leaves one top at the
        /// origin and ground at -eh, so only bolt nuts and soil layers are drawn.
        /// </summary>
        public string JC_TYPE = "";
        //台阶级数及各级台阶高、宽、长，ajh为各级台阶底的累计深度
        public int TJN;
        public double[] jh = new double[10];
        public double[] jw = new double[10];
        public double[] jl = new double[10];
        public double[] ajh = new double[10];
        //主柱高、宽、露头高、偏斜度
        public double ch, cw, eh, ax, ay, axx, ayy;
        /// <summary>
        /// Their meaning changes with JC_TYPE. In the excavated types H2 is each enlarged base's
        /// taper height, H3 the straight part below the last base and H4 the column below the
        /// protection wall. In 联合基础, H1 is the slab thickness and H3 the column height.
        /// </summary>
        public double H1, H2, H3, H4, L1, L2, B1, Tb;
        //主筋、台阶主筋、底板主筋、导柱主筋
        public double rd, rn, rd1, rn1, rd2, rn2, rd3, rn3;
        //箍筋
        public double rhd, rhn;
        //底板出筋、锯齿拉筋
        public double Dl, Dh, Jljd, Jljn;
        //底脚螺栓
        public double boltd, bn, bw, bl, bhd, bhn, bhi, bh;
        public string Bolt_Type = "";
        public bool Bolt_pz;
        //构件、膨胀螺栓、导柱标志
        public string Gg = "", mk = "", Db = "";
        public double Gl, Gd, mk_d, JJ, mj_d;
        /// <summary>
        /// mk_n sets the anchor grid in the cap types, and _绘图 gives the values 161 and 162 their
        /// own layouts.
        /// </summary>
        public int mk_n;
        //根开
        public double zmgk, cmgk;
        //掏挖扩底
        public double Tw_d, Tw_D, Tw_d1, Kn, Kl;
        //承台
        public double ct_b, ct_l, ct_b1, ct_l1, e1, e2;
        public string cs = "";
        //框架桩连梁、联合基础底板
        public double lk, lg, dbx, dby;
        //装配式基础
        public double Zj, Bb, Lb, Hb, Sb, Bl, Ll, Hl, Sl, Bf;
        public int Nb, Nl;
        //螺旋锚基础
        public double Mgn, Mgl, Mgr, Mgt, Mgd, Mglt, Mgj, Mpn, Bh, ctl, cth, ggzr, ggzt, ggzh;
        public double[] MgQx = new double[20];
        public double[] Mppj = new double[20];
        public double[] Mpt = new double[20];
        public double[] Mplj = new double[20];
        public double[] Mph = new double[20];
        //地下水位线：dxs为1时绘制，dxs_g、dxs_d为高低水位（米）
        public int dxs;
        /// <summary>
        /// The drawing scales these by 1000 and compares them with ch - eh on that scale.
        /// </summary>
        public double dxs_g, dxs_d;
        //土层：重度、上拔角、名称
        public string tzd = "", sbj = "", tmc = "";
        #endregion

        #region 绘图公用
        public int i, k, shapeId;
        public ReadStr ds = new ReadStr();
        public TopoShapeGroup group = new TopoShapeGroup();
        //程序所在文件夹，以分隔符结尾
        public string ProgramPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        //保护层厚度
        public double thick45 = 45;
        public double thick70 = 70;
        #endregion

        /// <summary>
        /// Draws the model that _读Mod loaded from path, by JC_TYPE, then the ground layers that the
        /// .dat file beside it gives, and fits the view. The column top stands at the origin;
        /// ground is the level of the ground under it.
        /// </summary>
        public void _绘图(string path)
        {
            Vector3 v3 = new Vector3(0, 0, 0);
            double tmd = 0.3;
            // _Tudc is placed at ground + eh, so the default gives 0, 直锚 gives eh - H1, the cap
            // types give H1, and 装配式 and 螺旋锚 give eh.
            double ground = -eh;
            //地脚螺栓所在柱顶，承台、装配式、螺旋锚自绘或无螺栓
            double[,] tops = { { 0, 0 } };
            if (JC_TYPE == "台阶基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础"
                || JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
            {
                //斜坡底板的地面取底板宽
                Tb = L1;
                Httj(v3, tmd);
            }
            else if (JC_TYPE == "全掏挖基础" || JC_TYPE == "岩石基础-嵌固式2" || JC_TYPE == "人工挖孔桩基础"
                || JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础")
            {
                //主柱，保护墙以下柱，扩底，对应柱
                bool btw = JC_TYPE == "半掏挖直柱基础" || JC_TYPE == "半掏挖斜柱基础", xie = JC_TYPE == "半掏挖斜柱基础";
                // d is the top width of the first enlarged base, which in the half types is the
                // narrower lower column. depth is where that base starts: ch, or ch + H4 below the
                // protection wall.
                double d = btw ? Tw_d1 : Tw_d, depth = btw ? ch + H4 : ch;
                _Zhu_Yuan(v3, Tw_d, ch, xie ? ax : 0, xie ? ay : 0, tmd);
                if (btw)
                    _Zhu_Yuan(new Vector3(0, 0, -ch), Tw_d1, H4, 0, 0, tmd);
                // The half types get exactly one base and the others get Kn bases, with a
                // fractional Kn rounding up. With Kl=1500 and H2=500, the joining column starts at
                // -depth-500 and is 1000 tall, filling the gap to the second base at -depth-1500.
                for (int m = 0; m < (btw ? 1 : Kn); m++)
                {
                    //两扩底之间接柱
                    if (m > 0)
                        _Zhu_Yuan(new Vector3(0, 0, -depth - (m - 1) * Kl - H2), Tw_d, Kl - H2, 0, 0, tmd);
                    _Zhu_YuanTai(new Vector3(0, 0, -depth - m * Kl), d, Tw_D, H2, tmd);
                }
                // This is the straight part under the last base. With ch=3000, Kn=2, Kl=1500 and
                // H2=500 in a full excavation, it starts at -5000.
                _Zhu_Yuan(new Vector3(0, 0, -depth - (btw ? 0 : (Kn - 1) * Kl) - H2), Tw_D, H3, 0, 0, tmd);
                if (checkBox_dm.Checked)
                    _dm(new Vector3(0, 0, -eh), "YUAN", Tw_D, Tw_D, Tw_d, 0);
                if (checkBox_gj.Checked)
                    _Steel_zzyuan(v3, (int)rn, rd, Tw_d, ch);
            }
            else if (JC_TYPE == "岩石基础-嵌固式1" || JC_TYPE == "岩石基础-嵌固高柱")
            {
                //嵌固坑：坑口宽至坑底开口宽，深ch
                _Zhu_YuanTai(v3, Tw_d, Tw_D, ch, tmd);
                if (checkBox_dm.Checked)
                    _dm(new Vector3(0, 0, -eh), "YUAN", Tw_D, Tw_D, Tw_d, 0);
                if (checkBox_gj.Checked && JC_TYPE == "岩石基础-嵌固高柱")
                    _Steel_zzyuan(v3, (int)rn, rd, Tw_d, ch);
            }
            else if (JC_TYPE == "岩石基础-直锚式")
            {
                _Foundation_Zm(H1, H2, mk_d, ct_b, ct_l, JJ, v3);
                ground = -H1;
            }
            else if (JC_TYPE == "岩石基础-承台式" || JC_TYPE == "低承台桩基础" || JC_TYPE == "低承台桩基础(窄基塔)" || JC_TYPE == "高承台桩基础"
                || JC_TYPE == "板桩复合直柱基础" || JC_TYPE == "低承台桩斜柱基础")
            {
                //锚孔按网格布置，角上锚孔落在网格边上：边长为(每边孔数-1)倍间距；低承台桩斜柱无地脚螺栓
                int n = mk_n == 162 ? 5 : (int)Math.Ceiling(Math.Sqrt(mk_n == 161 ? 16 : mk_n));
                // With n=3 and JJ=400, the span is 800 and holes sit at -400, 0 and 400.
                double span = (n - 1) * JJ;
                bool xz = JC_TYPE == "低承台桩斜柱基础";
                // The slanted-pile type draws no bolts and takes its slant from axx and ayy
                // instead of ax and ay.
                Foundation_Ct(H1, H2, H3, eh, ct_b1, ct_l1, span, span, cw, mk_d, mk_n, JJ, v3, rd, rn, rd1, rn1, xz ? 0 : boltd, xz ? 0 : bn, xz ? 0 : bw, xz ? 0 : bl, 0, xz ? axx : ax, xz ? ayy : ay);
                if (JC_TYPE == "岩石基础-承台式")
                    for (int m = 0; m < n; m++)
                        for (int j = 0; j < n; j++)
                            if (mk_n != 162 || m % (n - 1) == 0 || j % (n - 1) == 0)
                                _mj(new Vector3(-span / 2 + m * JJ, -span / 2 + j * JJ, -H2), mj_d, H3, 0, 0, tmd);
                ground = H1 - eh;
                tops = new double[0, 2];
            }
            else if (JC_TYPE == "装配式基础")
            {
                _Foundation_Zp(H1, Zj, eh, Nb, Bb, Hb, Lb, Sb, Nl, Bl, Hl, Ll, Sl, Bf, v3);
                ground = 0;
                tops = new double[0, 2];
            }
            else if (JC_TYPE == "灌注桩单桩基础" || JC_TYPE == "框架桩基础")
            {
                //框架桩四桩立于根开处，连梁沿根开四边连接四桩，梁顶在地面
                if (JC_TYPE == "框架桩基础")
                {
                    tops = new double[,] { { -zmgk / 2, -cmgk / 2 }, { -zmgk / 2, cmgk / 2 }, { zmgk / 2, -cmgk / 2 }, { zmgk / 2, cmgk / 2 } };
                    // s = -1 and 1 give the two beams along X at y = ±cmgk/2 and the two along Y
                    // at x = ±zmgk/2.
                    foreach (int s in new[] { -1, 1 })
                    {
                        _Zhu_Fang(new Vector3(0, s * cmgk / 2, -eh - lg), zmgk, lk, lg, tmd);
                        _Zhu_Fang(new Vector3(s * zmgk / 2, 0, -eh - lg), lk, cmgk, lg, tmd);
                    }
                }
                for (int m = 0; m < tops.GetLength(0); m++)
                {
                    _Zhu_Yuan(new Vector3(tops[m, 0], tops[m, 1], 0), cw, ch, 0, 0, tmd);
                    if (checkBox_gj.Checked)
                        _Steel_zzyuan(new Vector3(tops[m, 0], tops[m, 1], 0), (int)rn, rd, cw, ch);
                }
                张读桩水位线(path, JC_TYPE);
                // Each water level is drawn as a 4000-wide plane. A level deeper than ch - eh,
                // below the pile foot, passes 0.1 instead of cw: with eh=500 and ch=10000, a level
                // of 12 gives 12000 > 9500.
                if (dxs == 1)
                    foreach (double swx in new[] { dxs_g, dxs_d })
                        _swx(new Vector3(0, 0, -eh - swx * 1000), "YUAN", 4000, 4000, swx * 1000 > ch - eh ? 0.1 : cw, swx);
            }
            else if (JC_TYPE == "联合基础")
            {
                //四柱立于根开处，共用底板
                tops = new double[,] { { -zmgk / 2, -cmgk / 2 }, { -zmgk / 2, cmgk / 2 }, { zmgk / 2, -cmgk / 2 }, { zmgk / 2, cmgk / 2 } };
                _Zhu_Fang(new Vector3(0, 0, -H3 - H1), dbx, dby, H1, tmd);
                for (int m = 0; m < 4; m++)
                {
                    Vector3 top = new Vector3(tops[m, 0], tops[m, 1], 0);
                    _Zhu_Fang(new Vector3(top.X, top.Y, -H3), cw, cw, H3, tmd);
                    if (checkBox_gj.Checked)
                        _Steel_zz(top, (int)rn, rd, H3, cw, H1, 0, 0);
                    if (checkBox_guj.Checked)
                    {
                        // The spacing spreads rhn ties over the column and slab height, less both
                        // covers (45 + 70) and 150. For example, H1=500, H3=2000 and rhn=10 give
                        // (2500 - 265) / 9 ≈ 248.3.
                        _Steel_gj_f4(top, (int)rn, rd, rhd, rhn, H3, cw, H1, 0, 0, "135", 70, (H1 + H3 - (thick45 + thick70) - 150) / (rhn - 1));
                        // The second tie set starts rhd further in, and its span is 2·rhd shorter.
                        _Steel_gj_f8(top, (int)rn, rd, rhd, rhn, H3, cw, H1, 0, 0, "135", (70 + rhd), (H1 + H3 - (thick45 + thick70) - 150 - 2 * rhd) / (rhn - 1));
                    }
                }
                if (checkBox_gj.Checked)
                    _Steel_db(new Vector3(0, 0, -H3), (int)rn2, (int)rn3, rd2, dbx, dby, H1, "DB");
                if (checkBox_dm.Checked)
                    _dm(new Vector3(0, 0, -eh), "FANG", dbx, dby, cw, 0);
            }
            else if (JC_TYPE == "螺旋锚基础")
            {
                //柱基，多节机身时其下为连接板与柱，锚杆自其下伸出
                _Foundation_Lxm_ggz(2 * Bl, 2 * Bh, v3);
                // With more than one section, a connection plate and a column sit under the base,
                // so the anchors start ggzh + cth lower.
                if (Mgn != 1)
                {
                    _Foundation_Lxm_ljb(Mgj, ggzh, new Vector3(0, 0, -2 * Bh));
                    _Foundation_Lxm_ggz(2 * ctl, cth, new Vector3(0, 0, -2 * Bh - ggzh));
                }
                _Foundation_Lxm_mg(Mgn, Mgl, 2 * Mgr, Mgt, Mgd, MgQx, new Vector3(0, 0, Mgn == 1 ? -2 * Bh : -2 * Bh - ggzh - cth));
                ground = 0;
                tops = new double[0, 2];
            }
            //地脚螺栓：柱顶上bw见方四角的螺母
            if (JC_TYPE != "板式斜柱基础" && JC_TYPE != "板式斜柱斜坡底板基础" && JC_TYPE != "半掏挖斜柱基础")
                for (int m = 0; m < tops.GetLength(0); m++)
                    for (int j = 0; j < 4 && j < bn; j++)
                        _bolt_lm(tops[m, 0] + (j < 2 ? -bw : bw) / 2, tops[m, 1] + (j % 2 == 0 ? -bw : bw) / 2, 50, boltd);
            _Tudc(new Vector3(0, 0, ground + eh), eh, path);
            renderView.FitAll();
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "基础模型文件(*.mod)|*.mod";
            // Cancelling leaves the current model untouched.
            if (dlg.ShowDialog() == DialogResult.OK)
                _读Mod(dlg.FileName);
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "基础模型文件(*.mod)|*.mod";
            if (dlg.ShowDialog() == DialogResult.OK)
                _保存Mod(dlg.FileName);
        }
    }
}
