namespace Common_File1
{
    /// <summary>
    /// 桩：直径与壁厚。
    /// </summary>
    public class Pile
    {
        public double d;
        public double hou;
    }

    /// <summary>
    /// 土的类别
    /// </summary>
    public enum SoilType
    {
        粘性土,
        粉土,
        砂土,
        碎石类土
    };
}
