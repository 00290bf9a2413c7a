/*
 * Represents an IL branch with a one-byte signed target delta, dispatched through
 * VisitShortInlineBrTargetInstruction.
 */
namespace ILTools
{
    public class ShortBranchInstruction : Instruction
    {
        private sbyte targetOffset;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitShortInlineBrTargetInstruction(this);
        }
    }
}
