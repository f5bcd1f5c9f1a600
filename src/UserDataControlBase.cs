/*
 * Pulls user records from a configured source and stores source configurations as XML files in a
 * config folder under the application path. LoadData first has a subclass validate the mappings,
 * then fetch a DataSet. It writes the first table to a CSV log and marks each mapped field as
 * constant when its name is not a column of that table. Save, load and delete all build file paths
 * through GetConfigPathName, so they agree on the name. Subclasses supply the default
 * configuration, the validation and the data fetch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Velviro.ActiveDirectoryImport
{
    public abstract class UserDataControlBase
    {
        /// <summary>
        /// In these format strings {0} is the application path and {1} the config name with spaces
        /// turned into underscores. For example, "C:\App" and "HR Feed" give
        /// "C:\App\config\HR_Feed_data.pcfg".
        /// </summary>
        private const string ConfigDirPath = "{0}\\config";
        private const string SearchPattern = "*_data.pcfg";
        private const string ConfigFilePath = "{0}\\config\\{1}_data.pcfg";
        /// <summary>
        /// Save and load both use this type for XmlSerializer, so files written by SaveConfigFile
        /// can be read back by LoadConfig.
        /// </summary>
        private static readonly Type ConfigType = typeof(UserSourceConfig);

        public abstract UserSourceConfig GetDefaultConfiguration();
        /// <summary>
        /// LoadData calls GetDataSet only when this returns true; the ref lets an implementation
        /// replace or adjust the config before data is fetched.
        /// </summary>
        protected abstract bool ValidateMappings(ref UserSourceConfig config, out string messages);
        protected abstract DataSet GetDataSet(UserSourceConfig config);

        /// <summary>
        /// Returns null when validation fails; messages comes from ValidateMappings whether or not
        /// it passes.
        /// </summary>
        public DataSet LoadData(ref UserSourceConfig config, out string messages)
        {
            DataSet ds = null;
            if (ValidateMappings(ref config, out messages))
            {
                ds = GetDataSet(config);
                // Only the first table is logged. The path swaps ".pcfg" in the file template for
                // "_User_Data_Log.csv", giving "<startup>\config\HR_Feed_data_User_Data_Log.csv",
                // rooted at the startup path rather than a caller-supplied path.
                if (ds.Tables.Count > 0)
                {
                    //Dump data to CSV
                    string logCsvFilePath = string.Format(ConfigFilePath.Replace(".pcfg", "_User_Data_Log.csv"), System.Windows.Forms.Application.StartupPath, config.ConfigName.Replace(' ', '_'));
                    Utils.DataTableToCsv(ds.Tables[0], logCsvFilePath);
                }
                // Runs after the fetch, so IsConstant reflects the columns the source actually
                // returned.
                InitFieldMappings(ref config, ds);
            }
            return ds;
        }

        /// <summary>
        /// Tokens are lower case because the input is lowered and trimmed before the lookup.
        /// </summary>
        private static readonly List<string> DisabledValueList = new List<string> { "y", "yes", "t", "true", "1" };
        /// <summary>
        /// DBNull gives false. Text Boolean.TryParse accepts is used directly, so "TRUE" gives true
        /// and "False" gives false. Otherwise the trimmed, lowered text is looked up in
        /// DisabledValueList, so " Y " gives true and "0" or "no" give false.
        /// </summary>
        public virtual bool ConvertDisabledValue(object disabledDbValue)
        {
            bool disabled = false;
            if (!Convert.IsDBNull(disabledDbValue))
            {
                string eval = disabledDbValue.ToString().ToLower().Trim();
                if (!Boolean.TryParse(eval, out disabled))
                {
                    disabled = DisabledValueList.Contains(eval);
                }
            }
            return disabled;
        }

        /// <summary>
        /// Covers every FieldInfo property of UserSourceConfig; a new mapping property must be
        /// added here or its IsConstant is never set.
        /// </summary>
        protected virtual void InitFieldMappings(ref UserSourceConfig config, DataSet ds)
        {
            IsFieldConstantValue(config.NetworkAlias, ds);
            IsFieldConstantValue(config.Email, ds);
            IsFieldConstantValue(config.FirstName, ds);
            IsFieldConstantValue(config.LastName, ds);
            IsFieldConstantValue(config.CompanyName, ds);
            IsFieldConstantValue(config.OfficeLocation, ds);
            IsFieldConstantValue(config.Section, ds);
            IsFieldConstantValue(config.Department, ds);
            IsFieldConstantValue(config.JobTitle, ds);
            IsFieldConstantValue(config.WorkPhone, ds);
            IsFieldConstantValue(config.CellPhone, ds);
            IsFieldConstantValue(config.AlternatePhone, ds);
            IsFieldConstantValue(config.HomePhone, ds);
            IsFieldConstantValue(config.PagerPhone, ds);
            IsFieldConstantValue(config.PagerEmail, ds);
            IsFieldConstantValue(config.ManagerUserName, ds);
            IsFieldConstantValue(config.Photo, ds);
            IsFieldConstantValue(config.PhotoUrl, ds);
            IsFieldConstantValue(config.Guid, ds);
            IsFieldConstantValue(config.Disabled, ds);
            IsFieldConstantValue(config.ID, ds);
            IsFieldConstantValue(config.ExternalID, ds);
            IsFieldConstantValue(config.Notes, ds);
            IsFieldConstantValue(config.CustomFieldValue1, ds);
            IsFieldConstantValue(config.CustomFieldValue2, ds);
            IsFieldConstantValue(config.CustomFieldValue3, ds);
            IsFieldConstantValue(config.CustomFieldValue4, ds);
            IsFieldConstantValue(config.CustomFieldValue5, ds);
            IsFieldConstantValue(config.CustomFieldValue6, ds);
            IsFieldConstantValue(config.CustomFieldValue7, ds);
            IsFieldConstantValue(config.CustomFieldValue8, ds);
            IsFieldConstantValue(config.CustomFieldValue9, ds);
            IsFieldConstantValue(config.CustomFieldValue10, ds);
            IsFieldConstantValue(config.DateHired, ds);
            IsFieldConstantValue(config.Assistants, ds);
            IsFieldConstantValue(config.PlanReminderCcs, ds);
            IsFieldConstantValue(config.CertificateCcs, ds);
        }

        /// <summary>
        /// Sets IsConstant rather than returning it. It is false only when Name is non-empty and
        /// the first table has a column of that name. For example, Name "mail" with a "mail" column
        /// gives false; Name "Sales" with no such column gives true, so the name is used as a fixed
        /// value.
        /// </summary>
        private void IsFieldConstantValue(FieldInfo info, DataSet ds)
        {
            if (!String.IsNullOrEmpty(info.Name))
            {
                if (ds != null && ds.Tables.Count > 0)
                {
                    info.IsConstant = !ds.Tables[0].Columns.Contains(info.Name);
                }
                else
                {
                    info.IsConstant = true;
                }
            }
            else
            {
                info.IsConstant = true;
            }
        }

        /// <summary>
        /// Replaces any existing file for this config name, or creates the config folder when it is
        /// missing, then serializes the config as ASCII XML.
        /// </summary>
        public void SaveConfigFile(string applicationPath, UserSourceConfig config)
        {
            // create config file information
            var configFile = new FileInfo(GetConfigPathName(applicationPath, config.ConfigName));

            // ready the directory (or delete the file if it already exists)
            if (configFile.Exists)
            {
                configFile.Delete();
            }
            else
            {
                // Either branch makes sure the folder exists before the writer opens the file.
                if (configFile.Directory == null)
                {
                    DirectoryInfo configDir = new DirectoryInfo(configFile.DirectoryName);
                    configDir.Create();
                }
                else
                {
                    if (!configFile.Directory.Exists)
                        configFile.Directory.Create();
                }
            }

            // initialize xml writer
            var writer = new XmlTextWriter(configFile.FullName, System.Text.Encoding.ASCII);
            var xmlSerializer = new XmlSerializer(ConfigType);
            xmlSerializer.Serialize(writer, config);
            writer.Close();
        }

        /// <summary>
        /// Reads every *_data.pcfg file in the config folder; files that fail to deserialize are
        /// left out of the list. The CSV logs do not match the pattern because their extension is
        /// .csv. A missing folder is created and an empty list returned.
        /// </summary>
        public List<UserSourceConfig> LoadSourceConfigs(string applicationPath)
        {
            var configs = new List<UserSourceConfig>();

            // get the location of the application config directory
            var appConfigDir = new DirectoryInfo(String.Format(ConfigDirPath, applicationPath));
            if (appConfigDir.Exists)
            {
                // get all files in the application config directory that match the search pattern
                var configFiles = Directory.GetFiles(appConfigDir.FullName, SearchPattern);

                // loop through the configuration files and add their extracted value to the configuration list 
                foreach (var configFile in configFiles)
                {
                    // make sure the file exists (skip loading otherwise)
                    var fileInfo = new FileInfo(configFile);
                    // Checked again because a listed file can be removed before it is opened.
                    if (fileInfo.Exists)
                    {
                        // create a new configuration from the file and add it to the list
                        try
                        {
                            configs.Add(LoadConfig(fileInfo));
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
            }
            else
            {
                //Create the config directory if it doesn't already exist
                appConfigDir.Create();
            }

            // return configs to the caller
            return configs;
        }

        /// <summary>
        /// When no file exists, returns a new UserSourceConfig with empty mappings and
        /// ImportAccounts true. A file that exists but fails to load raises an exception.
        /// </summary>
        public UserSourceConfig LoadConfigFromFile(string applicationPath, string configName)
        {
            var configFile = new FileInfo(GetConfigPathName(applicationPath, configName));
            var config = new UserSourceConfig();

            // check to see if the configuration file exists (user might be creating a new config right now)
            if (configFile.Exists)
            {
                // create a new configuration from the file
                try
                {
                    config = LoadConfig(configFile);
                }
                catch (Exception e)
                {
                    throw new Exception("Configuration file was found, but could not be loaded");
                }
            }

            // return configuration to the caller
            return config;
        }

        /// <summary>
        /// File.Delete does not throw when the file is absent, so deleting a config that was never
        /// saved has no effect.
        /// </summary>
        public void DeleteConfigFile(string applicationPath, string configName)
        {
            File.Delete(GetConfigPathName(applicationPath, configName));
        }

        /// <summary>
        /// DTD processing is prohibited, so a file containing a DOCTYPE fails to load instead of
        /// being parsed; the using declaration disposes the reader on return.
        /// </summary>
        private static UserSourceConfig LoadConfig(FileSystemInfo file)
        {
            var xmldoc = new XmlSerializer(ConfigType);
            using var reader = new XmlTextReader(file.FullName);
            reader.DtdProcessing = DtdProcessing.Prohibit;
            var config = (UserSourceConfig)xmldoc.Deserialize(reader);
            reader.Close();
            return config;
        }

        /// <summary>
        /// Because spaces become underscores, "HR Feed" and "HR_Feed" map to the same file.
        /// </summary>
        private static string GetConfigPathName(string applicationPath, string configName)
        {
            return string.Format(ConfigFilePath, applicationPath, configName.Replace(' ', '_'));
        }

        /// <summary>
        /// Returns a fixed 30-character binary string, most significant bit first, for values 0
        /// through 2^30-1. It subtracts each power from 2^29 down to 1 where it fits. For example,
        /// 5 gives 27 zeros followed by "101".
        /// </summary>
        protected static string DecToBin(long decnum)
        {
            const long leadingzeroes = 30;
        
            if (decnum >= (int)Math.Pow(2, leadingzeroes) || decnum < 0)
            {
                throw new Exception("Error: decimal value too large for bitstring size.");
            }

            string bin = "";

            for (int i = (int)leadingzeroes - 1; i > -1; i--)
            {
                int curr = (int)Math.Pow(2, i);
                if (decnum >= curr)
                {
                    bin += "1";
                    decnum = decnum - curr;
                }
                else
                {
                    bin += "0";
                }
            }

            return bin;
        }

        /// <summary>
        /// Reads "ActiveDirectoryData.xml" from the working directory. When Photo is not constant
        /// and HasValue is true, it adds a byte[] column under Photo.Name holding the same test
        /// image in every row. It then keys the table on objectGuid.
        /// </summary>
        protected DataSet LoadDataSetFromFileForTesting(UserSourceConfig config)
        {
            DataSet ds = new DataSet();
            ds.ReadXml("ActiveDirectoryData.xml");

            if (!config.Photo.IsConstant && config.Photo.HasValue)
            {
                ds.Tables[0].Columns.Add(config.Photo.Name, typeof(byte[]));
                int index = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    index++;
                    dr.BeginEdit();
                    dr[config.Photo.Name] = GetTestProfilePhoto();
                    // AcceptChanges ends the edit started by BeginEdit and commits the row.
                    dr.AcceptChanges();
                }
            }

            var table = ds.Tables[0];
            table.PrimaryKey = new DataColumn[] { table.Columns["objectGuid"] };

            return ds;
        }

        /// <summary>
        /// Reads all of "TestProfilePicture.jpg" from the working directory; Convert.ToInt32 throws
        /// OverflowException for a file longer than int.MaxValue bytes.
        /// </summary>
        private byte[] GetTestProfilePhoto()
        {
            var testPhoto = new FileInfo("TestProfilePicture.jpg");
            var fs = testPhoto.OpenRead();
            var reader = new BinaryReader(fs);
            var vals = reader.ReadBytes(Convert.ToInt32(testPhoto.Length));
            fs.Close();
            fs.Dispose();
            reader.Close();
            return vals;
        }
    }
}
