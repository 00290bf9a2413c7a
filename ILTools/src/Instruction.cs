/*
 * Serves as the base for every instruction kind, holding the byte offset and the opcode. Each
 * subclass overrides Accept, so a visitor gets the concrete type without casting.
 */
namespace ILTools
{
    public abstract class Instruction
    {
        protected int instructionOffset;
        protected System.Reflection.Emit.OpCode opCodeValue;

        /// <summary>
        /// A subclass that uses this constructor keeps offset 0 and the default OpCode unless it
        /// sets the protected fields itself.
        /// </summary>
        protected Instruction()
        {
        }

        protected Instruction(int offset, System.Reflection.Emit.OpCode opCode)
        {
            this.instructionOffset = offset;
            this.opCodeValue = opCode;
        }

        /// <summary>
        /// Double dispatch: each subclass calls the visitor method that matches its operand kind.
        /// </summary>
        public abstract void Accept(IInstructionVisitor visitor);

        public int Offset =>
            this.instructionOffset;

        public System.Reflection.Emit.OpCode OpCode =>
            this.opCodeValue;
    }
}
