/*
 * A server control that writes a single HTML button whose click runs the client-side NavigateTo
 * function with TargetURL. That function comes from Navigator when its Type is "frames". Text,
 * TargetURL and Width are set as properties before rendering.
 */
using System;
using System.Web.UI;

namespace Quariza.UAMS.Presentation
{
	public class NavigateButton : System.Web.UI.Control
	{

		private string m_Text;
		private string m_TargetURL;
		private string m_Width;

		public NavigateButton()
		{
		}
        
        protected override void OnInit(EventArgs eventArgs)
        {
            base.OnInit(eventArgs);

        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {

            string strRenderString = "";

            // Text, TargetURL and Width are placed into the markup exactly as given. For example,
            // Text "Back" gives value='Back', and TargetURL "home.aspx" gives
            // onclick='NavigateTo("home.aspx");'.
            strRenderString = "<input type=button value='" + m_Text + "' onclick='NavigateTo(\"" + m_TargetURL + "\");'" + "width='" + Width + "'  />";

            writer.Write( strRenderString );
        }

        public string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                m_Text = value;
            }
        }

        public string TargetURL
        {
            get
            {
                return m_TargetURL;
            }
            set
            {
                m_TargetURL = value;
            }
        }
        public string Width
        {
            get
            {
                return m_Width;
            }
            set
            {
                m_Width = value;
            }
        }

    }
}
