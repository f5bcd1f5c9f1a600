/*
 * Runs a user and practitioner-details import against a remote SOAP service, sending local
 * directory rows in batches and turning the service's replies into import results. LoadSettings
 * has to succeed first, because it builds the shared client and pulls the mail settings from the
 * server. LogImportStart then gets a log id that ImportAccounts, DisableUserAccount, the
 * practitioner-details import and LogImportFinished all pass back to the server. Every service
 * call carries a token that EncryptAuthToken builds fresh. Each user batch starts as an
 * asynchronous call, and the code waits for it by polling flags that the completion handlers set.
 */
using System;
using System.Configuration;
using System.Text;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using Velviro.ActiveDirectoryImport.UserService;
using Velviro.DataAccess;
using System.Threading;

namespace Velviro.ActiveDirectoryImport
{
  /// <summary>
  /// Implements the import base's hooks by calling the remote service for each read and write;
  /// syncing a single account is refused.
  /// </summary>
  public class WebServiceImport : ImportBase
  {
    /// <summary>
    /// Fallback used when the ImportBatchSize app setting is missing or is not an integer.
    /// </summary>
    private const int DefaultBatchSize = 100;
    private const string UserImportSoap = "UserImportSoap";
    private const string UserImportSoapHttps = "UserImportSoapHttps";

    private const string AuthenticationToken = "YOUR_AUTHENTICATION_TOKEN";
    private const string ServiceBootKey = "YOUR_SERVICE_BOOT_KEY";

    /// <summary>
    /// Thrown in place of the underlying service error by ImportBatchOfUsers and
    /// ImportPractitionerDetails, after the real message has been logged.
    /// </summary>
    private const string ServiceFailureMessage = "An Error was encountered while synching users on the server.  " +
                                                 "This error may have occured due to a service timeout or network comunication failure with the UniversitySite Server. " +
                                                 " There is a chance the process completed successfully on the Server, in which case you will receive the results notification when finished." +
                                                 " Please contact UniversitySite support to check the status of the user synch process." +
                                                 " View log for exception details.";

    /// <summary>
    /// Number of users sent per service call; read once in the constructor.
    /// </summary>
    private int BatchSize { get; set; }

    /// <summary>
    /// Server-side log id returned by StartImport; it stays zero until LogImportStart runs and is
    /// passed with every import, disable and finish call so the server ties them to one run.
    /// </summary>
    private int UserImportLogId { get; set; }

    /// <summary>
    /// Stored on Settings rather than in this object, so the client created in LoadSettings is the
    /// one every later call here uses, and anything else holding Settings sees the same client.
    /// </summary>
    private UserImportSoapClient ServiceClient
    {
      get { return Settings.ServiceClient; }
      set { Settings.ServiceClient = value; }
    }

    // Variables that apply to the entire import process

    private bool IsImportRunning { get; set; }

    /// <summary>
    /// Set by a completion handler when the async call fails, and cleared at the start of each
    /// batch in ImportBatchOfUsers so an earlier batch's error is not reported again. This, the
    /// running flag and the result below are state shared between that method and the two
    /// completion handlers.
    /// </summary>
    private Exception ImportServiceError { get; set; }

    private bool HasImportServiceError => ImportServiceError != null;

    /// <summary>
    /// Holds the reply of the last completed call: a ServiceResult array in debug mode, a
    /// ServiceResultSummary otherwise, cast back to match in ImportBatchOfUsers.
    /// </summary>
    private object ImportServiceResult { get; set; }

    public WebServiceImport()
    {
      int setting;
      // Example: a setting of "250" gives batches of 250, while "abc" or no setting at all gives
      // 100.
      BatchSize = int.TryParse(ConfigurationManager.AppSettings["ImportBatchSize"], out setting) ? setting : DefaultBatchSize;
    }

    /// <summary>
    /// Pushes one name/value pair to the server; it does nothing before LoadSettings has created a
    /// client, and any exception from the call is swallowed, so the caller gets no signal either
    /// way.
    /// </summary>
    public override void UpdateConfigurationSetting(string name, string value)
    {
      if (ServiceClient != null)
      {
        try
        {
          ServiceClient.UpdateConfiguration(name, value, EncryptAuthToken());
        }
        catch { }
      }
    }

