/*
 * Holds one import source's settings as an XML-serializable object: connection details, import
 * flags and a FieldInfo mapping for each user attribute. UserDataControlBase writes and reads it
 * with XmlSerializer, so the public read/write properties become XML elements. IsEnabled is marked
 * XmlIgnore, so it is neither saved nor restored. The constructor gives every mapping its own
 * FieldInfo, so InitFieldMappings can set IsConstant without null checks.
 */
using System.Xml.Serialization;
using Velviro.ActiveDirectoryImport.UserService;

namespace Velviro.ActiveDirectoryImport
{
    public class UserSourceConfig
    {
        /// <summary>
        /// Also names the config file, with spaces replaced by underscores, so names differing only
        /// in spaces versus underscores share one file.
        /// </summary>
        public string ConfigName { get; set; }
        public string ConnectionString { get; set; }
        public string FieldSelectString { get; set; }
        /// <summary>
        /// Not serialized, so a config loaded from disk starts with false here.
        /// </summary>
        [XmlIgnore]
        public bool IsEnabled { get; set; }
        public bool GenerateUnknownLocations { get; set; }
        public bool DisableMissingUsers { get; set; }

        public DataSourceType UserSourceType { get; set; }
        public UserIdentifierField UserIdField { get; set; }
        /// <summary>
        /// Each FieldInfo's Name is checked against the first table's columns by InitFieldMappings;
        /// a mapping added here must be added there too.
        /// </summary>
        public FieldInfo NetworkAlias { get; set; }
        public FieldInfo Email { get; set; }
        public FieldInfo FirstName { get; set; }
        public FieldInfo LastName { get; set; }
        public FieldInfo CompanyName { get; set; }
        public FieldInfo OfficeLocation { get; set; }
        public FieldInfo Section { get; set; }
        public FieldInfo Department { get; set; }
        public FieldInfo JobTitle { get; set; }
        public FieldInfo WorkPhone { get; set; }
        public FieldInfo CellPhone { get; set; }
        public FieldInfo PagerPhone { get; set; }
        public FieldInfo HomePhone { get; set; }
        public FieldInfo AlternatePhone { get; set; }
        public FieldInfo PagerEmail { get; set; }
        public FieldInfo ManagerUserName { get; set; }
        public FieldInfo Photo { get; set; }
        public FieldInfo PhotoUrl { get; set; }
        public FieldInfo Guid { get; set; }
        public FieldInfo ID { get; set; }
        public FieldInfo Disabled { get; set; }
        public FieldInfo ExternalID { get; set; }
        public FieldInfo Notes { get; set; }

        public FieldInfo CustomFieldValue1 { get; set; }
        public FieldInfo CustomFieldValue2 { get; set; }
        public FieldInfo CustomFieldValue3 { get; set; }
        public FieldInfo CustomFieldValue4 { get; set; }
        public FieldInfo CustomFieldValue5 { get; set; }
        public FieldInfo CustomFieldValue6 { get; set; }
        public FieldInfo CustomFieldValue7 { get; set; }
        public FieldInfo CustomFieldValue8 { get; set; }
        public FieldInfo CustomFieldValue9 { get; set; }
        public FieldInfo CustomFieldValue10 { get; set; }
        public FieldInfo DateHired { get; set; }
        public FieldInfo Assistants { get; set; }
        public FieldInfo PlanReminderCcs { get; set; }
        public FieldInfo CertificateCcs { get; set; }
        public bool ImportAccounts { get; set; }
        public PractitionerDetailsSourceConfig PDSourceConfig { get; set; }

        /// <summary>
        /// XmlSerializer runs this constructor before filling properties, so elements absent from a
        /// file keep these empty FieldInfo instances and ImportAccounts stays true.
        /// </summary>
        public UserSourceConfig()
        {
            NetworkAlias = new FieldInfo();
            Email = new FieldInfo();
            FirstName = new FieldInfo();
            LastName = new FieldInfo();
            CompanyName = new FieldInfo();
            OfficeLocation = new FieldInfo();
            Section = new FieldInfo();
            Department = new FieldInfo();
            JobTitle = new FieldInfo();
            WorkPhone = new FieldInfo();
            CellPhone = new FieldInfo();
            PagerPhone = new FieldInfo();
            HomePhone = new FieldInfo();
            AlternatePhone = new FieldInfo();
            PagerEmail = new FieldInfo();
            ManagerUserName = new FieldInfo();
            Photo = new FieldInfo();
            PhotoUrl = new FieldInfo();
            Guid = new FieldInfo();
            ID = new FieldInfo();
            ExternalID = new FieldInfo();
            Disabled = new FieldInfo();
            Notes = new FieldInfo();
            CustomFieldValue1 = new FieldInfo();
            CustomFieldValue2 = new FieldInfo();
            CustomFieldValue3 = new FieldInfo();
            CustomFieldValue4 = new FieldInfo();
            CustomFieldValue5 = new FieldInfo();
            CustomFieldValue6 = new FieldInfo();
            CustomFieldValue7 = new FieldInfo();
            CustomFieldValue8 = new FieldInfo();
            CustomFieldValue9 = new FieldInfo();
            CustomFieldValue10 = new FieldInfo();
            DateHired = new FieldInfo();
            Assistants = new FieldInfo();
            PlanReminderCcs = new FieldInfo();
            CertificateCcs = new FieldInfo();

            ImportAccounts = true;

            // Created here so a new configuration never has a null PDSourceConfig.
            PDSourceConfig = new PractitionerDetailsSourceConfig();
        }

    }
}
