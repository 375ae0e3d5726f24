using System;

namespace Quariza.UAMS
{
    /// <summary>
    /// A question as the question views show it.
    /// </summary>
    public interface IQuestion
    {
        int Order { get; }
        string Text { get; }
        bool Active { get; }
    }
}