    /// <summary>
    /// Checks the connection settings, creates the client and copies the server's mail
    /// configuration into Settings. It returns false when any step fails and adds each problem to
    /// messages as a tab-indented line. The checks stop at a missing access ID or URL, but the
    /// later mail-setting problems are all reported together.
    /// </summary>
    public override bool LoadSettings(out string messages)
    {
      bool result = true;
      var builder = new StringBuilder();

      //setup the Url \ ID first
      if (string.IsNullOrEmpty(Settings.WebServiceAccessId))
      {
        builder.Append("\r\n\tThe 'User Web Service Access ID' must be set in the 'Settings' group on the 'Setup' tab");
        result = false;
      }
      else if (string.IsNullOrEmpty(Settings.WebServiceUrl))
      {
        builder.Append("\r\n\tThe 'User Web Service Url' must be set in the 'Settings' group on the 'Setup' tab");
        result = false;
      }
      else
      {
        try
        {
          // The endpoint configuration is chosen by URL scheme, and the URL itself overrides the
          // address that configuration holds.
          ServiceClient = new UserImportSoapClient(Settings.WebServiceUrl.StartsWith("https://") ? UserImportSoapHttps : UserImportSoap, Settings.WebServiceUrl);
        }
        catch (Exception e)
        {
          builder.Append("\r\n\tThere was a problem connecting to the Remote Web Service.  Please ensure the settings are correct.");
          builder.Append("\r\n\t\tError: ").Append(e.Message);
          result = false;
        }

        if (ServiceClient != null)
        {
          string configXml = null;
          // Mono's WCF client completes a synchronous call through the caller's
          // SynchronizationContext; on the window's thread the call itself blocks that context, so
          // the reply would never arrive. The call runs without one.
          var context = SynchronizationContext.Current;

          try
          {
            SynchronizationContext.SetSynchronizationContext(null);
            configXml = ServiceClient.GetImportConfiguration(EncryptAuthToken());
          }
          catch (Exception e)
          {
            builder.Append("\r\n\tThere was a problem connecting to the Remote Web Service.  Please ensure the settings are correct.");
            builder.Append("\r\n\t\tError: ").Append(e.Message);
            result = false;
          }
          finally
          {
            // Restored in finally, so the window's thread gets its context back whether or not the
            // call threw.
            SynchronizationContext.SetSynchronizationContext(context);
          }

          // A reply whose first character is "1" is an error and the rest is the server's text;
          // for example, a reply of "1abc" is reported as "abc".
          if (configXml != null && configXml.StartsWith("1"))
          {
            builder.Append("\r\n\tAn error was returned from the web service: \"" + configXml.Substring(1) + "\"");
            builder.Append("\r\n\t\tCheck the settings for \"User Web Service Access ID\" and \"User Web Service URL\".");

            result = false;
          }
          else if (!string.IsNullOrEmpty(configXml))
          {
            // Any other non-empty reply is read as DataSet XML; a null or empty reply leaves both
            // the settings and result unchanged.
            var ds = new DataSet();
            var sr = new StringReader(configXml);
            // Only the first table and its first row are read. A reply with no rows, and so no
            // table, leaves all mail settings unchanged.
            ds.ReadXml(sr);
            //depending on the information, let's set the Admin Configuration
            DataTable adminConfig = ds.Tables.Count > 0 ? ds.Tables[0] : null;

            if (adminConfig?.Rows.Count > 0)
            {
              DataRow row = adminConfig.Rows[0];

              //let's get the SMTP Settings
              if (adminConfig.Columns.Contains("SmtpServer") && !(Convert.IsDBNull(row["SmtpServer"])))
              {
                Settings.SmtpIp = row["SmtpServer"].ToString();
              }
              else
              {
                builder.Append("\r\n\tNo SmtpServer system configuration variable was found. PLease set the SMTP Server value in UniversitySite Mail Setup and Customization tool");
                result = false;
              }

              if (adminConfig.Columns.Contains("SmtpPort") && !(Convert.IsDBNull(row["SmtpPort"])))
              {
                Settings.SmtpPort = Convert.ToInt32(row["SmtpPort"]);
              }
              else
              {
                builder.Append("\r\n\tNo SmtpPort system configuration variable was found. Please set the SMTP Port value in UniversitySite Mail Setup and Customization tool");
                result = false;
              }

              // Reset before reading, so a server with no user name or password clears any earlier
              // values. The server, port and reply address instead keep their old values when
              // missing and fail the load.
              Settings.SmtpUserName = string.Empty;
              if (adminConfig.Columns.Contains("SmtpUserName") && !(Convert.IsDBNull(row["SmtpUserName"])))
              {
                Settings.SmtpUserName = row["SmtpUserName"].ToString();
              }

              Settings.SmtpPassword = string.Empty;
              if (adminConfig.Columns.Contains("SmtpPassword") && !(Convert.IsDBNull(row["SmtpPassword"])))
              {
                Settings.SmtpPassword = row["SmtpPassword"].ToString();
              }

              if (adminConfig.Columns.Contains("ReplyAddress") && !(Convert.IsDBNull(row["ReplyAddress"])))
              {
                Settings.NotificationReplyTo = row["ReplyAddress"].ToString();
              }
              else
              {
                builder.Append("\r\n\tNo ReplyAddress system configuration variable was found. Please set the Reply Address value in UniversitySite Mail Setup and Customization tool");
                result = false;
              }
              //we don't need the URL from teh server anylonger since we are setting it in the Setup tab

            }
          }
        }
      }

      messages = builder.ToString();
      return result;
    }

