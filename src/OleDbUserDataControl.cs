using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Velviro.ActiveDirectoryImport.UserService;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Loader for user records read through OLE DB (the provider named by OleDbFactory) with the
    /// saved connection string and select statement; every non directory source uses it.
    /// </summary>
    public class OleDbUserDataControl : UserDataControlBase
    {
        #region Fields

        /// <summary>
        /// The SQL Server OLE DB provider with Windows integrated security, the same placeholder
        /// server and database the practitioner details connection starts with.
        /// </summary>
        private const string DefaultConnection = "Provider=SQLOLEDB.1;Integrated Security=SSPI;" +
            "Persist Security Info=False;Initial Catalog=databasename;Data Source=databaseservername";

        /// <summary>
        /// Every user with the company name taken from the joined Companies table; isdisabled is
        /// read into the Disabled mapping, so disabled users are sent as disabled.
        /// </summary>
        private const string DefaultSelect = "select u.networkalias, u.email, u.firstname, " +
            "u.lastname, c.name companyname, u.officelocation, u.department, u.section, " +
            "u.jobtitle, u.workphone, u.cellphone, u.externalid, u.isdisabled, u.datehired, " +
            "u.assistants, u.planreminderccs, u.certificateccs from users u inner join " +
            "companies c on u.companyid = c.id";

        #endregion

        #region Methods

        public override UserSourceConfig GetDefaultConfiguration()
        {
            UserSourceConfig config = new UserSourceConfig();
            config.UserSourceType = DataSourceType.Database;
            config.ConnectionString = DefaultConnection;
            config.FieldSelectString = DefaultSelect;
            config.IsEnabled = true;
            // The form hides this option for database sources: their rows have no directory key
            // to find missing users by.
            config.DisableMissingUsers = false;
            config.UserIdField = UserIdentifierField.NetworkAlias;
            config.NetworkAlias.Name = "networkalias";
            config.Email.Name = "email";
            config.FirstName.Name = "firstname";
            config.LastName.Name = "lastname";
            config.CompanyName.Name = "companyname";
            config.OfficeLocation.Name = "officelocation";
            config.Department.Name = "department";
            config.Section.Name = "section";
            config.JobTitle.Name = "jobtitle";
            config.WorkPhone.Name = "workphone";
            config.CellPhone.Name = "cellphone";
            config.ExternalID.Name = "externalid";
            config.Disabled.Name = "isdisabled";
            config.DateHired.Name = "datehired";
            config.Assistants.Name = "assistants";
            config.PlanReminderCcs.Name = "planreminderccs";
            config.CertificateCcs.Name = "certificateccs";
            return config;
        }

        protected override DataSet GetDataSet(UserSourceConfig config)
        {
            return ExecuteDataset(config.ConnectionString, config.FieldSelectString);
        }

        /// <summary>
        /// The columns are known only once the select has run, so only the mappings every import
        /// needs are checked: the unique user identification field and Email. The data still
        /// loads, so a preview shows the columns to map, and the messages stop an import.
        /// </summary>
        protected override bool ValidateMappings(ref UserSourceConfig config, out string messages)
        {
            List<string> errors = new List<string>();
            FieldInfo idField = GetUserIdFieldInfo(config);
            if (idField == null)
                errors.Add("No Unique User Identification Field is selected.");
            else if (!idField.HasValue)
                errors.Add("The " + EnumHelper.GetDescription(config.UserIdField) + " field, the Unique User Identification Field, is not mapped.");
            if (!config.Email.HasValue)
                errors.Add("Email is not mapped; users without an email address are not imported.");

            messages = errors.Count > 0 ? string.Join(" ", errors) : null;
            return true;
        }

        private static FieldInfo GetUserIdFieldInfo(UserSourceConfig config)
        {
            switch (config.UserIdField)
            {
                case UserIdentifierField.Email:
                    return config.Email;
                case UserIdentifierField.ExternalId:
                    return config.ExternalID;
                case UserIdentifierField.NetworkAlias:
                    return config.NetworkAlias;
                case UserIdentifierField.Guid:
                    return config.Guid;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Runs the select through the OLE DB provider and returns its rows as the first table.
        /// Shared with the practitioner details loader.
        /// </summary>
        internal static DataSet ExecuteDataset(string connectionString, string selectStatement)
        {
            DbProviderFactory factory = OleDbFactory.Instance;
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            using (DbDataAdapter adapter = factory.CreateDataAdapter())
            {
                connection.ConnectionString = connectionString;
                command.CommandText = selectStatement;
                adapter.SelectCommand = command;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        #endregion
    }
}
