/*
 * Describes one source of practitioner details: a named configuration with a connection string, a
 * field selection string and a FieldInfo for each practitioner attribute. The class uses
 * XmlSerializer attributes, and IsEnabled is marked to be left out of the XML. After
 * deserialization, IsEnabled therefore keeps its default of false. The constructor gives every
 * attribute its own new FieldInfo, and it turns ImportPractitionerDetails off.
 */
using System.Xml.Serialization;

namespace Velviro.ActiveDirectoryImport
{
    public class PractitionerDetailsSourceConfig
    {
        public string ConfigName { get; set; }
        public string ConnectionString { get; set; }
        public string FieldSelectString { get; set; }
        /// <summary>
        /// Whether the PractitionerDetails view is enabled as a source for the current configuration.
        /// </summary>
        [XmlIgnore]
        public bool IsEnabled { get; set; }
        public FieldInfo Email { get; set; }
        public FieldInfo LicensureLastName { get; set; }
        public FieldInfo AdmissionDate { get; set; }
        public FieldInfo BirthMonth { get; set; }
        public FieldInfo BirthDay { get; set; }
        public FieldInfo ComplianceGroup { get; set; }
        public FieldInfo PractitionerNumber { get; set; }
        public FieldInfo Jurisdiction { get; set; }
        public FieldInfo GraduationDate { get; set; }
        public FieldInfo WAustraliaPractitionerID { get; set; }
        public FieldInfo HKPracticeCommencementDate { get; set; }
        public FieldInfo HKPrincipalCommencementDate { get; set; }
        public FieldInfo HKWaiveCoreCoursePrincipal { get; set; }
        public FieldInfo HKWaiveCoreCourseNonPrincipal { get; set; }
        public FieldInfo ILExemptNewlyAdmitted { get; set; }
        public FieldInfo ORExemptNewlyAdmitted { get; set; }
        public FieldInfo FLComplianceReportEndDate { get; set; }
        public FieldInfo PromotionDate { get; set; }
        public FieldInfo StartDate { get; set; } 

        /// <summary>
        /// Whether to import Practitioner Details - the external attributes of a PFB user
        /// </summary>
        public bool ImportPractitionerDetails { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor and runs it before it sets any
        /// property. As a result, an attribute that is missing from the XML keeps its new FieldInfo
        /// here instead of being null. The same holds for a config built in code.
        /// </summary>
        public PractitionerDetailsSourceConfig()
        {
            Email = new FieldInfo();
            LicensureLastName = new FieldInfo();
            AdmissionDate = new FieldInfo();
            BirthMonth = new FieldInfo();
            BirthDay = new FieldInfo();
            ComplianceGroup = new FieldInfo();
            PractitionerNumber = new FieldInfo();
            Jurisdiction = new FieldInfo();
            GraduationDate = new FieldInfo();
            WAustraliaPractitionerID = new FieldInfo();
            HKPracticeCommencementDate = new FieldInfo();
            HKPrincipalCommencementDate = new FieldInfo();
            HKWaiveCoreCoursePrincipal = new FieldInfo();
            HKWaiveCoreCourseNonPrincipal = new FieldInfo();
            ILExemptNewlyAdmitted = new FieldInfo();
            ORExemptNewlyAdmitted = new FieldInfo();
            FLComplianceReportEndDate = new FieldInfo();
            PromotionDate = new FieldInfo();
            StartDate = new FieldInfo();
            // The flag is set to false here, so practitioner details are not imported unless the
            // configuration or the XML turns the flag on.
            ImportPractitionerDetails = false;
        }
    }
}