    protected override ImportItemResult SynchAccount(UserImportModel model)
    {
      // Only whole batches go through the service, so the single-account path is refused outright.
      throw new NotSupportedException("Single users cannot be synched via remote web services");
    }

    /// <summary>
    /// Turns the server's list into a dictionary used as a set; a duplicate name just sets the same
    /// key again, so the count can end up below the list's length.
    /// </summary>
    protected override Dictionary<string, bool> GetOfficeLocations()
    {
      List<string> serviceResult = ServiceClient.GetOfficeLocations(EncryptAuthToken());
      var result = new Dictionary<string, bool>(serviceResult.Count);

      foreach (string location in serviceResult)
        result[location] = true;

      return result;
    }

    protected override List<string> GetActiveUserGuids()
    {
      return ServiceClient.GetActiveUserGuids(EncryptAuthToken());
    }

    /// <summary>
    /// Disables one account on the server under the current run's log id and passes the service's
    /// id, status and message through, with the status enum cast to int.
    /// </summary>
    protected override ImportItemResult DisableUserAccount(string objectGuid)
    {
      ServiceResult result = ServiceClient.DisableUserByGuid(objectGuid, UserImportLogId, EncryptAuthToken());
      return new ImportItemResult(result.ID, (int)result.Status, result.Message);
    }

    /// <summary>
    /// Has to run before any import call, since it supplies UserImportLogId.
    /// </summary>
    protected override void LogImportStart(UserSourceConfig config)
    {
      UserImportLogId = ServiceClient.StartImport(config.ConfigName, EncryptAuthToken());
    }

    /// <summary>
    /// Tells the server the run is over and passes whether the user cancelled, plus the
    /// notification level and address, so the server handles the summary; the log line after it
    /// only announces the email. The config's import flags are then copied onto the results before
    /// they are reported.
    /// </summary>
    protected override void LogImportFinished(UserSourceConfig config, ImportBatchResult results)
    {
      LogMessage("Updating plan enrollment. This may take a few minutes...", 99, true);

      ServiceClient.FinishImport(UserImportLogId, Worker.CancellationPending, Settings.EmailSummaryLevel,
                                 Settings.NotificationEmailAddress, EncryptAuthToken());

      if (Settings.EmailSummaryLevel != NotificationLevel.None)
        LogMessage("Emailing summary of import for " + config.ConfigName, 99, true);

      results.ImportAccounts = config.ImportAccounts;
      results.ImportPractitionerDetails = config.PDSourceConfig.ImportPractitionerDetails;

      ReportProgress(results);
    }

