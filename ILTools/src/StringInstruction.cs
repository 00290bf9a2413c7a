/*
 * Represents an IL instruction that loads a string literal by token. The text is resolved through
 * the resolver on first read of String and then cached.
 */
namespace ILTools
{
    using System;

    public class StringInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private string m_string;

        public StringInstruction(int offset, System.Reflection.Emit.OpCode opCode, int token, ITokenResolver resolver) : base(offset, opCode)
        {
            this.resolver = resolver;
            this.token = token;
        }

        public string String
        {
            get
            {
                // Only a null cache triggers resolution; a resolver that returns null is asked
                // again on every read.
                if (this.m_string == null)
                {
                    this.m_string = this.resolver.AsString(Token);
                }
                return this.m_string;
            }
        }

        public int Token =>
            this.token;

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineStringInstruction(this);
        }
    }
}
