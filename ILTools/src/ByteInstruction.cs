/*
 * Represents an IL instruction whose operand is one unsigned byte, kept from construction and
 * passed to visitors through VisitShortInlineIInstruction.
 */
namespace ILTools
{
    using System;

    public class ByteInstruction : Instruction
    {
        private byte int8;

        /// <summary>
        /// The operand is stored as given, from 0 to 255, and Byte returns it unchanged.
        /// </summary>
        public ByteInstruction(int offset, System.Reflection.Emit.OpCode opCode, byte int8) : base(offset, opCode)
        {
            this.int8 = int8;
        }

        public byte Byte =>
            this.int8;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitShortInlineIInstruction(this);
        }
    }
}