    /// <summary>
    /// Walks the view row by row, filling a fixed-size array and sending it whenever it is full,
    /// with the last batch sized to the rows left. Example: 250 users with a batch size of 100 are
    /// sent as 100, 100 and 50; after the final send the next size is 0, which does no harm because
    /// the loop has ended. Progress climbs from 10 toward 75 or 85, leaving room for the disable
    /// step when it will run.
    /// </summary>
    protected override ImportBatchResult ImportAccounts(UserSourceConfig config, DataView users)
    {
      LogMessage(string.Format("Preparing to send {0:N0} user accounts to {1}", users.Count, AppName), 10, true);

      int currBatchCount = 0;
      // With zero users this is 0, so the loop never runs and only the disable step below can
      // produce results.
      int currBatchSize = Math.Min(BatchSize, users.Count);
      int progress = 10;
      int maxProgress = config.DisableMissingUsers ? 75 : 85;
      var userList = new UserImportModel[currBatchSize];
      var totalResult = new ImportBatchResult(users.Count);

      for (int i = 0; i < users.Count; i++)
      {
        currBatchCount++;

        // Cancel is checked before the row is stored, and a partly filled array is never sent
        // after the break.
        if (Worker.CancellationPending)
        {
          WorkerEventArgs.Cancel = true;
          break;
        }

        UserImportModel model;

        try
        {
          model = GetUserModel(users[i]);
        }
        catch
        {
          // A row whose model cannot be built is still sent with only its guid and alias, so the
          // server receives and processes it instead of the row dropping out of the batch.
          model = new UserImportModel
          {
            ObjectGuid = GetFieldString(ActiveConfig.Guid, users[i]),
            NetworkAlias = GetFieldString(ActiveConfig.NetworkAlias, users[i]),
            Email = string.Empty
          };
        }

        userList[currBatchCount - 1] = model;

        if (currBatchCount == currBatchSize)
        {
          // Example: with a batch size of 100, i = 99 logs "1 to 100" and i = 199 logs "101 to
          // 200".
          LogMessage(string.Format("Synching user accounts {0:N0} to {1:N0}", i + 2 - currBatchSize, i + 1),
                     progress, true);

          // Blocks until the server answers this batch; a service failure throws out of the loop
          // and ends the remaining batches.
          totalResult.AddBatchResults(ImportBatchOfUsers(userList));

          currBatchSize = Math.Min(BatchSize, users.Count - (i + 1));
          userList = new UserImportModel[currBatchSize];
          currBatchCount = 0;
          // Example: at i = 99 of 250 with maxProgress 85, progress is 10 + round(75 * 0.396) =
          // 40.
          progress = 10 + (int)Math.Round((maxProgress - 10) * ((decimal)i / users.Count));
        }
      }

      // Checked again after the loop, so a cancel requested during the last batch still marks the
      // worker cancelled and skips the disabling of missing users.
      if (Worker.CancellationPending)
      {
        WorkerEventArgs.Cancel = true;
      }
      else if (config.DisableMissingUsers)
      {
        LogMessage("Disabling accounts in UniversitySite that were not found in " + config.ConfigName, progress, true);

        // Done on the server against this run's log id, so it has to follow all batches; its
        // counts are folded into the totals.
        ServiceResultSummary disableResult = ServiceClient.DisableUsers(UserImportLogId, EncryptAuthToken());
        ImportBatchResult batchResult = GetBatchResultFromServiceSummary(disableResult);

        totalResult.AddBatchResults(batchResult);
        LogMessage(string.Format("{0} User(s) were missing from {1} and disabled in {2}",
                                 batchResult.DisableCount, config.ConfigName, AppName), progress, true);
      }

      return totalResult;
    }

    /// <summary>
    /// ActiveConfig can be null when the failure comes before a config is active; the subject then
    /// shows empty quotes.
    /// </summary>
    public override void SendFailureEmail(string message)
    {
      string subject = "User Sync with '" + ActiveConfig?.ConfigName + "' has failed";
      ServiceClient.SendFailureEmail(subject, message, Settings.NotificationEmailAddress, EncryptAuthToken());
    }

