using System;
using System.Collections;

namespace Quariza.UAMS.Example
{
    /// <summary>
    /// A question as the application's business layer would hand it in.
    /// </summary>
    public class Question : IQuestion, IBusinessEntity
    {
        private int m_Id;
        private int m_Order;
        private string m_Text;
        private bool m_Active;

        public Question(int id, int order, string text, bool active)
        {
            m_Id = id;
            m_Order = order;
            m_Text = text;
            m_Active = active;
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int Order
        {
            get
            {
                return m_Order;
            }
        }

        public string Text
        {
            get
            {
                return m_Text;
            }
        }

        public bool Active
        {
            get
            {
                return m_Active;
            }
        }
    }

    /// <summary>
    /// An answer as the application's business layer would hand it in.
    /// </summary>
    public class Answer : IAnswer
    {
        private string m_Text;

        public Answer(string text)
        {
            m_Text = text;
        }

        public string Text
        {
            get
            {
                return m_Text;
            }
        }
    }

    /// <summary>
    /// A question answer as the application's business layer would hand it in.
    /// </summary>
    public class QuestionAnswer : IQuestionAnswer, IBusinessEntity
    {
        private int m_Id;
        private int m_Order;
        private IQuestion m_Question;
        private IAnswer m_Answer;

        public QuestionAnswer(int id, int order, IQuestion question, IAnswer answer)
        {
            m_Id = id;
            m_Order = order;
            m_Question = question;
            m_Answer = answer;
        }

        public int Id
        {
            get
            {
                return m_Id;
            }
        }

        public int Order
        {
            get
            {
                return m_Order;
            }
        }

        public IQuestion Question
        {
            get
            {
                return m_Question;
            }
        }

        public IAnswer Answer
        {
            get
            {
                return m_Answer;
            }
        }
    }

    /// <summary>
    /// The questions handed to QuestionsDataView.
    /// </summary>
    public class Questions : ArrayList, IQuestions
    {
    }

    /// <summary>
    /// The question answers handed to QuestionAnswersDataView.
    /// </summary>
    public class QuestionAnswers : ArrayList, IQuestionAnswers
    {
    }
}
