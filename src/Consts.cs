/*
 * Compile-time constants for the plugin: a license module identifier, a user PIN, error-reporting
 * and log endpoints, and release, project and source labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018; // Идентификатор модуля лицензии
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";
        /// <summary>
        /// Const values are copied into each assembly that references them at compile time, so
        /// changing one needs those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.13";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-northwind";
        public const string SourceName = "plugin";

        public const string PluginName = "NorthwindPlugin";

    }
}
