/*
 * Four xUnit tests load users and practitioner details from a seeded PostgreSQL database through
 * the OLE DB string in Connection. The user tests call UserDataSourceFactory.GetUserData with
 * DefaultConfig, which first creates the config folder the load writes to. The last test calls
 * PractitionerDetailsDataControl.LoadData directly with that control's default configuration.
 * Together they check row counts, mapped values, which mappings are taken as constants, and how an
 * unmapped identifier and a failing select are reported.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Velviro.ActiveDirectoryImport.UserService;
using Xunit;

namespace Velviro.ActiveDirectoryImport.Tests
{
    /// <summary>
    /// OLE Database sources through the stand-in OLE DB provider (stubs/OleDb/register.sh) on the
    /// PostgreSQL that stubs/OleDb/start.sh seeds.
    /// </summary>
    [Collection("Program folder")]
    public class OleDbTests
    {
        /// <summary>
        /// Provider=MSDASQL selects the ODBC bridge, and the Driver, Server, Port and credentials
        /// go on to the ODBC driver. BoolsAsChar=0 makes the PostgreSQL driver report boolean
        /// columns as bits rather than as characters.
        /// </summary>
        private const string Connection = "Provider=MSDASQL;Driver={PostgreSQL Unicode};Server=127.0.0.1;" +
            "Port=5433;Database=velviro;Uid=velviro;Pwd=velviro;BoolsAsChar=0";

        private static UserSourceConfig DefaultConfig()
        {
            // LoadData logs the rows to a CSV in the program's config folder.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "config"));
            var config = new OleDbUserDataControl().GetDefaultConfiguration();
            config.ConfigName = "Database";
            config.ConnectionString = Connection;
            return config;
        }

        [Fact]
        public void DefaultSelectLoadsEveryUserWithItsMappedColumns()
        {
            var config = DefaultConfig();
            // "Head Office" is not a column of the select, and the test expects it to be kept as a
            // constant value, as the IsConstant checks below show.
            config.OfficeLocation.Name = "Head Office";

            DataSet ds = UserDataSourceFactory.GetUserData(ref config, out string messages);

            Assert.Null(messages);
            // Columns are read by lower-case names (networkalias, companyname, isdisabled), both
            // in the filter and in the indexers.
            DataRow[] moss = ds.Tables[0].Select("networkalias = 'dmoss'");
            Assert.Equal(4, ds.Tables[0].Rows.Count);
            Assert.Equal("Velviro Consulting", moss[0]["companyname"]);
            // The raw isdisabled value is passed through as read, so ConvertDisabledValue has to
            // accept whatever the driver gives for dmoss.
            Assert.True(UserDataSourceFactory.GetDataControl(config).ConvertDisabledValue(moss[0]["isdisabled"]));
            Assert.False(config.Email.IsConstant);
            Assert.True(config.OfficeLocation.IsConstant);
        }

        [Fact]
        public void UnmappedUserIdFieldStillLoadsButIsReported()
        {
            var config = DefaultConfig();
            // Identifying users by ExternalId while ExternalID maps to no column is reported but
            // does not stop the load: all four rows still arrive.
            config.UserIdField = UserIdentifierField.ExternalId;
            config.ExternalID.Name = "";

            DataSet ds = UserDataSourceFactory.GetUserData(ref config, out string messages);

            Assert.Equal(4, ds.Tables[0].Rows.Count);
            Assert.Contains("not mapped", messages);
        }

        [Fact]
        public void BadSelectFailsWithTheDatabaseError()
        {
            var config = DefaultConfig();
            config.FieldSelectString = "select nosuchcolumn from users";

            // ThrowsAny accepts any exception type because the error comes from the database
            // driver. Only the message is checked, for the name of the bad column.
            Exception error = Assert.ThrowsAny<Exception>(() => UserDataSourceFactory.GetUserData(ref config, out string messages));

            Assert.Contains("nosuchcolumn", error.Message);
        }

        [Fact]
        public void PractitionerDetailsLoadFromTheirOwnConnectionAndSelect()
        {
            var control = new PractitionerDetailsDataControl();
            var config = control.GetDefaultConfiguration();
            config.ConnectionString = Connection;
            config.ComplianceGroup.Name = "Litigation";

            // This load takes the connection string from its own configuration, set above, rather
            // than from a user source.
            DataSet ds = control.LoadData(ref config);

            DataRow diaz = ds.Tables[0].Select("email = 'carla.diaz@velviro.test'")[0];
            Assert.Equal(3, ds.Tables[0].Rows.Count);
            // Values are read through the mapped names in config, so the test holds whatever the
            // select calls its columns.
            Assert.Equal("New South Wales", diaz[config.Jurisdiction.Name]);
            // The admission date comes back as a DateTime with no time of day.
            Assert.Equal(new DateTime(2014, 2, 14), diaz[config.AdmissionDate.Name]);
            Assert.False(config.Email.IsConstant);
            Assert.True(config.ComplianceGroup.IsConstant);
        }
    }
}
