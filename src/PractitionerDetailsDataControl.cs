using System.Data;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Loader for practitioner details, always read through OLE DB with their own connection
    /// string and select statement; email and jurisdiction link the rows to user accounts.
    /// </summary>
    public class PractitionerDetailsDataControl
    {
        #region Fields

        private const string DefaultConnection = "Provider=SQLOLEDB.1;Integrated Security=SSPI;" +
            "Persist Security Info=False;Initial Catalog=databasename;Data Source=databaseservername";

        private const string DefaultSelect = "SELECT email, practitionerNumber, admissionDate, " +
            "jurisdiction, dob, graduationDate, licenseLastName FROM PractitionerDetails ";

        #endregion

        #region Methods

        /// <summary>
        /// The form's starting connection and select, with the selected columns mapped; the
        /// import of practitioner details stays off until it is enabled.
        /// </summary>
        public PractitionerDetailsSourceConfig GetDefaultConfiguration()
        {
            PractitionerDetailsSourceConfig config = new PractitionerDetailsSourceConfig();
            config.ConnectionString = DefaultConnection;
            config.FieldSelectString = DefaultSelect;
            config.Email.Name = "email";
            config.PractitionerNumber.Name = "practitionerNumber";
            config.AdmissionDate.Name = "admissionDate";
            config.Jurisdiction.Name = "jurisdiction";
            config.GraduationDate.Name = "graduationDate";
            config.LicensureLastName.Name = "licenseLastName";
            return config;
        }

        /// <summary>
        /// Runs the config's select and marks each mapping constant when its name is empty or not
        /// a column of the first table (the name is then sent as the value), as user mappings are.
        /// </summary>
        public DataSet LoadData(ref PractitionerDetailsSourceConfig config)
        {
            DataSet ds = OleDbUserDataControl.ExecuteDataset(config.ConnectionString, config.FieldSelectString);
            DataColumnCollection columns = ds.Tables.Count > 0 ? ds.Tables[0].Columns : null;

            foreach (FieldInfo info in new[] { config.Email, config.LicensureLastName, config.AdmissionDate,
                config.BirthMonth, config.BirthDay, config.ComplianceGroup, config.PractitionerNumber,
                config.Jurisdiction, config.GraduationDate, config.WAustraliaPractitionerID,
                config.HKPracticeCommencementDate, config.HKPrincipalCommencementDate,
                config.HKWaiveCoreCoursePrincipal, config.HKWaiveCoreCourseNonPrincipal,
                config.ILExemptNewlyAdmitted, config.ORExemptNewlyAdmitted,
                config.FLComplianceReportEndDate, config.PromotionDate, config.StartDate })
            {
                info.IsConstant = !info.HasValue || columns == null || !columns.Contains(info.Name);
            }
            return ds;
        }

        #endregion
    }
}
