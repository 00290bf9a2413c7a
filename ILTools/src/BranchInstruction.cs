/*
 * Represents an IL instruction with a branch-target operand; its Accept method dispatches it to
 * the visitor's VisitInlineBrTargetInstruction.
 */
namespace ILTools
{
    public class BranchInstruction : Instruction
    {
        private int targetOffset;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineBrTargetInstruction(this);
        }
    }
}
