/*
 * Two program-wide static doubles, each zero until code assigns it.
 */
namespace StructuralDesign
{
    public class ElevationParameters
    {
        public static double XpHeight;//托运装置滑板上缘处的水头
        public static double XpYstgHeight;//油水套管控制钢丝绳长度
    }
}
