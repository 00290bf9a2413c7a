namespace ILTools
{
    using System.Runtime.InteropServices;

    public enum NativeKind : uint
    {
        Reference = 1
    }

    /// <summary>
    /// One entry of a header table: what kind of object it is and where its data lies, as an
    /// offset from the image base.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NativeObjectHeader
    {
        public NativeKind Kind;
        public uint Offset;
    }

    /// <summary>
    /// The records a reference-kind header points at: offset bytes into the image at memory.
    /// </summary>
    public unsafe class RecordList
    {
        private byte* memory;
        private ulong offset;

        public RecordList(byte* memory, ulong offset)
        {
            this.memory = memory;
            this.offset = offset;
        }
    }

    /// <summary>
    /// A value's definition as a 32-bit or a 64-bit image lays it out; both are read through the
    /// same pointer.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct NativeLayout
    {
        [FieldOffset(0)]
        public NativeLayout32 Layout32;
        [FieldOffset(0)]
        public NativeLayout64 Layout64;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NativeLayout32
    {
        public uint NameOffset;
        public uint Value;
        public int Size;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NativeLayout64
    {
        public uint NameOffset;
        public long Value;
        public long Size;
    }

    public class NativeTypeInfo
    {
    }
}
