using System;

namespace Quariza.UAMS
{
    /// <summary>
    /// The answer given to a question.
    /// </summary>
    public interface IAnswer
    {
        string Text { get; }
    }
}
