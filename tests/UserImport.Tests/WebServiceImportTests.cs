/*
 * Runs WebServiceImport imports against a user-import web service whose URL, access ID, mail
 * settings and log are files in a service folder. The users come from a recursive SQL select on a
 * database connection. Connect loads the settings and fails the test if they do not load, and
 * Source builds a database source whose users carry this test's run suffix. Run starts
 * SynchUserAccounts on a BackgroundWorker and collects each progress report, while Totals clears
 * those reports, runs, and returns the last reported ImportBatchResult. Checks read the collected
 * progress messages, the completion arguments, and the service's log file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Velviro.ActiveDirectoryImport.UserService;
using Xunit;

namespace Velviro.ActiveDirectoryImport.Tests
{
    /// <summary>
    /// Imports run by WebServiceImport on a BackgroundWorker, as the main window runs them, against
    /// the user-import web service stand-in (stubs/UserService/start.sh; its run folder, or
    /// USERSERVICE_DIR, holds its URL, access ID, settings and log). The users come from an OLE
    /// Database source on the stand-in OLE DB provider whose select makes them up, with names new
    /// to the service on every test run.
    /// </summary>
    [Collection("Program folder")]
    public class WebServiceImportTests
    {
        /// <summary>
        /// Both the user source and the practitioner details source use this connection.
        /// </summary>
        private const string Connection = "Provider=MSDASQL;Driver={PostgreSQL Unicode};Server=127.0.0.1;" +
            "Port=5433;Database=velviro;Uid=velviro;Pwd=velviro;BoolsAsChar=0";

        /// <summary>
        /// The environment variable wins; otherwise the folder is searched for upward from the test
        /// binaries.
        /// </summary>
        private static readonly string ServiceDir = Environment.GetEnvironmentVariable("USERSERVICE_DIR") ?? FindServiceDir();
        /// <summary>
        /// Read again on each use, so checks see what the latest run wrote.
        /// </summary>
        private static string ServiceLog => File.ReadAllText(Path.Combine(ServiceDir, "userservice.log"));

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own eight-character
        /// suffix and its users don't clash with those from earlier tests.
        /// </summary>
        private readonly string run = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly List<ProgressChangedEventArgs> progress = new List<ProgressChangedEventArgs>();

        /// <summary>
        /// All progress messages so far, one per line, in the order they were reported.
        /// </summary>
        private string Log => string.Join("\n", progress.Select(Message));

        private static string Message(ProgressChangedEventArgs p) => ((ProgressState)p.UserState).StatusMessage;

        private static string FindServiceDir()
        {
            // Walks from the base directory up to the root. If no level has stubs/UserService/run,
            // this returns null and later Path.Combine calls throw.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "stubs", "UserService", "run");
                if (Directory.Exists(candidate))
                    return candidate;
            }
            return null;
        }

        private static WebServiceImport Import(string accessId, out bool loaded, out string messages)
        {
            // A null access ID means the one in access-id.txt is used.
            var import = new WebServiceImport();
            import.Settings.WebServiceUrl = File.ReadAllText(Path.Combine(ServiceDir, "url.txt")).Trim();
            import.Settings.WebServiceAccessId = accessId ?? File.ReadAllText(Path.Combine(ServiceDir, "access-id.txt")).Trim();
            // Hands back LoadSettings' result and messages for the caller to check, so tests can
            // also look at a failed load.
            loaded = import.LoadSettings(out messages);
            return import;
        }

        private static WebServiceImport Connect()
        {
            var import = Import(null, out bool loaded, out string messages);
            Assert.True(loaded, messages);
            import.Settings.EmailSummaryLevel = NotificationLevel.SummaryAndDetail;
            import.Settings.NotificationEmailAddress = "admin@velviro.test";
            return import;
        }

        /// <summary>
        /// Users u1..uCOUNT of this test run where the condition on i holds; user i = withoutEmail
        /// has an empty email.
        /// </summary>
        private string Users(int count, string where = "true", int withoutEmail = 0)
        {
            // For count 3 with where "i <> 2", the CTE yields i = 1, 2, 3 and the filter keeps 1
            // and 3, giving u1-RUN and u3-RUN with emails built the same way. The default
            // withoutEmail of 0 never matches, since i starts at 1.
            return $"WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < {count}) " +
                   $"SELECT 'u' || i || '-{run}' AS networkalias, CASE WHEN i = {withoutEmail} THEN '' " +
                   $"ELSE 'u' || i || '-{run}@velviro.test' END AS email FROM n WHERE {where}";
        }

        private UserSourceConfig Source(string name, string select)
        {
            // LoadData logs the rows to a CSV in the program's config folder.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "config"));
            // The run suffix in the name lets the service log lines be matched to this test's
            // source.
            var config = new UserSourceConfig
            {
                ConfigName = name + " " + run, UserSourceType = DataSourceType.Database, ConnectionString = Connection,
                FieldSelectString = select, UserIdField = UserIdentifierField.NetworkAlias, IsEnabled = true
            };
            config.NetworkAlias.Name = "networkalias";
            config.Email.Name = "email";
            // Unmapped, as the source form saves it.
            config.Disabled.Name = "";
            return config;
        }

        /// <summary>
        /// Runs the import on a BackgroundWorker whose progress and completion are delivered in
        /// order, as the window's message loop delivers them.
        /// </summary>
        private RunWorkerCompletedEventArgs Run(WebServiceImport import, UserSourceConfig config, Action<BackgroundWorker> atFirstBatch = null)
        {
            import.Settings.SourceConfigs = new List<UserSourceConfig> { config };
            // Cancellation support is needed for the stop test, which calls CancelAsync.
            var worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            RunWorkerCompletedEventArgs completed = null;
            var done = new ManualResetEventSlim();
            worker.DoWork += (s, e) => import.SynchUserAccounts(worker, e);
            worker.ProgressChanged += (s, e) =>
            {
                progress.Add(e);
                // The callback runs on each report that starts this way, so it runs again for
                // every later batch.
                if (atFirstBatch != null && Message(e).StartsWith("Synching user accounts"))
                    atFirstBatch(worker);
            };
            worker.RunWorkerCompleted += (s, e) =>
            {
                completed = e;
                done.Set();
            };

            SynchronizationContext previous = SynchronizationContext.Current;
            // BackgroundWorker captures the current context when it starts. InOrderContext then
            // runs each ProgressChanged and RunWorkerCompleted callback straight away on the
            // worker thread, in order, with no message loop.
            SynchronizationContext.SetSynchronizationContext(new InOrderContext());
            try
            {
                worker.RunWorkerAsync(import);
            }
            finally
            {
                // Restored right after the start, because the context was already captured by
                // then.
                SynchronizationContext.SetSynchronizationContext(previous);
            }
            // Waits up to two minutes for RunWorkerCompleted to set the event.
            Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "the import did not finish");
            return completed;
        }

        private ImportBatchResult Totals(WebServiceImport import, UserSourceConfig config)
        {
            progress.Clear();
            RunWorkerCompletedEventArgs completed = Run(import, config);
            Assert.Null(completed.Error);
            // Takes the latest report that carries results as the totals of the whole run.
            return ((ProgressState)progress.Last(p => ((ProgressState)p.UserState).HasResults).UserState).ImportResults;
        }

        private class InOrderContext : SynchronizationContext
        {
            /// <summary>
            /// Runs the callback at once on the posting thread instead of queueing it.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => d(state);
        }

        [Fact]
        public void ImportAddsThenUpdatesUsersAndDisablesThoseMissingFromTheSource()
        {
            WebServiceImport import = Connect();
            UserSourceConfig config = Source("Import", Users(3));

            // The first run adds all three users; running the same users again finds them and
            // updates all three.
            Assert.Equal(3, Totals(import, config).AddCount);
            Assert.Equal(3, Totals(import, config).UpdateCount);

            config.DisableMissingUsers = true;
            // User 2 is left out, so with DisableMissingUsers on, the other two are updated and
            // user 2 is disabled.
            config.FieldSelectString = Users(3, "i <> 2");
            ImportBatchResult totals = Totals(import, config);

            Assert.Equal(new[] { 2, 1 }, new[] { totals.UpdateCount, totals.DisableCount });
            Assert.Contains($"1 User(s) were missing from {config.ConfigName} and disabled", Log);
            Assert.Contains($"user 'u2-{run}': Disabled - missing from '{config.ConfigName}'", ServiceLog);
        }

        [Fact]
        public void DebugModeLogsEachUsersResultWithTheReasonForAFailure()
        {
            WebServiceImport import = Connect();
            import.IsDebugMode = true;

            // User 2 has an empty email, so it fails while user 1 is added.
            ImportBatchResult totals = Totals(import, Source("Debug", Users(2, withoutEmail: 2)));

            Assert.Equal(new[] { 1, 1 }, new[] { totals.AddCount, totals.ErrorCount });
            Assert.Contains($"User with ID u1-{run} added successfully", Log);
            // The reason follows a CRLF and three tabs.
            Assert.Contains($"User with ID u2-{run} failed processing:\r\n\t\t\tThe user has no email address", Log);
            // In debug mode, the totals keep one result per user.
            Assert.Equal(2, totals.Results.Count);
        }

        [Fact]
        public void AFailedBatchDoesNotFailTheNextRunOnTheSameImporter()
        {
            WebServiceImport import = Connect();
            UserSourceConfig config = Source("Retry", Users(2));
            // Saved so it can be put back after the callback swaps it at the first batch.
            string accessId = import.Settings.WebServiceAccessId;

            // The service refuses the batch, whose token is made from an access ID it did not issue.
            Assert.NotNull(Run(import, config, worker => import.Settings.WebServiceAccessId = NotIssued(accessId)).Error);

            import.Settings.WebServiceAccessId = accessId;
            // The failed run left nothing behind that stops this run on the same object from
            // adding both users.
            Assert.Equal(2, Totals(import, config).AddCount);
        }

        [Fact]
        public void AFailureBeforeAnySourceIsLoadedIsStillMailed()
        {
            // No source has been loaded, so the mail names an empty source ('').
            Connect().SendFailureEmail("Settings failed " + run);

            Assert.Contains($"Mail to admin@velviro.test: User Sync with '' has failed\n    Settings failed {run}", ServiceLog);
        }

        [Fact]
        public void StoppingARunTellsTheServiceTheRunWasCancelled()
        {
            UserSourceConfig config = Source("Stop", Users(3));

            // Cancels at the first batch report; the run completes as Cancelled and the service is
            // told.
            RunWorkerCompletedEventArgs completed = Run(Connect(), config, worker => worker.CancelAsync());

            Assert.True(completed.Cancelled);
            Assert.Contains($"for source '{config.ConfigName}': wasCancelled=True", ServiceLog);
        }

        [Fact]
        public void AnUnattendedRunMailsItsFailureThroughTheServiceWritesItsLogAndExits()
        {
            // A where clause of false selects no users, so the run fails with "No User Data to
            // Load".
            UserSourceConfig config = Source("Unattended", Users(3, "false"));
            // Written to disk because the separate process reads this source from the config
            // folder.
            UserDataSourceFactory.SaveConfigFile(Application.StartupPath, config);
            // The run's log file is named after the settings file with .log added.
            string name = "Unattended-" + run + ".xml", log = Path.Combine(Application.StartupPath, name + ".log");
            Func<string, string, string> misc = (text, value) => $"<Misc><Text>{text}</Text><Value>{value}</Value></Misc>";
            File.WriteAllText(Path.Combine(Application.StartupPath, name), "<Settings>" + misc("Target", "remote") +
                misc("UserWebServiceURL", File.ReadAllText(Path.Combine(ServiceDir, "url.txt")).Trim()) +
                misc("UserWebServiceAccessID", File.ReadAllText(Path.Combine(ServiceDir, "access-id.txt")).Trim()) +
                misc("AdminEmail", "admin@velviro.test") + misc("NotificationLevel", "SummaryAndDetail") +
                $"<SourceConfigs><Name>{config.ConfigName}</Name><Type>Database</Type><IsEnabled>True</IsEnabled></SourceConfigs></Settings>");
            try
            {
                // As a scheduled task starts it: UserImport.exe NAME.xml, in the program's folder.
                var start = new ProcessStartInfo("mono", "UserImport.exe " + name) { WorkingDirectory = Application.StartupPath, UseShellExecute = false };
                // Waits up to 120 seconds; the process has to exit by itself after sending the
                // mail.
                using (Process program = Process.Start(start))
                    Assert.True(program.WaitForExit(120000), "the unattended run did not exit");

                Assert.Contains($"Mail to admin@velviro.test: User Sync with '{config.ConfigName}' has failed\n" +
                                $"    No User Data to Load.  Please double check the configuration named '{config.ConfigName}'", ServiceLog);
                Assert.Contains("Error synching accounts:", File.ReadAllText(log));
            }
            finally
            {
                // Removes this test's settings and log files even when a check above failed.
                File.Delete(Path.Combine(Application.StartupPath, name));
                File.Delete(log);
            }
        }

        [Fact]
        public void UsersGoInBatchesOfAHundredWithProgressRisingPerBatch()
        {
            ImportBatchResult totals = Totals(Connect(), Source("Batches", Users(250)));

            var batches = progress.Where(p => Message(p).StartsWith("Synching user accounts")).ToList();
            // Substring(23) cuts the 23-character "Synching user accounts " prefix, leaving the
            // range of each batch of 100.
            Assert.Equal(new[] { "1 to 100", "101 to 200", "201 to 250" }, batches.Select(p => Message(p).Substring(23)));
            // The percentage rises by 30 with each batch, starting at 10.
            Assert.Equal(new[] { 10, 40, 70 }, batches.Select(p => p.ProgressPercentage));
            Assert.Equal(250, totals.AddCount);
        }

        [Fact]
        public void PractitionerDetailsAreSentAsAnUpdateOnlyWhenAFieldDiffers()
        {
            WebServiceImport import = Connect();
            UserSourceConfig config = Source("Details", Users(1));
            // Accounts are not imported, so only practitioner details are sent.
            config.ImportAccounts = false;
            PractitionerDetailsSourceConfig details = config.PDSourceConfig;
            details.ImportPractitionerDetails = true;
            details.ConnectionString = Connection;
            details.Email.Name = "email";
            details.Jurisdiction.Name = "jurisdiction";
            details.AdmissionDate.Name = "admissiondate";
            details.PractitionerNumber.Name = "practitionernumber";
            Func<string, string, string> select = (admitted, number) =>
                $"SELECT 'pd-{run}@velviro.test' AS email, 'NSW' AS jurisdiction, '{admitted}' AS admissiondate, '{number}' AS practitionernumber";

            details.FieldSelectString = select("2020-01-31", "P1");
            // The first run adds the details record.
            Assert.Equal(1, Totals(import, config).AddCountPD);

            // The same day in another form, and a blank number, are no change.
            details.FieldSelectString = select("2020-01-31T00:00:00Z", "");
            // The same date written as UTC midnight and a blank number count as unchanged: 1
            // processed, none added or updated.
            ImportBatchResult unchanged = Totals(import, config);
            Assert.Equal(new[] { 1, 0, 0 }, new[] { unchanged.ProcessedCountPD, unchanged.AddCountPD, unchanged.UpdateCountPD });

            details.FieldSelectString = select("2020-02-01", "P1");
            // A different date is a change and goes as an update.
            Assert.Equal(1, Totals(import, config).UpdateCountPD);
        }

        [Fact]
        public void ASourceWhoseMappingsFailValidationStopsTheRunWithTheReasons()
        {
            // The directory control returns no data set for mappings it refuses (stand-in directory).
            UserSourceConfig config = new ActiveDirectoryDataControl().GetDefaultConfiguration();
            config.ConfigName = "Directory " + run;
            // An attribute name the directory control refuses.
            config.Department.Name = "nosuchattribute";

            RunWorkerCompletedEventArgs completed = Run(Connect(), config);

            // The error starts with the source name and includes the refused attribute.
            Assert.StartsWith($"Error Loading {config.ConfigName} User Data: ", completed.Error.Message);
            Assert.Contains("nosuchattribute", completed.Error.Message);
        }

        [Fact]
        public void TheSettingsCheckReturnsEveryTimeOnTheWindowsThread()
        {
            // The window checks the settings on its own thread, under its Windows Forms context.
            int calls = 0;
            string failure = null;
            // On an STA thread with a Windows Forms context, the settings load is repeated up to
            // 40 times; a call that hangs makes Join time out, and the message names that call.
            var window = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Stops at the first failure and keeps its messages.
                for (; calls < 40 && failure == null; calls++)
                {
                    Import(null, out bool loaded, out string messages);
                    if (!loaded)
                        failure = messages;
                }
            }) { IsBackground = true };
            // IsBackground, set above, keeps a hung thread from holding the test process open.
            window.SetApartmentState(ApartmentState.STA);
            window.Start();

            Assert.True(window.Join(TimeSpan.FromMinutes(1)), $"call {calls + 1} never returned");
            Assert.Null(failure);
        }

        [Fact]
        public void AnAccessIdTheServiceDidNotIssueGetsTheServicesReason()
        {
            // The service refuses the altered ID and sends back its reason in the messages.
            Import(NotIssued(File.ReadAllText(Path.Combine(ServiceDir, "access-id.txt"))), out bool loaded, out string messages);

            Assert.False(loaded);
            Assert.Contains("An error was returned from the web service: \"The access token was not issued by this service\"", messages);
        }

        /// <summary>
        /// A changed access ID decrypts to another key, so the token made with it is refused.
        /// </summary>
        private static string NotIssued(string accessId)
        {
            // Flips the lowest bit of the first decoded byte and re-encodes it. This gives valid
            // Base64 of the same length that differs from the issued ID.
            byte[] bytes = Convert.FromBase64String(accessId);
            bytes[0] ^= 1;
            return Convert.ToBase64String(bytes);
        }

        [Fact]
        public void AKeyShorterThanEightCharactersEncryptsAndDecrypts()
        {
            // A three-character key still encrypts and decrypts back to the same text.
            Assert.Equal("token", Encryption.Decrypt(Encryption.Encrypt("token", "key"), "key"));
        }

        [Fact]
        public void EachMissingMailSettingIsReportedAndOptionalOnesAreCleared()
        {
            string settings = Path.Combine(ServiceDir, "settings.xml");
            string saved = File.ReadAllText(settings);
            try
            {
                // Only SmtpPort is present, so every other mail setting is missing.
                File.WriteAllText(settings, "<MailSettings><SmtpPort>25</SmtpPort></MailSettings>");

                WebServiceImport import = Import(null, out bool loaded, out string messages);

                Assert.False(loaded);
                Assert.Contains("No SmtpServer system configuration variable was found", messages);
                Assert.Contains("No ReplyAddress system configuration variable was found", messages);
                Assert.DoesNotContain("No SmtpPort", messages);
                // The optional SMTP user name and password come back as empty strings.
                Assert.Equal(new[] { "", "" }, new[] { import.Settings.SmtpUserName, import.Settings.SmtpPassword });
            }
            finally
            {
                // Puts back the original mail settings so later tests load normally.
                File.WriteAllText(settings, saved);
            }
        }
    }
}
