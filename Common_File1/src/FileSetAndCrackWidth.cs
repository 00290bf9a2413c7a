/*
 * Derives output file names from an input data file name, and computes crack widths for a circular
 * pile section under compression with bending and, when present, tension with bending. FileSet
 * works only in its constructor: it builds every name from one stem and creates the middle file at
 * once. lieFeng is used by setting its public inputs and then calling pile_LF. pile_LF solves the
 * compressed-zone angle, works out the effective tension area and steel stress, and fills the
 * width fields. The angle methods and jisuan_Ate pass results through the shared fields yx_jiao,
 * pia and p_ea, so they depend on call order.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Common_File1
{
    public class FileSet
    {
        private string PileDataFilename;
        private string resultsFilename;
        private string middle_Filename;
        private string drawFilename;
        public string html_Filename;

        public string DataFileName
        {
            get
            {
                return PileDataFilename;
            }
        }
        public string ResultsFilename
        {
            get
            {
                return resultsFilename;
            }
        }
        public string Middle_Filename
        {
            get
            {
                return middle_Filename;
            }
        }
        public string DrawFileName
        {
            get
            {
                return drawFilename;
            }
        }

        /// <summary>
        /// For a name like "a.dat" with yuy 1 this gives "a_calculation.RES", "a.CAD", "a2023.txt"
        /// and "a.html". An empty name leaves indexPoint at 0, so every derived name stays null.
        /// </summary>
        public FileSet(string fn, int yuy)
        {
            PileDataFilename = fn;

            if (PileDataFilename == null)
                throw new Exception("文件异常！");

            int indexPoint = PileDataFilename.LastIndexOf('.');
            // "a.dat" becomes "a_..."; with no dot after the first character, as in "a" or ".dat",
            // the whole name is the stem.
            if (indexPoint <= 0)
                indexPoint = PileDataFilename.Length;

            if (indexPoint > 0)
            {
                string stem = PileDataFilename.Substring(0, indexPoint);

                // yuy picks the results suffix: 0 and 1 each have their own suffix, and any other
                // value gives a bare ".RES".
                if (yuy == 0)
                    resultsFilename = stem + "_计算书.RES";
                else if (yuy == 1)
                    resultsFilename = stem + "_calculation.RES";
                else
                    resultsFilename = stem + ".RES";

                drawFilename = stem + ".CAD";
                middle_Filename = stem + "2023.txt";
                html_Filename = stem + ".html";
            }

            // FileMode.Create truncates any existing middle file, so each new FileSet leaves it
            // holding one UTF-8 line break.
            FileStream fs0 = new FileStream(middle_Filename, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs0, Encoding.UTF8);
            sw.WriteLine();

            sw.Close();
            fs0.Close();
        }
    }
    public class lieFeng
    {
        public double P_Sigma_eq_L;
        public double Wmax_L;

        public double P_Sigma_eq;
        public double Wmax;
        public double Wlim;

        public double Peij_te_L;
        public double Peij_te;
        public double deq;
        public double P_ftk;
        public double cs;
        public double Es;
        public double P_Psi;
        public double P_alpha_cr;
        public double P_alpha_cr_L;
        public string hntlx;
        public string gjlx;
        public double As;
        public double As_L;
        public Dgangj gjdx;
        public Dhnt hntdx;

        public double dd;
        public double RG;

        public double rs;

        public double xa;
        public double gjd;
        public double Az;
        public double Tx;
        public double Ty;
        public double T;
        public double TMx;
        public double TMy;
        public double Nx;
        public double Ny;
        public double N;
        public double NMx;
        public double NMy;

        public double Pyx_jiao;
        public double Mmax_Tr;
        public double Mmax_Nr;
        private double p_ea;
        public double Ate;
        public double fc;
        public double ft;
        public double Pfy;
        public double pjlv;
        /// <summary>
        /// Factor applied to fc in both angle solvers, so the concrete term uses 0.8 of the stored
        /// strength.
        /// </summary>
        private double Psic = 0.8;
        private double z;
        private double asp;
        private double pep;
        private double pia;
        private double yx_jiao;

        /// <summary>
        /// Fills fc, ft, Pfy and Es from the out arguments of readfcft and readfyfyp, keyed by the
        /// two grade strings. The crack limit Wlim starts at 0.2.
        /// </summary>
        public lieFeng(string hnt, string gj)
        {
            gjdx = new Dgangj();
            hntdx = new Dhnt();
            double tmp;
            hntdx.readfcft(hnt, out fc, out ft, out tmp);

            P_ftk = hntdx.ftk;
            Wlim = 0.2;
            double tmp1;
            gjdx.readfyfyp(gj, out Pfy, out tmp, out Es, out tmp1);
        }

        /// <summary>
        /// Caller must first set dd (m), xa (m), gjd, deq, pjlv, N, T, the moments and their
        /// components. Areas are worked in mm² from m² by the factor 1e6, and moments go from kN·m
        /// to N·mm.
        /// </summary>
        public void pile_LF()
        {
            Az = 3.1415926 * dd * dd / 4;
            AG = pjlv * Az * 1e6;
            // Accidental eccentricity is the larger of 20 mm and dd/30, stored in m. For dd = 0.9
            // it is 900/30 = 30 mm, giving 0.03.
            p_ea = 20;
            if ((dd * 1000 / 30) > p_ea)
                p_ea = (dd * 1000) / 30;
            p_ea /= 1000;
            // gjd is treated as mm with a floor of 8, because the next line divides it by 1000 to
            // subtract it from radii in m.
            if (gjd < 8.0)
                gjd = 8;

            // RG is the radius to the bar line in m. rs converts it to mm and subtracts half of
            // deq.
            RG = dd / 2 - xa - gjd / 1000;
            rs = RG * 1000 - deq / 2;
            // A resultant moment below 0.1 is replaced by the magnitude of NMx and NMy, e.g. 3 and
            // 4 give 5.
            if (Mmax_Nr < 0.1)
                Mmax_Nr = Math.Sqrt(NMx * NMx + NMy * NMy);
            #region 抗压原圆节
            // Must run before jisuan_Ate, because it sets yx_jiao and pia, and it also adds N's
            // eccentricity to p_ea.
            N_yuanx_jiao();
            Pyx_jiao = yx_jiao;
            #endregion
            // Only bars outside the compressed arc count as tension steel. An angle of 120° leaves
            // 240/360 of AG.
            As = AG * (360 - Pyx_jiao) / 360;

            #region 重新计算受拉钢筋面积
            jisuan_Ate();
            #endregion

            // Ate is in m², hence the 1e6. The ratio is floored at 0.01.
            Peij_te = As / (Ate * 1e6);
            if (Peij_te < 0.01)
                Peij_te = 0.01;
            h0 = 1000 * dd / 2 + rs;
            double alpha = 1.0;
            double ei = alpha * p_ea * 1000 + rs;
            double etta = 0;
            z = (0.87 - 0.12 * (1 - etta) * (h0 / ei) * (h0 / ei)) * h0;
            if (z > 0.87 * h0)
                z = 0.87 * h0;

            // Converts the kN·m moment to N·mm over a lever arm of 0.87·h0 to get the steel stress
            // in N/mm².
            P_Sigma_eq = (Mmax_Nr * 1e6) / (0.87 * As * h0);

            // Cover cs in mm is clamped to the range 20 to 65.
            cs = 1000 * xa;
            if (cs < 20)
                cs = 20;
            if (cs > 65)
                cs = 65;

            // A stress of 0.01 or less skips the division and uses the floor value 0.2. Either way
            // the factor ends up between 0.2 and 1.0.
            if (P_Sigma_eq > 0.01)
                P_Psi = 1.1 - 0.65 * P_ftk / Peij_te / P_Sigma_eq;
            else
                P_Psi = 0.2;
            if (P_Psi < 0.2)
                P_Psi = 0.2;
            if (P_Psi > 1.0)
                P_Psi = 1.0;

            P_alpha_cr = 1.9;
            Wmax = 1.9 * P_Psi * P_Sigma_eq * (1.9 * cs + 0.08 * deq / Peij_te) / Es;

            // With |T| under 0.1 there is no tension case, so Wmax_L is 0 and T_yuanx_jiao is
            // never called with a near-zero divisor.
            if (Math.Abs(T) < 0.1)
            {
                Wmax_L = 0;
            }
            else
            {
                if (Mmax_Tr < 0.1)
                    Mmax_Tr = Math.Sqrt(TMx * TMx + TMy * TMy);
                #region 抗拉原圆节
                // Replaces yx_jiao and pia with the tension-case angle and adds a further
                // eccentricity onto the p_ea already raised by the compression case.
                T_yuanx_jiao();
                Pyx_jiao = yx_jiao;
                #endregion
                As_L = AG * (360 - Pyx_jiao) / 360;

                #region 重新计算受拉钢筋面积.

                h0 = 1000 * dd / 2 + rs;

                asp = cs;

                jisuan_Ate();
                #endregion

                Peij_te_L = As_L / (Ate * 1e6);
                if (Peij_te_L < 0.01)
                    Peij_te_L = 0.01;

                // p_ea is in m, rs in mm.
                if (p_ea * 1000 < rs)
                    pep = 2 * rs - p_ea * 1000;
                else
                    pep = rs + p_ea * 1000;
                // Tension force is converted from kN to N and taken at eccentric distance pep (mm)
                // over lever arm h0 − asp. No floor on stress guards the division in the next
                // line.
                P_Sigma_eq_L = T * 1000 * pep / (As_L * (h0 - asp));

                P_Psi = 1.1 - 0.65 * P_ftk / Peij_te_L / P_Sigma_eq_L;

                if (P_Psi < 0.2)
                    P_Psi = 0.2;
                if (P_Psi > 1.0)
                    P_Psi = 1.0;

                P_alpha_cr_L = 2.4;
                Wmax_L = P_alpha_cr_L * P_Psi * P_Sigma_eq_L * (1.9 * cs + 0.08 * deq / Peij_te_L) / Es;
            }

        }

        /// <summary>
        /// Bisects psi, the fraction of the circle in compression, until the axial force balance k
        /// (in N) lands in 0..10 or the bracket closes. It writes p_ea, pia and yx_jiao for later
        /// steps.
        /// </summary>
        public void N_yuanx_jiao()
        {
            double fcd = fc * Psic;
            double Az = 3.1415926 * dd * dd / 4;
            double Me = Math.Abs(Mmax_Nr);
            double e0;
            if (N > 1)
                e0 = Me / N;
            else
                e0 = 0;
            // e0 is moment over axial force (kN·m/kN = m). For N of 1 or less it is taken as 0.
            p_ea = p_ea + e0;

            double psiLow, k, psiHigh, Ag;
            double psi, Pyd;
            double pg = pjlv,
              fyd = Pfy;

            Ag = pg * Az;

            psi = 0.625;
            // k is the equilibrium residual at the switch point psi = 0.625. Its sign decides
            // whether the root lies below or above that point.
            k = psi * fcd * Az * 1e6 * (1.0 - (Math.Sin(2 * Math.PI * psi)) / (2 * Math.PI * psi))
                + ((3 * psi) - 1.25) * fyd * Ag * 1e6 - N * 1000;

            if (k > 0) //混凝土区压力
            {
                psiLow = 0.0;
                psiHigh = 0.625;
                do
                {
                    psi = 0.5 * (psiLow + psiHigh);
                    k = psi * fcd * Az * 1e6 * (1 - (Math.Sin(2 * Math.PI * psi)) / (2 * Math.PI * psi))
                       + ((3 * psi) - 1.25) * fyd * Ag * 1e6 - N * 1000;
                    // On a narrow bracket the loop ends on psiHigh even if k is still outside
                    // 0..10.
                    if ((psiHigh - psiLow) < 0.0000001)
                    {
                        psi = psiHigh;
                        break;
                    }
                    if (k > 0.000010)
                        psiHigh = psi;
                    if (k < 0)
                        psiLow = psi;
                }
                while ((k < 0 || k > 10));
                Pyd = 1.25 - 2 * psi;
            }
            else if (k < 0)     //钢筋区压力
            {
                // Above 0.625 the steel term changes form to psi·fyd·Ag, so the search uses the
                // second expression.
                psiHigh = 1;
                psiLow = 0.625;
                do
                {
                    psi = 0.5 * (psiLow + psiHigh);
                    k = psi * fcd * Az * 1e6 * (1 - (Math.Sin(2 * Math.PI * psi)) / (2 * Math.PI * psi))
                         + psi * fyd * Ag * 1e6 - N * 1000;

                    if ((psiHigh - psiLow) < 0.00001)
                    {
                        psi = psiHigh;
                        break;
                    }
                    if (k > 0.00010)
                        psiHigh = psi;
                    if (k < 0)
                        psiLow = psi;
                }
                while ((k < 0 || k > 10));
                Pyd = 0;
            }
            else
            {
                Pyd = 0;
                psi = 0.625;

            }
            pia = Math.PI * psi;
            // Both outputs are derived from psi: yx_jiao is 360·psi in degrees and pia is the half
            // angle π·psi in radians. psi = 0.5 gives 180° and π/2.
            yx_jiao = (2 * psi) * 180;
        }

        /// <summary>
        /// Same search as N_yuanx_jiao but with no axial term in k. It is reached from pile_LF only
        /// when |T| is at least 0.1, so the division below has a nonzero divisor.
        /// </summary>
        public void T_yuanx_jiao()
        {
            double fcd = fc * Psic;
            double Az = 3.1415926 * dd * dd / 4;
            double Me = Mmax_Tr; //kN.m
            double e0 = Me / Math.Abs(T);
            p_ea = p_ea + e0;
            double Ag, psiLow, k, psiHigh;
            double psi, Pyd;
            double pg = pjlv,
              fyd = Pfy;

            Ag = pg * Az;

            psi = 0.625;
            k = psi * fcd * Az * 1e6 * (1.0 - (Math.Sin(2 * Math.PI * psi)) / (2 * Math.PI * psi))
                + ((3 * psi) - 1.25) * fyd * Ag * 1e6;

            if (k > 0) //混凝土区压力
            {
                psiLow = 0.0;
                psiHigh = 0.625;
                do
                {
                    psi = 0.5 * (psiLow + psiHigh);
                    k = psi * fcd * Az * 1e6 * (1 - (Math.Sin(2 * Math.PI * psi)) / (2 * Math.PI * psi))
                       + ((3 * psi) - 1.25) * fyd * Ag * 1e6;
                    if ((psiHigh - psiLow) < 0.0000001)
                    {
                        psi = psiHigh;
                        break;
                    }
                    if (k > 0.000010)
                        psiHigh = psi;
                    if (k < 0)
                        psiLow = psi;
                }
                while ((k < 0 || k > 10));
                Pyd = 1.25 - 2 * psi;
            }
            else if (k < 0)     //钢筋区压力
            {

                psiHigh = 1;
                psiLow = 0.625;

                do
                {
                    psi = 0.5 * (psiLow + psiHigh);
                    k = psi * fcd * Az * 1e6 * (1 - (Math.Sin(2 * Math.PI * psi)) / (2 * Math.PI * psi))
                         + psi * fyd * Ag * 1e6;

                    if ((psiHigh - psiLow) < 0.00001)
                    {
                        psi = psiHigh;
                        break;
                    }
                    if (k > 0.00010)
                        psiHigh = psi;
                    if (k < 0)
                        psiLow = psi;
                }
                while ((k < 0 || k > 10));
                Pyd = 0;
            }
            else
            {
                Pyd = 0;
                psi = 0.625;

            }
            pia = Math.PI * psi;
            yx_jiao = (2 * psi) * 180;
        }

        /// <summary>
        /// Ate is the circle area outside the compressed segment, in m². That segment's area is the
        /// sector area minus the chord triangle, whose area is bh·hh = r²·sin(pia)·cos(pia).
        /// </summary>
        public void jisuan_Ate()
        {
            double bh, hh, h0x, A_bh;
            // Below 180° the triangle is subtracted from the sector, so it is added back here. At
            // 180° or more, cos(pia) is negative and the absolute values make the triangle term
            // subtract.
            if (yx_jiao < 180)
            {
                bh = dd / 2 * Math.Sin(pia);
                hh = dd / 2 * Math.Cos(pia);
                h0x = bh * hh;
                A_bh = Az * yx_jiao / 360;
                Ate = Az - A_bh + h0x;
            }
            else
            {
                bh = Math.Abs(dd / 2 * Math.Sin(pia));
                hh = Math.Abs(dd / 2 * Math.Cos(pia));
                h0x = bh * hh;
                A_bh = Az * yx_jiao / 360;
                Ate = Az - A_bh - h0x;
            }
        }

        #region 计算中间变量
        public double AG;
        public double h0;

        #endregion
    }

    public enum ConcreteType
    {
        C20,
        C25,
        C30,
        C35,
        C40,
        C45,
        C50
    };

    public enum SteelType
    {
        HPB235,
        HPB300,

        HRB335,
        HRB400,
        RRB400,

        HRBF400,
        HRB500,
        HRBF500
    };


    /// <summary>
    /// 复杂支承方式
    /// </summary>
    public enum SupportType
    {
        /// <summary>
        /// Numbering starts at 1, so default(SupportType), which is 0, matches no named member.
        /// </summary>
        桩立于土中 = 1,
        风化岩层上 = 2,
        嵌固于岩层内 = 3
    };
}