    /// <summary>
    /// Starts the async import, then blocks this worker thread, checking every 100 ms until a
    /// completion handler clears IsImportRunning. A cancel request only logs a notice once and does
    /// not stop the server call, so the loop always waits for the reply. Errors come back through
    /// ImportServiceError and are rethrown as the generic failure message.
    /// </summary>
    private ImportBatchResult ImportBatchOfUsers(UserImportModel[] userList)
    {
      var batchResult = new ImportBatchResult(0);
      ImportServiceError = null;
      IsImportRunning = true;
      bool cancelSent = false;

      if (IsDebugMode)
      {
        // The handler is attached before the call starts, so the completion has a subscriber
        // whenever it arrives.
        ServiceClient.ImportUsersDetailedResultsCompleted += ImportUsersDetailedResultsCompleted;
        ServiceClient.ImportUsersDetailedResultsAsync(userList, ActiveConfig.UserIdField, UserImportLogId, EncryptAuthToken());
      }
      else
      {
        ServiceClient.ImportUsersSummaryResultsCompleted += ImportUsersSummaryResultsCompleted;
        ServiceClient.ImportUsersSummaryResultsAsync(userList, ActiveConfig.UserIdField, UserImportLogId, EncryptAuthToken());
      }

      while (IsImportRunning)
      {
        //Report the user's cancel request exactly once while the service is still running
        if (Worker.CancellationPending && !cancelSent)
        {
          LogMessage("User requested cancel. The import will be stopped once the current step is completed on the server", 0, true);
          cancelSent = true;
        }

        Thread.Sleep(100);
      }

      // Both handlers are removed whichever one was attached; removing a handler that was never
      // added has no effect, and without this step each batch would add one more subscriber to the
      // shared client.
      ServiceClient.ImportUsersDetailedResultsCompleted -= ImportUsersDetailedResultsCompleted;
      ServiceClient.ImportUsersSummaryResultsCompleted -= ImportUsersSummaryResultsCompleted;

      if (HasImportServiceError)
      {
        LogMessage("Error while synching users on server: " + ImportServiceError.Message, 100, true);
        throw new Exception(ServiceFailureMessage);
      }

      // In debug mode there is one result per user and each gets a log line; a status outside the
      // four cases gets only the "User with ID" prefix.
      if (IsDebugMode)
      {
        var sb = new StringBuilder("Users synch results:");
        var results = (ServiceResult[])ImportServiceResult;

        foreach (ServiceResult serviceRes in results)
        {
          var res = new ImportItemResult(serviceRes.ID, (int)serviceRes.Status, serviceRes.Message, serviceRes.WarningMessage,
                                         ImportType.UserAccount);
          batchResult.AddResult(res);

          sb.Append("\r\n\t\t\t").Append("User with ID ").Append(res.ID);
          switch (res.Status)
          {
            case ImportResultStatus.Updated:
              sb.Append(" updated successfully");
              break;
            case ImportResultStatus.Inserted:
              sb.Append(" added successfully");
              break;
            case ImportResultStatus.Disabled:
              sb.Append(" disabled");
              break;
            case ImportResultStatus.Error:
              sb.Append(" failed processing:\r\n\t\t\t");
              sb.Append(res.Message);
              break;
          }
        }

        batchResult.ClearCurrentItem();

        LogMessage(sb.ToString(), 0, true);
      }
      else
      {
        batchResult = GetBatchResultFromServiceSummary((ServiceResultSummary)ImportServiceResult);
      }

      return batchResult;
    }

    /// <summary>
    /// ProcessedCount fills both of the first two constructor arguments, and the other counts map
    /// one to one.
    /// </summary>
    private ImportBatchResult GetBatchResultFromServiceSummary(ServiceResultSummary summary)
    {
      return new ImportBatchResult(summary.ProcessedCount, summary.ProcessedCount, summary.AddCount, summary.UpdateCount, summary.DisableCount, summary.ErrorCount);
    }

    /// <summary>
    /// Runs when the async call completes; the IsImportRunning check ignores a completion that
    /// arrives when no batch is waiting. Exactly one of error or result is stored before the flag
    /// is cleared, so the waiting loop always finds one of them set.
    /// </summary>
    private void ImportUsersDetailedResultsCompleted(object sender, ImportUsersDetailedResultsCompletedEventArgs e)
    {
      if (IsImportRunning)
      {
        if (e.Error != null)
        {
          ImportServiceError = e.Error;
        }
        else
        {
          ImportServiceResult = e.Result;
        }

        IsImportRunning = false;
      }
    }

    /// <summary>
    /// Summary-mode counterpart of the handler above, with the same guard and the same order of
    /// storing before clearing the flag.
    /// </summary>
    private void ImportUsersSummaryResultsCompleted(object sender, ImportUsersSummaryResultsCompletedEventArgs e)
    {
      if (IsImportRunning)
      {
        if (e.Error != null)
        {
          ImportServiceError = e.Error;
        }
        else
        {
          ImportServiceResult = e.Result;
        }

        IsImportRunning = false;
      }
    }

    /// <summary>
    /// Practitioner details go out as one list in a single call, not in batches.
    /// </summary>
    protected override ImportBatchResult ImportPD(PractitionerDetailsSourceConfig config, DataView pdData)
    {
      LogMessage("Synching Practitioner Details");
      return ImportPractitionerDetails(config, pdData);
    }

    public override void CreateTestDataset()
    {

    }

    /// <summary>
    /// Builds the token sent with every call: the stored access ID is decrypted with the boot key,
    /// and the result becomes the key for encrypting the fixed token. It is rebuilt on each call,
    /// so a changed access ID takes effect at once.
    /// </summary>
    private string EncryptAuthToken()
    {
      string key = Encryption.Decrypt(Settings.WebServiceAccessId, ServiceBootKey);
      return Encryption.Encrypt(AuthenticationToken, key);
    }

    /// <summary>
    /// Fetches every practitioner-details record the server holds; the import compares incoming
    /// rows against this list.
    /// </summary>
    public List<PractitionerDetailsImportModel> GetPractitionerDetails()
    {
      return ServiceClient.GetPractitionerDetails(EncryptAuthToken()).ToList();
    }

