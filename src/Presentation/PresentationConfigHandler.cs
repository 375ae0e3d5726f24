/*
 * Configuration section handler that turns the raw section XML into a PresentationConfig.
 * Validate's result is ignored, and the parent and configContext arguments are not used, so the
 * object returned depends only on the section node.
 */
using System.Configuration;
using System.Xml;

namespace Quariza.UAMS.Presentation
{
	public class PresentationConfigHandler : IConfigurationSectionHandler
	{
		public PresentationConfigHandler()
		{
		}

        #region IConfigurationSectionHandler Members

        public object Create(object parent, object configContext, System.Xml.XmlNode section)
        {
            PresentationConfig.Validate(section);

            PresentationConfig config = new PresentationConfig(section);

            return config;
        }

        #endregion IConfigurationSectionHandler Members
    }
}
