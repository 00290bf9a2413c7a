using System;
using System.Windows.Forms;
using App.Drawing;
using AnyCAD.Platform;

namespace cad
{
    public partial class Form_3d : Form
    {
        #region 基础参数
        public string JC_TYPE = "";
        //台阶级数及各级台阶高、宽、长，ajh为各级台阶底的累计深度
        public int TJN;
        public double[] jh = new double[10];
        public double[] jw = new double[10];
        public double[] jl = new double[10];
        public double[] ajh = new double[10];
        //主柱高、宽、露头高、偏斜度
        public double ch, cw, eh, ax, ay, axx, ayy;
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
        /// .dat file beside it gives, and fits the view.
        /// </summary>
        public void _绘图(string path)
        {
            Vector3 v3 = new Vector3(0, 0, 0);
            double tmd = 0.3;
            if (JC_TYPE == "台阶基础" || JC_TYPE == "台阶基础(窄基塔)" || JC_TYPE == "板式直柱基础" || JC_TYPE == "板式斜柱基础"
                || JC_TYPE == "板式直柱斜坡底板基础" || JC_TYPE == "板式斜柱斜坡底板基础")
            {
                //斜坡底板的地面取底板宽
                Tb = L1;
                Httj(v3, tmd);
            }
            _Tudc(v3, eh, path);
            renderView.FitAll();
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "基础模型文件(*.mod)|*.mod";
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
