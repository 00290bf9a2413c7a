/*
 * Stores a flat set of public static fields, all doubles except the int RdZeroIndex, that act as
 * shared global values for other code to read and write. None has an initializer, so each reads 0
 * until assigned. Being static, only one copy exists, so a value set by one calculation is what
 * every later reader sees, and inputs must be assigned before the code that reads them runs.
 * Nothing here checks values, so negative, NaN or infinite numbers are kept as given.
 */
namespace StructuralDesign
{
    /// <summary>
    /// Every member is static, so an instance holds no state; use the type name to reach the
    /// fields.
    /// </summary>
    public class SteelParameters
    {
        public static double Bolt_L;//冲刷坑允许最大深度估算公式
        public static double Bolt_R;//美国垦务局公式
        public static double YsNjLeft;//冲刷坑内的泥砂的浮重设为d1
        public static double YsNjRight;//冲刷坑最大深度
        public static double InnerRadius;//吊桥冲刷失稳
        public static double BearingResistance;//轨底冲刷失稳
        public static double SteelResistance;//轨枕冲刷失稳
        public static double PermanentLoadGk;//吊桥重量
        public static double FloorLoadGf;//螺栓重量
        public static double KsiFactor;//吊桥系数
        public static double PsiFactor;//吊桥系数
        public static double YsKjLeft;
        public static double YsKjRight;
        public static double YsKjLeftAlt;
        public static double YsKjRightAlt;
        public static double YsSbaLeft;
        public static double YsSbaRight;
        public static double YsSbaLeftAlt;
        public static double YsSbaRightAlt;
        public static double CklLeft;
        public static double CklRight;
        public static double FhcRadius;//法兰盘厚度
        public static double LengthA;//顺轨方向支墩高度
        public static double BaseLength;//顺轨方向支墩长度
        public static double BaseHeight;//顺轨方向支墩高度
        public static double BaseDiameter;//顺轨方向支墩高度
        public static double ShearCapacity;
        public static double FhcShearFactor;
        public static double CoefficientK1;//抗倾倒安全系数
        public static double ShearStressA;//a边水流的紊动剪切力
        public static double ShearStressB;//b边水流的紊动剪切力
        public static double ShearStressS;//单位长度钢护筒上的平均紊动剪切力
        //机架后横梁强度验算
        public static double GrossAreaX;
        /// <summary>
        /// Stored as a double, so a count kept here need not be whole.
        /// </summary>
        public static double RebarCountXAlt;
        public static double GrossAreaXBase;
        //机架前横梁强度验算
        public static double GrossAreaY;
        public static double RebarCountYAlt;
        public static double GrossAreaYBase;
        public static double TamwCoefficient;//支墩母线与水平面夹角
        public static double TensileStrengthFt;//单位长度钢护筒上的平均潜浮力
        public static double FrictionCoefficient;//经验泊松比
        public static double RhdRatio;//环状钢筒的内半径
        public static double JointFactor;//巡检支重
        public static double AsxLeft;//受拉区配筋长度
        public static double AsxRight;//受拉区配箍筋长度
        public static double AsyLeft;//受拉区配筋长度
        public static double AsyRight;//受拉区配箍筋长度
        public static double RebarCountX;//机架横梁配置箍筋肢数
        public static double RebarCountY;//机架横梁配置箍筋肢数

        /// <summary>
        /// The only int field; storing a double here needs a cast, which truncates toward zero, so
        /// (int)2.7 gives 2.
        /// </summary>
        public static int RdZeroIndex;//滑板检算

        public static double YSQG_podu;
    }
}
