using System;
using System.Data;

namespace Quariza.UAMS.Presentation
{

    /// <summary>
    /// Converts an IQuestionAnswers collection into a DataView with Id, Order, QuestionText and
    /// AnswerText columns for data binding. Each read of DataView rebuilds the table from the
    /// current collection. A changed collection therefore shows up at once, but any sort or filter
    /// set on an earlier view is lost.
    /// </summary>
    public class QuestionAnswersDataView
    {
        private IQuestionAnswers    m_QuestionAnswers;
        private DataView            m_DataView;

        public QuestionAnswersDataView(IQuestionAnswers questionAnswers)
        {
            m_QuestionAnswers   = questionAnswers;
            m_DataView          = null;
        }

        public DataView DataView
        {
            get
            {
                CreateDataView();

                return m_DataView;
            }
        }

        private void CreateDataView()
        {
            DataTable dataTable = new DataTable("QuestionAnswers");
            DataColumn dataColumn;
            dataColumn = new DataColumn("Id", System.Type.GetType("System.Int32"));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Order", System.Type.GetType("System.Int32"));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("QuestionText", System.Type.GetType("System.String"));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("AnswerText", System.Type.GetType("System.String"));
            dataTable.Columns.Add(dataColumn);

            DataRow dataRow;
            foreach (IQuestionAnswer questionAnswer in m_QuestionAnswers)
            {
                dataRow                 = dataTable.NewRow();
                // The Id comes from IBusinessEntity, so any item not implementing it throws
                // InvalidCastException.
                dataRow["Id"]           = ((IBusinessEntity)questionAnswer).Id;
                dataRow["Order"]        = questionAnswer.Order;
                // A null Question or Answer on any item throws NullReferenceException and aborts
                // the whole build.
                dataRow["QuestionText"] = questionAnswer.Question.Text;
                dataRow["AnswerText"]   = questionAnswer.Answer.Text;
                // Rows follow the collection's enumeration order, and the Order column is stored
                // without being used to sort.
                dataTable.Rows.Add(dataRow);
            }

            m_DataView = new DataView(dataTable);
        }
    }
}
