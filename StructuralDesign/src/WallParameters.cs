namespace StructuralDesign
{
    /// <summary>
    /// Fields have no initializers, so each reads 0 until a screen assigns it; reading too early
    /// gives zero rather than an error, which can slip into a result unnoticed.
    /// </summary>
    public class WallParameters
    {
        public static double TttLeft;//拖头主筋间距
        public static double TttRight;//拖头箍筋间距
        public static double PppLeft;//盆形主筋间距
        public static double PppRight;//盆形箍筋间距
        public static double ppp_max;//主筋最大间距
        public static double ppp_min;//主筋最小间距
        public static double CoefficientA1;//A1截面配筋面积
        public static double CoefficientA2;//A2截面配筋面积
        public static double CoefficientA3;//3截面配筋面积

        public static double JqfA1;//A1截面配筋面积
        public static double JqfA2;//A2截面配筋面积
        public static double JqfA3;//3截面配筋面积
        public static double JqfLeft;//鞍型墩内侧J型筋间距
        public static double JqfRight;//鞍型墩外侧J型筋间距

        public static double DbkyLeft;//底板L形筋间距
        public static double DbkyRight;//底板箍筋间距
        public static double DbkjLeft;//底板纵筋间距
        public static double DbkjRight;//底板箍筋间距

        public static double DbkyDhdb;//底板L形筋直径
        public static double DbkySc;//底板L形筋伸长值
        public static double DbkjB0;//支墩底腹板宽度
        public static double DbkjHx;//底板纵肋板厚度
        public static double DbkjAcx;//底板纵肋板根部高度
        public static double DBkj_sigma;//底板纵肋板压应力储备系数


        public static double KwxRight;//墩外侧箍筋间距

        /// <summary>
        /// C# names are case-sensitive, so lambda and LAMBDA below are two separate fields holding
        /// separate values; writing one never changes the other.
        /// </summary>
        public static double lambda;//宽顶堰流量系数λ
        public static double ReferenceVelocity;//行进速度系数
        public static double WallHeight;//堰流水深
        public static double TotalHeight;//上游堰高
        public static double alpha1;//轨道支墩边宽与顶边间夹角
        public static double PsiAngle;//流束收缩系数
        public static double LAMBDA;//宽顶堰垂线最大压力分布函数值
        public static double disp;//宽顶堰垂线最大压力分布系数
        public static double MomentX;//支墩前端截面弯矩
        public static double omega;//支墩断面宽度简图中的w点竖向缝隙宽度
        public static double XaDistance;//理论落水点或支墩前截面到距水面高h/2处的距离 h
        public static double HeightMomentX;//跌流与支墩接触处在静水面下的水深
        public static double CoCoefficient;//高宽支墩上游堰高系数
        public static double beta_D;//顶板箍筋面积系数
        public static double AxialCapacity;//悬板支重
        public static double TwTao;//拖头侧面受流水冲击引起的剪力τ
        public static double TwKsai;//拖头侧面受流水冲击引起的穿透截面与侧面法线之间的夹角ψ
        public static double Tw_Tkarea;//拖头插二级板凹形截面面A

        public static double CoefficientA;//系数A
        public static double C_Beta;//系数β
    }
}
