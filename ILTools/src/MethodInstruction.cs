/*
 * Represents an IL call-style instruction whose operand is a method token. The token is resolved
 * to a MethodBase on first use and the result is cached, so the resolver must stay usable until
 * Method has been read.
 */
namespace ILTools
{
    using System.Reflection;

    public class MethodInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private MethodBase m_method;

        public MethodInstruction(int offset, System.Reflection.Emit.OpCode opCode, int token, ITokenResolver resolver) : base(offset, opCode)
        {
            this.resolver = resolver;
            this.token = token;
        }

        public MethodBase Method
        {
            get
            {
                // The resolver runs only while the cache is null; if it returns null, every later
                // read calls it again.
                if (this.m_method == null)
                {
                    this.m_method = this.resolver.AsMethod(this.token);
                }
                return this.m_method;
            }
        }

        public int Token =>
            this.token;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineMethodInstruction(this);
        }
    }
}
