/*
 * A server control that emits the client-side NavigateTo(url) script used by NavigateButton, which
 * sets location.href. It does this only when Type is "frames", compared without regard to case.
 * For any other Type, including null, it writes an empty string, so buttons on such pages call an
 * undefined function.
 */
using System;
using System.Web.UI;

namespace Quariza.UAMS.Presentation
{
	public class Navigator : System.Web.UI.Control
	{

		private string m_Type;

		public Navigator()
		{
		}
        
        protected override void OnInit(EventArgs eventArgs)
        {
            base.OnInit(eventArgs);

        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {

            string strRenderString = "";
            if (String.Compare(m_Type, "frames", true) == 0)
            {
                strRenderString = "<script language=\"javascript\"" +
                 " > function NavigateTo( url ) " + 
                 "{   location.href = url;  }" +
                 "</script>";
            }

            writer.Write( strRenderString );
        }

        public string Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }


    }
}
