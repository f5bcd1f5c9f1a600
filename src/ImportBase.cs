/*
 * Runs a user synchronisation on a BackgroundWorker. For each configured source it loads user rows
 * into a sorted DataView, builds an import model from each row and passes it to the subclass's
 * SynchAccount. It can also disable accounts that the subclass reports as active but the source
 * lacks, and run a practitioner-details pass through ImportPD. SynchUserAccounts must be the entry
 * point, because it stores the worker and event args that every later cancellation check and
 * progress report uses. ActiveConfig, ActiveDataSourceControl and IsValidProfilePhoto are
 * per-source state shared by the row helpers, and each outcome lands in an ImportBatchResult that
 * LogImportFinished turns into an HTML summary email.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

#endregion


namespace Velviro.ActiveDirectoryImport
{
	public abstract class ImportBase
	{
		#region Constants and Fields

		protected const string AppName = "UniversitySite";
		/// <summary>
		/// SendResultsEmail fills {0} with "Errors", "Warnings" or "Errors and Warnings", which
		/// puts a bold red notice in the summary body.
		/// </summary>
		private const string AttentionLabel =
			"<br/><span class='attention'>{0} were encountered during the Import!</span>&nbsp;&nbsp;";

		#endregion

		#region Properties

		public bool IsDebugMode { get; set; }

		public ImportSettings Settings { get; private set; }

		/// <summary>
		/// Reads through to the settings list, so configs added to Settings after construction are
		/// still seen by SynchUserAccounts.
		/// </summary>
		public List<UserSourceConfig> SourceConfigs => Settings.SourceConfigs;

		/// <summary>
		/// Set only by SynchUserAccounts. ReportProgress and every cancellation check dereference
		/// these two, so members that use them assume a synch is in progress.
		/// </summary>
		protected BackgroundWorker Worker { get; set; }
		protected DoWorkEventArgs WorkerEventArgs { get; set; }

		#endregion

		#region Constructor

		protected ImportBase()
		{
			Settings = new ImportSettings();
		}

		#endregion

		#region Accessor Methods

		/// <summary>
		/// Configs run in list order. An exception from loading a source (a loader message, no
		/// rows, or no ID field chosen) is not caught here, so it ends the whole run and later
		/// configs are skipped. After a cancellation the loop still visits the remaining configs
		/// and still loads their data, but ImportAccounts returns at once, the PD step is skipped,
		/// and LogImportFinished still reports the partial batch.
		/// </summary>
		public virtual void SynchUserAccounts(BackgroundWorker worker, DoWorkEventArgs e)
		{
			Worker = worker;
			WorkerEventArgs = e;

			InitForSynch();

			// Cancellation is checked once before any config is touched, and only after
			// InitForSynch has already run.
			if (worker.CancellationPending)
			{
				e.Cancel = true;
			}
			else
			{
				for (int i = 0; i < SourceConfigs.Count; i++)
				{
					UserSourceConfig config = SourceConfigs[i];
					LogMessage($"Starting Import run {(i + 1)} of {SourceConfigs.Count}");
					LogImportStart(config);

					// The zero total gives a config with account import turned off a batch that
					// can still carry PD results and be reported.
					ImportBatchResult batchResult = new ImportBatchResult(0);

					if (config.ImportAccounts)
					{
						LogMessage($"Loading User Data From {config.ConfigName}");
						// Also sets ActiveConfig and ActiveDataSourceControl, which GetUserModel
						// and IsAccountDisabled read for every row.
						var userDataView = InitUserAccountView(ref config);

						// The photo is taken only when Photo.HasValue is true and the loaded
						// column exists and holds byte arrays; otherwise GetUserModel leaves
						// ProfileImageFile unset.
						IsValidProfilePhoto = ActiveConfig.Photo.HasValue && userDataView.Table.Columns.Contains(ActiveConfig.Photo.Name) && (userDataView.Table.Columns[ActiveConfig.Photo.Name].DataType == typeof (byte[]));

						batchResult = ImportAccounts(config, userDataView);
					}

					if (config.PDSourceConfig.ImportPractitionerDetails && !Worker.CancellationPending)
					{
						LogMessage($"Loading Practitioner Details Data From {config.ConfigName}");
						// Set again here because the account step may have been skipped, which
						// would leave ActiveConfig pointing at an earlier config.
						ActiveConfig = config;
						var pdSource = config.PDSourceConfig;
						DataSet pdData = new PractitionerDetailsDataControl().LoadData(ref pdSource);
						DataView pdDataView = pdData.Tables[0].DefaultView;
						// Rows are put in ascending order of the practitioner-details email column
						// before ImportPD walks them.
						pdDataView.Sort = $"{config.PDSourceConfig.Email.Name} ASC";

						ImportBatchResult pdResults = ImportPD(config.PDSourceConfig, pdDataView);
						// Merges the PD counters and items into the account batch, so a single
						// email covers both passes.
						batchResult.AddPdResults(pdResults);
					}

					LogImportFinished(config, batchResult);
				}
			}
		}

		#endregion

		#region implementation

		protected virtual void LogImportStart(UserSourceConfig config)
		{
		}

		protected virtual void LogImportFinished(UserSourceConfig config, ImportBatchResult results)
		{
			// Any level above None enables the email. At ConditionalOnErrorOrWarning it is sent
			// only if at least one item errored or warned; at other levels it is always sent.
			// Example: 120 updates with 0 errors and 0 warnings under the conditional level sends
			// nothing.
			if (Settings.EmailSummaryLevel > UserService.NotificationLevel.None)
			{
				// The values include merged PD items, so those are counted in the summary as well.
				var summary = GetResultsSummary(results.Results.Values.ToList(), Settings.EmailSummaryLevel);

				if ((Settings.EmailSummaryLevel != UserService.NotificationLevel.ConditionalOnErrorOrWarning) || (summary.ErrorCount >= 1) || (summary.WarningCount >= 1))
				{
					LogMessage($"Emailing results for the '{config.ConfigName}' synch to {Settings.NotificationEmailAddress}");
					SendResultsEmail(summary, Settings.EmailSummaryLevel, Settings.NotificationEmailAddress, config.ConfigName);
				}
			}
		}

		/// <summary>
		/// The total is sized up front as rows plus accounts to disable, so PercentProcessed climbs
		/// across both phases. Example: 190 rows and 10 missing accounts give 200, and after 95
		/// distinct rows it reports 47. Disable candidates are gathered before any row is synched,
		/// so they reflect the state the subclass reports before this run.
		/// </summary>
		protected virtual ImportBatchResult ImportAccounts(UserSourceConfig config, DataView dv)
		{
			// get any accounts to disable
			List<string> accountsToDisable = config.DisableMissingUsers
				? GetAccountGuidsToDisable(dv)
				: new List<string>();

			ImportBatchResult results = new ImportBatchResult(dv.Count + accountsToDisable.Count);

			// if cancelled, return
			if (Worker.CancellationPending)
			{
				WorkerEventArgs.Cancel = true;
				return results;
			}

			// Recomputed against this view's table; the result decides whether GetUserModel copies
			// the photo column.
			IsValidProfilePhoto = ActiveConfig.Photo.HasValue
				&& dv.Table.Columns.Contains(ActiveConfig.Photo.Name)
				&& dv.Table.Columns[ActiveConfig.Photo.Name].DataType == typeof(byte[]);

			for (int i = 0; i < dv.Count; i++)
			{
				// stop and cancel if signaled
				if (Worker.CancellationPending)
				{
					WorkerEventArgs.Cancel = true;
					break;
				}

				ImportItemResult result;

				// An exception from building or synching a row becomes an Error result keyed by
				// the row's network alias, so a failing row is recorded and the loop moves on.
				try
				{
					result = ImportUser(dv[i]);
				}
				catch (Exception ex)
				{
					result = new ImportItemResult(dv[i][ActiveConfig.NetworkAlias.Name].ToString(), ImportResultStatus.Error, ex.Message);
				}

				results.AddResult(result);

				// Progress is reported after every row, so one progress event fires per item.
				ReportProgress(results);
			}

			LogMessage($"Finished importing accounts from {ActiveConfig.ConfigName}.");

			// A cancel during the row loop skips the disable phase, so missing accounts are left
			// as they are.
			if (Worker.CancellationPending)
			{
				WorkerEventArgs.Cancel = true;
				return results;
			}

			if (config.DisableMissingUsers)
				DisableAccountsMissingFromSource(config, accountsToDisable, results);

			return results;
		}

		/// <summary>
		/// The base version imports nothing and returns an empty batch sized to the row count.
		/// </summary>
		protected virtual ImportBatchResult ImportPD(PractitionerDetailsSourceConfig config, DataView pdData)
		{
			return new ImportBatchResult(pdData.Count);
		}

		/// <summary>
		/// Runs at the start of every synch, before the first cancellation check; empty here.
		/// </summary>
		protected virtual void InitForSynch()
		{
		}

		#endregion

		#region Abstract
		public abstract bool LoadSettings(out string messages);

		public abstract void UpdateConfigurationSetting(string name, string value);

		public abstract void CreateTestDataset();

		protected abstract Dictionary<string, bool> GetOfficeLocations();

		/// <summary>
		/// Object GUIDs of currently active accounts; GetAccountGuidsToDisable compares them with
		/// the source rows.
		/// </summary>
		protected abstract List<string> GetActiveUserGuids();

		protected abstract ImportItemResult DisableUserAccount(string objectGuid);

		protected abstract ImportItemResult SynchAccount(UserService.UserImportModel userModel);
		#endregion

		#region Logging

		/// <summary>
		/// The percent comes from the batch. The worker must have WorkerReportsProgress enabled, or
		/// BackgroundWorker.ReportProgress throws.
		/// </summary>
		protected void ReportProgress(ImportBatchResult results)
		{
			Worker.ReportProgress(results.PercentProcessed, new ProgressState(results));
		}

		protected void ReportProgress(string message)
		{
			ReportProgress(message, 0, false, false);
		}

		/// <summary>
		/// updateProgress defaults to progress above zero. LogMessage(string) passes 0 through the
		/// single-argument overload, so it never asks for a progress update.
		/// </summary>
		protected void ReportProgress(string message, int progress)
		{
			ReportProgress(message, progress, false, (progress > 0));
		}

		protected void ReportProgress(string message, int progress, bool updateStatus)
		{
			ReportProgress(message, progress, updateStatus, (progress > 0));
		}

		protected void ReportProgress(string message, int progress, bool updateStatus, bool updateProgress)
		{
			Worker.ReportProgress(progress, new ProgressState(message, updateProgress, updateStatus));
		}

		#endregion

		#region Synch Methods

		protected void DisableAccountsMissingFromSource(UserSourceConfig config, List<string> accountsToDisable, ImportBatchResult results)
		{
			// An empty list only logs, so a run with nothing missing still leaves a trace.
			if (accountsToDisable.Count > 0)
			{
				LogMessage($"Disabling {accountsToDisable.Count} accounts not found in {config.ConfigName}.");

				// Each disable result joins the same batch as the imported rows, with the GUID as
				// its ID. A failing disable becomes an Error result and the loop continues.
				foreach (string objectGuid in accountsToDisable)
				{
					ImportItemResult result;

					// are we supposed to cancel?
					if (Worker.CancellationPending)
					{
						WorkerEventArgs.Cancel = true;
						break;
					}

					try
					{
						LogMessage("Disabling: " + objectGuid);
						result = DisableUserAccount(objectGuid);
					}
					catch (Exception ex)
					{
						result = new ImportItemResult(objectGuid, ImportResultStatus.Error, ex.Message);
					}

					results.AddResult(result);
					ReportProgress(results);
				}

				// The finished message is skipped when the loop stopped for cancellation.
				if (!WorkerEventArgs.Cancel)
					LogMessage($"Finished disabling accounts not found in {config.ConfigName}.");
			}
			else
			{
				LogMessage($"No accounts missing from {config.ConfigName}.");
			}
		}

		/// <summary>
		/// A missing column, DBNull or empty text all mean enabled. Any other value is handed to
		/// the active data source control, which decides how the raw value maps to a flag.
		/// </summary>
		private bool IsAccountDisabled(DataRowView userDataRow)
		{
			bool disabled = false;
			if (userDataRow.DataView.Table.Columns.Contains(ActiveConfig.Disabled.Name)
				&& (userDataRow[ActiveConfig.Disabled.Name] != DBNull.Value)
				&& !string.IsNullOrEmpty(userDataRow[ActiveConfig.Disabled.Name].ToString()))
			{
				disabled = ActiveDataSourceControl.ConvertDisabledValue(userDataRow[ActiveConfig.Disabled.Name]);
			}

			return disabled;
		}

		/// <summary>
		/// The alias is read before the email check because the blank-email message quotes it. A
		/// failed read or a blank email logs and throws, and ImportUser turns that into an Error
		/// result for the row. Most other fields go through GetFieldString and become empty text
		/// when missing; the assistant and CC fields use GetNullableField and stay null.
		/// </summary>
		protected UserService.UserImportModel GetUserModel(DataRowView userDataRow)
		{
			var user = new UserService.UserImportModel
			{
				ObjectGuid = GetFieldString(ActiveConfig.Guid, userDataRow),
				NetworkAlias = GetFieldString(ActiveConfig.NetworkAlias, userDataRow),
				IsAccountDisabled = IsAccountDisabled(userDataRow)
			};

			try
			{
				user.Email = userDataRow[ActiveConfig.Email.Name].ToString();
			}
			catch (Exception ex)
			{
				LogMessage("There was a problem reading the source Email property: " + ActiveConfig.Email.Name + ".  This account will not be imported.\r\n\t\t" + ex.Message);
				throw new Exception("There was a problem reading the source Email property: " + ActiveConfig.Email.Name + ".  This account was not imported.\r\n\t\t" + ex.Message);
			}

			if (string.IsNullOrWhiteSpace(user.Email))
			{
				LogMessage("The source Email property: " + ActiveConfig.Email.Name + " is blank for the user with network alias: " + user.NetworkAlias + ". This account will not be imported");
				throw new Exception("The source Email property: " + ActiveConfig.Email.Name + " is blank for the user with network alias: " + user.NetworkAlias + ". This account was not imported");
			}

			user.FirstName = GetFieldString(ActiveConfig.FirstName, userDataRow);
			user.LastName = GetFieldString(ActiveConfig.LastName, userDataRow);
			user.Company = GetFieldString(ActiveConfig.CompanyName, userDataRow);
			user.OfficeLocation = GetFieldString(ActiveConfig.OfficeLocation, userDataRow);
			user.Section = GetFieldString(ActiveConfig.Section, userDataRow);
			user.Department = GetFieldString(ActiveConfig.Department, userDataRow);
			user.JobTitle = GetFieldString(ActiveConfig.JobTitle, userDataRow);
			user.WorkPhone = GetFieldString(ActiveConfig.WorkPhone, userDataRow);
			user.HomePhone = GetFieldString(ActiveConfig.HomePhone, userDataRow);
			user.CellPhone = GetFieldString(ActiveConfig.CellPhone, userDataRow);
			user.AlternatePhone = GetFieldString(ActiveConfig.AlternatePhone, userDataRow);
			user.PagerPhone = GetFieldString(ActiveConfig.PagerPhone, userDataRow);
			user.PagerEmail = GetFieldString(ActiveConfig.PagerEmail, userDataRow);
			user.Notes = GetFieldString(ActiveConfig.Notes, userDataRow);
			user.ExternalId = GetFieldString(ActiveConfig.ExternalID, userDataRow);
			user.Manager = GetFieldString(ActiveConfig.ManagerUserName, userDataRow);
			user.Custom1 = GetFieldString(ActiveConfig.CustomFieldValue1, userDataRow);
			user.Custom2 = GetFieldString(ActiveConfig.CustomFieldValue2, userDataRow);
			user.Custom3 = GetFieldString(ActiveConfig.CustomFieldValue3, userDataRow);
			user.Custom4 = GetFieldString(ActiveConfig.CustomFieldValue4, userDataRow);
			user.Custom5 = GetFieldString(ActiveConfig.CustomFieldValue5, userDataRow);
			user.Custom6 = GetFieldString(ActiveConfig.CustomFieldValue6, userDataRow);
			user.Custom7 = GetFieldString(ActiveConfig.CustomFieldValue7, userDataRow);
			user.Custom8 = GetFieldString(ActiveConfig.CustomFieldValue8, userDataRow);
			user.Custom9 = GetFieldString(ActiveConfig.CustomFieldValue9, userDataRow);
			user.Custom10 = GetFieldString(ActiveConfig.CustomFieldValue10, userDataRow);
			user.ProfileImageUrl = GetFieldString(ActiveConfig.PhotoUrl, userDataRow);
			user.Assistants = GetNullableField(ActiveConfig.Assistants, userDataRow);
			user.CertificateCcs = GetNullableField(ActiveConfig.CertificateCcs, userDataRow);
			user.PlanReminderCcs = GetNullableField(ActiveConfig.PlanReminderCcs, userDataRow);
			// An empty value gives null. Anything else goes through Convert.ToDateTime under the
			// current culture, and text it cannot parse throws FormatException, which fails the
			// whole row.
			var dateHired = GetFieldString(ActiveConfig.DateHired, userDataRow);
			user.DateHired = !string.IsNullOrEmpty(dateHired)
				? Convert.ToDateTime(GetFieldString(ActiveConfig.DateHired, userDataRow))
				: (DateTime?) null;

			// A failed cast, such as a DBNull in the photo column, does not fail the row: a
			// one-byte array is stored instead and the problem is logged.
			try
			{
				if (IsValidProfilePhoto)
					user.ProfileImageFile = (byte[])userDataRow[ActiveConfig.Photo.Name];
			}
			catch (Exception ex)
			{
				user.ProfileImageFile = new byte[] { 0xFF };
				LogMessage("\r\nPhoto cannot be imported because the source property '" + ActiveConfig.Photo.Name + "' could not be saved for user: " + user.NetworkAlias + ". Error: " + ex.Message);
			}

			return user;
		}

		/// <summary>
		/// Errors from building the model come back as an Error result whose ID is the raw network
		/// alias column value. Errors from SynchAccount propagate to the caller, where
		/// ImportAccounts catches them.
		/// </summary>
		protected ImportItemResult ImportUser(DataRowView adRow)
		{
			UserService.UserImportModel user;

			try
			{
				user = GetUserModel(adRow);
			}
			catch (Exception exc)
			{
				return new ImportItemResult
				{
					ImportType = ImportType.UserAccount,
					ID = adRow[ActiveConfig.NetworkAlias.Name],
					Status = ImportResultStatus.Error,
					Message = exc.Message
				};
			}

			return ImportUser(user);
		}

		/// <summary>
		/// Disabled source accounts still go through SynchAccount; only the logged verb differs.
		/// </summary>
		protected ImportItemResult ImportUser(UserService.UserImportModel user)
		{
			LogMessage((user.IsAccountDisabled ? "Disabling" : "Synching") + ": " + user.NetworkAlias);
			return SynchAccount(user);
		}

		#endregion

		#region Helpers

		/// <summary>
		/// A constant field, or one with no column name, yields its Name itself, which is the
		/// constant value or empty text. Otherwise the column is read, DBNull becomes empty and the
		/// text is trimmed. Example: a constant with Name "Staff" returns "Staff" for every row.
		/// </summary>
		protected string GetFieldString(FieldInfo info, DataRowView row)
		{
			return (info.IsConstant || string.IsNullOrEmpty(info.Name))
						? info.Name
						: ConvertToDBString(row[info.Name]);
		}

		/// <summary>
		/// Unlike GetFieldString, missing values give null and column text is not trimmed. A
		/// constant with an empty Name also gives null.
		/// </summary>
		protected string GetNullableField(FieldInfo info, DataRowView row)
		{
			if (info.IsConstant && !string.IsNullOrEmpty(info.Name))
				return info.Name;

			if (string.IsNullOrEmpty(info.Name))
				return null;

			return Convert.IsDBNull(row[info.Name])
				? null
				: row[info.Name].ToString();
		}

		protected UserSourceConfig ActiveConfig { get; set; }

		protected bool IsValidProfilePhoto { get; private set; }

		protected UserDataControlBase ActiveDataSourceControl { get; set; }

		/// <summary>
		/// Loads the source through the control chosen by the factory. A loader message, or a
		/// missing or empty first table, throws with the config name and ends the run. Sorting by
		/// the configured unique ID field makes rows import in ID order. config is passed by ref so
		/// the loader may replace it, and the caller's variable then carries that object on.
		/// </summary>
		private DataView InitUserAccountView(ref UserSourceConfig config)
		{
			ActiveConfig = config;

			ActiveDataSourceControl = UserDataSourceFactory.GetDataControl(config);
			string message;
			DataSet userData = ActiveDataSourceControl.LoadData(ref config, out message);

			if (!string.IsNullOrEmpty(message))
			{
				throw new Exception("Error Loading " + config.ConfigName + " User Data: " + message);
			}

			if ((userData.Tables.Count == 0) || (userData.Tables[0].Rows.Count == 0))
			{
				throw new Exception("No User Data to Load.  Please double check the configuration named '" + config.ConfigName + "'");
			}

			// sort by ID
			var userDataView = userData.Tables[0].DefaultView;
			userDataView.Sort = GetUserIdFieldInfo(config).Name + " ASC";

			return userDataView;
		}

		/// <summary>
		/// Maps the UserIdField choice to its field mapping; any value outside the four cases
		/// throws.
		/// </summary>
		private FieldInfo GetUserIdFieldInfo(UserSourceConfig config)
		{
			switch (config.UserIdField)
			{
				case UserService.UserIdentifierField.Email:
					return config.Email;
				case UserService.UserIdentifierField.ExternalId:
					return config.ExternalID;
				case UserService.UserIdentifierField.NetworkAlias:
					return config.NetworkAlias;
				case UserService.UserIdentifierField.Guid:
					return config.Guid;
				default:
					throw new Exception("No Unique ID field has been selected for the Import. Please double check the configuration named '" + config.ConfigName + "'");
			}
		}

		/// <summary>
		/// A GUID is queued when no row in the loaded table has a primary key equal to it, so the
		/// table needs a primary key on GUID values or Rows.Find throws. On cancellation this
		/// returns the GUIDs gathered so far, and ImportAccounts returns before using them.
		/// </summary>
		private List<string> GetAccountGuidsToDisable(DataView dv)
		{
			LogMessage("Loading user Data");

			// get the active user graph
			var accountCurrentData = GetActiveUserGuids();

			// get a list to disable
			List<string> accountsToDisable = new List<string>();
			foreach (var objectGuid in accountCurrentData)
			{
				// stop and cancel if signaled
				if (Worker.CancellationPending)
				{
					WorkerEventArgs.Cancel = true;
					break;
				}

				var existingAccount = dv.Table.Rows.Find(objectGuid);

				if (existingAccount == null)
				{
					accountsToDisable.Add(objectGuid);
				}
			}

			return accountsToDisable;
		}

		/// <summary>
		/// Nothing is sent when the level is None or no address is set. SMTP credentials are
		/// applied only when both the user name and the password are non-empty, and the reply-to
		/// address doubles as the sender. When the summary has a detail table, that table is
		/// attached as details.htm and the body gets a red notice naming errors, warnings or both.
		/// </summary>
		private void SendResultsEmail(UserService.ServiceResultSummary summary, UserService.NotificationLevel notificationLevel, string notificationEmail, string sourceName)
		{
			// send the email if requested
			if ((notificationLevel != UserService.NotificationLevel.None)
			    && !string.IsNullOrEmpty(notificationEmail))
			{
				// send an email
				using System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
				using System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient(Settings.SmtpIp, Settings.SmtpPort);

				if ((Settings.SmtpUserName.Length > 0) && (Settings.SmtpPassword.Length > 0))
				{
					sc.Credentials =
						new System.Net.NetworkCredential(Settings.SmtpUserName, Settings.SmtpPassword);
				}

				// generate the content
				System.Text.StringBuilder sbb = new System.Text.StringBuilder();
				string emailReply = Settings.NotificationReplyTo;
				System.Net.Mail.Attachment attach = null;

				sbb.Append("<html><head><style type='text/css'>");
				sbb.Append(".attention{font-weight: bold; color: Red;}</style></head><body>");
				sbb.Append("Summary of user synch results from '").Append(sourceName).Append("' to ").Append(AppName).Append(":<br/><br/> ");

				// general stats 
				sbb.AppendFormat("{0} total accounts processed", summary.ProcessedCount.ToString("N0")).Append("<br/>");
				sbb.AppendFormat("{0} accounts failed", summary.ErrorCount.ToString("N0")).Append("<br/>");
				sbb.AppendFormat("{0} accounts were added", summary.AddCount.ToString("N0")).Append("<br/>");
				sbb.AppendFormat("{0} accounts were updated", summary.UpdateCount.ToString("N0")).Append("<br/>");
				sbb.AppendFormat("{0} accounts were disabled", summary.DisableCount.ToString("N0")).Append("<br/>");

				if (!string.IsNullOrEmpty(summary.Message))
				{
					if ((summary.ErrorCount > 0) && (summary.WarningCount > 0))
					{
						sbb.AppendFormat(AttentionLabel, "Errors and Warnings");
					}
					else if (summary.ErrorCount > 0)
					{
						sbb.AppendFormat(AttentionLabel, "Errors");
					}
					else if (summary.WarningCount > 0)
					{
						sbb.AppendFormat(AttentionLabel, "Warnings");
					}

					sbb.Append("View attached log file for more details.<br/>");

					if (summary.WarningCount > 0)
					{
						sbb.Append("<p><b>NOTE:</b> <em>If your notification contains 'Unknown Location' warnings, then ");
						sbb.Append("the location being pulled from the data source does not exist in UniversitySite.  ");
						sbb.Append("To correct this, either add the location to UniversitySite using the Office Locations ");
						sbb.Append("Admin tool or choose an existing UniversitySite location in your data source.</em></p>");
					}

					// ASCII encoding turns any non-ASCII character in the detail table into '?'.
					byte[] stringBytes = System.Text.Encoding.ASCII.GetBytes(summary.Message);
					System.IO.MemoryStream attachstream = new System.IO.MemoryStream(stringBytes);
					attach = new System.Net.Mail.Attachment(attachstream, "details.htm", "text/html");
				}

				sbb.Append("</body></html>");

				// populate the mail
				m.Subject = "Velviro User Synch with '" + sourceName + "' Results";
				m.IsBodyHtml = true;
				m.Body = sbb.ToString();
				m.To.Add(notificationEmail);
				m.ReplyToList.Add(emailReply);
				m.From = new System.Net.Mail.MailAddress(emailReply);

				if (attach != null)
					m.Attachments.Add(attach);

				// now send it
				sc.Send(m);
			}
		}

		/// <summary>
		/// Sorting puts errors first, then results with warnings, then the rest by ID, so problems
		/// head the detail table. Every result counts toward ProcessedCount, but only the four
		/// listed statuses have their own counters. Message stays unset when there are no results
		/// or no row passed GetResultMessage's filter.
		/// </summary>
		private UserService.ServiceResultSummary GetResultsSummary(List<ImportItemResult> results,
		                                              UserService.NotificationLevel notificationLevel)
		{
			UserService.ServiceResultSummary summary = new UserService.ServiceResultSummary();
			System.Text.StringBuilder sbb = new System.Text.StringBuilder();

			// order by status
			var sortedResults =
				results.OrderByDescending(r => (r.Status == ImportResultStatus.Error))
					   .ThenByDescending(r => r.HasWarnings)
					   .ThenBy(r => r.ID);

			// iterate the results
			foreach (ImportItemResult result in sortedResults)
			{
				switch (result.Status)
				{
					case ImportResultStatus.Disabled:
						summary.DisableCount++;
						break;
					case ImportResultStatus.Inserted:
						summary.AddCount++;
						break;
					case ImportResultStatus.Updated:
						summary.UpdateCount++;
						break;
					case ImportResultStatus.Error:
						summary.ErrorCount++;
						break;
				}

				if (result.HasWarnings)
					summary.WarningCount++;

				summary.ProcessedCount++;
				sbb.Append(GetResultMessage(result, notificationLevel));
			}

			// finish by creating the message output
			if ((results.Count > 0) && (sbb.Length > 0))
			{
				var html = new System.Text.StringBuilder();
				html.Append("<html><head><style type='text/css'>");
				html.Append(".action{font-weight: bold;}.error{color: Red;}.success{color: Black;}");
				html.Append(".disabled{background-color: Gray; color: White;}.warning{background-color: Yellow; color: Black}");
				html.Append("</style></head><body><table cellpadding='3' cellspacing='0' border='1'>");
				html.Append("<tr><td><b>User</b></td><td><b>Action</b></td><td><b>Message</b></td><td><b>Warnings</b></td></tr>");
				sbb.Insert(0, html.ToString());
				sbb.Append("</table></body></html>");

				summary.Message = sbb.ToString();
			}

			return summary;
		}

		/// <summary>
		/// At SummaryAndDetail every result gets a row; at other levels above None only results
		/// with errors or warnings do; at None none do. The CSS class is chosen in priority order
		/// error, warning, disabled, success, and line breaks in warning text become &lt;br/&gt;.
		/// </summary>
		private string GetResultMessage(ImportItemResult result, UserService.NotificationLevel level)
		{
			bool hasWarnings = result.HasWarnings;
			bool hasErrors = result.HasErrors;

			// don't write the row if certain conditions are met
			if ((level == UserService.NotificationLevel.None)
				||
				((level != UserService.NotificationLevel.SummaryAndDetail)
				 && !hasWarnings
				 && !hasErrors))
				return string.Empty;

			return string.Format("<tr><td>{0}</td><td class='action {1}'>{2}</td><td>{3}</td><td>{4}</td></tr>",
				result.ID,
				hasErrors
					? "error"
					: hasWarnings
						? "warning"
						: ((result.Status == ImportResultStatus.Disabled) ? "disabled" : "success"),
				result.Status,
				result.Message,
				hasWarnings
					? result.WarningMessage.Replace("\r\n", "<br/>").Replace("\n", "<br/>")
					: string.Empty);
		}

		/// <summary>
		/// The source name is empty when the failure happened before any source was loaded.
		/// </summary>
		public virtual void SendFailureEmail(string message)
		{
			// send an email
			using System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
			using System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient(Settings.SmtpIp, Settings.SmtpPort);

			// Uses the same credential rule as SendResultsEmail, but unlike it this method does
			// not check the notification level before sending.
			if ((Settings.SmtpUserName.Length > 0) && (Settings.SmtpPassword.Length > 0))
			{
				sc.Credentials =
					new System.Net.NetworkCredential(Settings.SmtpUserName, Settings.SmtpPassword);
			}

			// generate the content
			System.Text.StringBuilder sbb = new System.Text.StringBuilder();
			string emailReply = Settings.NotificationReplyTo;
			var failureTitle = $"User Sync with '{ActiveConfig?.ConfigName}' has failed";

			sbb.Append("<html><head><style type='text/css'>");
			sbb.Append(".attention{font-weight: bold; color: Red;}</style></head><body>");
			sbb.AppendFormat("<span class='attention'>{0}!</span>&nbsp;&nbsp;", failureTitle)
			   .Append(":<br/><br/> ");
			sbb.AppendFormat("<pre>{0}</pre>", message);
			sbb.Append("</body></html>");

			// populate the mail
			m.Subject = failureTitle;
			m.IsBodyHtml = true;
			m.Body = sbb.ToString();
			m.To.Add(Settings.NotificationEmailAddress);
			m.ReplyToList.Add(emailReply);
			m.From = new System.Net.Mail.MailAddress(emailReply);

			// now send it
			sc.Send(m);
		}

		protected void LogMessage(string message, int progress, bool updateStatus)
		{
			ReportProgress(message, progress, updateStatus);
		}

		protected void LogMessage(string message, int progress)
		{
			ReportProgress(message, progress);
		}

		protected void LogMessage(string message)
		{
			ReportProgress(message);
		}

		/// <summary>
		/// DBNull becomes empty text; any other value is converted and trimmed.
		/// </summary>
		protected string ConvertToDBString(object value)
		{
			return Convert.IsDBNull(value) ? string.Empty : value.ToString().Trim();
		}

		#endregion
	}
}
