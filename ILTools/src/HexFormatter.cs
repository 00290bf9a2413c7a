/*
 * Formats numbers for IL listings: fixed-width uppercase hex for operands and numbered names built
 * from an ordinal.
 */
namespace ILTools
{
    public class HexFormatter : NumberFormatter
    {
        public static HexFormatter Default;

        /// <summary>
        /// "X8" pads to at least eight digits; 255 gives "000000FF", and -1 gives "FFFFFFFF" from
        /// its two's-complement bits.
        /// </summary>
        public virtual string Int32ToHex(int int32) => 
            int32.ToString("X8");

        /// <summary>
        /// "X2" is only a minimum width: 10 gives "0A", while 300 gives "12C" because the parameter
        /// is an int.
        /// </summary>
        public virtual string Int8ToHex(int int8) => 
            int8.ToString("X2");

        /// <summary>
        /// An ordinal of 3 gives "V_3".
        /// </summary>
        public virtual string Argument(int ordinal)
        {
            return string.Format("V_{0}", ordinal);
        }
    }
}
