/*
 * Reads a run of fixed-size native headers from a raw memory image and lets callers enumerate them
 * as NativeField objects. The constructor fixes the image base and the first header, and it can
 * also resolve a name pointer. GetEnumerator and Count both depend on the stored count. Every
 * pointer here is used as given, so the memory must stay valid while the collection is in use.
 */
namespace ILTools
{
    using System.Collections;
    using System.Collections.Generic;

    public partial class FieldCollection : ListBase<NativeField>, IEnumerable<NativeField>, IEnumerable, IIndexable<NativeField>
    {
        private unsafe byte* memory;
        private unsafe NativeObjectHeader* data;
        private int count;
        private unsafe byte* namePtr;

        /// <summary>
        /// data is the image base; offset is a byte offset from that base to the first header, and
        /// count is the number of headers.
        /// </summary>
        public unsafe FieldCollection(byte* data, ulong offset, int count, int nameIndex = -1)
        {
            this.memory = data;
            this.data = (NativeObjectHeader*) (data + offset);
            this.count = count;
            // A nameIndex of zero or below, including the default of -1, leaves namePtr null.
            if (nameIndex <= 0)
            {
                return;
            }
            // this.data + nameIndex moves in whole headers, not bytes; index 2 selects the third
            // header, and its data address becomes the name pointer.
            NativeField p = new NativeField(this.memory, this.data + nameIndex, null);
            this.namePtr = p.GetAsPointer();
        }

        /// <summary>
        /// The iterator is lazy and reads this[i] only for i from 0 to count - 1, so a count of
        /// zero yields nothing.
        /// </summary>
        public IEnumerator<NativeField> GetEnumerator()
        {
            int i = 0;
            while (true)
            {
                if (i >= this.count)
                {
                    yield break;
                }
                yield return this[i];
                i++;
            }
        }

        public int Count =>
            this.count;
    }
}
