namespace ILTools
{
    public partial class FieldCollection
    {
        /// <summary>
        /// The field of header index, named from the name table when the collection has one.
        /// </summary>
        public unsafe NativeField this[int index] =>
            new NativeField(this.memory, this.data + index, this.namePtr);
    }
}
