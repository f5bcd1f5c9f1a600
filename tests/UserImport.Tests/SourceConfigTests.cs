/*
 * Tests of how source configurations are saved, listed and loaded through UserDataSourceFactory,
 * how a database source reads its disabled value, and how ImportBatchResult totals up results.
 * Each test writes into a config folder under the program's startup folder and reads it back
 * through the factory. The constructor and Dispose both delete that folder, so each test starts
 * with no saved sources. The shared collection keeps these tests from running at the same time as
 * the other classes that use the same folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Velviro.ActiveDirectoryImport.Tests
{
    /// <summary>
    /// The rules the source jobs rest on: saved source configurations, disabled values and the
    /// running totals of a batch.
    /// </summary>
    [Collection("Program folder")]
    public class SourceConfigTests : IDisposable
    {
        /// <summary>
        /// This is the folder the factory writes to when it is given Application.StartupPath, as
        /// the file check in the first test shows.
        /// </summary>
        private static readonly string ConfigDir = Path.Combine(Application.StartupPath, "config");

        public SourceConfigTests()
        {
            // Clears anything a run that stopped early left behind, so listing tests see only the
            // files they write themselves.
            Dispose();
        }

        public void Dispose()
        {
            if (Directory.Exists(ConfigDir))
                Directory.Delete(ConfigDir, true);
        }

        [Fact]
        public void SavedConfigLoadsBackUnderItsName()
        {
            var config = new UserSourceConfig { ConfigName = "Main Office", UserSourceType = DataSourceType.Database, IsEnabled = true };
            config.Email.Name = "email";
            config.PDSourceConfig.Jurisdiction.Name = "jurisdiction";
            UserDataSourceFactory.SaveConfigFile(Application.StartupPath, config);
            // The file name is the config name with its space turned into an underscore plus a
            // _data.pcfg suffix, so "Main Office" becomes Main_Office_data.pcfg.
            Assert.True(File.Exists(Path.Combine(ConfigDir, "Main_Office_data.pcfg")));

            // Loading is by config name, not by file name, so the same name-to-file mapping is
            // applied on the way back in.
            var loaded = UserDataSourceFactory.LoadConfigFromFile(Application.StartupPath, "Main Office");
            Assert.Equal("Main Office", loaded.ConfigName);
            Assert.Equal(DataSourceType.Database, loaded.UserSourceType);
            Assert.Equal("email", loaded.Email.Name);
            Assert.Equal("jurisdiction", loaded.PDSourceConfig.Jurisdiction.Name);
            // The Enabled flag lives in the main settings file, not in the source's own file.
            Assert.False(loaded.IsEnabled);
        }

        [Fact]
        public void BrokenConfigFileIsSkippedInTheListButReportedWhenOpened()
        {
            UserDataSourceFactory.SaveConfigFile(Application.StartupPath, new UserSourceConfig { ConfigName = "Good", UserSourceType = DataSourceType.Database });
            // Cut-off XML that cannot be parsed.
            File.WriteAllText(Path.Combine(ConfigDir, "Bad_data.pcfg"), "<UserSourceConfig><Email>");

            // Listing leaves out the unreadable file without an error and still returns the good
            // one.
            Assert.Equal(new[] { "Good" }, UserDataSourceFactory.LoadSourceConfigs(Application.StartupPath).Select(c => c.ConfigName));
            var error = Assert.Throws<Exception>(() => UserDataSourceFactory.LoadConfigFromFile(Application.StartupPath, "Bad"));
            Assert.Equal("Configuration file was found, but could not be loaded", error.Message);
            // A name with no file gives back a config object with no name, not null and not an
            // exception.
            Assert.Null(UserDataSourceFactory.LoadConfigFromFile(Application.StartupPath, "Missing").ConfigName);
        }

        [Theory]
        [InlineData(" YES ", true)]
        [InlineData("True", true)]
        [InlineData("2", false)]
        public void DatabaseDisabledValues(string value, bool disabled)
        {
            // Surrounding spaces and letter case do not stop " YES " or "True" from counting as
            // disabled, while a number such as 2 does not count.
            var control = UserDataSourceFactory.GetDataControl(new UserSourceConfig { UserSourceType = DataSourceType.Database });
            Assert.Equal(disabled, control.ConvertDisabledValue(value));
            // A database null is never treated as disabled, whatever the inline case.
            Assert.False(control.ConvertDisabledValue(DBNull.Value));
        }

        [Fact]
        public void BatchCountsEachUserOnce()
        {
            // The argument is the expected number of users, which PercentProcessed is measured
            // against.
            var batch = new ImportBatchResult(4);
            batch.AddResult(new ImportItemResult("a", ImportResultStatus.Inserted, null));
            // A second result for "a" is not counted again: the earlier insert stands, and
            // UpdateCount stays 0.
            batch.AddResult(new ImportItemResult("a", ImportResultStatus.Updated, null));
            batch.AddResult(new ImportItemResult("b", ImportResultStatus.Error, "no email"));
            // A Disabled result with no user ID adds to none of the four counts checked below.
            batch.AddResult(new ImportItemResult(null, ImportResultStatus.Disabled, null));

            var total = new ImportBatchResult(10);
            total.AddBatchResults(batch);
            // Adding the same batch twice sums its counts twice: processed 2 + 2, added 1 + 1,
            // errors 1 + 1.
            total.AddBatchResults(batch);
            Assert.Equal(new[] { 4, 2, 0, 2 }, new[] { total.ProcessedCount, total.AddCount, total.UpdateCount, total.ErrorCount });
            // The batch holds 2 distinct counted users out of the 4 it was built for, and 2 / 4
            // gives 50.
            Assert.Equal(50, batch.PercentProcessed);
        }
    }
}
