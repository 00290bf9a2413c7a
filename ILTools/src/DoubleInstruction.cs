/*
 * Represents an IL instruction with a 64-bit floating-point operand, dispatched to visitors
 * through VisitInlineRInstruction.
 */
namespace ILTools
{
    public class DoubleInstruction : Instruction
    {
        private double float64;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineRInstruction(this);
        }
    }
}
