using System.Configuration;

namespace ConfigHelp
{
    /// <summary>
    /// 读写程序配置文件的 appSettings
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// 每次从配置文件读取：Mono 的 ConfigurationManager.AppSettings 在 RefreshSection 后仍是旧值
        /// </summary>
        public static string GetAppConfig(string key)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }

        /// <summary>
        /// 保存到程序的配置文件，下次 GetAppConfig 即读到新值
        /// </summary>
        public static void SetAppConfig(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
