namespace ILTools
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Base of the number formatters.
    /// </summary>
    public abstract class NumberFormatter
    {
    }

    /// <summary>
    /// Base of the method body readers and builders.
    /// </summary>
    public abstract class MethodBodyBase
    {
    }

    /// <summary>
    /// A read-only list: the derived class enumerates its items as IEnumerable&lt;T&gt;, and the
    /// non-generic enumerator hands on to that.
    /// </summary>
    public abstract class ListBase<T> : IEnumerable
    {
        IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable<T>) this).GetEnumerator();
    }

    /// <summary>
    /// Items reached by index.
    /// </summary>
    public interface IIndexable<T>
    {
        T this[int index] { get; }
    }
}
