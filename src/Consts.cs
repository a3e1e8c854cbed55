/*
 * Holds fixed values shared across the plugin: a license module number, a user PIN,
 * error-reporting and log endpoints, and release and naming labels.
 */
namespace Plugin.Extension {
    public static class Consts {
        /// <summary>
        /// Referencing assemblies copy these constants at build time, so they must be rebuilt after
        /// any value changes.
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.braleria.example/27";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.5.1.202";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
