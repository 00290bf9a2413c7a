/*
 * Builds on MethodBodyBase for one reflected method, and keeps the MethodBase passed at
 * construction.
 */
namespace ILTools
{
    using System.Reflection;

    public class MethodBodyBuilder : MethodBodyBase
    {
        private MethodBase m_method;
        private byte[] m_byteArray;

        public MethodBodyBuilder(MethodBase method)
        {
            this.m_method = method;
        }
    }
}
