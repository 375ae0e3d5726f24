/*
 * Checks that the question and question-answer DataViews give one row per item. The Id comes from
 * IBusinessEntity and the other values from the question interfaces, and items without an Id are
 * refused.
 */
using System;
using System.Data;
using Quariza.UAMS.Example;
using Quariza.UAMS.Presentation;
using Xunit;

namespace Quariza.UAMS.Tests
{
    public class DataViewTests
    {
        [Fact]
        public void QuestionsDataViewGivesARowPerQuestion()
        {
            Questions questions = new Questions();
            questions.Add(new Question(7, 1, "City of birth?", true));
            questions.Add(new Question(3, 2, "First school?", false));

            DataView dataView = new QuestionsDataView(questions).DataView;

            Assert.Equal(2, dataView.Count);
            // The column order is Id, Order, Text, Active, and the Id comes from IBusinessEntity
            // rather than IQuestion.
            Assert.Equal(new object[] { 7, 1, "City of birth?", true }, dataView[0].Row.ItemArray);
            Assert.Equal(new object[] { 3, 2, "First school?", false }, dataView[1].Row.ItemArray);
        }

        [Fact]
        public void QuestionAnswersDataViewGivesARowPerAnswer()
        {
            Question question = new Question(7, 1, "City of birth?", true);
            QuestionAnswers questionAnswers = new QuestionAnswers();
            questionAnswers.Add(new QuestionAnswer(20, 2, question, new Answer("Lyon")));
            questionAnswers.Add(new QuestionAnswer(21, 1, question, new Answer("Paris")));

            DataView dataView = new QuestionAnswersDataView(questionAnswers).DataView;

            Assert.Equal(2, dataView.Count);
            // Rows keep the order in which items were added, not their Order values: the answer
            // with Order 2 stays first.
            Assert.Equal(new object[] { 20, 2, "City of birth?", "Lyon" }, dataView[0].Row.ItemArray);
            Assert.Equal(new object[] { 21, 1, "City of birth?", "Paris" }, dataView[1].Row.ItemArray);
        }

        [Fact]
        public void ItemsThatAreNoBusinessEntitiesThrow()
        {
            Questions questions = new Questions();
            questions.Add(new PlainItem());
            QuestionAnswers questionAnswers = new QuestionAnswers();
            questionAnswers.Add(new PlainItem());

            // PlainItem has no Id, so the cast to IBusinessEntity fails while the view is built or
            // read.
            Assert.Throws<InvalidCastException>(() => new QuestionsDataView(questions).DataView);
            Assert.Throws<InvalidCastException>(() => new QuestionAnswersDataView(questionAnswers).DataView);
        }
    }
}
