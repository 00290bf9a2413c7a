/*
 * Reads a native definition through one of two layouts, choosing by process bitness: Layout64 in a
 * 64-bit process and Layout32 otherwise. The name, value and size are each read from that layout
 * on every access rather than cached.
 */
namespace ILTools
{
    using System;
    using System.Runtime.InteropServices;

    public class NativeValue
    {
        private unsafe byte* memory;
        private unsafe NativeLayout* definition;
        public unsafe byte* NamePointer;

        public NativeTypeInfo Type { get; }

        public unsafe string Name
        {
            get
            {
                // A null NamePointer means no name table, so the getter returns null instead of
                // reading memory.
                if (this.NamePointer == null)
                {
                    return null;
                }
                // The definition's NameOffset is a byte offset from NamePointer; with an offset of
                // 40, the string begins 40 bytes past that pointer.
                uint nameOffset = (IntPtr.Size == 8) ? this.definition->Layout64.NameOffset : this.definition->Layout32.NameOffset;
                return Marshal.PtrToStringAnsi(new IntPtr(this.NamePointer + nameOffset));
            }
        }

        /// <summary>
        /// In a 64-bit process, Layout64.Value is cast to ulong; otherwise Layout32.Value is
        /// returned, so the result always fits a ulong.
        /// </summary>
        public unsafe ulong Value =>
            ((IntPtr.Size == 8) ? ((ulong) this.definition->Layout64.Value) : this.definition->Layout32.Value);

        public unsafe ulong Size
        {
            get => 
                ((IntPtr.Size == 8) ? ((ulong) this.definition->Layout64.Size) : ((ulong) this.definition->Layout32.Size));
        }
    }
}
