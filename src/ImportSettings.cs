/*
 * Holds connection, notification and SMTP settings, plus the ordered list of source configs that
 * an import run iterates.
 */
using System.Collections.Generic;

namespace Velviro.ActiveDirectoryImport
{
	public class ImportSettings
	{

		public string NotificationEmailAddress { get; set; }

		public WebConfig WebConfigFile { get; set; }

		public string WebConfigPath { get; set; }

		public string SmtpIp { get; set; }

		public int SmtpPort { get; set; }

		public string SmtpUserName { get; set; }

		public string SmtpPassword { get; set; }

		/// <summary>
		/// Used as both the sender and the reply-to address of notification emails.
		/// </summary>
		public string NotificationReplyTo { get; set; }

		public UserService.NotificationLevel EmailSummaryLevel { get; set; }

		public string SqlConnectionString { get; set; }

		public string WebServiceUrl { get; set; }

		public string WebServiceAccessId { get; set; }

		public UserService.UserImportSoapClient ServiceClient { get; set; }

		public List<UserSourceConfig> SourceConfigs { get; set; }

		public void AddSourceConfig(UserSourceConfig config)
		{
			SourceConfigs.Add(config);
		}

		public ImportSettings()
		{
			// Starts empty so AddSourceConfig can append without a null check.
			SourceConfigs = new List<UserSourceConfig>();
        }
	}
}
