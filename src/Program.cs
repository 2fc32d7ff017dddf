/*
 * Holds the plugin's fixed settings: a license module id, a user PIN, error-reporting and log
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Since these are const, their values are copied into any referencing assembly when it is
    /// compiled.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@errors.example/33";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "2.27.4";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
