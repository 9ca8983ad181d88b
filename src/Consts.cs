/*
 * Compile-time constants shared across the plugin: a license module id, a user PIN,
 * error-reporting and log endpoints, and release and naming labels.
 */
using Resto.Front.Api;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<user-pin>";
        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";
        /// <summary>
        /// Being const, these strings are copied into any referencing code at compile time.
        /// </summary>
        public const string ReleaseVersion = "0.5.9";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
