/*
 * Supplies a database user source. GetDefaultConfiguration builds an enabled Database config with
 * a preset connection string and select. GetDataSet runs the config's FieldSelectString as a plain
 * text command against its ConnectionString through SqlHelper. ValidateMappings accepts every
 * config, so whatever rows the select returns are passed on unchanged.
 */
using System.Data;
using Velviro.DataAccess;

namespace Velviro.ActiveDirectoryImport
{
    public class SqlDbUserDataControl : UserDataControlBase
    {
        #region Fields

        private const string DefaultConnection = "Data Source=databasservername;Initial " +
            "Catalog=databasename;Integrated Security=True";

        /// <summary>
        /// The default query returns only users whose isdisabled is 0 and who have an
        /// activedirectoryobjectguid, joining Companies on CompanyID to add the company name.
        /// </summary>
        private const string DefaultSelect = "select networkalias, email, firstname, " +
            "lastname, c.Name comanyname, workphone, activedirectoryobjectguid, jobtitle, " +
            "department, section, ExternalID, Notes, WorkPhone, CellPhone, AlternatePhone, " +
            "PagerPhone, PagerEmail, CustomFieldValue1, CustomFieldValue2, CustomFieldValue3, " +
            "CustomFieldValue4, CustomFieldValue5, CustomFieldValue6, CustomFieldValue7, " +
            "CustomFieldValue8, CustomFieldValue9, CustomFieldValue10 from users u inner join " +
            "Companies c on u.CompanyID = c.ID where isdisabled = 0 and " +
            "activedirectoryobjectguid is not null";

        #endregion

        #region Methods

        public override UserSourceConfig GetDefaultConfiguration()
        {
            UserSourceConfig config = new UserSourceConfig();
            config.UserSourceType = DataSourceType.Database;
            config.ConnectionString = DefaultConnection;
            config.FieldSelectString = DefaultSelect;
            config.IsEnabled = true;
            config.DisableMissingUsers = false;
            return config;
        }

        protected override DataSet GetDataSet(UserSourceConfig config)
        {
            // The select is sent as CommandType.Text with no parameters, so the query stored in
            // the config runs exactly as written.
            return SqlHelper.ExecuteDataset(config.ConnectionString, CommandType.Text,
                config.FieldSelectString);
        }
        protected override bool ValidateMappings(ref UserSourceConfig config, out string messages)
        {
            // No mapping checks apply here: messages stays null and the config passes through
            // untouched.
            messages = null;
            return true;
        }

        #endregion
    }
}
