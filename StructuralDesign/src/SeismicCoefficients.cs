namespace StructuralDesign
{
    /// <summary>
    /// Every member is static, so all calculation screens share one set of values; a write from one
    /// screen replaces what another stored. Unassigned fields read as 0.
    /// </summary>
    public class SeismicCoefficients
    {
        public static double KzPeriod;//温度
        public static double KzPeakFactor;//膜孔内压
        public static double KzPeakFactorMax;//膜孔开孔压
        public static double TwPeriod;//温度
        public static double TwPeakFactor;//膜孔内压
        public static double TwPeakFactorMax;//膜孔开孔压
        public static double YsQgPeriod;//温度
        public static double YsQgPeakFactor;//膜孔内压
        public static double YsMgPeriodS;//巡检入口水温度
        public static double YsMgPeriodA;//巡检进口空气温度
        public static double YsMgPeriodK;//巡检进口空气温度
        public static double ZjtQfFactor;//支架腹部积雪附加分布面荷载
        public static double HntCoefficient;//横隔板截面高度
        public static double GjCoefficient;//管节宽度
        //支墩稳定验算参数
        public static int RdJjIndex;//接对钢板条数
        public static int RdUpperJjIndex;//垂向斜肋根数
        public static int RdLowerJjIndex;//下端斜肋根数
    }
}
