using System;
using System.Configuration;

namespace Foundation.Common.Util
{
    public static class ConfigUtil
    {
        /// <summary>
        /// The appSettings value of the key; null when it is not set.
        /// </summary>
        public static string GetAppSetting(string key)
        {
            // Read on every call, with no caching and no default.
            return ConfigurationManager.AppSettings[key];
        }
    }
}
