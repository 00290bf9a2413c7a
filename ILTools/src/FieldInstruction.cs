/*
 * Represents an IL instruction with a field token operand; the raw token and the resolver are kept
 * for later lookup.
 */
namespace ILTools
{
    using System.Reflection;

    public class FieldInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private FieldInfo m_field;

        /// <summary>
        /// The token is stored without being resolved; callers get the raw value through Token.
        /// </summary>
        public FieldInstruction(int offset, System.Reflection.Emit.OpCode opCode, int token, ITokenResolver resolver) : base(offset, opCode)
        {
            this.resolver = resolver;
            this.token = token;
        }

        public int Token =>
            this.token;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineFieldInstruction(this);
        }
    }
}
