using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Velviro.ActiveDirectoryImport.Properties
{
    [CompilerGenerated]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.5.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get => defaultInstance;
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        public StringCollection RecentConnections
        {
            get => (StringCollection)this["RecentConnections"];
            set => this["RecentConnections"] = value;
        }
    }
}
