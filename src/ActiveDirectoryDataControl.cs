using System;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;
using System.Globalization;
using System.Linq;
using System.Text;
using Velviro.ActiveDirectoryImport.UserService;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Loader for user records searched from Active Directory. The connection string holds the
    /// LDAP filter and the field select string the comma-separated attributes to load.
    /// </summary>
    public class ActiveDirectoryDataControl : UserDataControlBase
    {
        #region Fields

        /// <summary>
        /// People that have a first and last name, an email address and an office.
        /// </summary>
        private const string DefaultFilter = "(&(objectCategory=person)(objectClass=User)(sn=*)" +
            "(givenname=*)(mail=*)(physicalDeliveryOfficeName=*))";

        private const string DefaultAttributes = "givenName, SN, mail, sAMAccountName, company, " +
            "physicalDeliveryOfficeName, l, telephoneNumber, title, userAccountControl, department";

        /// <summary>
        /// Always loaded, whatever the attribute list says, because rows are keyed on it.
        /// </summary>
        private const string GuidAttribute = "objectGuid";
        private const string DisabledAttribute = "userAccountControl";
        private const string NetworkAliasAttribute = "sAMAccountName";

        /// <summary>
        /// Without a page size Active Directory stops at its own limit of 1000 results per search.
        /// </summary>
        private const int SearchPageSize = 1000;

        #endregion

        #region Methods

        public override UserSourceConfig GetDefaultConfiguration()
        {
            UserSourceConfig config = new UserSourceConfig();
            config.UserSourceType = DataSourceType.ActiveDirectory;
            config.ConnectionString = DefaultFilter;
            config.FieldSelectString = DefaultAttributes;
            // Directory users are always matched on their object GUID.
            config.UserIdField = UserIdentifierField.Guid;
            config.Guid.Name = GuidAttribute;
            config.Disabled.Name = DisabledAttribute;
            config.NetworkAlias.Name = NetworkAliasAttribute;
            // The mappings the form's designer starts with, and the address the filter requires.
            config.Email.Name = "mail";
            config.FirstName.Name = "givenname";
            config.LastName.Name = "sn";
            config.CompanyName.Name = "company";
            config.OfficeLocation.Name = "physicalDeliveryOfficeName";
            config.Department.Name = "department";
            config.JobTitle.Name = "title";
            config.WorkPhone.Name = "telephoneNumber";
            config.IsEnabled = true;
            return config;
        }

        /// <summary>
        /// One table with a text column per listed attribute (binary attributes such as photos
        /// stay byte[]), keyed on objectGuid. The search starts at the current domain; an entry
        /// without an attribute gets DBNull in its column.
        /// </summary>
        protected override DataSet GetDataSet(UserSourceConfig config)
        {
            List<string> attributes = GetAttributes(config);
            DataTable table = new DataTable();

            using (DirectoryEntry root = new DirectoryEntry())
            using (DirectorySearcher searcher = new DirectorySearcher(root, config.ConnectionString))
            {
                searcher.PageSize = SearchPageSize;
                searcher.PropertiesToLoad.AddRange(attributes.ToArray());

                using (SearchResultCollection results = searcher.FindAll())
                {
                    // Read once: a collection may not run its search again for a second pass.
                    List<SearchResult> found = results.Cast<SearchResult>().ToList();
                    foreach (string attribute in attributes)
                    {
                        bool binary = !IsGuidAttribute(attribute) && found.Any(r =>
                            r.Properties.Contains(attribute) && r.Properties[attribute][0] is byte[]);
                        table.Columns.Add(attribute, binary ? typeof(byte[]) : typeof(string));
                    }

                    foreach (SearchResult result in found)
                    {
                        DataRow row = table.NewRow();
                        foreach (string attribute in attributes)
                        {
                            // A missing attribute is absent from Properties (null from the indexer
                            // under Mono, an empty collection on Windows), so Contains is the test.
                            if (result.Properties.Contains(attribute))
                                row[attribute] = ConvertValue(attribute, result.Properties[attribute][0]);
                        }
                        table.Rows.Add(row);
                    }
                }
            }

            table.PrimaryKey = new DataColumn[] { table.Columns[GuidAttribute] };
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// Fails with one line per mapping whose name is neither a listed attribute nor objectGuid;
        /// empty mappings are allowed. Names are compared ignoring case, as directory attributes
        /// are.
        /// </summary>
        protected override bool ValidateMappings(ref UserSourceConfig config, out string messages)
        {
            List<string> attributes = GetAttributes(config);
            StringBuilder errors = new StringBuilder();

            foreach (var property in typeof(UserSourceConfig).GetProperties())
            {
                FieldInfo info = property.GetValue(config, null) as FieldInfo;
                if (info != null && info.HasValue
                    && !attributes.Contains(info.Name, StringComparer.OrdinalIgnoreCase))
                {
                    errors.AppendLine(property.Name + " is mapped to '" + info.Name +
                        "', which is not in the attribute list.");
                }
            }

            messages = errors.Length > 0 ? errors.ToString().TrimEnd() : null;
            return errors.Length == 0;
        }

        /// <summary>
        /// userAccountControl holds flags; the account is disabled when ACCOUNTDISABLE (2, the
        /// second bit from the right) is set. Example: 514 is disabled, 512 is not.
        /// </summary>
        public override bool ConvertDisabledValue(object disabledDbValue)
        {
            if (disabledDbValue == null || Convert.IsDBNull(disabledDbValue))
                return false;

            string bits = DecToBin(Convert.ToInt64(disabledDbValue, CultureInfo.InvariantCulture));
            return bits[bits.Length - 2] == '1';
        }

        /// <summary>
        /// The listed attributes in their given order, then objectGuid unless listed already.
        /// </summary>
        private static List<string> GetAttributes(UserSourceConfig config)
        {
            List<string> attributes = new List<string>();
            foreach (string name in (config.FieldSelectString ?? string.Empty).Split(','))
            {
                string attribute = name.Trim();
                if (attribute.Length > 0 && !attributes.Contains(attribute, StringComparer.OrdinalIgnoreCase))
                    attributes.Add(attribute);
            }

            if (!attributes.Contains(GuidAttribute, StringComparer.OrdinalIgnoreCase))
                attributes.Add(GuidAttribute);

            return attributes;
        }

        private static bool IsGuidAttribute(string attribute)
        {
            return string.Equals(attribute, GuidAttribute, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Windows gives typed values (objectGUID as its 16 bytes, integers as int), Mono gives
        /// text; both end up as text, the GUID in its usual hyphenated form.
        /// </summary>
        private static object ConvertValue(string attribute, object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null)
                return IsGuidAttribute(attribute) ? new Guid(bytes).ToString() : (object)bytes;

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
