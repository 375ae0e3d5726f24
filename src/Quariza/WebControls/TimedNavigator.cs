/*
 * A server control that writes two script blocks. StartTimer schedules TimedNavigate after TimeOut
 * seconds, and TimedNavigate runs the NavigateFunction text. Setting ParentBody adds
 * onload="StartTimer();" to the page body, which is what starts the timer. Without that setter,
 * the scripts are written but never triggered.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Quariza.WebControls
{
    public class TimedNavigator : System.Web.UI.Control
    {
        private string m_NavigateFunction;
        private int m_TimeOut;
        private System.Web.UI.HtmlControls.HtmlGenericControl m_Body;

        public TimedNavigator()
        {
            m_TimeOut = 0;
            m_NavigateFunction = null;
        }
        
        protected override void OnInit(EventArgs eventArgs)
        {
            base.OnInit(eventArgs);

        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {         
            string strRenderString = "";

            strRenderString = "<script language=\"javascript\">" +
                              "function StartTimer()" +
                              "{ window.setTimeout(\"TimedNavigate();\"," +
                              (m_TimeOut*1000)+
                              ", \"JavaScript\") }</script>";

            writer.WriteLine(strRenderString);

            strRenderString = "<script language=\"javascript\">function " +
            "TimedNavigate()"+
            "{ "+  m_NavigateFunction  +
            "}</script>";

            writer.WriteLine(strRenderString);
        }

        public string NavigateFunction
        {
            get
            {
               return m_NavigateFunction;
            }
            set
            {
                m_NavigateFunction = value;
            }
        }

        public int TimeOut
        {
            get
            {
                return(m_TimeOut);    
            }
            set
            {
                m_TimeOut = value;
            }
        }

        public HtmlGenericControl ParentBody
        {
            set
            {
                m_Body = value;
                // Passing null throws NullReferenceException. The body control must belong to the
                // page being rendered for the onload handler to reach the browser.
                m_Body.Attributes.Add("onload","StartTimer();");
            }
        }


    }
}
