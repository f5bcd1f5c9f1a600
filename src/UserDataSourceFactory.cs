/*
 * Routes user-source operations to one of two controls held in static fields and shared by every
 * caller for the life of the process. Loading data and saving a config are routed by the config's
 * UserSourceType. Listing, loading and deleting saved configs always go through the Active
 * Directory control, whatever the source type.
 */
using System.Collections.Generic;
using System.Data;

namespace Velviro.ActiveDirectoryImport
{
    public class UserDataSourceFactory
    {
        #region Methods

        private static readonly UserDataControlBase activeDirectoryControl
            = new ActiveDirectoryDataControl();
        private static readonly UserDataControlBase oleDbControl = new OleDbUserDataControl();

        public static DataSet GetUserData(ref UserSourceConfig config, out string messages)
        {
            // LoadData receives config by ref, so the caller sees any replacement it makes.
            return GetDataControl(config).LoadData(ref config, out messages);
        }

        public static UserDataControlBase GetDataControl(UserSourceConfig config)
        {
           // Only ActiveDirectory selects the directory control; every other type, Database
           // included, falls to the OleDb control.
           return config.UserSourceType == DataSourceType.ActiveDirectory ?
               activeDirectoryControl : oleDbControl;
        }

        public static void SaveConfigFile(string applicationPath, UserSourceConfig config)
        {
            GetDataControl(config).SaveConfigFile(applicationPath, config);
        }

        public static List<UserSourceConfig> LoadSourceConfigs(string applicationPath)
        {
            return activeDirectoryControl.LoadSourceConfigs(applicationPath);
        }
        public static UserSourceConfig LoadConfigFromFile(string applicationPath, string configName)
        {
            return activeDirectoryControl.LoadConfigFromFile(applicationPath, configName);
        }

        public static void DeleteConfigFile(string applicationPath, string configName)
        {
            activeDirectoryControl.DeleteConfigFile(applicationPath, configName);
        }

        #endregion
    }
}
