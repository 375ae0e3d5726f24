using System;
using System.IO;
using System.Web.UI;
using Quariza.Utils;

namespace Quariza.UAMS.Tests
{
    /// <summary>
    /// What the tests share: rendering a control, and items and a configuration that lack what
    /// the library needs. The business entities are the example's (example/Entities.cs).
    /// </summary>
    public static class Helpers
    {
        public static string Render(Control control)
        {
            StringWriter html = new StringWriter();
            control.RenderControl(new HtmlTextWriter(html));
            return html.ToString();
        }
    }

    /// <summary>
    /// A question and a question answer that is no IBusinessEntity.
    /// </summary>
    public class PlainItem : IQuestion, IQuestionAnswer
    {
        public int Order
        {
            get
            {
                return 0;
            }
        }

        public string Text
        {
            get
            {
                return null;
            }
        }

        public bool Active
        {
            get
            {
                return false;
            }
        }

        public IQuestion Question
        {
            get
            {
                return this;
            }
        }

        public IAnswer Answer
        {
            get
            {
                return null;
            }
        }
    }

    /// <summary>
    /// A configuration file without sections.
    /// </summary>
    public class NoSections : IConfiguration
    {
        public object GetConfig(string sectionName)
        {
            return null;
        }
    }
}
