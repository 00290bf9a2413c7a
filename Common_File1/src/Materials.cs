using System;
using System.Windows.Forms;

namespace Common_File1
{
    /// <summary>
    /// 混凝土：按强度等级名称（ConcreteType 所列）查设计值，单位 N/mm²。
    /// </summary>
    public class Dhnt
    {
        // C20 … C50, in the order ConcreteType lists them.
        private static readonly double[] Fc = { 9.6, 11.9, 14.3, 16.7, 19.1, 21.1, 23.1 };
        private static readonly double[] Ft = { 1.10, 1.27, 1.43, 1.57, 1.71, 1.80, 1.89 };
        private static readonly double[] Ftk = { 1.54, 1.78, 2.01, 2.20, 2.39, 2.51, 2.64 };
        private static readonly double[] Ec = { 2.55e4, 2.80e4, 3.00e4, 3.15e4, 3.25e4, 3.35e4, 3.45e4 };

        /// <summary>
        /// 轴心抗拉强度标准值，readfcft 查得。
        /// </summary>
        public double ftk;

        /// <summary>
        /// 轴心抗压、抗拉强度设计值和弹性模量。An unknown grade shows an error and gives zeros.
        /// </summary>
        public void readfcft(string hnt, out double fc, out double ft, out double ec)
        {
            int i = Grade(typeof(ConcreteType), hnt, "混凝土强度等级");
            if (i < 0)
            {
                fc = ft = ec = ftk = 0;
                return;
            }
            fc = Fc[i];
            ft = Ft[i];
            ec = Ec[i];
            ftk = Ftk[i];
        }

        /// <summary>
        /// The index of grade among the names the enum grades lists; an unknown grade shows an
        /// error and gives -1.
        /// </summary>
        internal static int Grade(Type grades, string grade, string what)
        {
            int i = Array.IndexOf(Enum.GetNames(grades), grade);
            if (i < 0)
                MessageBox.Show(what + " " + grade + " 有误，请核对", "材料强度", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return i;
        }
    }

    /// <summary>
    /// 钢筋：按牌号名称（SteelType 所列）查设计值，单位 N/mm²。
    /// </summary>
    public class Dgangj
    {
        // HPB235 … HRBF500, in the order SteelType lists them.
        private static readonly double[] Fy = { 210, 270, 300, 360, 360, 360, 435, 435 };
        private static readonly double[] Fyp = { 210, 270, 300, 360, 360, 360, 410, 410 };
        private static readonly double[] Es = { 2.1e5, 2.1e5, 2.0e5, 2.0e5, 2.0e5, 2.0e5, 2.0e5, 2.0e5 };
        private static readonly double[] Fyk = { 235, 300, 335, 400, 400, 400, 500, 500 };

        /// <summary>
        /// 抗拉、抗压强度设计值，弹性模量和屈服强度标准值。An unknown grade shows an error and gives zeros.
        /// </summary>
        public void readfyfyp(string gj, out double fy, out double fyp, out double es, out double fyk)
        {
            int i = Dhnt.Grade(typeof(SteelType), gj, "钢筋牌号");
            if (i < 0)
            {
                fy = fyp = es = fyk = 0;
                return;
            }
            fy = Fy[i];
            fyp = Fyp[i];
            es = Es[i];
            fyk = Fyk[i];
        }
    }
}
