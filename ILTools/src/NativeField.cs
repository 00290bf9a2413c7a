/*
 * Wraps one native header inside a memory image, giving its offset, the address of its data, an
 * optional ANSI name, and a record list when the header's kind is a reference.
 */
namespace ILTools
{
    using System;
    using System.Runtime.InteropServices;

    public class NativeField
    {
        private unsafe byte* memory;
        private unsafe NativeObjectHeader* obj;
        private string nameString;
        public readonly RecordList Reference;

        /// <summary>
        /// The name is read once, here, into a managed string, so the name memory may change
        /// afterwards without affecting nameString.
        /// </summary>
        public unsafe NativeField(byte* memory, NativeObjectHeader* obj, byte* namePtr = null)
        {
            this.memory = memory;
            this.obj = obj;
            if (namePtr != null)
            {
                this.nameString = Marshal.PtrToStringAnsi(new IntPtr(namePtr));
            }
            // Reference stays null for every kind except NativeKind.Reference, so callers must
            // check it before use.
            if (obj->Kind == NativeKind.Reference)
            {
                this.Reference = new RecordList(memory, obj->Offset);
            }
        }

        public unsafe ulong Offset =>
            this.obj->Offset;

        /// <summary>
        /// The image base plus this header's offset: where the header's data lies.
        /// </summary>
        public unsafe byte* GetAsPointer() =>
            this.memory + this.obj->Offset;
    }
}
