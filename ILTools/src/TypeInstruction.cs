/*
 * Represents an IL instruction whose operand is a type token. Type resolves the token through the
 * resolver on first read and caches the System.Type it returns.
 */
namespace ILTools
{
    using System;

    public class TypeInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private Type m_type;

        public TypeInstruction(int offset, System.Reflection.Emit.OpCode opCode, int token, ITokenResolver resolver) : base(offset, opCode)
        {
            this.resolver = resolver;
            this.token = token;
        }

        public Type Type
        {
            get
            {
                // Resolution happens only while m_type is null, so a null result from AsType is
                // retried on the next read.
                if (this.m_type == null)
                {
                    this.m_type = this.resolver.AsType(this.token);
                }
                return this.m_type;
            }
        }

        public override void Accept(IInstructionVisitor visitor)
        {
            visitor.VisitInlineTypeInstruction(this);
        }
    }
}
