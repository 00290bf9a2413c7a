/*
 * Represents an IL instruction whose operand is a metadata token of any member kind; the raw token
 * and resolver are kept for later resolution.
 */
namespace ILTools
{
    using System.Reflection;

    public class MemberTokenInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private MemberInfo m_token;

        /// <summary>
        /// The token is stored without being resolved, so building the instruction never calls the
        /// resolver.
        /// </summary>
        public MemberTokenInstruction(int offset, System.Reflection.Emit.OpCode opCode, int token, ITokenResolver resolver) : base(offset, opCode)
        {
            this.resolver = resolver;
            this.token = token;
        }

        public int Token =>
            this.token;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineTokInstruction(this);
        }
    }
}
