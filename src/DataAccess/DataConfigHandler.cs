/*
 * Lets the configuration system turn the Data/GeneralSettings XML section into a DataConfig.
 */
using System.Configuration;
using System.Xml;

namespace Quariza.UAMS.DataAccess
{
    /// <summary>
    /// Turns the Data/GeneralSettings configuration section into a DataConfig object.
    /// </summary>
    public class DataConfigHandler : IConfigurationSectionHandler
    {
        public DataConfigHandler()
        {
        }

        #region IConfigurationSectionHandler Members

        /// <summary>
        /// Each call ignores parent and configContext and builds a new DataConfig from the section
        /// node alone.
        /// </summary>
        public object Create(object parent, object configContext, System.Xml.XmlNode section)
        {
            return new DataConfig(section);
        }

        #endregion IConfigurationSectionHandler Members
    }
}
