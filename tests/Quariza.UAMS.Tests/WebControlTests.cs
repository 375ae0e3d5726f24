/*
 * Checks the exact output of the three navigation controls, rendered on their own through
 * Helpers.Render.
 */
using System;
using System.Web.UI.HtmlControls;
using Quariza.UAMS.Presentation;
using Quariza.WebControls;
using Xunit;

namespace Quariza.UAMS.Tests
{
    public class WebControlTests
    {
        /// <summary>
        /// Any case of "frames" turns the script on. A null type or any other type renders nothing
        /// at all, so the output has length 0.
        /// </summary>
        [Theory]
        [InlineData("FRAMES", true)]
        [InlineData("popup", false)]
        [InlineData(null, false)]
        public void NavigatorRendersTheScriptOnlyForFrames(string type, bool rendered)
        {
            Navigator navigator = new Navigator();
            navigator.Type = type;

            string html = Helpers.Render(navigator);

            Assert.Equal(rendered, html.Contains("function NavigateTo( url ) {   location.href = url;  }"));
            Assert.Equal(rendered, html.Length > 0);
        }

        [Fact]
        public void NavigateButtonGoesToItsTargetURL()
        {
            NavigateButton button = new NavigateButton();
            button.Text = "Next";
            button.TargetURL = "Next.aspx";
            button.Width = "80";

            string html = Helpers.Render(button);

            // The markup is compared in full, so any change to quoting or spacing fails the test,
            // including the missing space before width.
            Assert.Equal("<input type=button value='Next' onclick='NavigateTo(\"Next.aspx\");'width='80'  />", html);
        }

        [Fact]
        public void TimedNavigatorRendersTheTimerAndWiresTheBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            TimedNavigator timedNavigator = new TimedNavigator();
            timedNavigator.TimeOut = 30;
            timedNavigator.NavigateFunction = "NavigateTo('Out.aspx');";
            timedNavigator.ParentBody = body;

            string html = Helpers.Render(timedNavigator);

            // A TimeOut of 30 seconds becomes 30000 ms in setTimeout, and the navigate function is
            // placed into TimedNavigate as given.
            Assert.Contains("function StartTimer(){ window.setTimeout(\"TimedNavigate();\",30000, \"JavaScript\") }", html);
            Assert.Contains("function TimedNavigate(){ NavigateTo('Out.aspx');}", html);
            // Rendering the TimedNavigator leaves the onload handler on its ParentBody.
            Assert.Equal("<body onload=\"StartTimer();\"></body>", Helpers.Render(body));
        }
    }
}
