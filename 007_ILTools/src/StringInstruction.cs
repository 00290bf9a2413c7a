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
                StringInstruction instruction = this;
                // Fetched from the resolver on first read and cached; a null result causes a new
                // lookup.
                if (instruction.m_string == null)
                {
                    instruction.m_string = instruction.resolver.AsString(Token);
                }
                return instruction.m_string;
            }
        }

        public int Token =>
            this.token;

        public override void Accept(IInstructionVisitor vistor)
        {
            vistor.VisitInlineStringInstruction(this);
        }
    }
}
