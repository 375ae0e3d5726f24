using System;

namespace Quariza.UAMS
{
    /// <summary>
    /// A question paired with its answer.
    /// </summary>
    public interface IQuestionAnswer
    {
        int Order { get; }
        IQuestion Question { get; }
        IAnswer Answer { get; }
    }
}
