namespace ILTools
{
    using System;

    public class StringInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private string m_string;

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

        public int Token { get; }
    }
}
