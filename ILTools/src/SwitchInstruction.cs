/*
 * Represents an IL switch instruction, turning its relative jump deltas into absolute target
 * offsets the first time they are read.
 */
namespace ILTools
{
    public class SwitchInstruction : Instruction
    {
        private int[] m_deltas;
        private int[] m_targetOffsets;

        public SwitchInstruction(int offset, System.Reflection.Emit.OpCode opCode, int[] deltas) : base(offset, opCode)
        {
            this.m_deltas = deltas;
        }

        public int[] TargetOffsets
        {
            get
            {
                if (this.m_targetOffsets == null)
                {
                    int length = this.m_deltas.Length;
                    // size is the switch's full length: 1 opcode byte, a 4-byte count and 4 bytes
                    // per target, so 3 targets give 17.
                    int size = ((4 * length) + 1) + 4;
                    this.m_targetOffsets = new int[length];
                    for (int i = 0; i < length; i++)
                    {
                        // Deltas count from the end of the instruction; at offset 10 with 3
                        // targets, a delta of 5 gives 10 + 5 + 17 = 32.
                        this.m_targetOffsets[i] = (this.instructionOffset + this.m_deltas[i]) + size;
                    }
                }
                return this.m_targetOffsets;
            }
        }

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineSwitchInstruction(this);
        }
    }
}
