/*
 * Represents an IL instruction with a 32-bit integer operand, dispatched through
 * VisitInlineIInstruction.
 */
namespace ILTools
{
    public class IntInstruction : Instruction
    {
        private int int32;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineIInstruction(this);
        }
    }
}
