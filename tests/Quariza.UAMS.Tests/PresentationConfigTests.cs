/*
 * Checks how the Views section is read: the time-out and the labels per culture, the null Views
 * for a root element with another name, and the administrator check.
 */
using System;
using System.Configuration;
using System.Xml;
using Quariza.UAMS.Presentation;
using Xunit;

namespace Quariza.UAMS.Tests
{
    public class PresentationConfigTests
    {
        [Fact]
        public void ViewsSectionGivesTimeOutsAndLabelsPerCulture()
        {
            PresentationConfig config = (PresentationConfig)ConfigurationManager.GetSection("Views");
            ViewConfig main = (ViewConfig)config.Views["Main"];

            Assert.Equal(2, config.Views.Count);
            Assert.Equal(30, main.TimeOut);
            Assert.Equal("Accueil", main.GetLabel("Title", "fr-FR"));
            Assert.Equal("Home", main.GetLabel("Title", "en-US"));
            Assert.Equal("Back", main.GetLabel("Back", "en-US"));
            // A culture the view lacks and a key the view lacks both give null, not an empty
            // string or an exception.
            Assert.Null(main.GetLabel("Title", "de-DE"));
            Assert.Null(main.GetLabel("Next", "en-US"));
            // The Plain view's time-out reads as 0.
            Assert.Equal(0, ((ViewConfig)config.Views["Plain"]).TimeOut);
        }

        [Fact]
        public void SectionNotNamedViewsLeavesViewsNull()
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<Screens><View name=\"Main\" timeOut=\"30\"/></Screens>");

            // Only a root element named Views fills Views, so a Screens root leaves it null.
            PresentationConfig config = (PresentationConfig)new PresentationConfigHandler().Create(null, null, document.DocumentElement);

            Assert.Null(config.Views);
        }

        [Fact]
        public void IsUserAdministratorWhenRunningAsRoot()
        {
            // The expected value is true only when the user name is "root".
            Assert.Equal(Environment.UserName == "root", PresentationConfig.isUserAdministrator());
        }
    }
}
