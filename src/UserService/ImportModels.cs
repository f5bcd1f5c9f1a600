namespace Velviro.ActiveDirectoryImport.UserService {
  using System.Runtime.Serialization;
  using System;


  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="PractitionerDetailsImportModel", Namespace="http://supportsite.example/webservices/")]
  [System.SerializableAttribute()]
  public class PractitionerDetailsImportModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
    
    [System.NonSerializedAttribute()]
    private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
    
    private PDImportAction ActionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string EmailField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string JurisdictionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string AdmissionDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PractitionerNumberField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string BirthMonthField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string BirthDayField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ComplianceGroupField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string LicensureLastNameField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string WAustraliaPractitionerIDField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string GraduationDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string HKPracticeCommencementDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string HKPrincipalCommencementDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string HKWaiveCoreCoursePrincipalField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string HKWaiveCoreCourseNonPrincipalField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ILExemptNewlyAdmittedField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ORExemptNewlyAdmittedField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string FLComplianceReportEndDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PromotionDateField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string StartDateField;
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
      get {
        return this.extensionDataField;
      }
      set {
        this.extensionDataField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
    public PDImportAction Action {
      get {
        return this.ActionField;
      }
      set {
        if ((this.ActionField.Equals(value) != true)) {
          this.ActionField = value;
          this.RaisePropertyChanged("Action");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string Email {
      get {
        return this.EmailField;
      }
      set {
        if ((object.ReferenceEquals(this.EmailField, value) != true)) {
          this.EmailField = value;
          this.RaisePropertyChanged("Email");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string Jurisdiction {
      get {
        return this.JurisdictionField;
      }
      set {
        if ((object.ReferenceEquals(this.JurisdictionField, value) != true)) {
          this.JurisdictionField = value;
          this.RaisePropertyChanged("Jurisdiction");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string AdmissionDate {
      get {
        return this.AdmissionDateField;
      }
      set {
        if ((object.ReferenceEquals(this.AdmissionDateField, value) != true)) {
          this.AdmissionDateField = value;
          this.RaisePropertyChanged("AdmissionDate");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string PractitionerNumber {
      get {
        return this.PractitionerNumberField;
      }
      set {
        if ((object.ReferenceEquals(this.PractitionerNumberField, value) != true)) {
          this.PractitionerNumberField = value;
          this.RaisePropertyChanged("PractitionerNumber");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string BirthMonth {
      get {
        return this.BirthMonthField;
      }
      set {
        if ((object.ReferenceEquals(this.BirthMonthField, value) != true)) {
          this.BirthMonthField = value;
          this.RaisePropertyChanged("BirthMonth");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string BirthDay {
      get {
        return this.BirthDayField;
      }
      set {
        if ((object.ReferenceEquals(this.BirthDayField, value) != true)) {
          this.BirthDayField = value;
          this.RaisePropertyChanged("BirthDay");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
    public string ComplianceGroup {
      get {
        return this.ComplianceGroupField;
      }
      set {
        if ((object.ReferenceEquals(this.ComplianceGroupField, value) != true)) {
          this.ComplianceGroupField = value;
          this.RaisePropertyChanged("ComplianceGroup");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
    public string LicensureLastName {
      get {
        return this.LicensureLastNameField;
      }
      set {
        if ((object.ReferenceEquals(this.LicensureLastNameField, value) != true)) {
          this.LicensureLastNameField = value;
          this.RaisePropertyChanged("LicensureLastName");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
    public string WAustraliaPractitionerID {
      get {
        return this.WAustraliaPractitionerIDField;
      }
      set {
        if ((object.ReferenceEquals(this.WAustraliaPractitionerIDField, value) != true)) {
          this.WAustraliaPractitionerIDField = value;
          this.RaisePropertyChanged("WAustraliaPractitionerID");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
    public string GraduationDate {
      get {
        return this.GraduationDateField;
      }
      set {
        if ((object.ReferenceEquals(this.GraduationDateField, value) != true)) {
          this.GraduationDateField = value;
          this.RaisePropertyChanged("GraduationDate");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
    public string HKPracticeCommencementDate {
      get {
        return this.HKPracticeCommencementDateField;
      }
      set {
        if ((object.ReferenceEquals(this.HKPracticeCommencementDateField, value) != true)) {
          this.HKPracticeCommencementDateField = value;
          this.RaisePropertyChanged("HKPracticeCommencementDate");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
    public string HKPrincipalCommencementDate {
      get {
        return this.HKPrincipalCommencementDateField;
      }
      set {
        if ((object.ReferenceEquals(this.HKPrincipalCommencementDateField, value) != true)) {
          this.HKPrincipalCommencementDateField = value;
          this.RaisePropertyChanged("HKPrincipalCommencementDate");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
    public string HKWaiveCoreCoursePrincipal {
      get {
        return this.HKWaiveCoreCoursePrincipalField;
      }
      set {
        if ((object.ReferenceEquals(this.HKWaiveCoreCoursePrincipalField, value) != true)) {
          this.HKWaiveCoreCoursePrincipalField = value;
          this.RaisePropertyChanged("HKWaiveCoreCoursePrincipal");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
    public string HKWaiveCoreCourseNonPrincipal {
      get {
        return this.HKWaiveCoreCourseNonPrincipalField;
      }
      set {
        if ((object.ReferenceEquals(this.HKWaiveCoreCourseNonPrincipalField, value) != true)) {
          this.HKWaiveCoreCourseNonPrincipalField = value;
          this.RaisePropertyChanged("HKWaiveCoreCourseNonPrincipal");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
    public string ILExemptNewlyAdmitted {
      get {
        return this.ILExemptNewlyAdmittedField;
      }
      set {
        if ((object.ReferenceEquals(this.ILExemptNewlyAdmittedField, value) != true)) {
          this.ILExemptNewlyAdmittedField = value;
          this.RaisePropertyChanged("ILExemptNewlyAdmitted");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
    public string ORExemptNewlyAdmitted {
      get {
        return this.ORExemptNewlyAdmittedField;
      }
      set {
        if ((object.ReferenceEquals(this.ORExemptNewlyAdmittedField, value) != true)) {
          this.ORExemptNewlyAdmittedField = value;
          this.RaisePropertyChanged("ORExemptNewlyAdmitted");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
    public string FLComplianceReportEndDate {
      get {
        return this.FLComplianceReportEndDateField;
      }
      set {
        if ((object.ReferenceEquals(this.FLComplianceReportEndDateField, value) != true)) {
          this.FLComplianceReportEndDateField = value;
          this.RaisePropertyChanged("FLComplianceReportEndDate");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
    public string PromotionDate {
      get {
        return this.PromotionDateField;
      }
      set {
        if ((object.ReferenceEquals(this.PromotionDateField, value) != true)) {
          this.PromotionDateField = value;
          this.RaisePropertyChanged("PromotionDate");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
    public string StartDate {
      get {
        return this.StartDateField;
      }
      set {
        if ((object.ReferenceEquals(this.StartDateField, value) != true)) {
          this.StartDateField = value;
          this.RaisePropertyChanged("StartDate");
        }
      }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="UserImportModel", Namespace="http://supportsite.example/webservices/")]
  [System.SerializableAttribute()]
  public class UserImportModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
    
    [System.NonSerializedAttribute()]
    private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ObjectGuidField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string NetworkAliasField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string EmailField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string FirstNameField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string LastNameField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string CompanyField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string OfficeLocationField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string SectionField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string DepartmentField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string JobTitleField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string WorkPhoneField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string CellPhoneField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string AlternatePhoneField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PagerPhoneField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string HomePhoneField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PagerEmailField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ManagerField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string NotesField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom1Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom2Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom3Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom4Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom5Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom6Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom7Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom8Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom9Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string Custom10Field;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ExternalIdField;
    
    private bool IsAccountDisabledField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private byte[] ProfileImageFileField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ProfileImageUrlField;
    
    private System.Nullable<System.DateTime> DateHiredField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string ProfileImageMd5HashField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string AssistantsField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string PlanReminderCcsField;
    
    [System.Runtime.Serialization.OptionalFieldAttribute()]
    private string CertificateCcsField;
    
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
      get {
        return this.extensionDataField;
      }
      set {
        this.extensionDataField = value;
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string ObjectGuid {
      get {
        return this.ObjectGuidField;
      }
      set {
        if ((object.ReferenceEquals(this.ObjectGuidField, value) != true)) {
          this.ObjectGuidField = value;
          this.RaisePropertyChanged("ObjectGuid");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string NetworkAlias {
      get {
        return this.NetworkAliasField;
      }
      set {
        if ((object.ReferenceEquals(this.NetworkAliasField, value) != true)) {
          this.NetworkAliasField = value;
          this.RaisePropertyChanged("NetworkAlias");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string Email {
      get {
        return this.EmailField;
      }
      set {
        if ((object.ReferenceEquals(this.EmailField, value) != true)) {
          this.EmailField = value;
          this.RaisePropertyChanged("Email");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string FirstName {
      get {
        return this.FirstNameField;
      }
      set {
        if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
          this.FirstNameField = value;
          this.RaisePropertyChanged("FirstName");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string LastName {
      get {
        return this.LastNameField;
      }
      set {
        if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
          this.LastNameField = value;
          this.RaisePropertyChanged("LastName");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string Company {
      get {
        return this.CompanyField;
      }
      set {
        if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
          this.CompanyField = value;
          this.RaisePropertyChanged("Company");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string OfficeLocation {
      get {
        return this.OfficeLocationField;
      }
      set {
        if ((object.ReferenceEquals(this.OfficeLocationField, value) != true)) {
          this.OfficeLocationField = value;
          this.RaisePropertyChanged("OfficeLocation");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
    public string Section {
      get {
        return this.SectionField;
      }
      set {
        if ((object.ReferenceEquals(this.SectionField, value) != true)) {
          this.SectionField = value;
          this.RaisePropertyChanged("Section");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
    public string Department {
      get {
        return this.DepartmentField;
      }
      set {
        if ((object.ReferenceEquals(this.DepartmentField, value) != true)) {
          this.DepartmentField = value;
          this.RaisePropertyChanged("Department");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
    public string JobTitle {
      get {
        return this.JobTitleField;
      }
      set {
        if ((object.ReferenceEquals(this.JobTitleField, value) != true)) {
          this.JobTitleField = value;
          this.RaisePropertyChanged("JobTitle");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
    public string WorkPhone {
      get {
        return this.WorkPhoneField;
      }
      set {
        if ((object.ReferenceEquals(this.WorkPhoneField, value) != true)) {
          this.WorkPhoneField = value;
          this.RaisePropertyChanged("WorkPhone");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
    public string CellPhone {
      get {
        return this.CellPhoneField;
      }
      set {
        if ((object.ReferenceEquals(this.CellPhoneField, value) != true)) {
          this.CellPhoneField = value;
          this.RaisePropertyChanged("CellPhone");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
    public string AlternatePhone {
      get {
        return this.AlternatePhoneField;
      }
      set {
        if ((object.ReferenceEquals(this.AlternatePhoneField, value) != true)) {
          this.AlternatePhoneField = value;
          this.RaisePropertyChanged("AlternatePhone");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
    public string PagerPhone {
      get {
        return this.PagerPhoneField;
      }
      set {
        if ((object.ReferenceEquals(this.PagerPhoneField, value) != true)) {
          this.PagerPhoneField = value;
          this.RaisePropertyChanged("PagerPhone");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
    public string HomePhone {
      get {
        return this.HomePhoneField;
      }
      set {
        if ((object.ReferenceEquals(this.HomePhoneField, value) != true)) {
          this.HomePhoneField = value;
          this.RaisePropertyChanged("HomePhone");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
    public string PagerEmail {
      get {
        return this.PagerEmailField;
      }
      set {
        if ((object.ReferenceEquals(this.PagerEmailField, value) != true)) {
          this.PagerEmailField = value;
          this.RaisePropertyChanged("PagerEmail");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
    public string Manager {
      get {
        return this.ManagerField;
      }
      set {
        if ((object.ReferenceEquals(this.ManagerField, value) != true)) {
          this.ManagerField = value;
          this.RaisePropertyChanged("Manager");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
    public string Notes {
      get {
        return this.NotesField;
      }
      set {
        if ((object.ReferenceEquals(this.NotesField, value) != true)) {
          this.NotesField = value;
          this.RaisePropertyChanged("Notes");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
    public string Custom1 {
      get {
        return this.Custom1Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom1Field, value) != true)) {
          this.Custom1Field = value;
          this.RaisePropertyChanged("Custom1");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
    public string Custom2 {
      get {
        return this.Custom2Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom2Field, value) != true)) {
          this.Custom2Field = value;
          this.RaisePropertyChanged("Custom2");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
    public string Custom3 {
      get {
        return this.Custom3Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom3Field, value) != true)) {
          this.Custom3Field = value;
          this.RaisePropertyChanged("Custom3");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
    public string Custom4 {
      get {
        return this.Custom4Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom4Field, value) != true)) {
          this.Custom4Field = value;
          this.RaisePropertyChanged("Custom4");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
    public string Custom5 {
      get {
        return this.Custom5Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom5Field, value) != true)) {
          this.Custom5Field = value;
          this.RaisePropertyChanged("Custom5");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
    public string Custom6 {
      get {
        return this.Custom6Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom6Field, value) != true)) {
          this.Custom6Field = value;
          this.RaisePropertyChanged("Custom6");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
    public string Custom7 {
      get {
        return this.Custom7Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom7Field, value) != true)) {
          this.Custom7Field = value;
          this.RaisePropertyChanged("Custom7");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
    public string Custom8 {
      get {
        return this.Custom8Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom8Field, value) != true)) {
          this.Custom8Field = value;
          this.RaisePropertyChanged("Custom8");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
    public string Custom9 {
      get {
        return this.Custom9Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom9Field, value) != true)) {
          this.Custom9Field = value;
          this.RaisePropertyChanged("Custom9");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
    public string Custom10 {
      get {
        return this.Custom10Field;
      }
      set {
        if ((object.ReferenceEquals(this.Custom10Field, value) != true)) {
          this.Custom10Field = value;
          this.RaisePropertyChanged("Custom10");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
    public string ExternalId {
      get {
        return this.ExternalIdField;
      }
      set {
        if ((object.ReferenceEquals(this.ExternalIdField, value) != true)) {
          this.ExternalIdField = value;
          this.RaisePropertyChanged("ExternalId");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=29)]
    public bool IsAccountDisabled {
      get {
        return this.IsAccountDisabledField;
      }
      set {
        if ((this.IsAccountDisabledField.Equals(value) != true)) {
          this.IsAccountDisabledField = value;
          this.RaisePropertyChanged("IsAccountDisabled");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
    public byte[] ProfileImageFile {
      get {
        return this.ProfileImageFileField;
      }
      set {
        if ((object.ReferenceEquals(this.ProfileImageFileField, value) != true)) {
          this.ProfileImageFileField = value;
          this.RaisePropertyChanged("ProfileImageFile");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
    public string ProfileImageUrl {
      get {
        return this.ProfileImageUrlField;
      }
      set {
        if ((object.ReferenceEquals(this.ProfileImageUrlField, value) != true)) {
          this.ProfileImageUrlField = value;
          this.RaisePropertyChanged("ProfileImageUrl");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
    public System.Nullable<System.DateTime> DateHired {
      get {
        return this.DateHiredField;
      }
      set {
        if ((this.DateHiredField.Equals(value) != true)) {
          this.DateHiredField = value;
          this.RaisePropertyChanged("DateHired");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
    public string ProfileImageMd5Hash {
      get {
        return this.ProfileImageMd5HashField;
      }
      set {
        if ((object.ReferenceEquals(this.ProfileImageMd5HashField, value) != true)) {
          this.ProfileImageMd5HashField = value;
          this.RaisePropertyChanged("ProfileImageMd5Hash");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
    public string Assistants {
      get {
        return this.AssistantsField;
      }
      set {
        if ((object.ReferenceEquals(this.AssistantsField, value) != true)) {
          this.AssistantsField = value;
          this.RaisePropertyChanged("Assistants");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
    public string PlanReminderCcs {
      get {
        return this.PlanReminderCcsField;
      }
      set {
        if ((object.ReferenceEquals(this.PlanReminderCcsField, value) != true)) {
          this.PlanReminderCcsField = value;
          this.RaisePropertyChanged("PlanReminderCcs");
        }
      }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
    public string CertificateCcs {
      get {
        return this.CertificateCcsField;
      }
      set {
        if ((object.ReferenceEquals(this.CertificateCcsField, value) != true)) {
          this.CertificateCcsField = value;
          this.RaisePropertyChanged("CertificateCcs");
        }
      }
    }
    
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
      System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
      if ((propertyChanged != null)) {
        propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
