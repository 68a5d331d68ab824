/*
 * Holds compile-time constants for the plugin: a license module id, a user PIN, reporting and log
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<iiko-user-pin>";
        
        public const string SentryDsn = "https://<sentry-public-key>@sentry.vendor.example/33";
        public const string ElkUrl = "https://elk.vendor.example";
        /// <summary>
        /// Being const, these values are embedded in any other assembly that reads them, so that
        /// assembly needs rebuilding to see a change.
        /// </summary>
        public const string ReleaseVersion = "3.2.0";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}
