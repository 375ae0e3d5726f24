/*
 * Holds the name of the help-desk configuration file, read from the trackItConfigFileName
 * attribute of the XML section it is built from.
 */
using System;
using System.Xml;

namespace Quariza.UAMS.DataAccess
{
    /// <summary>
    /// The Data/GeneralSettings section: names the help-desk configuration file.
    /// </summary>
    public class DataConfig
    {
        private string m_TrackItConfigFileName;

        public DataConfig(XmlNode section)
        {
            // A section without that attribute throws NullReferenceException here, because the
            // attribute lookup gives null.
            m_TrackItConfigFileName = section.Attributes["trackItConfigFileName"].Value;
        }

        public string TrackItConfigFileName
        {
            get
            {
                return m_TrackItConfigFileName;
            }
        }
    }
}
