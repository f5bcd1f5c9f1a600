/*
 * Three xUnit facts check the Active Directory user source. The first loads the seeded users
 * through UserDataSourceFactory.GetUserData. The second checks how a userAccountControl value
 * becomes a disabled flag. The third checks the message given when a field is mapped to an
 * attribute the load did not fetch. Each load starts from DefaultConfig, which makes the config
 * folder under the program's startup path first. The "Program folder" collection stops these tests
 * from running in parallel with the other classes in that collection.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Velviro.ActiveDirectoryImport.Tests
{
    /// <summary>
    /// The Active Directory source against the stand-in directory (stubs/ldap/start.sh) and its
    /// seeded users.
    /// </summary>
    [Collection("Program folder")]
    public class ActiveDirectoryTests
    {
        private static UserSourceConfig DefaultConfig()
        {
            // LoadData logs the rows to a CSV in the program's config folder.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "config"));
            var config = new ActiveDirectoryDataControl().GetDefaultConfiguration();
            config.ConfigName = "Directory";
            return config;
        }

        [Fact]
        public void DefaultSourceLoadsDirectoryUsersKeyedOnObjectGuid()
        {
            var config = DefaultConfig();

            // A clean default load is expected to leave messages null. The last test shows the
            // same call giving a null DataSet and a message instead.
            DataSet ds = UserDataSourceFactory.GetUserData(ref config, out string messages);

            Assert.Null(messages);
            DataTable users = ds.Tables[0];
            // The user without mail is left out by the default filter.
            Assert.Equal(3, users.Rows.Count);
            // Rows.Find needs the table to have a primary key. Here that key holds the objectGUID
            // in its dashed text form.
            Assert.Equal("mjones", users.Rows.Find("7c9e6679-7425-40de-944b-e07fc1f90ae7")["sAMAccountName"]);
            // A seeded user with no title gives DBNull, not an empty string.
            Assert.Equal(DBNull.Value, users.Rows.Find("a8098c1a-f86e-41d5-9b1d-3c9a2f4e5b62")["title"]);
        }

        [Fact]
        public void UserAccountControlDisabledBitMarksTheAccountDisabled()
        {
            var control = new ActiveDirectoryDataControl();

            // 514 is 512 (a normal account) plus the bit of value 2 that marks an account
            // disabled. So only the first value reads as disabled.
            Assert.True(control.ConvertDisabledValue("514"));
            Assert.False(control.ConvertDisabledValue("512"));
        }

        [Fact]
        public void MappingToAnAttributeNotLoadedIsReported()
        {
            var config = DefaultConfig();
            // jobTitle is not among the attributes the default load fetches. The load is refused:
            // there is no DataSet, and the message names the field and its mapped attribute.
            config.JobTitle.Name = "jobTitle";

            DataSet ds = UserDataSourceFactory.GetUserData(ref config, out string messages);

            Assert.Null(ds);
            Assert.Contains("JobTitle is mapped to 'jobTitle'", messages);
        }
    }
}
