/*
 * Runs a Windows Forms user import. It reads saved settings from an XML file, lets the user order,
 * enable and edit user data source configurations, and runs the import through a WebServiceImport
 * object on a background worker. At startup the settings file fills the form, its source table is
 * merged with the configuration files that UserDataSourceFactory loads, and LoadSettings validates
 * everything and builds the ImportBase object that StartImport later hands to the worker. Progress
 * reports update running totals and the log on the UI thread, and completion prints those totals.
 * When a command-line argument ends in .xml, the form runs unattended: it starts the import
 * itself, writes its log to a .log file and the event log, and exits.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Velviro.ActiveDirectoryImport.UserService;

#endregion

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Imports/updates site users from Active Directory or other, via Web Services.
    /// </summary>
    public class UserImport : Form
    {
        #region Declarations

        /// <summary>
        /// Import engine, built anew whenever LoadSettings gets past its source and target checks.
        /// StartImport fills its Settings and passes it to bgwImport, so StartImport relies on an
        /// earlier LoadSettings call having reached that branch.
        /// </summary>
        protected ImportBase ImportControl { get; set; }
        /// <summary>
        /// Source configurations in the grid's row order, rebuilt by LoadSourceConfigSettings.
        /// GetSourceConfigsForImport filters this list on IsEnabled.
        /// </summary>
        private List<UserSourceConfig> UserSourceConfigs { get; set; }
        /// <summary>
        /// Table bound to the grid, with Name, Type and IsEnabled columns. Its row order is the
        /// import priority, and it is written as the second table of the settings XML.
        /// </summary>
        private DataTable UserSourceSettings { get; set; }
        
        /// <summary>
        /// Written under the Target key on save and compared on load. Any other value selects the
        /// local radio button, which LayoutConfigurationControls then switches back to remote.
        /// </summary>
        private const string RemoteSelectedSetting = "remote";
        /// <summary>
        /// Account counters are overwritten from each progress result, not summed here. For
        /// example, 3 added, 5 updated, 1 disabled and 2 errors give SuccessTotal 9 and
        /// ProcessedTotal 11.
        /// </summary>
        private int SuccessTotal => AddedTotal + UpdatedTotal + DisabledTotal;
        private int ErrorTotal { get; set; }
        private int DisabledTotal { get; set; }
        private int AddedTotal { get; set; }
        private int UpdatedTotal { get; set; }
        private int ProcessedTotal => ErrorTotal + SuccessTotal;

        /// <summary>
        /// Practitioner detail totals follow the same scheme but have no disabled count, so 4
        /// added, 2 updated and 1 error give ProcessedTotalPD 7.
        /// </summary>
        private int SuccessTotalPD => AddedTotalPD + UpdatedTotalPD;
        private int ErrorTotalPD { get; set; }
        private int AddedTotalPD { get; set; }
        private int UpdatedTotalPD { get; set; }
        private int ProcessedTotalPD => ErrorTotalPD + SuccessTotalPD;

        /// <summary>
        /// Copied from each progress result; RunWorkerCompleted uses these two flags to decide
        /// which blocks of totals to print.
        /// </summary>
        private bool ImportAccounts { get; set; }
        private bool ImportPractitionerDetails { get; set; }

        /// <summary>
        /// Settings file name, resolved against the startup folder unless a command-line argument
        /// replaces it. The log file name is this value plus .log.
        /// </summary>
        private string XmlFileName = "ActiveDirectoryImport.XML";

        /// <summary>
        /// Set at load when an .xml argument is present. In this mode the form starts the import
        /// itself, logs to a file and the event log, and exits when the run ends.
        /// </summary>
        private bool UnattendedMode = false;

        /// <summary>
        /// Reads a hidden radio button that LayoutConfigurationControls keeps on remote.
        /// </summary>
        private bool IsRemoteImport => rbRemote.Checked;
        private bool HasSourceConfigurations => UserSourceConfigs != null && UserSourceConfigs.Count > 0;

        /// <summary>
        /// The radio buttons are tested in this order, and SummaryAndDetail is the fallback, so it
        /// is also the result when no button is checked.
        /// </summary>
        protected NotificationLevel SelectedNotificationLevel =>
            rblLevelNone.Checked ? NotificationLevel.None
            : rblLevelConditional.Checked ? NotificationLevel.ConditionalOnErrorOrWarning
            : rblLevelErrors.Checked ? NotificationLevel.SummaryPlusErrorAndWarning
            : NotificationLevel.SummaryAndDetail;

        /// <summary>
        /// Measures the run. StartTimer resets it for each run, and tmrRunTime only reads it to
        /// refresh the run-time label.
        /// </summary>
        private readonly Stopwatch ImportRunTime = new Stopwatch();


        /// <summary>
        /// Drag threshold box centred on the mouse-down point, or Rectangle.Empty when the press
        /// was not on a row. MouseMove starts a drag only after the pointer leaves this box.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Grid row index captured at mouse down; both the drag and MoveUserSourceRow use it as the
        /// source row. It is -1 when the press missed every row.
        /// </summary>
        private int rowIndexFromMouseDown;
        private int rowIndexOfItemUnderMouseToDrop;

        /// <summary>
        /// SetRunStatusLabel cuts longer status text to this many characters and adds an ellipsis.
        /// </summary>
        private const int StatusBarTextMaxLength = 100;

        /// <summary>
        /// Initial web.config path shown before the settings file is read; a Web.Config entry in
        /// that file replaces it.
        /// </summary>
        private const string DefaultPathToWebConfig = @"c:\inetpub\wwwroot\UniversitySite\Web.Config";

        /// <summary>
        /// These column names are shared by the grid table, the designer's DataPropertyName
        /// bindings and the source table in the settings XML, so all three must stay in step.
        /// </summary>
        private const string SourceNameColumn = "Name";
        private const string SourceTypeColumn = "Type";
        private const string SourceIsEnabledColumn = "IsEnabled";

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tpSetup;
        private Button btnSave;
        private Button btnStartImport;
        private TextBox txtImportLog;
        private OpenFileDialog openWebConfigFileDialog;
        private HelpProvider helpProvider1;
        private Button btnHelp;
        private Label lblNotificationEmail;
        private TextBox txtAdminEmail;
        private BackgroundWorker bgwImport;
        private StatusStrip ssBottom;
        private ToolStripStatusLabel lblRunStatus;
        private ToolStripProgressBar pbUsersProcessed;
        private ToolStripStatusLabel lblRunPercent;
        private Panel pnlMain;
        private Button btnStopImport;
        private TextBox txtWebServiceAccessID;
        private Label lblWebServiceAccessID;
        private TextBox txtWebServiceURL;
        private Label lblWebServiceURL;
        private GroupBox gbTarget;
        private TextBox txtWebConfigFile;
        private Button btnBrowseForWebConfig;
        private Label lblWebConfigPath;
        private Label lblTarget;
        private RadioButton rbLocal;
        private RadioButton rbRemote;
        private CheckBox chkDebugMode;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolStripStatusLabel lblRunTime;
        private Timer tmrRunTime;
        private IContainer components;
        private GroupBox gbSource;
        private DataGridView dgUserSourceConfig;
        private Button btnDeleteSourceConfig;
        private Button btnEditSourceConfig;
        private Button btnAddSourceConfig;
        private DataGridViewTextBoxColumn ConfigNameColumn;
        private DataGridViewTextBoxColumn DataSourceTypeColumn;
        private DataGridViewCheckBoxColumn IsEnabledColumn;
        private GroupBox gbNotification;
        private Label lblNotificationSummary;
        private RadioButton rblLevelNone;
        private RadioButton rblLevelConditional;
        private RadioButton rblLevelErrors;
        private RadioButton rblLevelDetailed;
        private Label label1;
        private Button btnHelp2;

        #endregion

        /// <summary>
        /// Only builds the controls; settings are read later, in the Load handler.
        /// </summary>
        public UserImport()
        {
            InitializeComponent();
        }

        #region UI Code

        #region Initialization and Process Control

        /// <summary>
        /// Scans the command line for the first argument ending in .xml. If one is found, it
        /// becomes the settings file and the form switches to unattended mode, where any exception
        /// from the rest of startup is logged and ends the application.
        /// </summary>
        private void UserADImport_Load(object sender, EventArgs e)
        {
            var args = Environment.GetCommandLineArgs();

            for (int i = 0; i < args.Length; i++)
            {
                // ToLower makes the match case-insensitive, so Settings.XML also counts; the break
                // below keeps only the first match.
                if (!args[i].ToLower().EndsWith(".xml"))
                    continue;

                XmlFileName = args[i];
                UnattendedMode = true;
                break;
            }

            if (UnattendedMode)
            {
                try
                {
                    // Path.Combine returns the second path when that path is rooted, so an
                    // absolute argument puts the log beside that file rather than in the startup
                    // folder. The old log is deleted so this run's log starts empty.
                    var logFile = System.IO.Path.Combine(Application.StartupPath, XmlFileName + ".log");
                    if (System.IO.File.Exists(logFile))
                        System.IO.File.Delete(logFile);
                    UserADImport_LoadContinue();
                }
                catch (Exception ex)
                {
                    // Appends the time and the full exception text to the same log file that a
                    // normal run writes.
                    System.IO.File.AppendAllText(System.IO.Path.Combine(Application.StartupPath, XmlFileName + ".log"), string.Format("Uncaught error wile running as background task at {0}: {1}", DateTime.Now, ex));

                    try
                    {
                        // Creating an event source needs administrative rights. If creating the
                        // source or writing the entry fails, the inner catch discards the error
                        // and the application still exits.
                        if (!EventLog.SourceExists("ActiveDirectoryImport"))
                            EventLog.CreateEventSource("ActiveDirectoryImport", "Application");

                        var logger = new EventLog
                        {
                            Log = "Application",
                            Source = "ActiveDirectoryImport"
                        };

                        logger.WriteEntry("\r\n\r\nUniversitySite User Import failed: " + ex.Message, EventLogEntryType.Error);
                    }
                    catch
                    {
                        // unattended-mode, swallow the error
                    }

                    // An unattended failure ends the application instead of leaving the form open.
                    Application.Exit();
                }
            }
            else
            {
                // Interactive mode runs the same startup without the try block, so an exception
                // here propagates out of the Load handler.
                UserADImport_LoadContinue();
            }
        }

        /// <summary>
        /// Startup steps run in a fixed order. The default web.config path is set first so a saved
        /// value can replace it. The XML file then fills the form and the source table, and
        /// LoadSettings merges that table with the configuration files and builds the import
        /// engine.
        /// </summary>
        private void UserADImport_LoadContinue()
        {
            // ensure that AutoGenerateColumns is false - required by property getters
            dgUserSourceConfig.AutoGenerateColumns = false;

            // populate defaults
            txtWebConfigFile.Text = DefaultPathToWebConfig;

            // load user specified settings
            LoadSavedSettingsFromXmlFile(System.IO.Path.Combine(Application.StartupPath, XmlFileName));

            // try and load settings from target web.config file
            string messages;
            // messages holds either the list of active sources or the problems found; both end up
            // in the log.
            var isValid = LoadSettings(out messages);
            if (isValid)
            {
                // success!
                txtImportLog.Text = messages;
                txtImportLog.AppendText("\r\n\r\nConfigurations loaded. Select 'Start' to begin User Import");
                // StartImport starts the worker asynchronously, so control returns here and
                // LayoutControls below still runs.
                if (UnattendedMode) StartImport();
            }
            else
            {
                // display error
                txtImportLog.Text = @"The following issues must be resolved before the import can be started: " + messages;
                // In unattended mode an invalid configuration writes the messages to the run's log
                // file and to the event log, or to the console if that fails, and exits without
                // importing.
                if (UnattendedMode)
                {
                    // Appends the whole log text, which at this point is the list of problems.
                    System.IO.File.AppendAllText(System.IO.Path.Combine(Application.StartupPath, XmlFileName + ".log"), txtImportLog.Text);
                    try
                    {
                        if (!EventLog.SourceExists("ActiveDirectoryImport"))
                            EventLog.CreateEventSource("ActiveDirectoryImport", "Application");

                        var logger = new EventLog
                        {
                            Log = "Application",
                            Source = "ActiveDirectoryImport"
                        };

                        logger.WriteEntry("\r\n\r\nUniversitySite User Import failed: " + messages, EventLogEntryType.Error);
                    }
                    catch
                    {
                        // When the event log cannot be used, the messages go through
                        // GuiConsoleWriter instead.
                        var logConsole = new GuiConsoleWriter();
                        logConsole.WriteLine(messages);
                        Application.Exit();
                    }
                    // Exit is also reached after a successful event log write, so an invalid
                    // configuration never reaches the import.
                    Application.Exit();
                }
            }

            // Runs for both outcomes and makes the remote target fields visible.
            LayoutControls();
        }

        /// <summary>
        /// Both target radio buttons share this handler, so every change of either one reapplies
        /// the fixed layout.
        /// </summary>
        private void rbTarget_CheckedChanged(object sender, EventArgs e)
        {
            LayoutConfigurationControls();
        }

        /// <summary>
        /// Reloads and revalidates the settings before showing the start dialog, so edits made on
        /// the Setup tab since startup are picked up, and the dialog receives the ordered source
        /// list. A validation failure replaces the log text. An exception is logged and shown in a
        /// box that closes itself after 30 seconds.
        /// </summary>
        private void btnStartImport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LogWithTimeStamp("Loading Settings to prepare for Import");

            try
            {
                // load ds connection settings
                string messages;

                var canStart = LoadSettings(out messages);
                if (canStart)
                {
                    ImportStartDialog importStartDialog = new ImportStartDialog(UserSourceConfigs);
                    importStartDialog.ShowDialog(this);
                }
                else
                {
                    txtImportLog.Text = string.Format("Import Canceled.  The Import cannot be started until the following errors are resolved: {0}", messages);
                }
            }
            catch (Exception ex)
            {
                string msg = string.Format("Import Canceled.  The Import cannot be started until the following error is resolved: {0}", ex.Message);
                LogWithTimeStamp(msg);
                AutoClosingMessageBox.Show(msg, "", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
            finally
            {
                // Restored in finally so the wait cursor does not stay after an exception.
                Cursor.Current = DefaultCursor;
            }
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending on the worker. The run stops, and e.Cancelled
        /// is reported as true, only if the import code checks that flag and sets Cancel.
        /// </summary>
        private void btnStopImport_Click(object sender, EventArgs e)
        {
            // ask background work to stop
            bgwImport.CancelAsync();
        }

        #endregion

        #region Form level events

        /// <summary>
        /// Writes the Setup tab to the settings XML as a DataSet named Settings: a Misc table of
        /// Text/Value pairs, followed by a copy of the source table. The copy is needed because a
        /// DataTable can belong to only one DataSet. LoadSavedSettingsFromXmlFile reads Tables[0]
        /// as the pairs and Tables[1] as the sources, so this order must be kept. The file named by
        /// XmlFileName is overwritten, including a file given on the command line.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // commit a pending Enabled edit in the grid before the table is copied
            dgUserSourceConfig.EndEdit();
            // After the grid's EndEdit commits the cell, this pushes the bound row's pending
            // change into the DataTable before the table is copied.
            BindingContext[UserSourceSettings].EndCurrentEdit();

            // instantiate dataset and datatable
            DataSet configSettings = new DataSet("Settings");

            // create misc settings table
            DataTable settingsTable = new DataTable("Misc");
            // Each row pairs a key in Text with a form value in Value. The keys must match the
            // case labels in LoadSavedSettingsFromXmlFile.
            settingsTable.Columns.Add(new DataColumn("Text", typeof(string)));
            settingsTable.Columns.Add(new DataColumn("Value", typeof(string)));

            // Add settings to DataTable
            DataRow field = settingsTable.NewRow();
            field[0] = "AdminEmail";
            field[1] = txtAdminEmail.Text;

            settingsTable.Rows.Add(field);

            field = settingsTable.NewRow();
            field[0] = "Web.Config";
            field[1] = txtWebConfigFile.Text;

            settingsTable.Rows.Add(field);

            field = settingsTable.NewRow();
            field[0] = "UserWebServiceURL";
            field[1] = txtWebServiceURL.Text;

            settingsTable.Rows.Add(field);

            field = settingsTable.NewRow();
            field[0] = "UserWebServiceAccessID";
            field[1] = txtWebServiceAccessID.Text;

            settingsTable.Rows.Add(field);

            field = settingsTable.NewRow();
            // Target is always written as the remote value, whatever the hidden radio buttons
            // show.
            field[0] = "Target";
            field[1] = RemoteSelectedSetting;
            settingsTable.Rows.Add(field);

            field = settingsTable.NewRow();
            field[0] = "NotificationLevel";
            // Stored as the enum member name, which SetSelectedNotificationLevel parses back on
            // load.
            field[1] = SelectedNotificationLevel.ToString();
            settingsTable.Rows.Add(field);

            // Add dataTable to DataSet
            configSettings.Tables.Add(settingsTable);

            // create source configuration settings table
            configSettings.Tables.Add(UserSourceSettings.Copy());

            // write data output
            configSettings.WriteXml(System.IO.Path.Combine(Application.StartupPath, XmlFileName));

            // enable start button - bypass normal process for setting Start Button
            // (this allows Start in the case where LDAP Filter is invalid, for forcing full import)
            btnStartImport.Enabled = true;
        }

        /// <summary>
        /// Checking rbLocal fires rbTarget_CheckedChanged, whose layout call switches the target
        /// back to remote before LoadSettings runs. On failure the Main tab is selected so the
        /// errors in the log are visible.
        /// </summary>
        private void btnBrowseForWebConfig_Click(object sender, EventArgs e)
        {
            if (openWebConfigFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtWebConfigFile.Text = openWebConfigFileDialog.FileName;
                rbLocal.Checked = true;

                string messages;
                if (LoadSettings(out messages))
                {
                    txtImportLog.Text = "Setting from web.config loaded successfully";
                }
                else
                {
                    tabControl1.SelectedIndex = 0;
                    txtImportLog.Text = "The following errors were encountered when loading the selected web.config: " + messages;
                }
            }
        }
        
        /// <summary>
        /// Looks for the help file in the startup folder and starts it by its bare file name; when
        /// the file is absent, nothing happens.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // display help file
            Process help = new Process();

            if (System.IO.File.Exists(Application.StartupPath + "\\ActiveDirectoryImport.chm"))
            {
                help.StartInfo.FileName = "ActiveDirectoryImport.chm";
                help.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                help.Start();
            }
        }

        /// <summary>
        /// Help button on the Setup tab; it forwards to the same handler as the Main tab button.
        /// </summary>
        private void btnHelp2_Click(object sender, EventArgs e)
        {
            btnHelp_Click(new object(), new EventArgs());
        }

        #endregion

        #region Background work/worker events

        /// <summary>
        /// Runs on the worker thread with the engine that StartImport passed to RunWorkerAsync. The
        /// engine receives the worker and the DoWork arguments, and no form control may be touched
        /// from this method.
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // pass work to base class
                ((ImportBase)e.Argument).SynchUserAccounts((BackgroundWorker)sender, e);

            }
            catch (Exception ex)
            {
                // In unattended mode the failure is emailed first; either way it is rethrown so
                // e.Error is set and RunWorkerCompleted reports the error.
                if (UnattendedMode)
                {
                    // send email notifying of failure
                    ((ImportBase)e.Argument).SendFailureEmail(ex.Message + "<br><br>" + ex.StackTrace);
                    throw;
                }
                else
                {
                    throw;
                }
            }
        }

        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is cast without a type check, so every ReportProgress call from the import
            // must pass a ProgressState.
            ProgressState progressState = (ProgressState)e.UserState;

            // A state with results carries the running batch totals and the item just processed. A
            // state without results carries only a status message and, optionally, a raw
            // percentage.
            if (progressState.HasResults)
            {
                // On result reports the bar never moves backwards and is capped at 100: with the
                // bar at 40, a report of 35 keeps 40 and a report of 120 shows 100. The counters
                // below replace the form's totals outright.
                ImportBatchResult results = progressState.ImportResults;
                // update progress bar
                pbUsersProcessed.Value = e.ProgressPercentage > 100
                                                       ? 100
                                                       : Math.Max(e.ProgressPercentage, pbUsersProcessed.Value);
                // Goes through SetRunStatusLabel, so long text is cut to fit the status bar.
                SetRunStatusLabel(string.Format("{0} of {1} Users processed ({2} failed)", results.ProcessedCount, results.TotalToProcess,
                                          results.ErrorCount));
                lblRunPercent.Text = string.Format("{0:n0}%", pbUsersProcessed.Value);

                // update counters
                UpdatedTotal = results.UpdateCount;
                AddedTotal = results.AddCount;
                DisabledTotal = results.DisableCount;
                ErrorTotal = results.ErrorCount;

                // update Practitioner Detail counters
                UpdatedTotalPD = results.UpdateCountPD;
                AddedTotalPD = results.AddCountPD;
                ErrorTotalPD = results.ErrorCountPD;

                // what should we be importing?
                ImportAccounts = results.ImportAccounts;
                ImportPractitionerDetails = results.ImportPractitionerDetails;

                // log messages to the GUI
                if (results.CurrentItem.ImportType == ImportType.PractitionerDetail)
                {
                    // Each outcome is appended without a line break, so it continues the last log
                    // line. Statuses other than these three add nothing.
                    switch (results.CurrentItem.Status)
                    {
                        case ImportResultStatus.Updated:
                            txtImportLog.AppendText("...practitioner details updated successfully");
                            break;
                        case ImportResultStatus.Inserted:
                            txtImportLog.AppendText("...practitioner details added successfully");
                            break;
                        case ImportResultStatus.Error:
                            txtImportLog.AppendText("...practitioner details processing failed:\r\n\t\t");
                            txtImportLog.AppendText(results.CurrentItem.Message);
                            break;
                    }
                }
                else if (results.CurrentItem.ImportType == ImportType.UserAccount)
                {
                    // Any other status, or any other import type, adds nothing to the log.
                    switch (results.CurrentItem.Status)
                    {
                        case ImportResultStatus.Updated:
                            txtImportLog.AppendText("...account updated successfully");
                            break;
                        case ImportResultStatus.Inserted:
                            txtImportLog.AppendText("...account added successfully");
                            break;
                        case ImportResultStatus.Disabled:
                            txtImportLog.AppendText("...account disabled");
                            break;
                        case ImportResultStatus.Error:
                            txtImportLog.AppendText("...account processing failed:\r\n\t\t");
                            txtImportLog.AppendText(results.CurrentItem.Message);
                            break;
                    }
                }
            }
            else
            {
                // update status bar
                if (progressState.UpdateStatusBar) SetRunStatusLabel(progressState.StatusMessage);
                // Every status message is logged with a time stamp, even when the status bar is
                // not updated.
                LogWithTimeStamp(progressState.StatusMessage);
                if (progressState.UpdateProgressBar)
                {
                    // Unlike the results branch, this sets the percentage directly, with no cap
                    // and no forward-only rule.
                    pbUsersProcessed.Value = e.ProgressPercentage;
                    lblRunPercent.Text = string.Format("{0:n0}%", e.ProgressPercentage);
                }
            }
        }

        /// <summary>
        /// Stops the run clock and chooses the outcome message, testing cancellation first, then
        /// error, then success. It then appends account and practitioner totals for whichever kinds
        /// the last progress report marked as imported, using the counters from that report.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The clock stops first so the run-time label keeps the final time, which the totals
            // below quote.
            StopTimer();
            string completionMessage;

            if (e.Cancelled)
            {
                completionMessage = "User stopped the process of synching accounts";
                lblRunStatus.Text += ". Aborted by user!";
                LogWithTimeStamp(completionMessage);
            }
            else if (e.Error != null)
            {
                completionMessage = "Error synching accounts: " + e.Error.ToString();
                lblRunStatus.Text += ". Aborted due to error!";
                LogWithTimeStamp("Error synching accounts:\r\n\t" + e.Error.ToString());
            }
            else
            {
                completionMessage = "Finished synching users";
                lblRunStatus.Text += ". Process completed successfully!";
                LogWithTimeStamp(completionMessage);
            }

            var totals = new StringBuilder();
            if (ImportAccounts)
            {
                // Uses the run-time label text, so the time has whole-second resolution, as last
                // drawn by the timer.
                totals.Append(string.Format("\r\n\r\nTotal Import time was {0}.", lblRunTime.Text));
                totals.Append(string.Format("\r\n\r\n{0} total accounts processed:", ProcessedTotal.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} accounts failed", ErrorTotal.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} accounts were added", AddedTotal.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} accounts were updated", UpdatedTotal.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} accounts were disabled", DisabledTotal.ToString("N0")));
            }

            if (ImportPractitionerDetails)
            {
                totals.Append(string.Format("\r\n\r\n{0} total practitioner details processed:", ProcessedTotalPD.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} practitioner details failed", ErrorTotalPD.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} practitioner details were added", AddedTotalPD.ToString("N0")));
                totals.Append(string.Format("\r\n\t{0} practitioner details were updated", UpdatedTotalPD.ToString("N0")));
            }

            // The totals follow the outcome line; in unattended mode this whole log is then
            // written to the file.
            txtImportLog.AppendText(totals.ToString());

            // cleanup ui
            if (UnattendedMode)
            {
                // The full log text goes to the .log file before the event log entry is written.
                System.IO.File.AppendAllText(System.IO.Path.Combine(Application.StartupPath, XmlFileName + ".log"), txtImportLog.Text);

                try
                {
                    if (!EventLog.SourceExists("ActiveDirectoryImport"))
                        EventLog.CreateEventSource("ActiveDirectoryImport", "Application");

                    var logger = new EventLog
                    {
                        Log = "Application",
                        Source = "ActiveDirectoryImport"
                    };

                    // Only the totals text, not the full log, goes into the event log entry.
                    var message = string.Format("UniversitySite User Import processing completed with: {0}\r\n\r\n", totals);
                    // The entry is an error when the run failed, and a warning when account errors
                    // occurred; practitioner detail errors do not change its type.
                    logger.WriteEntry(message, e.Error != null ? EventLogEntryType.Error : ErrorTotal > 0 ? EventLogEntryType.Warning : EventLogEntryType.Information);
                }
                catch
                {
                    // unattended-mode mode, if the event log doesn't exist it is because we are running
                    // as a service under limited privledges; swallow the error and exit
                    Application.Exit();
                }
                // Application.Exit returns after asking the forms to close, so the line below
                // still runs before the application ends.
                Application.Exit();
            }
            else
            {
                // Interactive runs show the outcome in a message box that closes itself after 30
                // seconds.
                AutoClosingMessageBox.Show(this, completionMessage, "", 30000, MessageBoxButtons.OK, DialogResult.None);
            }

            // Restores the Start button and the tabs for every outcome, and sets the bar to 100
            // even after a stop or an error.
            EnableControlsForProcessFinished();
        }

        private void tmrRunTime_Tick(object sender, EventArgs e)
        {
            // this timer event will only fire after the timer has been
            // started from StartImport() and bgwImport()

            if (ImportRunTime != null)
            {
                // The timer interval is 1000 ms. TimeSpan.Hours ranges from 0 to 23, so a run of
                // 25 hours and 3 minutes shows 01:03 followed by the seconds.
                var ts = ImportRunTime.Elapsed;
                lblRunTime.Text = string.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
            }
        }

        #endregion

        #region Data Source Events

        /// <summary>
        /// Reuses the Edit button logic with the current selection; the clicked cell's indexes are
        /// ignored.
        /// </summary>
        private void dgUserSourceConfig_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // edit selected or highlight row
            btnEditSourceConfig_Click(null, null);
        }
        
        /// <summary>
        /// With exactly one configuration, that one is edited whatever the selection. With more,
        /// exactly one grid row must be selected. With none, nothing happens. Any exception shows
        /// an error box that closes itself after 5 seconds, and the grid is not reloaded after the
        /// dialog closes.
        /// </summary>
        private void btnEditSourceConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserSourceConfigs.Count == 1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    UserDataSourceForm userDataSourceForm = new UserDataSourceForm(UserSourceConfigs[0]);
                    userDataSourceForm.ShowDialog(this);
                    Cursor.Current = DefaultCursor;
                }
                else if (UserSourceConfigs.Count > 1)
                {
                    DataGridViewSelectedRowCollection rows = dgUserSourceConfig.SelectedRows;
                    if (rows.Count == 1)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // DataBoundItem is the row's DataRowView in the bound table, so the name
                        // is read from the Name column as shown.
                        var name = (string)((DataRowView)rows[0].DataBoundItem)[SourceNameColumn];
                        // The grid rows and the list share an order, but this lookup goes by name
                        // and takes the first match.
                        var config = UserSourceConfigs.FirstOrDefault(c => c.ConfigName == name);
            
                        UserDataSourceForm userDataSourceForm = new UserDataSourceForm(config);
                        userDataSourceForm.ShowDialog(this);
                        Cursor.Current = DefaultCursor;
                    }
                    else
                    {
                        AutoClosingMessageBox.Show("Please select a single row to edit", "", 5000, MessageBoxButtons.OK, DialogResult.None);
                    }
                } 
            }
            catch
            {
                AutoClosingMessageBox.Show("Error trying to edit Configuration", "", 5000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Opens the source form with no configuration; this handler does not reload the grid
        /// afterwards.
        /// </summary>
        private void btnAddSourceConfig_Click(object sender, EventArgs e)
        {
            try
            {
                UserDataSourceForm userDataSourceForm = new UserDataSourceForm();
                userDataSourceForm.ShowDialog(this);
            }
            catch
            {
                AutoClosingMessageBox.Show("Error trying to add new Configuration", "", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Uses the same selection rules as edit: a single configuration is deleted without looking
        /// at the selection, and otherwise exactly one selected row is needed. Each delete first
        /// asks for OK in a box that closes itself after 30 seconds.
        /// </summary>
        private void btnDeleteSourceConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserSourceConfigs.Count == 1)
                {
                    if (AutoClosingMessageBox.Show(@"Delete selected Configuration?", @"Confirm Delete", 30000, MessageBoxButtons.OKCancel, DialogResult.None) == DialogResult.OK)
                        DeleteSourceConfig(UserSourceConfigs[0].ConfigName);
                }
                else if (UserSourceConfigs.Count > 1)
                {
                    DataGridViewSelectedRowCollection rows = dgUserSourceConfig.SelectedRows;
                    if (rows.Count == 1)
                    {
                        var name = (string)((DataRowView)rows[0].DataBoundItem)[SourceNameColumn];
                        if (AutoClosingMessageBox.Show(@"Delete selected Configuration?", @"Confirm Delete", 30000, MessageBoxButtons.OKCancel, DialogResult.None) == DialogResult.OK)
                            DeleteSourceConfig(name);
                    }
                    else
                    {
                        AutoClosingMessageBox.Show("Please select a single row to delete", "", 5000, MessageBoxButtons.OK, DialogResult.None);
                    }
                }
            }
            catch
            {
                AutoClosingMessageBox.Show("Error trying to delete Configuration", "", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Deletes the configuration's file from the startup folder, then rebuilds the list and the
        /// grid. That drops the row while the other rows keep their order and enabled flags.
        /// </summary>
        private void DeleteSourceConfig(string name)
        {
            UserDataSourceFactory.DeleteConfigFile(Application.StartupPath, name);
            UpdateConfigurationGrid();
        }

        #endregion

        #region DataGridView DragAndDrop Events

        /// <summary>
        /// Starts a move drag only while the left button is held and the pointer has left the
        /// threshold box set at mouse down. DoDragDrop blocks until the drop ends. The row object
        /// is passed as the drag data, but the drop handler uses the saved index instead.
        /// </summary>
        private void dgUserSourceConfig_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                try
                {
                    // If the mouse moves outside the rectangle, start the drag.
                    if (dragBoxFromMouseDown != Rectangle.Empty &&
                    !dragBoxFromMouseDown.Contains(e.X, e.Y))
                    {
                        // Proceed with the drag and drop, passing in the list item.                    
                        DragDropEffects dropEffect = dgUserSourceConfig.DoDragDrop(
                        dgUserSourceConfig.Rows[rowIndexFromMouseDown],
                        DragDropEffects.Move);
                    }
                }
                catch (Exception exc)
                {
                    AutoClosingMessageBox.Show(string.Format("Error moving the row position: {0}", exc.Message), "", 30000, MessageBoxButtons.OK, DialogResult.None);
                }
            }
        }

        private void dgUserSourceConfig_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
            // HitTest returns -1 for headers and empty space, which clears the drag box below.
            rowIndexFromMouseDown = dgUserSourceConfig.HitTest(e.X, e.Y).RowIndex;
            if (rowIndexFromMouseDown != -1)
            {
                // Remember the point where the mouse down occurred.
                // The DragSize indicates the size that the mouse can move
                // before a drag event should be started.                
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the DragSize, with the mouse position being
                // at the center of the rectangle.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
            }
            else
                // Reset the rectangle if the mouse is not over an item in the DataGridView.
                dragBoxFromMouseDown = Rectangle.Empty;
            }
            catch (Exception exc)
            {
                AutoClosingMessageBox.Show(string.Format("Error moving the row position: {0}", exc.Message), "", 30000, MessageBoxButtons.OK, DialogResult.None);
            }

        }

        /// <summary>
        /// Accepting every drag over the grid lets DragDrop fire with the Move effect that its
        /// second branch checks.
        /// </summary>
        private void dgUserSourceConfig_DragOver(object sender, DragEventArgs e)
        {
            // Allow the item to move if it is being dragged over the DataGridView control              
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Reorders only the bound table. UserSourceConfigs picks up the new order the next time
        /// LoadSourceConfigSettings runs, and the settings file keeps the old order until Save
        /// Settings is clicked.
        /// </summary>
        private void dgUserSourceConfig_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The mouse locations are relative to the screen, so they must be 
                // converted to client coordinates.
                Point clientPoint = dgUserSourceConfig.PointToClient(new Point(e.X, e.Y));

                // Get the row index of the item the mouse is below. 
                rowIndexOfItemUnderMouseToDrop = dgUserSourceConfig.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

                // Check if none of the rows are under the mouse when the item is dropped
                if (rowIndexOfItemUnderMouseToDrop == -1)
                {
                    // if the item is dropped under all the rows, move it to the end of the list,
                    // if it is dropped at the top of the list, move it to the top
                    MoveUserSourceRow(rowIndexFromMouseDown, (clientPoint.Y < 5) ? 0 : UserSourceSettings.Rows.Count);
                }
                else if (e.Effect == DragDropEffects.Move)
                {
                    // If the DragDropEffect property equals DragDropEffects.Move,
                    // then the item is moved to the row the drop occurred in
                    MoveUserSourceRow(rowIndexFromMouseDown, rowIndexOfItemUnderMouseToDrop);
                }
            }
            catch (Exception ex)
            {
                // A failed move is reported in a box that closes itself after 30 seconds, and the
                // grid stays as it was before the drop.
                AutoClosingMessageBox.Show(string.Format("Error moving the row position: {0}", ex.Message), "", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        #endregion

        #endregion

        #region Business logic

        /// <summary>
        /// Start Import based on the UI Settings
        /// </summary>
        public void StartImport()
        {
            // Runs in a fixed order. The controls and timer are set, the log is cleared and
            // repainted, and then debug mode, the enabled sources, the email and the level are
            // copied into the engine built by the last LoadSettings call before the worker starts.
            // While the run is going, Start is hidden and the tabs are disabled.
            EnableControlsForProcessRun();
            StartTimer();
            SetRunStatusLabel("Synch Started");
            txtImportLog.Text = string.Empty;
            LogWithTimeStamp(lblRunStatus.Text);
            Refresh();
            ImportControl.IsDebugMode = chkDebugMode.Checked;
            LoadSettingsForImport();
            SetRunStatusLabel(string.Format("{0} Import Run(s) will be executed", ImportControl.SourceConfigs.Count));
            LogWithTimeStamp(lblRunStatus.Text);
            // The engine itself is the worker argument, which bgwImport_DoWork casts back to
            // ImportBase.
            bgwImport.RunWorkerAsync(ImportControl);
        }

        /// <summary>
        /// Loads a standard set of counts for display when an import is started by code.
        /// </summary>
        public void SetImportCounts(ImportBatchResult result)
        {
            // Sets only the four account counters; the practitioner detail counters and the import
            // flags keep their values.
            UpdatedTotal = result.UpdateCount;
            AddedTotal = result.AddCount;
            DisabledTotal = result.DisableCount;
            ErrorTotal = result.ErrorCount;
        }
        
        /// <summary>
        /// Start the import run time label
        /// </summary>
        private void StartTimer()
        {
            // The stopwatch is reset before it starts, so each run's time begins at zero; the
            // timer only reads it.
            ImportRunTime.Reset();
            tmrRunTime.Start();
            ImportRunTime.Start();
            lblRunTime.Visible = true;
        }

        /// <summary>
        /// Stop the import run time label
        /// </summary>
        private void StopTimer()
        {
            // Stops both so the label keeps the final time.
            tmrRunTime.Stop();
            ImportRunTime.Stop();
        }

        /// <summary>
        /// Load Settings from Main Form
        /// </summary>
        private void LoadSettingsForImport()
        {
            // The enabled sources keep the grid's priority order, because the list is only
            // filtered, not re-sorted.
            var settings = ImportControl.Settings;
            settings.SourceConfigs = GetSourceConfigsForImport();
            settings.NotificationEmailAddress = txtAdminEmail.Text;
            settings.EmailSummaryLevel = SelectedNotificationLevel;
        }

        private List<UserSourceConfig> GetSourceConfigsForImport()
        {
            // Where preserves list order, so the result follows the grid order.
            return UserSourceConfigs.Where(config => config.IsEnabled).ToList();
        }

        private void EnableControlsForProcessRun()
        {
            // Start and Stop swap visibility, and the tabs are locked so settings cannot change
            // mid-run.
            btnStartImport.Visible = false;
            btnStopImport.Visible = true;

            tabControl1.Enabled = false;

            lblRunPercent.Visible = true;
            lblRunStatus.Visible = true;
            pbUsersProcessed.Visible = true;

            SetRunStatusLabel("Starting Process...");
            pbUsersProcessed.Value = 0;
            lblRunPercent.Text = string.Empty;
        }

        private void EnableControlsForProcessFinished()
        {
            // Runs for every outcome, so a stopped or failed run also shows a full bar.
            pbUsersProcessed.Value = 100;
            btnStartImport.Visible = true;
            btnStopImport.Visible = false;
            tabControl1.Enabled = true;
            btnBrowseForWebConfig.Enabled = true;
        }

        private void SetRunStatusLabel(string status)
        {
            // A 130-character status becomes its first 100 characters plus "...", 103 characters
            // in all. Null and shorter text pass through unchanged.
            lblRunStatus.Text = status != null && status.Length > StatusBarTextMaxLength ? status.Substring(0, StatusBarTextMaxLength) + "..." : status;
        }

        private void LayoutControls()
        {
            // Only calls the configuration layout.
            LayoutConfigurationControls();
        }

        private void LayoutConfigurationControls()
        {
            // layout Configuration controls and so forth
            lblWebConfigPath.Visible = false;
            // The web.config controls are always hidden, and the web service fields are always
            // shown.
            txtWebConfigFile.Visible = false;
            btnBrowseForWebConfig.Visible = false;
            lblWebServiceAccessID.Visible = true;
            txtWebServiceAccessID.Visible = true;
            lblWebServiceURL.Visible = true;
            txtWebServiceURL.Visible = true;

            // Unchecking local and checking remote each fire rbTarget_CheckedChanged and re-enter
            // this method. On re-entry local is no longer checked, so the recursion stops after
            // one level.
            if (rbLocal.Checked)
            {
                rbLocal.Checked = false;
                rbRemote.Checked = true;
            }
        }

        private void LogWithTimeStamp(string text)
        {
            // Each entry starts on a new line with the local time in the general G format, then a
            // tab.
            txtImportLog.AppendText("\r\n" + DateTime.Now.ToString("G") + "\t" + text);
        }

        private void LogSql(string sql)
        {
            // Writes only when Debug Mode is ticked.
            if (chkDebugMode.Checked)
            {
                LogWithTimeStamp(sql);
            }
        }

        /// <summary>
        /// Load Settings from main form and perform connection tests
        /// </summary>
        /// <param name="messages">output paramater containing error or results information</param>
        /// <returns>True-> settings successfully loaded and validated, False -> error loading settings</returns>
        private bool LoadSettings(out string messages)
        {
            // The checks run in order and the first failure wins: no configuration files, then
            // none enabled, then a target that is not remote, which also disables Start. Only when
            // all three pass is a new WebServiceImport built, given the URL and access ID from the
            // form, and asked to validate. An exception becomes a false result carrying its
            // message, so callers never see it thrown.
            bool isValid;
            List<UserSourceConfig> configs;

            try
            {
                // load the source data across the form
                LoadSourceConfigSettings();

                // This count is taken after LoadSourceConfigSettings has reread the configuration
                // files, so files added or removed since the last call are seen.
                if (UserSourceConfigs.Count == 0)
                {
                    messages = "\r\n\tNo User Data sources have been configured.  Please create a user data source in the 'Configure Source User Data' group on the 'Setup' tab.";
                    isValid = false;
                }
                else if ((configs = GetSourceConfigsForImport()).Count == 0)
                {
                    // configs is assigned inside the condition above and is reused by the success
                    // branch to list the enabled sources.
                    messages = "\r\n\tNo enabled user data sources are configured.  Please enable or create a user data source in the 'Configure Source User Data' group on the 'Setup' tab.";
                    isValid = false;
                }
                else if (!IsRemoteImport)
                {
                    messages = "\r\n\r\nThe 'Hosted Locally' mode of operation is no longer supported.  Please specify the 'User Web Service Access ID' and the 'User Web Service URL' in the 'Configure Target User Data' group on the 'Setup' tab and then click 'Save Settings'";
                    // Start stays disabled until Save Settings enables it again.
                    btnStartImport.Enabled = false;
                    isValid = false;
                }
                else
                {
                    // default to a web service import
                    ImportControl = new WebServiceImport();

                    // update the Settings from the form
                    ImportControl.Settings.WebServiceUrl = txtWebServiceURL.Text;
                    // Both values are copied from the form before the engine's LoadSettings runs,
                    // so a later edit needs another LoadSettings call to take effect.
                    ImportControl.Settings.WebServiceAccessId = txtWebServiceAccessID.Text;
                    
                    // load the control
                    isValid = ImportControl.LoadSettings(out messages);
                    
                    // validate the loaded settings
                    if (isValid)
                    {
                        // show the user data source configuration information
                        messages += "The following Data Sources are configured and active for Import:\r\n";

                        // Aggregate starts from the engine's messages plus the heading and appends
                        // one tab-indented Name/Type line per enabled source, in priority order.
                        messages = configs
                            .Aggregate(messages, (current, config) => current + 
                                (string.Format("\r\n\tName: {0}; Type: {1}", 
                                config.ConfigName, EnumHelper.GetDescription(config.UserSourceType))));
                    }
                }
            }
            catch (Exception e)
            {
                // An exception from any step, including the configuration file load, becomes a
                // false result.
                isValid = false;
                messages = string.Format("Error loading configuration settings: {0}", e.Message);
            }

            return isValid;
        }

        /// <summary>
        /// Returns a data table intended to mirror UserSourceSettings for a setting file with out source data configurations.
        /// This will ensure that all the UI displays work in the event a setting file is created from scratch.
        /// </summary>
        /// <returns>An empty but valid settings data table</returns>  
        private DataTable GetEmptySourceDataSettings()
        {
            // The table name is the XML element name of the source rows. Name and Type default to
            // string columns, and IsEnabled is typed bool.
            DataTable dt = new DataTable("SourceConfigs");

            // create columns
            dt.Columns.Add(SourceNameColumn);
            dt.Columns.Add(SourceTypeColumn);
            dt.Columns.Add(SourceIsEnabledColumn, typeof(bool));

            // return empty settings data table
            return dt;
        }

        /// <summary>
        /// Assures the validity of the passed user data source data by verifying the required colums
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>true->valid, false->not valid</returns>  
        private bool IsValidSourceDataSettings(DataTable dt)
        {
            // Only the column names are checked, not their types, so a table read back from XML
            // with IsEnabled as text still passes. LoadSourceConfigSettings parses that column's
            // text, so either type works there.
            return dt != null && dt.Columns.Contains(SourceNameColumn) && dt.Columns.Contains(SourceTypeColumn) &&
                   dt.Columns.Contains(SourceIsEnabledColumn);
        }

        /// <summary>
        /// Loads the source configurations.
        /// </summary>
        private void LoadSourceConfigSettings()
        {
            // load all the source configs
            UserSourceConfigs = UserDataSourceFactory.LoadSourceConfigs(Application.StartupPath);

            // Before any settings file has been read this table is null; an empty table lets the
            // merge below run.
            if (UserSourceSettings == null)
                UserSourceSettings = GetEmptySourceDataSettings();

            // sort ds's into priority order
            List<UserSourceConfig> currentUserSourceConfigs = UserSourceConfigs.ToList();
            // The saved table's rows are walked in order, and each is matched to the first config
            // file with the same name, which takes its enabled flag from the row. Configs that no
            // row lists are appended after them, shown unchecked, and rows whose name has no
            // config file are dropped. Example: saved rows B(true), A(false) and files A, B, C
            // give the order B, A, C, with B checked and A and C unchecked.
            var sortedUserSourceConfigs = new List<UserSourceConfig>();
            var sortedUserSourceSettings = GetEmptySourceDataSettings();
            foreach (DataRow settingRow in UserSourceSettings.Rows)
            {
                var name = (string)settingRow[SourceNameColumn];

                foreach (var config in UserSourceConfigs.Where(c => c.ConfigName == name))
                {
                    bool isEnabled;
                    // Parsing the text accepts both a bool value and True/False strings read from
                    // XML. Anything else, such as an empty value, gives false.
                    bool.TryParse(settingRow[SourceIsEnabledColumn].ToString(), out isEnabled);
                    var type = (string)settingRow[SourceTypeColumn];
                    config.IsEnabled = isEnabled;
                    // Removing each matched config leaves this list holding only the configs that
                    // the saved table does not list.
                    currentUserSourceConfigs.Remove(config);
                    sortedUserSourceConfigs.Add(config);
                    // isEnabled is added as text, and the bool column converts it back.
                    sortedUserSourceSettings.Rows.Add(name, type, isEnabled.ToString());
                    break;
                }
            }

            foreach (var config in currentUserSourceConfigs)
            {
                // Configs that the saved table does not list get a row with Enabled unchecked and
                // their type description in Type. Their IsEnabled property keeps the value loaded
                // by the factory.
                sortedUserSourceSettings.Rows.Add(config.ConfigName, EnumHelper.GetDescription(config.UserSourceType), bool.FalseString);
                sortedUserSourceConfigs.Add(config);
            }

            UserSourceSettings = sortedUserSourceSettings;
            UserSourceConfigs = sortedUserSourceConfigs;
            // Rebinding replaces the grid's rows with the merged table, and later drags and edits
            // act on this new table.
            dgUserSourceConfig.DataSource = UserSourceSettings;
        }

        /// <summary>
        /// Loads the settings from the settings XML file
        /// </summary>
        private void LoadSavedSettingsFromXmlFile(string PathToXmlFile)
        {
            // Tables[0] of the saved DataSet holds Text/Value pairs, and an optional Tables[1]
            // holds the source rows. A missing file leaves every default in place.
            DataSet UniversitySiteSettings = new DataSet();

            // ensure that there is a corresponding settings XML file
            if (!System.IO.File.Exists(PathToXmlFile))
                return;

            try
            {
                UniversitySiteSettings.ReadXml(PathToXmlFile);
            }
            catch (Exception ex)
            {
                // A read error is only logged; the checks below work with whatever tables the
                // DataSet holds.
                txtImportLog.AppendText("\r\nThere was a problem detected while reading " + PathToXmlFile + "\r\n\t" + ex.Message);
            }

            // has nothing been stored in this file yet?
            if (UniversitySiteSettings.Tables.Count == 0)
                return;
            
            // check for source configuration data table
            if (UniversitySiteSettings.Tables.Count > 1)
            {
                // A second table without the expected columns is replaced by an empty one, so the
                // merge later treats every config file as unlisted.
                UserSourceSettings = (IsValidSourceDataSettings(UniversitySiteSettings.Tables[1]))
                    ? UniversitySiteSettings.Tables[1] : GetEmptySourceDataSettings();
            }

            // load settings into form
            var isConnectionSpecified = false;

            // setup temporary settings for source connection dialog box in case the user makes a change later
            var tempSourceConfig = new UserSourceConfig();
            for (var i = 0; i < UniversitySiteSettings.Tables[0].Rows.Count; i++)
            {
                // Value is read with ToString, so a null cell becomes empty text.
                var value = UniversitySiteSettings.Tables[0].Rows[i]["Value"].ToString();

                // Unknown keys are ignored. The mapping keys fill a scratch configuration and
                // record that one was found. Target, the web service pair, the email and the level
                // go straight to the form.
                switch (UniversitySiteSettings.Tables[0].Rows[i]["Text"].ToString())
                    {
                    case "Web.Config":
                        txtWebConfigFile.Text = value;
                    break;

                    case "AdminEmail":
                        txtAdminEmail.Text = value;
                    break;

                    case "LdapFilter":
                        // LdapFilter becomes the connection string of the scratch configuration.
                        tempSourceConfig.ConnectionString = value;
                        isConnectionSpecified = true;
                    break;

                    case "Attributes":
                        tempSourceConfig.FieldSelectString = value;
                        isConnectionSpecified = true;
                    break;

                    case "EmailFieldMapping":
                        tempSourceConfig.Email.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "FirstNameFieldMapping":
                        tempSourceConfig.FirstName.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "LastNameFieldMapping":
                        tempSourceConfig.LastName.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "JobTitleFieldMapping":
                        tempSourceConfig.JobTitle.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "CompanyFieldMapping":
                        tempSourceConfig.CompanyName.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "DepartmentFieldMapping":
                        tempSourceConfig.Department.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "SectionFieldMapping":
                        tempSourceConfig.Section.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "WorkPhoneFieldMapping":
                        tempSourceConfig.WorkPhone.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "ManagerFieldMapping":
                        tempSourceConfig.ManagerUserName.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "NetworkAliasFieldMapping":
                        tempSourceConfig.NetworkAlias.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "Target":
                        // Only the exact remote text selects remote. Each change fires
                        // rbTarget_CheckedChanged, which leaves remote selected either way.
                        if (value == RemoteSelectedSetting)
                            rbRemote.Checked = true;
                        else
                            rbLocal.Checked = true;
                        break;

                    case "PhotoFieldMapping":
                        tempSourceConfig.Photo.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "OfficeLocationFieldMapping":
                        tempSourceConfig.OfficeLocation.Name = value;
                        isConnectionSpecified = true;
                    break;

                    case "UserWebServiceURL":
                        txtWebServiceURL.Text = value;
                    break;

                    case "UserWebServiceAccessID":
                        txtWebServiceAccessID.Text = value;
                        break;

                    case "NotificationLevel":
                        // Text that does not parse selects None.
                        SetSelectedNotificationLevel(value);
                    break;
                }
            }

            // Saves a single enabled ActiveDirectory config built from the mapping keys, but only
            // when the file holds such keys and no config files exist yet.
            if (isConnectionSpecified && UserDataSourceFactory.LoadSourceConfigs(Application.StartupPath).Count == 0)
            {
                // no connection settings in the XML file, create a new ActiveDirectory connection
                tempSourceConfig.ConfigName = "ActiveDirectory";
                tempSourceConfig.UserSourceType = DataSourceType.ActiveDirectory;
                tempSourceConfig.IsEnabled = true;
                // Saved as an enabled config file, this becomes one of the configurations that
                // LoadSettings reads right after this method returns at startup.
                UserDataSourceFactory.SaveConfigFile(Application.StartupPath, tempSourceConfig);
            }
        }

        /// <summary>
        /// Rebuilds the list and the grid from the configuration files. Names that still exist keep
        /// the grid's current order and flags, and Refresh then repaints.
        /// </summary>
        public void UpdateConfigurationGrid()
        {
            // The merge reads the current in-memory table, so unsaved drags and checkbox changes
            // survive the reload.
            LoadSourceConfigSettings();
            dgUserSourceConfig.Refresh();
        }

        /// <summary>
        /// Move a User Data Source Configuration Row from one position to another
        /// </summary>
        private void MoveUserSourceRow(int rowFrom, int rowTo)
        {
            // The values are copied into a new row first, and the insert index applies after
            // removal. Rows A, B, C moved from 0 to 2 become B, C, A; moved from 2 to 0 they
            // become C, A, B.
            var rowToRemove = UserSourceSettings.Rows[rowFrom];
            var rowToInsert = UserSourceSettings.NewRow();
            rowToInsert.ItemArray = rowToRemove.ItemArray;
            UserSourceSettings.Rows.RemoveAt(rowFrom);
            // A position at or past the row count appends the row, which is how a drop below every
            // row reaches the end.
            UserSourceSettings.Rows.InsertAt(rowToInsert, rowTo);
        }

        private void SetSelectedNotificationLevel(NotificationLevel level)
        {
            // For a known level exactly one button ends up checked; setting the others to false
            // keeps them in step without relying on the group's automatic unchecking.
            rblLevelNone.Checked = level == NotificationLevel.None;
            rblLevelDetailed.Checked = level == NotificationLevel.SummaryAndDetail;
            rblLevelConditional.Checked = level == NotificationLevel.ConditionalOnErrorOrWarning;
            rblLevelErrors.Checked = level == NotificationLevel.SummaryPlusErrorAndWarning;
        }

        private void SetSelectedNotificationLevel(string levelValue)
        {
            NotificationLevel level;
            // Enum.TryParse matches member names case-sensitively and also accepts numeric text.
            // Any failure falls back to None.
            if (!Enum.TryParse(levelValue, out level))
                level = NotificationLevel.None;

            SetSelectedNotificationLevel(level);
        }
        #endregion

        #region Main
        /// <summary>
        /// Windows Forms and its common dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // start Import UI
            Application.Run(new UserImport());
        }
        #endregion

        #region Designer

        /// <summary>
        /// Builds the controls and attaches the handlers for the buttons, grid drag and drop, radio
        /// buttons, worker, one-second timer and form Load. The worker is set to report progress
        /// and accept cancellation, which ReportProgress and CancelAsync require. The target radio
        /// buttons start hidden with local checked, and the grid allows one full-row selection and
        /// no new rows. Its columns bind to the Name, Type and IsEnabled constants, and only
        /// IsEnabled is editable.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserImport));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            chkDebugMode = new CheckBox();
            btnHelp = new Button();
            txtImportLog = new TextBox();
            btnStartImport = new Button();
            tpSetup = new TabPage();
            gbNotification = new GroupBox();
            label1 = new Label();
            rblLevelConditional = new RadioButton();
            rblLevelErrors = new RadioButton();
            rblLevelDetailed = new RadioButton();
            rblLevelNone = new RadioButton();
            lblNotificationSummary = new Label();
            txtAdminEmail = new TextBox();
            lblNotificationEmail = new Label();
            gbSource = new GroupBox();
            btnDeleteSourceConfig = new Button();
            btnEditSourceConfig = new Button();
            btnAddSourceConfig = new Button();
            dgUserSourceConfig = new DataGridView();
            ConfigNameColumn = new DataGridViewTextBoxColumn();
            DataSourceTypeColumn = new DataGridViewTextBoxColumn();
            IsEnabledColumn = new DataGridViewCheckBoxColumn();
            gbTarget = new GroupBox();
            flowLayoutPanel1 = new FlowLayoutPanel();
            lblWebConfigPath = new Label();
            txtWebConfigFile = new TextBox();
            btnBrowseForWebConfig = new Button();
            lblWebServiceAccessID = new Label();
            txtWebServiceAccessID = new TextBox();
            lblWebServiceURL = new Label();
            txtWebServiceURL = new TextBox();
            lblTarget = new Label();
            rbLocal = new RadioButton();
            rbRemote = new RadioButton();
            btnHelp2 = new Button();
            btnSave = new Button();
            openWebConfigFileDialog = new OpenFileDialog();
            helpProvider1 = new HelpProvider();
            bgwImport = new BackgroundWorker();
            ssBottom = new StatusStrip();
            lblRunStatus = new ToolStripStatusLabel();
            lblRunTime = new ToolStripStatusLabel();
            pbUsersProcessed = new ToolStripProgressBar();
            lblRunPercent = new ToolStripStatusLabel();
            pnlMain = new Panel();
            btnStopImport = new Button();
            tmrRunTime = new Timer(components);
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tpSetup.SuspendLayout();
            gbNotification.SuspendLayout();
            gbSource.SuspendLayout();
            ((ISupportInitialize)dgUserSourceConfig).BeginInit();
            gbTarget.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ssBottom.SuspendLayout();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tpSetup);
            tabControl1.Location = new Point(5, 8);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(844, 651);
            tabControl1.TabIndex = 40;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(chkDebugMode);
            tabPage1.Controls.Add(btnHelp);
            tabPage1.Controls.Add(txtImportLog);
            tabPage1.Controls.Add(btnStartImport);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new Size(836, 625);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Main";
            // 
            // chkDebugMode
            // 
            chkDebugMode.AutoSize = true;
            chkDebugMode.Location = new Point(676, 603);
            chkDebugMode.Name = "chkDebugMode";
            chkDebugMode.Size = new Size(88, 17);
            chkDebugMode.TabIndex = 61;
            chkDebugMode.Text = "Debug Mode";
            chkDebugMode.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            btnHelp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnHelp.Location = new Point(421, 597);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(104, 23);
            btnHelp.TabIndex = 60;
            btnHelp.Text = "&Help";
            btnHelp.Click += btnHelp_Click;
            // 
            // txtImportLog
            // 
            txtImportLog.Location = new Point(9, 14);
            txtImportLog.MaxLength = int.MaxValue;
            txtImportLog.Multiline = true;
            txtImportLog.Name = "txtImportLog";
            txtImportLog.ScrollBars = ScrollBars.Both;
            txtImportLog.Size = new Size(825, 577);
            txtImportLog.TabIndex = 53;
            // 
            // btnStartImport
            // 
            btnStartImport.Location = new Point(311, 597);
            btnStartImport.Name = "btnStartImport";
            btnStartImport.Size = new Size(104, 23);
            btnStartImport.TabIndex = 52;
            btnStartImport.Text = "Start";
            btnStartImport.Click += btnStartImport_Click;
            // 
            // tpSetup
            // 
            tpSetup.Controls.Add(gbNotification);
            tpSetup.Controls.Add(gbSource);
            tpSetup.Controls.Add(gbTarget);
            tpSetup.Controls.Add(btnHelp2);
            tpSetup.Controls.Add(btnSave);
            tpSetup.Location = new Point(4, 22);
            tpSetup.Name = "tpSetup";
            tpSetup.Size = new Size(836, 625);
            tpSetup.TabIndex = 1;
            tpSetup.Text = "Setup";
            // 
            // gbNotification
            // 
            gbNotification.Controls.Add(label1);
            gbNotification.Controls.Add(rblLevelConditional);
            gbNotification.Controls.Add(rblLevelErrors);
            gbNotification.Controls.Add(rblLevelDetailed);
            gbNotification.Controls.Add(rblLevelNone);
            gbNotification.Controls.Add(lblNotificationSummary);
            gbNotification.Controls.Add(txtAdminEmail);
            gbNotification.Controls.Add(lblNotificationEmail);
            gbNotification.Location = new Point(8, 310);
            gbNotification.Name = "gbNotification";
            gbNotification.Size = new Size(822, 280);
            gbNotification.TabIndex = 67;
            gbNotification.TabStop = false;
            gbNotification.Text = "Notifications";
            // 
            // label1
            // 
            label1.Location = new Point(10, 98);
            label1.Margin = new Padding(0);
            label1.Name = "label1";
            label1.Size = new Size(98, 23);
            label1.TabIndex = 76;
            label1.Text = "Notification Level:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rblLevelConditional
            // 
            rblLevelConditional.AutoSize = true;
            rblLevelConditional.Location = new Point(17, 147);
            rblLevelConditional.Name = "rblLevelConditional";
            rblLevelConditional.Size = new Size(453, 17);
            rblLevelConditional.TabIndex = 75;
            rblLevelConditional.TabStop = true;
            rblLevelConditional.Text = "Conditional Notification - ONLY send a notification email if there are Errors and/or Warnings";
            rblLevelConditional.UseVisualStyleBackColor = true;
            // 
            // rblLevelErrors
            // 
            rblLevelErrors.AutoSize = true;
            rblLevelErrors.Location = new Point(17, 170);
            rblLevelErrors.Name = "rblLevelErrors";
            rblLevelErrors.Size = new Size(607, 17);
            rblLevelErrors.TabIndex = 74;
            rblLevelErrors.TabStop = true;
            rblLevelErrors.Text = "Summary with Errors and Warnings – Always send a notification email but only show Errors and Warnings in the attached log";
            rblLevelErrors.UseVisualStyleBackColor = true;
            // 
            // rblLevelDetailed
            // 
            rblLevelDetailed.AutoSize = true;
            rblLevelDetailed.Location = new Point(17, 193);
            rblLevelDetailed.Name = "rblLevelDetailed";
            rblLevelDetailed.Size = new Size(516, 17);
            rblLevelDetailed.TabIndex = 73;
            rblLevelDetailed.TabStop = true;
            rblLevelDetailed.Text = "Detailed – Always send a notification email and log all actions performed by the import in the attached log";
            rblLevelDetailed.UseVisualStyleBackColor = true;
            // 
            // rblLevelNone
            // 
            rblLevelNone.AutoSize = true;
            rblLevelNone.Location = new Point(17, 125);
            rblLevelNone.Name = "rblLevelNone";
            rblLevelNone.Size = new Size(206, 17);
            rblLevelNone.TabIndex = 72;
            rblLevelNone.TabStop = true;
            rblLevelNone.Text = "None – Do not send notification emails";
            rblLevelNone.UseVisualStyleBackColor = true;
            // 
            // lblNotificationSummary
            // 
            lblNotificationSummary.AutoSize = true;
            lblNotificationSummary.Location = new Point(10, 20);
            lblNotificationSummary.Name = "lblNotificationSummary";
            lblNotificationSummary.Size = new Size(728, 65);
            lblNotificationSummary.TabIndex = 71;
            lblNotificationSummary.Text = resources.GetString("lblNotificationSummary.Text");
            // 
            // txtAdminEmail
            // 
            txtAdminEmail.Location = new Point(102, 223);
            txtAdminEmail.Name = "txtAdminEmail";
            txtAdminEmail.Size = new Size(693, 20);
            txtAdminEmail.TabIndex = 4;
            // 
            // lblNotificationEmail
            // 
            lblNotificationEmail.Location = new Point(10, 220);
            lblNotificationEmail.Margin = new Padding(0);
            lblNotificationEmail.Name = "lblNotificationEmail";
            lblNotificationEmail.Size = new Size(98, 23);
            lblNotificationEmail.TabIndex = 1;
            lblNotificationEmail.Text = "Notification Email:";
            lblNotificationEmail.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gbSource
            // 
            gbSource.Controls.Add(btnDeleteSourceConfig);
            gbSource.Controls.Add(btnEditSourceConfig);
            gbSource.Controls.Add(btnAddSourceConfig);
            gbSource.Controls.Add(dgUserSourceConfig);
            gbSource.Location = new Point(14, 3);
            gbSource.Name = "gbSource";
            gbSource.Size = new Size(816, 170);
            gbSource.TabIndex = 66;
            gbSource.TabStop = false;
            gbSource.Text = "Configure Source User Data";
            // 
            // btnDeleteSourceConfig
            // 
            btnDeleteSourceConfig.Location = new Point(735, 14);
            btnDeleteSourceConfig.Name = "btnDeleteSourceConfig";
            btnDeleteSourceConfig.Size = new Size(75, 23);
            btnDeleteSourceConfig.TabIndex = 3;
            btnDeleteSourceConfig.Text = "Delete";
            btnDeleteSourceConfig.UseVisualStyleBackColor = true;
            btnDeleteSourceConfig.Click += btnDeleteSourceConfig_Click;
            // 
            // btnEditSourceConfig
            // 
            btnEditSourceConfig.Location = new Point(654, 14);
            btnEditSourceConfig.Name = "btnEditSourceConfig";
            btnEditSourceConfig.Size = new Size(75, 23);
            btnEditSourceConfig.TabIndex = 2;
            btnEditSourceConfig.Text = "Edit";
            btnEditSourceConfig.UseVisualStyleBackColor = true;
            btnEditSourceConfig.Click += btnEditSourceConfig_Click;
            // 
            // btnAddSourceConfig
            // 
            btnAddSourceConfig.Location = new Point(573, 14);
            btnAddSourceConfig.Name = "btnAddSourceConfig";
            btnAddSourceConfig.Size = new Size(75, 23);
            btnAddSourceConfig.TabIndex = 1;
            btnAddSourceConfig.Text = "Add";
            btnAddSourceConfig.UseVisualStyleBackColor = true;
            btnAddSourceConfig.Click += btnAddSourceConfig_Click;
            // 
            // dgUserSourceConfig
            // 
            dgUserSourceConfig.AllowDrop = true;
            dgUserSourceConfig.AllowUserToAddRows = false;
            dgUserSourceConfig.AllowUserToResizeColumns = false;
            dgUserSourceConfig.AllowUserToResizeRows = false;
            dgUserSourceConfig.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dgUserSourceConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgUserSourceConfig.Columns.AddRange(new DataGridViewColumn[] { ConfigNameColumn, DataSourceTypeColumn, IsEnabledColumn });
            dgUserSourceConfig.Location = new Point(7, 42);
            dgUserSourceConfig.MultiSelect = false;
            dgUserSourceConfig.Name = "dgUserSourceConfig";
            dgUserSourceConfig.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgUserSourceConfig.Size = new Size(803, 122);
            dgUserSourceConfig.TabIndex = 0;
            dgUserSourceConfig.CellDoubleClick += dgUserSourceConfig_CellDoubleClick;
            dgUserSourceConfig.DragDrop += dgUserSourceConfig_DragDrop;
            dgUserSourceConfig.DragOver += dgUserSourceConfig_DragOver;
            dgUserSourceConfig.MouseDown += dgUserSourceConfig_MouseDown;
            dgUserSourceConfig.MouseMove += dgUserSourceConfig_MouseMove;
            // 
            // ConfigNameColumn
            // 
            ConfigNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ConfigNameColumn.DataPropertyName = SourceNameColumn;
            ConfigNameColumn.HeaderText = SourceNameColumn;
            ConfigNameColumn.Name = "ConfigNameColumn";
            ConfigNameColumn.ReadOnly = true;
            // 
            // DataSourceTypeColumn
            // 
            DataSourceTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataSourceTypeColumn.DataPropertyName = SourceTypeColumn;
            DataSourceTypeColumn.HeaderText = "Source Type";
            DataSourceTypeColumn.MinimumWidth = 400;
            DataSourceTypeColumn.Name = "DataSourceTypeColumn";
            DataSourceTypeColumn.ReadOnly = true;
            DataSourceTypeColumn.Resizable = DataGridViewTriState.False;
            DataSourceTypeColumn.Width = 400;
            // 
            // IsEnabledColumn
            // 
            IsEnabledColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            IsEnabledColumn.DataPropertyName = SourceIsEnabledColumn;
            IsEnabledColumn.HeaderText = "Enabled";
            IsEnabledColumn.IndeterminateValue = "false";
            IsEnabledColumn.Name = "IsEnabledColumn";
            IsEnabledColumn.Resizable = DataGridViewTriState.False;
            IsEnabledColumn.Width = 50;
            // 
            // gbTarget
            // 
            gbTarget.Controls.Add(flowLayoutPanel1);
            gbTarget.Controls.Add(lblTarget);
            gbTarget.Controls.Add(rbLocal);
            gbTarget.Controls.Add(rbRemote);
            gbTarget.Location = new Point(8, 179);
            gbTarget.Name = "gbTarget";
            gbTarget.Size = new Size(822, 125);
            gbTarget.TabIndex = 65;
            gbTarget.TabStop = false;
            gbTarget.Text = "Configure Target User Data";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(lblWebConfigPath);
            flowLayoutPanel1.Controls.Add(txtWebConfigFile);
            flowLayoutPanel1.Controls.Add(btnBrowseForWebConfig);
            flowLayoutPanel1.Controls.Add(lblWebServiceAccessID);
            flowLayoutPanel1.Controls.Add(txtWebServiceAccessID);
            flowLayoutPanel1.Controls.Add(lblWebServiceURL);
            flowLayoutPanel1.Controls.Add(txtWebServiceURL);
            flowLayoutPanel1.Location = new Point(6, 42);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(810, 81);
            flowLayoutPanel1.TabIndex = 63;
            // 
            // lblWebConfigPath
            // 
            lblWebConfigPath.Location = new Point(0, 0);
            lblWebConfigPath.Margin = new Padding(0);
            lblWebConfigPath.Name = "lblWebConfigPath";
            lblWebConfigPath.Size = new Size(235, 23);
            lblWebConfigPath.TabIndex = 68;
            lblWebConfigPath.Text = "UniversitySite Web Config File:";
            lblWebConfigPath.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtWebConfigFile
            // 
            txtWebConfigFile.Location = new Point(238, 3);
            txtWebConfigFile.Name = "txtWebConfigFile";
            txtWebConfigFile.ReadOnly = true;
            txtWebConfigFile.Size = new Size(504, 20);
            txtWebConfigFile.TabIndex = 67;
            txtWebConfigFile.TabStop = false;
            // 
            // btnBrowseForWebConfig
            // 
            btnBrowseForWebConfig.BackColor = Color.Gainsboro;
            btnBrowseForWebConfig.Location = new Point(745, 0);
            btnBrowseForWebConfig.Margin = new Padding(0);
            btnBrowseForWebConfig.Name = "btnBrowseForWebConfig";
            btnBrowseForWebConfig.Size = new Size(56, 23);
            btnBrowseForWebConfig.TabIndex = 66;
            btnBrowseForWebConfig.Text = "&Browse";
            btnBrowseForWebConfig.UseVisualStyleBackColor = false;
            btnBrowseForWebConfig.Click += btnBrowseForWebConfig_Click;
            // 
            // lblWebServiceAccessID
            // 
            lblWebServiceAccessID.Location = new Point(0, 26);
            lblWebServiceAccessID.Margin = new Padding(0);
            lblWebServiceAccessID.Name = "lblWebServiceAccessID";
            lblWebServiceAccessID.Size = new Size(235, 23);
            lblWebServiceAccessID.TabIndex = 5;
            lblWebServiceAccessID.Text = "User Web Service Access ID:";
            lblWebServiceAccessID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtWebServiceAccessID
            // 
            txtWebServiceAccessID.Location = new Point(238, 29);
            txtWebServiceAccessID.Name = "txtWebServiceAccessID";
            txtWebServiceAccessID.Size = new Size(562, 20);
            txtWebServiceAccessID.TabIndex = 6;
            // 
            // lblWebServiceURL
            // 
            lblWebServiceURL.Location = new Point(0, 52);
            lblWebServiceURL.Margin = new Padding(0);
            lblWebServiceURL.Name = "lblWebServiceURL";
            lblWebServiceURL.Size = new Size(235, 23);
            lblWebServiceURL.TabIndex = 7;
            lblWebServiceURL.Text = "User Web Service URL:";
            lblWebServiceURL.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtWebServiceURL
            // 
            txtWebServiceURL.Location = new Point(238, 55);
            txtWebServiceURL.Name = "txtWebServiceURL";
            txtWebServiceURL.Size = new Size(562, 20);
            txtWebServiceURL.TabIndex = 8;
            // 
            // lblTarget
            // 
            lblTarget.Location = new Point(8, 20);
            lblTarget.Name = "lblTarget";
            lblTarget.Size = new Size(238, 16);
            lblTarget.TabIndex = 65;
            lblTarget.Text = "Select the target UniversitySite:";
            lblTarget.TextAlign = ContentAlignment.MiddleRight;
            lblTarget.Visible = false;
            // 
            // rbLocal
            // 
            rbLocal.AutoSize = true;
            rbLocal.Checked = true;
            rbLocal.Location = new Point(252, 19);
            rbLocal.Name = "rbLocal";
            rbLocal.Size = new Size(95, 17);
            rbLocal.TabIndex = 64;
            rbLocal.TabStop = true;
            rbLocal.Text = "Hosted Locally";
            rbLocal.UseVisualStyleBackColor = true;
            rbLocal.Visible = false;
            rbLocal.CheckedChanged += rbTarget_CheckedChanged;
            // 
            // rbRemote
            // 
            rbRemote.AutoSize = true;
            rbRemote.Location = new Point(353, 19);
            rbRemote.Name = "rbRemote";
            rbRemote.Size = new Size(181, 17);
            rbRemote.TabIndex = 63;
            rbRemote.Text = "Hosted Remotely by Velviro";
            rbRemote.UseVisualStyleBackColor = true;
            rbRemote.Visible = false;
            rbRemote.CheckedChanged += rbTarget_CheckedChanged;
            // 
            // btnHelp2
            // 
            btnHelp2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnHelp2.Location = new Point(421, 597);
            btnHelp2.Name = "btnHelp2";
            btnHelp2.Size = new Size(104, 23);
            btnHelp2.TabIndex = 61;
            btnHelp2.Text = "&Help";
            btnHelp2.Click += btnHelp2_Click;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(308, 596);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(108, 23);
            btnSave.TabIndex = 51;
            btnSave.Text = "Save Settings";
            btnSave.Click += btnSave_Click;
            // 
            // openWebConfigFileDialog
            // 
            openWebConfigFileDialog.DefaultExt = "config";
            openWebConfigFileDialog.FileName = "Web.config";
            openWebConfigFileDialog.Filter = "Config Files|*.config|All files|*.*";
            openWebConfigFileDialog.InitialDirectory = @"c:\inetpub\wwwroot\universitysite";
            openWebConfigFileDialog.Title = "Open SupportSite Config File";
            // 
            // helpProvider1
            // 
            helpProvider1.HelpNamespace = @"C:\Documents and Settings\devuser\My Documents\Visual Studio Projects\SupportSite\ActiveDirectoryImport\ActiveDirectoryImport.chm";
            // 
            // bgwImport
            // 
            bgwImport.WorkerReportsProgress = true;
            bgwImport.WorkerSupportsCancellation = true;
            bgwImport.DoWork += bgwImport_DoWork;
            bgwImport.ProgressChanged += bgwImport_ProgressChanged;
            bgwImport.RunWorkerCompleted += bgwImport_RunWorkerCompleted;
            // 
            // ssBottom
            // 
            ssBottom.Items.AddRange(new ToolStripItem[] { lblRunStatus, lblRunTime, pbUsersProcessed, lblRunPercent });
            ssBottom.Location = new Point(0, 662);
            ssBottom.Name = "ssBottom";
            ssBottom.Size = new Size(851, 22);
            ssBottom.TabIndex = 41;
            ssBottom.Text = "statusStrip1";
            // 
            // lblRunStatus
            // 
            lblRunStatus.Name = "lblRunStatus";
            lblRunStatus.Padding = new Padding(0, 0, 5, 0);
            lblRunStatus.Size = new Size(836, 17);
            lblRunStatus.Spring = true;
            lblRunStatus.Text = "Ready";
            lblRunStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRunTime
            // 
            lblRunTime.Name = "lblRunTime";
            lblRunTime.Size = new Size(49, 17);
            lblRunTime.Text = "00:00:00";
            lblRunTime.Visible = false;
            // 
            // pbUsersProcessed
            // 
            pbUsersProcessed.Alignment = ToolStripItemAlignment.Right;
            pbUsersProcessed.Name = "pbUsersProcessed";
            pbUsersProcessed.Size = new Size(150, 16);
            pbUsersProcessed.Step = 5;
            pbUsersProcessed.Visible = false;
            // 
            // lblRunPercent
            // 
            lblRunPercent.Name = "lblRunPercent";
            lblRunPercent.Size = new Size(29, 17);
            lblRunPercent.Text = "0%  ";
            lblRunPercent.Visible = false;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(tabControl1);
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(851, 662);
            pnlMain.TabIndex = 42;
            // 
            // btnStopImport
            // 
            btnStopImport.Location = new Point(320, 627);
            btnStopImport.Name = "btnStopImport";
            btnStopImport.Size = new Size(104, 22);
            btnStopImport.TabIndex = 62;
            btnStopImport.Text = "Stop";
            btnStopImport.UseVisualStyleBackColor = true;
            btnStopImport.Visible = false;
            btnStopImport.Click += btnStopImport_Click;
            // 
            // tmrRunTime
            // 
            tmrRunTime.Interval = 1000;
            tmrRunTime.Tick += tmrRunTime_Tick;
            // 
            // UserImport
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(851, 684);
            Controls.Add(btnStopImport);
            Controls.Add(ssBottom);
            Controls.Add(pnlMain);
            HelpButton = true;
            Name = "UserImport";
            Text = "Velviro User Import";
            Load += UserADImport_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tpSetup.ResumeLayout(false);
            gbNotification.ResumeLayout(false);
            gbNotification.PerformLayout();
            gbSource.ResumeLayout(false);
            ((ISupportInitialize)dgUserSourceConfig).EndInit();
            gbTarget.ResumeLayout(false);
            gbTarget.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ssBottom.ResumeLayout(false);
            ssBottom.PerformLayout();
            pnlMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
