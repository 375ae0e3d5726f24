using System;
using System.Collections;

namespace Quariza.UAMS
{
    /// <summary>
    /// The question answers that the business layer hands in; walked as IQuestionAnswer.
    /// </summary>
    public interface IQuestionAnswers : IEnumerable
    {
    }
}
