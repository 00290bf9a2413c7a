namespace ILTools
{
    using System;

    public class ByteInstruction : Instruction
    {
        /// <summary>
        /// A single unsigned byte operand in the range 0..255.
        /// </summary>
        private byte int8;

        public byte Byte =>
            this.int8;
    }
}
