using System;
using System.Collections;

namespace Quariza.UAMS
{
    /// <summary>
    /// The questions that the business layer hands in; walked as IQuestion.
    /// </summary>
    public interface IQuestions : IEnumerable
    {
    }
}
