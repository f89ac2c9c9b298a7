/*
 * Holds the plugin's fixed settings as compile-time constants: a license module id, a user PIN, a
 * Sentry DSN, a log endpoint, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn =
            "https://<SENTRY_KEY>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.logs.example";
        /// <summary>
        /// Const values are copied into any assembly that uses them, so changing one means
        /// rebuilding those assemblies.
        /// </summary>
        public const string ReleaseVersion = "0.5.49.5";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
