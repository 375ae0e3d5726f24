/*
 * Runs a page's use of the library from the console. It reads the Views section and prints each
 * view's time-out and title for one culture. It then renders the navigation script, a button and a
 * timed log-out into one HTML string. Last it prints the administrator flag and three tables:
 * help-desk announcements, which fall back to a one-row placeholder, and questions and question
 * answers built in memory.
 */
using System;
using System.Data;
using System.IO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Quariza.UAMS.Presentation;
using Quariza.Utils;
using Quariza.WebControls;

namespace Quariza.UAMS.Example
{
    /// <summary>
    /// Does with the library what a page of the application would, and prints what it gives.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // The first argument picks the label culture. GetLabel gives null for a culture the
            // section lacks, and that prints as an empty title.
            string culture = (args.Length > 0) ? args[0] : "en-US";

            PresentationConfig presentationConfig = (PresentationConfig)System.Configuration.ConfigurationManager.GetSection("Views");
            // The Login and ResetPassword views must both be in the Views section, because their
            // time-out and label are read below with no null check.
            ViewConfig loginView = (ViewConfig)presentationConfig.Views["Login"];
            ViewConfig resetView = (ViewConfig)presentationConfig.Views["ResetPassword"];
            foreach (ViewConfig view in presentationConfig.Views.Values)
            {
                Console.WriteLine("View " + view.Name + ": time-out " + view.TimeOut + " s, title (" + culture + ") " + view.GetLabel("Title", culture));
            }

            StringWriter html = new StringWriter();
            HtmlTextWriter writer = new HtmlTextWriter(html);
            Navigator navigator = new Navigator();
            navigator.Type = "frames";
            // Type "frames" makes the Navigator write the NavigateTo script that the button's
            // onclick calls.
            navigator.RenderControl(writer);
            writer.WriteLine();

            NavigateButton button = new NavigateButton();
            button.Text = resetView.GetLabel("Title", culture);
            button.TargetURL = "ResetPassword.aspx";
            button.Width = "200";
            button.RenderControl(writer);
            writer.WriteLine();

            HtmlGenericControl body = new HtmlGenericControl("body");
            TimedNavigator timedNavigator = new TimedNavigator();
            // TimeOut is in seconds and the timer script multiplies it by 1000, so a time-out of
            // 30 opens Logout.aspx after 30000 ms.
            timedNavigator.TimeOut = loginView.TimeOut;
            timedNavigator.NavigateFunction = "NavigateTo(\"Logout.aspx\");";
            timedNavigator.ParentBody = body;
            timedNavigator.RenderControl(writer);
            // The body is written after the TimedNavigator, so it carries the
            // onload="StartTimer();" that starts the timer.
            body.RenderControl(writer);
            Console.WriteLine(html);

            Console.WriteLine("Administrator: " + PresentationConfig.isUserAdministrator());

            Announcement announcement = new Announcement(new Configuration());
            DataSet announcements = null;
            try
            {
                announcements = announcement.GetAllAnnouncements();
            }
            catch (Exception e)
            {
                Console.WriteLine("Help desk: " + e.Message);
            }
            // A failed help-desk call leaves announcements null. The placeholder table then takes
            // its place, with one row of today's date and the text.
            if (announcements == null)
            {
                announcements = announcement.GetNoAnnouncements("No announcements.", DateTime.Now.ToShortDateString());
            }
            PrintRows("Announcements", announcements.Tables[0].DefaultView);

            Questions questions = new Questions();
            questions.Add(new Question(1, 1, "Mother's maiden name?", true));
            questions.Add(new Question(2, 2, "First pet's name?", false));
            PrintRows("Questions", new QuestionsDataView(questions).DataView);

            QuestionAnswers questionAnswers = new QuestionAnswers();
            questionAnswers.Add(new QuestionAnswer(10, 1, (IQuestion)questions[0], new Answer("Smith")));
            questionAnswers.Add(new QuestionAnswer(11, 2, (IQuestion)questions[1], new Answer("Rex")));
            PrintRows("Question answers", new QuestionAnswersDataView(questionAnswers).DataView);
        }

        /// <summary>
        /// Prints each row of the view, its values separated by " | ".
        /// </summary>
        private static void PrintRows(string title, DataView dataView)
        {
            Console.WriteLine(title + ":");
            foreach (DataRowView rowView in dataView)
            {
                // The row's values are joined in column order, so the first question prints "1 | 1
                // | Mother's maiden name? | True".
                Console.WriteLine("  " + String.Join(" | ", rowView.Row.ItemArray));
            }
        }
    }
}
