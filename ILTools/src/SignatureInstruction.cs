/*
 * Represents an IL instruction whose operand is a signature token; the token and resolver are
 * kept, and visitors receive it through VisitInlineSigInstruction.
 */
namespace ILTools
{
    public class SignatureInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private byte[] m_signature;

        public SignatureInstruction(int offset, System.Reflection.Emit.OpCode opCode, int token, ITokenResolver resolver) : base(offset, opCode)
        {
            this.resolver = resolver;
            this.token = token;
        }

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineSigInstruction(this);
        }
    }
}
