/*
 * Represents an IL instruction that has no operand, dispatched through VisitInlineNoneInstruction.
 */
namespace ILTools
{
    public class InlineNoneInstruction : Instruction
    {
        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineNoneInstruction(this);
        }
    }
}
