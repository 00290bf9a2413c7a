using System.IO;

namespace App.Drawing
{
    /// <summary>
    /// 图层定义 dxf 格式
    /// </summary>
    public static class dxfin
    {
        #region 共用数据
        /// <summary>
        /// dxf写入透明流
        /// </summary>
        public static  StreamWriter WriteDxf;
        /// <summary>
        /// Shared mutable state. Every writer reads and changes the same static values, so two
        /// drawings must never be built at once.
        /// </summary>
        public static double StartX;
        public static double StartY;
        public static double EndX;
        public static double EndY;
        /// <summary>
        /// DXF的文件名
        /// </summary>
        public static string DxfFile ="";
        /// <summary>
        /// 板厚
        /// </summary>
        public static double THICK = 5.5;
        /// <summary>
        /// 孔径
        /// </summary>
        public static double RD = 2.0;
        /// <summary>
        /// 孔径
        /// </summary>
        public static double RHD = 1.0;
        /// <summary>
        /// 螺栓孔孔径
        /// </summary>
        public static double BOLTD = 3.0;
        /// <summary>
        /// 螺栓孔孔径
        /// </summary>
        public static double BOLTHD = 1.0;

        /// <summary>
        /// These three small integers are not explained by the shown code. They are left as they
        /// stand.
        /// </summary>
        public static int CON = 7;
        public static int CEN = 2;
        public static int DAS =1;
        #endregion

        #region 常用线宽
        /// <summary>
        /// 1层
        /// </summary>
        public const int LINE1 = 1;
        /// <summary>
        /// 2层
        /// </summary>
        public const int LINE2 = 2;
        /// <summary>
        /// 3层
        /// </summary>
        public const int LINE3 = 3;
        /// <summary>
        /// 4层
        /// </summary>
        public const int LINE4 = 4;
        /// <summary>
        /// 5层
        /// </summary>
        public const int LINE5 = 5;
        /// <summary>
        /// 6层
        /// </summary>
        public const int LINE6 = 6;
        /// <summary>
        /// 8层
        /// </summary>
        public const int LINE8 = 8;
        /// <summary>
        /// 10层
        /// </summary>
        public const int LINE10 = 10;
        /// <summary>
        /// 13层
        /// </summary>
        public const int LINE13 = 13;
        /// <summary>
        /// 15层
        /// </summary>
        public const int LINE15 = 15;
        /// <summary>
        /// 17层
        /// </summary>
        public const int LINE17 = 17;
        /// <summary>
        /// 20层
        /// </summary>
        public const int LINE20 = 20;
        /// <summary>
        /// 23层
        /// </summary>
        public const int LINE23 = 23;
        /// <summary>
        /// 25层
        /// </summary>
        public const int LINE25 = 25;
        /// <summary>
        /// 30层
        /// </summary>
        public const int LINE30 = 30;
        /// <summary>
        /// 60层
        /// </summary>
        public const int LINE60 = 60;
        /// <summary>
        /// 140层
        /// </summary>
        public const int LINE140 = 140;
        /// <summary>
        /// 165层
        /// </summary>
        public const int LINE165 = 165;
        /// <summary>
        /// 图线线宽 0.4 mm
        /// </summary>
        public const double WIDE = 0.4;
        /// <summary>
        /// 细线 0.3 mm
        /// </summary>
        public const double WLINE = 0.3;
        /// <summary>
        /// 中线 0.8
        /// </summary>
        public const double RLINE = 0.8;
        /// <summary>
        /// 粗线 1.2
        /// </summary>
        public const double BLINE = 1.2;
        #endregion

        #region 自定义
        /// <summary>
        /// 顶
        /// </summary>
        public const double TOP = 2.0;
        /// <summary>
        /// 底
        /// </summary>
        public const double BOTTOM = 2.0;
        /// <summary>
        /// 边距
        /// </summary>
        public const double SIDE = 2.0;
        /// <summary>
        /// 高
        /// </summary>
        public const double HEIGHT = 3.0;
        /// <summary>
        /// 高的
        /// </summary>
        public const double HIGH_H =5.0;
        /// <summary>
        /// 间隙
        /// </summary>
        public const double JGM = 2.0;
        /// <summary>
        /// These values have no local meaning that the shown code bears out.
        /// </summary>
        public const double BOLT1 = 8.0;
        public const double BOLT2 = 2.0;
        /// <summary>
        /// 0.8 scale factor.
        /// </summary>
        public const double FACTOR80 = 0.8;
        #endregion

        #region 图框类型化
        /// <summary>
        /// 一号
        /// </summary>
        public const int ONE = 10;
        /// <summary>
        /// 1加长1/8
        /// </summary>
        public const int ONE_1 = 12;
        /// <summary>
        /// 1加长2/8
        /// </summary>
        public const int ONE_2 = 13;
        /// <summary>
        /// 二号
        /// </summary>
        public const int TWO   = 20;
        /// <summary>
        /// 2加长1/8
        /// </summary>
        public const int TWO_1 = 21;
        /// <summary>
        /// 2加长2/8
        /// </summary>
        public const int TWO_2 = 22;
        /// <summary>
        /// 2加长3/8
        /// </summary>
        public const int TWO_3 = 23;
        /// <summary>
        /// 2加长4/8
        /// </summary>
        public const int TWO_4 = 24;
        /// <summary>
        /// 三号
        /// </summary>
        public const int THREE = 30;
        /// <summary>
        /// 3加长1/8
        /// </summary>
        public const int THREE_1 = 31;
        /// <summary>
        /// 3加长2/8
        /// </summary>
        public const int THREE_2 = 32;
        /// <summary>
        /// 四号
        /// </summary>
        public const int FOUR = 40;
        #endregion

}
}
