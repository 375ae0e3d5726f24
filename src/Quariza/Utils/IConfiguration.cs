using System;

namespace Quariza.Utils
{
    /// <summary>
    /// Hands out the application's configuration sections by name.
    /// </summary>
    public interface IConfiguration
    {
        object GetConfig(string sectionName);
    }
}