    /// <summary>
    /// Sorts each incoming row into Insert, Update or NoUpdate against the server's existing
    /// records, then sends the whole list in one call. A row matches an existing record when email
    /// and jurisdiction are equal after trimming and lower-casing, and each row scans the full
    /// existing list.
    /// </summary>
    private ImportBatchResult ImportPractitionerDetails(PractitionerDetailsSourceConfig config, DataView pdData)
    {
      var batchResult = new ImportBatchResult(0);
      var existingDetails = GetPractitionerDetails();
      var importList = new List<PractitionerDetailsImportModel>();

      foreach (DataRowView row in pdData)
      {
        // The match reads the raw column values through ToString, while the outgoing record uses
        // GetFieldString for the same columns.
        var existingDetail = existingDetails.FirstOrDefault(pd =>
            pd.Email.ToStringOrDefault("").ToLower().Trim() == row[config.Email.Name].ToString().ToLower().Trim() &&
            pd.Jurisdiction.ToStringOrDefault("").ToLower().Trim() == row[config.Jurisdiction.Name].ToString().ToLower().Trim());


        // Every configured field is copied as text, so the record can serve as either the Insert
        // or the Update payload.
        var newDetail = new PractitionerDetailsImportModel
        {
          Email = GetFieldString(config.Email, row),
          Jurisdiction = GetFieldString(config.Jurisdiction, row),
          PractitionerNumber = GetFieldString(config.PractitionerNumber, row),
          AdmissionDate = GetFieldString(config.AdmissionDate, row),
          BirthDay = GetFieldString(config.BirthDay, row),
          BirthMonth = GetFieldString(config.BirthMonth, row),
          ComplianceGroup = GetFieldString(config.ComplianceGroup, row),
          GraduationDate = GetFieldString(config.GraduationDate, row),
          LicensureLastName = GetFieldString(config.LicensureLastName, row),
          WAustraliaPractitionerID = GetFieldString(config.WAustraliaPractitionerID, row),
          HKPracticeCommencementDate = GetFieldString(config.HKPracticeCommencementDate, row),
          HKPrincipalCommencementDate = GetFieldString(config.HKPrincipalCommencementDate, row),
          HKWaiveCoreCourseNonPrincipal = GetFieldString(config.HKWaiveCoreCourseNonPrincipal, row),
          HKWaiveCoreCoursePrincipal = GetFieldString(config.HKWaiveCoreCoursePrincipal, row),
          ILExemptNewlyAdmitted = GetFieldString(config.ILExemptNewlyAdmitted, row),
          ORExemptNewlyAdmitted = GetFieldString(config.ORExemptNewlyAdmitted, row),
          FLComplianceReportEndDate = GetFieldString(config.FLComplianceReportEndDate, row),
          PromotionDate = GetFieldString(config.PromotionDate, row),
          StartDate = GetFieldString(config.StartDate, row)
        };

        if (existingDetail == null)
        {
          // Insert where new practitioner record detail
          newDetail.Action = PDImportAction.Insert;
          importList.Add(newDetail);
        }
        else
        {
          // Starts as true, so when the comparison throws on a date that cannot be parsed, the
          // error is logged and the record is still sent as an Update.
          bool updateExisting = true;
          try
          {
            updateExisting = !PractitionerDetailRecordsMatch(newDetail, existingDetail);
          }
          catch (Exception err)
          {
            LogMessage("ERROR: " + err.Message + " While processing incoming data: \r\n\tEmail = '" + newDetail.Email + "'\r\n\tJurisdiction = '" + newDetail.Jurisdiction
                        + "'\r\n\tPractitionerNumber = '" + newDetail.PractitionerNumber + "'\r\n\tAdmissionDate = '" + newDetail.AdmissionDate + "'\r\n\tBirthDay = '" + newDetail.BirthDay
                        + "'\r\n\tBirthMonth = '" + newDetail.BirthMonth + "'\r\n\tLicensureLastName = '" + newDetail.LicensureLastName + "'\r\n\tGraduationDate = '" + newDetail.GraduationDate
                        + "'\r\n\tWAustraliaPractitionerID = '" + newDetail.WAustraliaPractitionerID + "''\r\n\tHKPracticeCommencementDate = '" + newDetail.HKPracticeCommencementDate
                        + "''\r\n\tHKPrincipalCommencementDate = '" + newDetail.HKPrincipalCommencementDate + "'");
          }
          if (updateExisting)
          {
            newDetail.Action = PDImportAction.Update;
            importList.Add(newDetail);
          }
          else
          {
            // reserved for those records that will not have an action, but we need to add them to the outgoing list to update the record index
            importList.Add(new PractitionerDetailsImportModel { Action = PDImportAction.NoUpdate, Email = existingDetail.Email, Jurisdiction = existingDetail.Jurisdiction });
          }
        }
      }

      // Holds a ServiceResult array in debug mode and a ServiceResultSummary otherwise, cast back
      // below to match.
      object summary;
      try
      {
        if (IsDebugMode)
        {
          summary = ServiceClient.ImportPdDetailedResults(importList.ToArray(), UserImportLogId, EncryptAuthToken());
        }
        else
        {
          summary = ServiceClient.ImportPdSummaryResults(importList.ToArray(), UserImportLogId, EncryptAuthToken());
        }
      }
      catch (Exception err)
      {
        LogMessage("Error while synching practitioner details on server: " + err.Message, 100, true);
        throw new Exception(ServiceFailureMessage);
      }

      // As in the user import, debug mode logs one line per record; Disabled has no case here, so
      // such a record would show only its id.
      if (IsDebugMode)
      {
        var sb = new StringBuilder("Practitioner Details synch results:");
        var results = (ServiceResult[])summary;

        foreach (ServiceResult serviceRes in results)
        {
          var res = new ImportItemResult(serviceRes.ID, (int)serviceRes.Status, serviceRes.Message,
                                         serviceRes.WarningMessage, ImportType.PractitionerDetail);
          batchResult.AddResult(res);

          sb.Append("\r\n\t\t\t").Append("Practitioner details for ").Append(res.ID);
          switch (res.Status)
          {
            case ImportResultStatus.Updated:
              sb.Append(" updated successfully");
              break;
            case ImportResultStatus.Inserted:
              sb.Append(" added successfully");
              break;
            case ImportResultStatus.Error:
              sb.Append(" failed processing:\r\n\t\t\t");
              sb.Append(res.Message);
              break;
          }
        }
        batchResult.ClearCurrentItem();

        LogMessage(sb.ToString(), 0, true);
      }
      else
      {
        batchResult = GetBatchResultFromServiceSummary((ServiceResultSummary)summary);
      }

      return batchResult;
    }

