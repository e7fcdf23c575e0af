/*
 * Reads and rewrites appSettings entries in the executable's configuration file. SetConfiguration
 * changes only keys that already exist, saves the file, then refreshes the section so that later
 * ConfigurationManager.AppSettings reads return the new value.
 */
using System.Configuration;

namespace TelreBex
{
    /// <summary>
    /// 配置相关的类
    /// </summary>
    public class ConfigurationUtil
    {
        /// <summary>
        /// 获得配置的信息
        /// </summary>
        public static string GetConfiguration(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// 修改配置信息
        /// </summary>
        public static void SetConfiguration(string key, string value)
        {
            // Checks the currently loaded appSettings; when the key is absent the method does
            // nothing and reports no error, so it never adds new keys.
            bool hasKey = false;
            foreach (string s in ConfigurationManager.AppSettings)
            {
                if (s == key)
                {
                    hasKey = true;
                    break;
                }
            }
            // Opens the configuration of the running executable itself, not a per-user file, which
            // is the file that ConfigurationManager.AppSettings reads.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            //如果参数的Key值有的情况下，才进行修改
            if (hasKey)
            {
                config.AppSettings.Settings.Remove(key);
                // 即使想添加的项已经存在，但Add方法不会报错，因为在相同的情况下，新的值将取代现存的值 
                config.AppSettings.Settings.Add(key, value);
                //写入配置 
                config.Save(ConfigurationSaveMode.Modified);
                //刷新配置信息
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
    }
}
