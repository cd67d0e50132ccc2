/*
 * Compile-time settings shared by the plugin: license module id, user pin, error-reporting and log
 * endpoints, and release and naming identifiers.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Each const is copied into any assembly that reads it, so changing a value means
        /// rebuilding those assemblies too.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";

        public const string ElkUrl = "https://logs.example";

        public const string ReleaseVersion = "0.5.101";

        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
