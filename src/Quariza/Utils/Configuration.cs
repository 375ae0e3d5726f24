using System;
using System.Configuration;

namespace Quariza.Utils
{
    /// <summary>
    /// Reads sections from the application configuration file.
    /// </summary>
    public class Configuration : IConfiguration
    {
        public Configuration()
        {
        }

        /// <summary>
        /// Returns the section of that name, or null where the file has none.
        /// </summary>
        public object GetConfig(string sectionName)
        {
            return ConfigurationManager.GetSection(sectionName);
        }
    }
}
