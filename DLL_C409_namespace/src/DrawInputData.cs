/*
 * Plain container of public fields that carries wall, soil layer, reinforcement and anchoring
 * values for drawing a section, with no logic of its own. The arrays are null until a caller
 * assigns them.
 */
namespace DLL_C409_namespace
{
    /// <summary>
    /// 绘制剖面图数据结构体
    /// </summary>
    public class DrawInputData
    {
        /*地下连续墙参数*/
        public double Ltou;
        public double Zhenggk;
        public double Cegk;
        /*土层参数*/
        public double HongShui;       //汛期排洪水位
        public double Ziran;          //土层自然地坪高程
        public double MaxLine;        //Max（钻探孔高程）;
        public double Diameter;
        /// <summary>
        /// Nothing here ties LayerCount to the lengths of the arrays below; a caller must keep them
        /// consistent itself.
        /// </summary>
        public int LayerCount;
        /*地下连续墙计算结果*/
        public double[] LayerThicknesses;
        public double[] TensionReinforcement;
        public double[] Cegenk;
        public int TensionBarCount;   //主钢筋数量
        public double TensionBarDiameter;
        public int LateralBarCount;   //拉筋数量
        public double LIDP;           //拉筋钢筋中心距
        public double LateralGrade;
        public double LateralSpacing;
        public int LateralZone;

        /*钢筋笼锚定构件的数量、编号*/
        public double CoverTensionDiameter;
        public int CoverTensionCount;
        /// <summary>
        /// CoverTensionGrade is an int while LateralGrade is a double, so grade values are not
        /// stored the same way in both groups.
        /// </summary>
        public int CoverTensionGrade;
        public double CoverBoxDiameter;
        public int CoverBoxCount;
        public double CoverBoxTensionDiameter;
        public int CoverBoxTensionCount;
        public double CoverTensionGap;
        public double CoverTensionSpacing;
        public int CoverTensionZone;
        public double CoverBoxGap;
        public double CoverBoxSpacing;
        public int CoverBoxZone;
    }
}
