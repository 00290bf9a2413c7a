namespace ILTools
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Handed in by the caller: turns a metadata token into what it names.
    /// </summary>
    public interface ITokenResolver
    {
        MethodBase AsMethod(int token);
        string AsString(int token);
        Type AsType(int token);
    }
}