    /// <summary>
    /// Returns true only when none of the fields it checks has changed. The four dates are compared
    /// by calendar day only, so two values on the same day at different times match. A blank date
    /// becomes DateTime.MinValue: blank against blank matches, but blank against a real date does
    /// not. A value that fails to parse throws an exception that names the field and the value.
    /// </summary>
    private bool PractitionerDetailRecordsMatch(PractitionerDetailsImportModel sourceRecord, PractitionerDetailsImportModel existingRecord)
    {
      //Need to remove time from these dates

      var existingAdmissionDate = DateTime.MinValue;          //Existing DB record
      try
      {
        if (!string.IsNullOrWhiteSpace(existingRecord.AdmissionDate)) existingAdmissionDate = DateTime.Parse(existingRecord.AdmissionDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the existing AdmissionDate coming from UniversitySite's database: '{existingRecord.AdmissionDate}'. {err.Message}");
      }
      var incomingAdmissionDate = DateTime.MinValue;          //Source csv record
      try
      {
        if (!string.IsNullOrWhiteSpace(sourceRecord.AdmissionDate)) incomingAdmissionDate = DateTime.Parse(sourceRecord.AdmissionDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the AdmissionDate: '{sourceRecord.AdmissionDate}'. {err.Message}");
      }

      if (incomingAdmissionDate.Date != existingAdmissionDate.Date) return false;

      var existingHKPracticeCommencementDate = DateTime.MinValue;          //Existing DB record
      try
      {
        if (!string.IsNullOrWhiteSpace(existingRecord.HKPracticeCommencementDate)) existingHKPracticeCommencementDate = DateTime.Parse(existingRecord.HKPracticeCommencementDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the existing HKPracticeCommencementDate coming from UniversitySite's database: '{existingRecord.HKPracticeCommencementDate}'. {err.Message}");
      }
      var incomingHKPracticeCommencementDate = DateTime.MinValue;          //Source csv record
      try
      {
        if (!string.IsNullOrWhiteSpace(sourceRecord.HKPracticeCommencementDate)) incomingHKPracticeCommencementDate = DateTime.Parse(sourceRecord.HKPracticeCommencementDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the HKPracticeCommencementDate: '{sourceRecord.HKPracticeCommencementDate}'. {err.Message}");
      }

      if (incomingHKPracticeCommencementDate.Date != existingHKPracticeCommencementDate.Date) return false;


      var existingHKPrincipalCommencementDate = DateTime.MinValue;          //Existing DB record
      try
      {
        if (!string.IsNullOrWhiteSpace(existingRecord.HKPrincipalCommencementDate)) existingHKPrincipalCommencementDate = DateTime.Parse(existingRecord.HKPrincipalCommencementDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the existing HKPrincipalCommencementDate coming from UniversitySite's database: '{existingRecord.HKPrincipalCommencementDate}'. {err.Message}");
      }
      var incomingHKPrincipalCommencementDate = DateTime.MinValue;          //Source csv record
      try
      {
        if (!string.IsNullOrWhiteSpace(sourceRecord.HKPrincipalCommencementDate)) incomingHKPrincipalCommencementDate = DateTime.Parse(sourceRecord.HKPrincipalCommencementDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the HKPrincipalCommencementDate: '{sourceRecord.HKPrincipalCommencementDate}'. {err.Message}");
      }

      if (incomingHKPrincipalCommencementDate.Date != existingHKPrincipalCommencementDate.Date) return false;


      var existingGraduationDate = DateTime.MinValue;          //Existing DB record
      try
      {
        if (!string.IsNullOrWhiteSpace(existingRecord.GraduationDate)) existingGraduationDate = DateTime.Parse(existingRecord.GraduationDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the existing GraduationDate coming from UniversitySite's database: '{existingRecord.GraduationDate}'. {err.Message}");
      }
      var incomingGraduationDate = DateTime.MinValue;          //Source csv record
      try
      {
        if (!string.IsNullOrWhiteSpace(sourceRecord.GraduationDate)) incomingGraduationDate = DateTime.Parse(sourceRecord.GraduationDate, null, System.Globalization.DateTimeStyles.RoundtripKind);
      }
      catch (Exception err)
      {
        // Error parsing the date - therefore the date needs to be updated, regardless of the value - to make sure its good from this point forward
        throw new Exception($"Could not parse the GraduationDate: '{sourceRecord.GraduationDate}'. {err.Message}");
      }

      if (incomingGraduationDate.Date != existingGraduationDate.Date) return false;



      // String fields are compared exactly and case-sensitively, and only when the incoming value
      // is non-empty, so a blank source value never forces an update even when the server holds a
      // value. FLComplianceReportEndDate, PromotionDate and StartDate are not compared, so a
      // change only in those leaves the record as NoUpdate.
      if (!string.IsNullOrEmpty(sourceRecord.PractitionerNumber) && sourceRecord.PractitionerNumber != existingRecord.PractitionerNumber) return false;

      if (!string.IsNullOrEmpty(sourceRecord.BirthMonth) && sourceRecord.BirthMonth != existingRecord.BirthMonth) return false;
      if (!string.IsNullOrEmpty(sourceRecord.BirthDay) && sourceRecord.BirthDay != existingRecord.BirthDay) return false;
      if (!string.IsNullOrEmpty(sourceRecord.LicensureLastName) && sourceRecord.LicensureLastName != existingRecord.LicensureLastName) return false;

      if (!string.IsNullOrEmpty(sourceRecord.WAustraliaPractitionerID) && sourceRecord.WAustraliaPractitionerID != existingRecord.WAustraliaPractitionerID) return false;

      if (!string.IsNullOrEmpty(sourceRecord.ComplianceGroup) && sourceRecord.ComplianceGroup != existingRecord.ComplianceGroup) return false;

      if (!string.IsNullOrEmpty(sourceRecord.HKWaiveCoreCourseNonPrincipal) && sourceRecord.HKWaiveCoreCourseNonPrincipal != existingRecord.HKWaiveCoreCourseNonPrincipal) return false;
      if (!string.IsNullOrEmpty(sourceRecord.HKWaiveCoreCoursePrincipal) && sourceRecord.HKWaiveCoreCoursePrincipal != existingRecord.HKWaiveCoreCoursePrincipal) return false;

      if (!string.IsNullOrEmpty(sourceRecord.ILExemptNewlyAdmitted) && sourceRecord.ILExemptNewlyAdmitted != existingRecord.ILExemptNewlyAdmitted) return false;

      if (!string.IsNullOrEmpty(sourceRecord.ORExemptNewlyAdmitted) && sourceRecord.ORExemptNewlyAdmitted != existingRecord.ORExemptNewlyAdmitted) return false;

      return true;
    }
  }
}
