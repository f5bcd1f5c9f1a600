using System.Configuration;
using System.Data.Common;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// The ADO.NET provider behind every OLE DB source: the app setting OleDbProviderName names
    /// it, and without it the framework's own OLE DB provider is used.
    /// </summary>
    internal static class OleDbFactory
    {
        public const string ProviderSetting = "OleDbProviderName";
        public const string DefaultProvider = "System.Data.OleDb";

        public static DbProviderFactory Instance =>
            DbProviderFactories.GetFactory(ConfigurationManager.AppSettings[ProviderSetting] ?? DefaultProvider);
    }
}
