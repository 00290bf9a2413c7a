namespace ILTools
{
    /// <summary>
    /// Has no operand, so offset and opcode describe it fully.
    /// </summary>
    public class InlineNoneInstruction : Instruction
    {
        public override void Accept(IInstructionVisitor vistor)
        {
            IInstructionVisitor visitor = vistor;
            visitor.VisitInlineNoneInstruction(this);
        }
    }
}
