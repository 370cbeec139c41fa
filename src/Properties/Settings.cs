/*
 * Exposes the application-scoped connString setting through one synchronized shared instance; the
 * table adapters open their MySQL connections with Settings.Default.connString.
 */
namespace renrera.Properties
{
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its settings can be read from several threads.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting()]
        [global::System.Configuration.DefaultSettingValue("server=127.0.0.1;port=3306;database=sybevan_sys;uid=renrera;pwd=renrera;SslMode=none;AllowPublicKeyRetrieval=true")]
        public string connString
        {
            get { return (string)this["connString"]; }
        }
    }
}
