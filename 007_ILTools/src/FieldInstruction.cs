namespace ILTools
{
    using System.Reflection;

    public class FieldInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private FieldInfo m_field;

        /// <summary>
        /// Returns the raw token, so reading it never calls the resolver.
        /// </summary>
        public int Token =>
            this.token;

        public override void Accept(IInstructionVisitor vistor)
        {
            vistor.VisitInlineFieldInstruction(this);
        }
    }
}
