using System;
using System.Data;

namespace Quariza.UAMS.Presentation
{

    /// <summary>
    /// Converts an IQuestions collection into a DataView with Id, Order, Text and Active columns
    /// for data binding. Each read of DataView rebuilds a new table from the collection's current
    /// contents, so settings applied to an earlier returned view do not carry over.
    /// </summary>
    public class QuestionsDataView
    {
        private IQuestions      m_Questions;
        private DataView        m_DataView;

        public QuestionsDataView(IQuestions questions)
        {
            m_Questions = questions;
            m_DataView  = null;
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
            DataTable dataTable = new DataTable("Questions");
            DataColumn dataColumn;
            dataColumn = new DataColumn("Id", System.Type.GetType("System.Int32"));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Order", System.Type.GetType("System.Int32"));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Text", System.Type.GetType("System.String"));
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Active", System.Type.GetType("System.Boolean"));
            dataTable.Columns.Add(dataColumn);


            DataRow dataRow;
            foreach (IQuestion question in m_Questions)
            {
                dataRow          = dataTable.NewRow();
                // Every question must also implement IBusinessEntity, or the cast throws
                // InvalidCastException.
                dataRow["Id"]    = ((IBusinessEntity)question).Id;
                dataRow["Order"] = question.Order;
                dataRow["Text"]  = question.Text;
                dataRow["Active"]  = question.Active;
                
                dataTable.Rows.Add(dataRow);
            }

            // The view has no sort, so rows keep the collection's enumeration order whatever their
            // Order values.
            m_DataView  = new DataView(dataTable);
        }
    }
}
