/*
 * Holds the byte offsets of fields in a native object layout as static values. The first five
 * offsets are fixed, and the last three depend on process bitness, using IntPtr.Size. The two
 * private enums name the allowed element codes and value kinds; their values are not contiguous.
 */
namespace ILTools
{
    using System;

    public struct ObjectLayout
    {
        private uint def;
        public static readonly uint BaseOffset;
        public static readonly uint FirstOffset;
        public static readonly uint CountOffset;
        public static readonly uint FlagsOffset;
        public static readonly uint KindOffset;
        public static readonly uint ElementOffset;
        public static readonly uint TypeOffset;
        public static readonly uint NameOffset;
        /// <summary>
        /// The offsets are set once, when the type is first used, so a single process always sees
        /// one layout.
        /// </summary>
        static ObjectLayout()
        {
            BaseOffset = 0;
            FirstOffset = 8;
            CountOffset = 6;
            FlagsOffset = 7;
            KindOffset = 1;
            // With 8-byte pointers, ElementOffset, TypeOffset and NameOffset are 12, 16 and 17;
            // with 4-byte pointers they are 20, 35 and 36.
            ElementOffset = (uint) ((IntPtr.Size == 8) ? 12 : 20);
            TypeOffset = (uint) ((IntPtr.Size == 8) ? 16 : 35);
            NameOffset = (uint) ((IntPtr.Size == 8) ? 17 : 36);
        }


        /// <summary>
        /// The codes run from 0 to 17, then 24 to 26, then 32 to 33; other values have no name.
        /// </summary>
        private enum ElementCode : uint
        {
            Code0 = 0,
            Code1 = 1,
            Code2 = 2,
            Code3 = 3,
            Code4 = 4,
            Code5 = 5,
            Code6 = 6,
            Code7 = 7,
            Code8 = 8,
            Code9 = 9,
            Code10 = 10,
            Code11 = 11,
            Code12 = 12,
            Code13 = 13,
            Code14 = 14,
            Code15 = 15,
            Code16 = 0x10,
            Code17 = 0x11,
            Code24 = 0x18,
            Code25 = 0x19,
            Code26 = 0x1a,
            Code32 = 0x20,
            Code33 = 0x21
        }

        /// <summary>
        /// The kinds run from 0 to 11, then 20 to 23, then 35, 36 and 38.
        /// </summary>
        private enum ValueKind : uint
        {
            Flag0 = 0,
            Flag1 = 1,
            Flag2 = 2,
            Flag3 = 3,
            Flag4 = 4,
            Flag5 = 5,
            Flag6 = 6,
            Flag7 = 7,
            Flag8 = 8,
            Flag9 = 9,
            Flag10 = 10,
            Flag11 = 11,
            Flag20 = 0x14,
            Flag21 = 0x15,
            Flag22 = 0x16,
            Flag23 = 0x17,
            Flag35 = 0x23,
            Flag36 = 0x24,
            Flag38 = 0x26
        }
    }
}
