/*
 * Declares one typed callback for each IL operand kind, thirteen in all. Any implementer must
 * supply every one, as Printer does, leaving the operand text empty where it has nothing to show.
 */
namespace ILTools
{
    /// <summary>
    /// Handed in by the caller: Accept calls the method for the instruction's operand kind.
    /// </summary>
    public interface IInstructionVisitor
    {
        /// <summary>
        /// The long form carries a four-byte branch offset and the short form on the next line a
        /// one-byte offset, as the IL standard defines them.
        /// </summary>
        void VisitInlineBrTargetInstruction(BranchInstruction instruction);
        void VisitShortInlineBrTargetInstruction(ShortBranchInstruction instruction);
        void VisitInlineRInstruction(DoubleInstruction instruction);
        void VisitInlineIInstruction(IntInstruction instruction);
        void VisitInlineNoneInstruction(InlineNoneInstruction instruction);
        void VisitInlineFieldInstruction(FieldInstruction instruction);
        void VisitInlineMethodInstruction(MethodInstruction instruction);
        void VisitInlineTokInstruction(MemberTokenInstruction instruction);
        void VisitShortInlineIInstruction(ByteInstruction instruction);
        void VisitInlineStringInstruction(StringInstruction instruction);
        void VisitInlineTypeInstruction(TypeInstruction instruction);
        void VisitInlineSigInstruction(SignatureInstruction instruction);
        void VisitInlineSwitchInstruction(SwitchInstruction instruction);
    }
}
