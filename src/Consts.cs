/*
 * Holds compile-time values shared across the plugin: a license module number, a user PIN key, and
 * the names, release tags and endpoints that logging setup reads.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "USER_PIN";

        // Logger consts
        public const string SentryDsn = "https://SENTRY_KEY@sentry.example/49";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.4.6";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-pizzeria";
        public const string SourceName = "plugin";
        public const string PluginName = "PizzeriaPlugin";
    }
}
