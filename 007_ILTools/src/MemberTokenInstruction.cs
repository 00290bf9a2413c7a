namespace ILTools
{
    using System.Reflection;

    /// <summary>
    /// The token may name any kind of member, which is why it resolves to a MemberInfo.
    /// </summary>
    public class MemberTokenInstruction : Instruction
    {
        private ITokenResolver resolver;
        private int token;
        private MemberInfo m_token;

        public int Token { get; }

        public override void Accept(IInstructionVisitor vistor)
        {
            IInstructionVisitor visitor = vistor;
            visitor.VisitInlineTokInstruction(this);
        }
    }
}
