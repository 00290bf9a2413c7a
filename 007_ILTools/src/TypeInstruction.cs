namespace ILTools
{
    using System;

    public class TypeInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private Type m_type;

        public Type Type
        {
            get
            {
                // Resolved once and cached; a null result is looked up again on each read.
                if (this.m_type == null)
                {
                    this.m_type = this.resolver.AsType(this.token);
                }
                return this.m_type;
            }
        }
    }
}
