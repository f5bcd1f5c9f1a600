/*
 * Lets the user edit one import data source setting across two tabs. One tab covers user accounts
 * read from Active Directory or an OLE DB source; the other covers practitioner details read from
 * a database. OnLoad builds a single UserSourceConfig from a saved name, a passed object or
 * defaults, then copies it into the controls. The Update methods copy control text back before
 * each preview or save. Preview runs the matching loader and adds the returned column names to
 * that tab's mapping boxes. Each tab validates and saves on its own, but both write the same
 * config object through UserDataSourceFactory.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using Velviro.ActiveDirectoryImport.QueryDesigner;
using Velviro.ActiveDirectoryImport.UserService;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Both tabs share one config object, and each Save button writes all of it. A save from either
    /// tab therefore stores the other tab's settings as they last stood in the object, not as they
    /// now appear in its controls.
    /// </summary>
    public class UserDataSourceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// These captions swap with the source type. ConnectionLabel and AttributesLabel pick
        /// between them for the required-field messages, and UpdateControlsFromConfig writes them
        /// to the two source captions.
        /// </summary>
        const string AdConnectionLabel = "AD Filter";
        const string DbConnectionLabel = "DB Connection";
        const string AdAttributesLabel = "AD Fields";
        const string DbAttributesLabel = "DB Select";
        /// <summary>
        /// Set only by the name constructor. A non-empty value makes OnLoad put it in the name box
        /// and look up the saved config of that name.
        /// </summary>
        readonly string ConfigNameToLoad;
        /// <summary>
        /// Raised just before UpdateControlsFromConfig sets the source radio buttons in code, so
        /// Datasource_CheckedChanged skips LoadDefaults for those changes. The handler clears it
        /// every time it runs.
        /// </summary>
        bool SuppressSourceTypeCheckedEvent;
        /// <summary>
        /// True when an existing config is being edited, either passed in or found by LoadConfig.
        /// UpdateControlsFromConfig then locks the source type and the name box, and the name box
        /// text is what LoadConfig passes to LoadConfigFromFile.
        /// </summary>
        bool IsExistingConfig;
        /// <summary>
        /// The config being edited. LoadConfig and LoadDefaults replace it wholesale, and the user
        /// data loader can replace it through its ref parameter.
        /// </summary>
        private UserSourceConfig UserSourceConfig;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnRestoreDefault;
        private ContextMenuStrip cmsQueryBuilder;
        private ToolStripMenuItem queryBuilderToolStripMenuItem;
        private ToolStripMenuItem textAreaToolStripMenuItem;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbMappings;
        private System.Windows.Forms.Label lblPlanCcs;
        private System.Windows.Forms.ComboBox lstPlanCcs;
        private System.Windows.Forms.Label lblCertificateCcs;
        private System.Windows.Forms.ComboBox lstCertificateCcs;
        private System.Windows.Forms.Label lblAssistants;
        private System.Windows.Forms.ComboBox lstAssistants;
        private System.Windows.Forms.ComboBox lstDateHired;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox lstDisabled;
        private System.Windows.Forms.Label lblDisabled;
        private System.Windows.Forms.ComboBox lstGuid;
        private System.Windows.Forms.Label lblGuid;
        private System.Windows.Forms.ComboBox lstPhotoUrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHomePhone;
        private System.Windows.Forms.ComboBox lstAltPhone;
        private System.Windows.Forms.Label lblAltPhone;
        private System.Windows.Forms.ComboBox lstHomePhone;
        private System.Windows.Forms.ComboBox lstPagerPhone;
        private System.Windows.Forms.Label lblPagerPhone;
        private System.Windows.Forms.ComboBox lstCellPhone;
        private System.Windows.Forms.Label lblCellPhone;
        private System.Windows.Forms.Label lblPagerEmail;
        private System.Windows.Forms.ComboBox lstPagerEmail;
        private System.Windows.Forms.ComboBox lstCustom1;
        private System.Windows.Forms.Label lblCustom1;
        private System.Windows.Forms.ComboBox lstCustom10;
        private System.Windows.Forms.Label lblCustom10;
        private System.Windows.Forms.ComboBox lstCustom7;
        private System.Windows.Forms.Label lblCustom7;
        private System.Windows.Forms.Label lblCustom5;
        private System.Windows.Forms.ComboBox lstCustom5;
        private System.Windows.Forms.Label lblExternalId;
        private System.Windows.Forms.ComboBox lstNotes;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.ComboBox lstCustom3;
        private System.Windows.Forms.Label lblCustom3;
        private System.Windows.Forms.ComboBox lstCustom6;
        private System.Windows.Forms.Label lblCustom6;
        private System.Windows.Forms.ComboBox lstCustom9;
        private System.Windows.Forms.Label lblCustom9;
        private System.Windows.Forms.ComboBox lstCustom4;
        private System.Windows.Forms.Label lblCustom4;
        private System.Windows.Forms.ComboBox lstCustom2;
        private System.Windows.Forms.Label lblCustom2;
        private System.Windows.Forms.ComboBox lstExternalID;
        private System.Windows.Forms.Label lblCustom8;
        private System.Windows.Forms.ComboBox lstCustom8;
        private System.Windows.Forms.ComboBox lstManager;
        private System.Windows.Forms.Label lblManager;
        private System.Windows.Forms.ComboBox lstPhoto;
        private System.Windows.Forms.Label lblPhotoFile;
        private System.Windows.Forms.ComboBox lstSection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox lstCompany;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox lstEmail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox lstLastName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox lstOfficeLocation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox lstDepartment;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox lstJobTitle;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox lstFirstName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox lstNetworkAlias;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox lstWorkPhone;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbSource;
        private System.Windows.Forms.Button btnGetFieldSelect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox lstUserIdField;
        private System.Windows.Forms.Button btnGetConnection;
        private System.Windows.Forms.CheckBox cbxDisableMissing;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSourceType;
        private System.Windows.Forms.RadioButton rbActiveDirectory;
        private System.Windows.Forms.RadioButton rbDatabase;
        private System.Windows.Forms.TextBox txtConnection;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Label lblConnectionString;
        private System.Windows.Forms.TabControl tabCSVDE;
        private System.Windows.Forms.TabPage tabPageData;
        private System.Windows.Forms.DataGrid dataGrid1;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.TabPage tabPageErrors;
        private System.Windows.Forms.TextBox txtErrors;
        private System.Windows.Forms.TextBox txtAttributes;
        private System.Windows.Forms.Label lblAttributes;
        private System.Windows.Forms.GroupBox gbPractitionerDetailsSource;
        private System.Windows.Forms.Button btnGetFieldSelectPD;
        private System.Windows.Forms.Button btnGetConnectionPD;
        private System.Windows.Forms.TextBox txtConnectionPD;
        private System.Windows.Forms.Button btnPreviewPD;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPageDataPD;
        private System.Windows.Forms.DataGrid dgPreviewPD;
        private System.Windows.Forms.TabPage tabPageLogPD;
        private System.Windows.Forms.TextBox txtLogPD;
        private System.Windows.Forms.TabPage tabPageErrorsPD;
        private System.Windows.Forms.TextBox txtErrorsPD;
        private System.Windows.Forms.TextBox txtAttributesPD;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnSavePD;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.GroupBox gbMappingsPD;
        private System.Windows.Forms.ComboBox lstLicLastName;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox lstBirthMonth;
        private System.Windows.Forms.ComboBox lstEmailPD;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox lstPractitionerNumber;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox lstGraduationDate;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox lstJurisdiction;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox lstAdmissionDate;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label4;
        private RadioButton rbDisableUserImport;
        private RadioButton rbEnableUserImport;
        private Label label13;
        private Label label14;
        private RadioButton rbDisablePdImport;
        private RadioButton rbEnablePdImport;
        private GroupBox groupBox1;
        private Panel panel1;
        private ComboBox lstBirthDay;
        private Label label18;
        private ComboBox lstHKPrincipalCommencement;
        private Label label22;
        private ComboBox lstHKPracticeCommencement;
        private Label label21;
        private ComboBox lstHKPrincipalWaiveCore;
        private Label label23;
        private ComboBox lstHKNonPrincipalWaiveCore;
        private Label label24;
        private ComboBox lstILExemptNewlyAdmitted;
        private Label label25;
        private ComboBox lstWAustraliaPID;
        private Label label19;
        private ComboBox lstComplianceGroup;
        private Label label26;
        private ComboBox lstORExemptNewlyAdmitted;
        private Label label27;
        private ComboBox lstFLComplianceReportEndDate;
        private Label label28;
        private ComboBox lstPromotionDate;
        private Label label29;
        private ComboBox lstStartDate;
        private Label label30;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only stores the name here; the lookup happens in OnLoad, which falls back to defaults
        /// when nothing is found under that name.
        /// </summary>
        public UserDataSourceForm(string configName)
        {
            ConfigNameToLoad = configName;
            InitializeComponent();
        }

        /// <summary>
        /// The caller's object is edited in place: Update and save calls change it unless a loader
        /// or Restore Defaults puts another object in the field.
        /// </summary>
        public UserDataSourceForm(UserSourceConfig config)
        {
            UserSourceConfig = config;
            IsExistingConfig = true;
            InitializeComponent();
        }

        /// <summary>
        /// With neither a name nor an object, OnLoad starts from the Active Directory defaults.
        /// </summary>
        public UserDataSourceForm()
        {
            // Required for Windows Form Designer support.
            InitializeComponent();
        }

        /// <summary>
        /// Used in the required-field message. Example: an empty connection box in AD mode gives
        /// "AD Filter is required."; in database mode it gives "DB Connection is required.".
        /// </summary>
        private string ConnectionLabel => rbActiveDirectory.Checked ? AdConnectionLabel : DbConnectionLabel;

        private string AttributesLabel => rbActiveDirectory.Checked ? AdAttributesLabel : DbAttributesLabel;

        /// <summary>
        /// Unboxes the enum key from the selected KeyValuePair item. With nothing selected,
        /// SelectedItem is null and the cast throws, so IsValidForSave checks SelectedIndex before
        /// reading this.
        /// </summary>
        protected UserIdentifierField SelectedUserIdField
        {
            get { return (UserIdentifierField)((KeyValuePair<Enum, string>)lstUserIdField.SelectedItem).Key; }
        }

        /// <summary>
        /// The order matters. The config must exist and carry a practitioner details part before
        /// UpdateControlsFromConfig reads both parts. The id list must also be bound before
        /// SetSelectedUserIdField tries to select in it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // On the name path, LoadConfig reads the saved config and falls back to defaults for
            // both parts when none is found.
            if (!string.IsNullOrEmpty(ConfigNameToLoad))
            {
                this.txtName.Text = ConfigNameToLoad;
                LoadConfig();
            }
            else if (UserSourceConfig == null)
            {
                // With no name and no passed object, start from the Active Directory defaults.
                UserSourceConfig = new ActiveDirectoryDataControl().GetDefaultConfiguration();
            }

            // Fill in default practitioner details settings when the loaded or passed config has
            // none, because every practitioner details method reads this part without a null
            // check.
            if (UserSourceConfig.PDSourceConfig == null)
            {
                UserSourceConfig.PDSourceConfig =new PractitionerDetailsDataControl().GetDefaultConfiguration();
            }


            // This binding must come before UpdateControlsFromConfig, which selects the config's
            // id field in this box.
            this.lstUserIdField.DataSource = EnumHelper.ToList(typeof(UserIdentifierField));

            UpdateControlsFromConfig();

        }

        /// <summary>
        /// Update the appropriate data source config using the control values from the form.
        /// </summary>
        private void UpdateConfig()
        {
            // In AD mode ConnectionString and FieldSelectString hold the AD filter and field list;
            // in database mode they hold the OLE DB connection and SELECT statement, matching the
            // captions set in UpdateControlsFromConfig.
            UserSourceConfig.ConnectionString = txtConnection.Text;
            UserSourceConfig.FieldSelectString = txtAttributes.Text;
            UserSourceConfig.ConfigName = txtName.Text;
            UserSourceConfig.DisableMissingUsers = cbxDisableMissing.Checked;
            // No control sets this value, so this form always stores false.
            UserSourceConfig.GenerateUnknownLocations = false;
            // This is the same unboxing as SelectedUserIdField, so it throws if the id list has no
            // selection.
            UserSourceConfig.UserIdField = (UserIdentifierField)((KeyValuePair<Enum, string>)lstUserIdField.SelectedItem).Key;

            // Each mapping stores the combo box text, whether typed or picked from preview
            // columns. An empty box stores an empty name.
            UserSourceConfig.Guid.Name = lstGuid.Text;
            UserSourceConfig.CompanyName.Name = lstCompany.Text;
            UserSourceConfig.Department.Name = lstDepartment.Text;
            UserSourceConfig.Disabled.Name = lstDisabled.Text;
            UserSourceConfig.Email.Name = lstEmail.Text;
            UserSourceConfig.FirstName.Name = lstFirstName.Text;
            UserSourceConfig.JobTitle.Name = lstJobTitle.Text;
            UserSourceConfig.LastName.Name = lstLastName.Text;
            UserSourceConfig.ManagerUserName.Name = lstManager.Text;
            UserSourceConfig.NetworkAlias.Name = lstNetworkAlias.Text;
            UserSourceConfig.OfficeLocation.Name = lstOfficeLocation.Text;
            UserSourceConfig.Photo.Name = lstPhoto.Text;
            UserSourceConfig.PhotoUrl.Name = lstPhotoUrl.Text;
            UserSourceConfig.Section.Name = lstSection.Text;
            UserSourceConfig.WorkPhone.Name = lstWorkPhone.Text;
            UserSourceConfig.CellPhone.Name = lstCellPhone.Text;
            UserSourceConfig.HomePhone.Name = lstHomePhone.Text;
            UserSourceConfig.AlternatePhone.Name = lstAltPhone.Text;
            UserSourceConfig.PagerPhone.Name = lstPagerPhone.Text;
            UserSourceConfig.PagerEmail.Name = lstPagerEmail.Text;
            UserSourceConfig.ExternalID.Name = lstExternalID.Text;
            UserSourceConfig.Notes.Name = lstNotes.Text;
            UserSourceConfig.CustomFieldValue1.Name = lstCustom1.Text;
            UserSourceConfig.CustomFieldValue2.Name = lstCustom2.Text;
            UserSourceConfig.CustomFieldValue3.Name = lstCustom3.Text;
            UserSourceConfig.CustomFieldValue4.Name = lstCustom4.Text;
            UserSourceConfig.CustomFieldValue5.Name = lstCustom5.Text;
            UserSourceConfig.CustomFieldValue6.Name = lstCustom6.Text;
            UserSourceConfig.CustomFieldValue7.Name = lstCustom7.Text;
            UserSourceConfig.CustomFieldValue8.Name = lstCustom8.Text;
            UserSourceConfig.CustomFieldValue9.Name = lstCustom9.Text;
            UserSourceConfig.CustomFieldValue10.Name = lstCustom10.Text;
            UserSourceConfig.DateHired.Name = lstDateHired.Text;

            // These three are stored even in AD mode, where their controls are hidden, so their
            // last text is kept in the config.
            UserSourceConfig.Assistants.Name = lstAssistants.Text;
            UserSourceConfig.PlanReminderCcs.Name = lstPlanCcs.Text;
            UserSourceConfig.CertificateCcs.Name = lstCertificateCcs.Text;

            // The radio button decides the stored type, replacing whatever LoadUserData last set.
            UserSourceConfig.UserSourceType = rbActiveDirectory.Checked ? DataSourceType.ActiveDirectory : DataSourceType.Database;

            // Only the Enable button is read. The two buttons share a panel and are exclusive, so
            // "not enabled" means disabled.
            UserSourceConfig.ImportAccounts = rbEnableUserImport.Checked;
        }
        /// <summary>
        /// Copies the practitioner details tab into the nested config. That tab has no name box of
        /// its own, so the shared name box gives both parts the same ConfigName.
        /// </summary>
        private void UpdatePDConfig()
        {
            UserSourceConfig.PDSourceConfig.ConnectionString = txtConnectionPD.Text;
            UserSourceConfig.PDSourceConfig.FieldSelectString = txtAttributesPD.Text;
            UserSourceConfig.PDSourceConfig.ConfigName = txtName.Text;
            UserSourceConfig.PDSourceConfig.Email.Name = lstEmailPD.Text;
            UserSourceConfig.PDSourceConfig.AdmissionDate.Name = lstAdmissionDate.Text;
            UserSourceConfig.PDSourceConfig.BirthMonth.Name = lstBirthMonth.Text;
            UserSourceConfig.PDSourceConfig.BirthDay.Name = lstBirthDay.Text;
            UserSourceConfig.PDSourceConfig.ComplianceGroup.Name = lstComplianceGroup.Text;
            UserSourceConfig.PDSourceConfig.LicensureLastName.Name = lstLicLastName.Text;
            UserSourceConfig.PDSourceConfig.PractitionerNumber.Name = lstPractitionerNumber.Text;
            UserSourceConfig.PDSourceConfig.Jurisdiction.Name = lstJurisdiction.Text;
            UserSourceConfig.PDSourceConfig.GraduationDate.Name = lstGraduationDate.Text;
            UserSourceConfig.PDSourceConfig.WAustraliaPractitionerID.Name = lstWAustraliaPID.Text;
            UserSourceConfig.PDSourceConfig.HKPracticeCommencementDate.Name = lstHKPracticeCommencement.Text;
            UserSourceConfig.PDSourceConfig.HKPrincipalCommencementDate.Name = lstHKPrincipalCommencement.Text;
            UserSourceConfig.PDSourceConfig.HKWaiveCoreCourseNonPrincipal.Name = lstHKNonPrincipalWaiveCore.Text;
            UserSourceConfig.PDSourceConfig.HKWaiveCoreCoursePrincipal.Name = lstHKPrincipalWaiveCore.Text;
            UserSourceConfig.PDSourceConfig.ILExemptNewlyAdmitted.Name = lstILExemptNewlyAdmitted.Text;
            UserSourceConfig.PDSourceConfig.ORExemptNewlyAdmitted.Name = lstORExemptNewlyAdmitted.Text;
            UserSourceConfig.PDSourceConfig.FLComplianceReportEndDate.Name = lstFLComplianceReportEndDate.Text;
            UserSourceConfig.PDSourceConfig.PromotionDate.Name = lstPromotionDate.Text;
            UserSourceConfig.PDSourceConfig.StartDate.Name = lstStartDate.Text;

            // As with user import, only the Enable button is read.
            UserSourceConfig.PDSourceConfig.ImportPractitionerDetails = rbEnablePdImport.Checked;
        }

        /// <summary>
        /// Sets the type on the shared config, then passes the field by ref so the factory may
        /// leave a different object there. Later Update and save calls act on whatever object it
        /// leaves. Messages come back through the out parameter rather than as an exception, and
        /// btnPreview_Click checks them before touching the data set.
        /// </summary>
        private DataSet LoadUserData(DataSourceType type, out string messages)
        {
            UserSourceConfig.UserSourceType = type;
            return UserDataSourceFactory.GetUserData(ref UserSourceConfig, out messages);
        }

        /// <summary>
        /// A property cannot be passed by ref. The nested config is therefore copied to a local,
        /// passed to the loader, and written back to keep any object the loader puts in its place.
        /// </summary>
        private DataSet LoadPDData()
        {
            PractitionerDetailsSourceConfig pdConfig = UserSourceConfig.PDSourceConfig;
            DataSet ds = new PractitionerDetailsDataControl().LoadData(ref pdConfig);
            UserSourceConfig.PDSourceConfig = pdConfig;
            return ds;
        }

        /// <summary>
        /// Pushes the whole config into the controls, sets the mode-dependent state of the user
        /// tab, and then fills the practitioner details tab. It runs on load and after Restore
        /// Defaults or a user switch of source type.
        /// </summary>
        private void UpdateControlsFromConfig()
        {
            this.lstGuid.Text = UserSourceConfig.Guid.Name;
            this.lstNetworkAlias.Text = UserSourceConfig.NetworkAlias.Name;
            this.lstEmail.Text = UserSourceConfig.Email.Name;
            this.lstFirstName.Text = UserSourceConfig.FirstName.Name;
            this.lstLastName.Text = UserSourceConfig.LastName.Name;
            this.lstCompany.Text = UserSourceConfig.CompanyName.Name;
            this.lstOfficeLocation.Text = UserSourceConfig.OfficeLocation.Name;
            this.lstSection.Text = UserSourceConfig.Section.Name;
            this.lstDepartment.Text = UserSourceConfig.Department.Name;
            this.lstJobTitle.Text = UserSourceConfig.JobTitle.Name;
            this.lstWorkPhone.Text = UserSourceConfig.WorkPhone.Name;
            this.lstManager.Text = UserSourceConfig.ManagerUserName.Name;
            this.lstPhoto.Text = UserSourceConfig.Photo.Name;
            this.lstPhotoUrl.Text = UserSourceConfig.PhotoUrl.Name;
            this.lstDisabled.Text = UserSourceConfig.Disabled.Name;
            this.lstCellPhone.Text = UserSourceConfig.CellPhone.Name;
            this.lstAltPhone.Text = UserSourceConfig.AlternatePhone.Name;
            this.lstPagerPhone.Text = UserSourceConfig.PagerPhone.Name;
            this.lstPagerEmail.Text = UserSourceConfig.PagerEmail.Name;
            this.lstHomePhone.Text = UserSourceConfig.HomePhone.Name;
            this.lstNotes.Text = UserSourceConfig.Notes.Name;
            this.lstExternalID.Text = UserSourceConfig.ExternalID.Name;
            this.lstCustom1.Text = UserSourceConfig.CustomFieldValue1.Name;
            this.lstCustom2.Text = UserSourceConfig.CustomFieldValue2.Name;
            this.lstCustom3.Text = UserSourceConfig.CustomFieldValue3.Name;
            this.lstCustom4.Text = UserSourceConfig.CustomFieldValue4.Name;
            this.lstCustom5.Text = UserSourceConfig.CustomFieldValue5.Name;
            this.lstCustom6.Text = UserSourceConfig.CustomFieldValue6.Name;
            this.lstCustom7.Text = UserSourceConfig.CustomFieldValue7.Name;
            this.lstCustom8.Text = UserSourceConfig.CustomFieldValue8.Name;
            this.lstCustom9.Text = UserSourceConfig.CustomFieldValue9.Name;
            this.lstCustom10.Text = UserSourceConfig.CustomFieldValue10.Name;
            this.lstDateHired.Text = UserSourceConfig.DateHired.Name;

            this.lstAssistants.Text = UserSourceConfig.Assistants.Name;
            this.lstPlanCcs.Text = UserSourceConfig.PlanReminderCcs.Name;
            this.lstCertificateCcs.Text = UserSourceConfig.CertificateCcs.Name;

            // The name box is overwritten too, so Restore Defaults replaces the typed name with
            // the default config's name.
            this.txtName.Text = UserSourceConfig.ConfigName;
            this.txtConnection.Text = UserSourceConfig.ConnectionString;
            this.txtAttributes.Text = UserSourceConfig.FieldSelectString;
            this.cbxDisableMissing.Checked = UserSourceConfig.DisableMissingUsers;

            // Both buttons of the pair are set, so the pair matches the flag whichever button was
            // checked before.
            rbEnableUserImport.Checked = UserSourceConfig.ImportAccounts;
            rbDisableUserImport.Checked = !rbEnableUserImport.Checked;

            // Raised so that a CheckedChanged caused by this assignment does not call
            // LoadDefaults, which would throw away the config being shown.
            SuppressSourceTypeCheckedEvent = true;
            this.rbActiveDirectory.Checked = (UserSourceConfig.UserSourceType == DataSourceType.ActiveDirectory);

            // Raised again because the handler clears the flag after each event it handles.
            SuppressSourceTypeCheckedEvent = true;
            this.rbDatabase.Checked = !this.rbActiveDirectory.Checked;

            // In AD mode the id field is forced to Guid and its list is locked. The Guid, Disabled
            // and Network Alias mappings get AD attribute names when empty and are then locked.
            // The OLE DB connection builder button is disabled.
            if (rbActiveDirectory.Checked)
            {//AD

                btnGetConnection.Enabled = false;
                lblAttributes.Text = AdAttributesLabel;
                lblConnectionString.Text = AdConnectionLabel;
                UserSourceConfig.UserIdField = UserIdentifierField.Guid;
                lstUserIdField.Enabled = false;
                cbxDisableMissing.Visible = true;
                // Only an empty box gets a default, so a name already in the config is kept.
                if (string.IsNullOrEmpty(lstGuid.Text))
                    lstGuid.Text = "objectGuid";

                if (string.IsNullOrEmpty(lstDisabled.Text))
                    lstDisabled.Text = "userAccountControl";

                if (string.IsNullOrEmpty(lstNetworkAlias.Text))
                    lstNetworkAlias.Text = "sAMAccountName";

                lstGuid.Enabled = false;
                lstDisabled.Enabled = false;
                lstNetworkAlias.Enabled = false;

                // The Assistants and the two Cc list mappings are offered only for database
                // sources.
                lblAssistants.Visible = false;
                lstAssistants.Visible = false;
                lblPlanCcs.Visible = false;
                lstPlanCcs.Visible = false;
                lblCertificateCcs.Visible = false;
                lstCertificateCcs.Visible = false;
            }
            else
            {//DB
                // In database mode all three id mappings are editable and the user picks the id
                // field. The disable-missing option is cleared and hidden, so a database config
                // always saves it as false.
                btnGetConnection.Enabled = true;
                lstUserIdField.Enabled = true;
                lblAttributes.Text = DbAttributesLabel;
                lblConnectionString.Text = DbConnectionLabel;

                lstGuid.Enabled = true;
                lstDisabled.Enabled = true;
                lstNetworkAlias.Enabled = true;
                cbxDisableMissing.Checked = false;
                cbxDisableMissing.Visible = false;

                lblAssistants.Visible = true;
                lstAssistants.Visible = true;
                lblPlanCcs.Visible = true;
                lstPlanCcs.Visible = true;
                lblCertificateCcs.Visible = true;
                lstCertificateCcs.Visible = true;
            }


            // Runs after the AD branch so that the forced Guid is what gets selected.
            SetSelectedUserIdField(UserSourceConfig.UserIdField);

            // For an existing config the source type and name are locked, so the user cannot
            // trigger Datasource_CheckedChanged and reset the config to defaults.
            if (IsExistingConfig)
            {
                rbDatabase.Enabled = false;
                rbActiveDirectory.Enabled = false;
                txtName.Enabled = false;
            }
            UpdatePDUserControlsFromConfig();
        }
        /// <summary>
        /// Assumes PDSourceConfig is set. OnLoad, LoadConfig and LoadDefaultsPD fill it with
        /// defaults when it is missing.
        /// </summary>
        private void UpdatePDUserControlsFromConfig()
        {
            lstEmailPD.Text = this.UserSourceConfig.PDSourceConfig.Email.Name;
            lstAdmissionDate.Text = UserSourceConfig.PDSourceConfig.AdmissionDate.Name;
            lstBirthMonth.Text = UserSourceConfig.PDSourceConfig.BirthMonth.Name;
            lstBirthDay.Text = UserSourceConfig.PDSourceConfig.BirthDay.Name;
            lstComplianceGroup.Text = UserSourceConfig.PDSourceConfig.ComplianceGroup.Name;
            lstLicLastName.Text = UserSourceConfig.PDSourceConfig.LicensureLastName.Name;
            lstPractitionerNumber.Text = UserSourceConfig.PDSourceConfig.PractitionerNumber.Name;
            lstJurisdiction.Text = UserSourceConfig.PDSourceConfig.Jurisdiction.Name;
            lstGraduationDate.Text = UserSourceConfig.PDSourceConfig.GraduationDate.Name;
            lstWAustraliaPID.Text = UserSourceConfig.PDSourceConfig.WAustraliaPractitionerID.Name;
            lstHKPracticeCommencement.Text = UserSourceConfig.PDSourceConfig.HKPracticeCommencementDate.Name;
            lstHKPrincipalCommencement.Text = UserSourceConfig.PDSourceConfig.HKPrincipalCommencementDate.Name;
            lstHKNonPrincipalWaiveCore.Text = UserSourceConfig.PDSourceConfig.HKWaiveCoreCourseNonPrincipal.Name;
            lstHKPrincipalWaiveCore.Text = UserSourceConfig.PDSourceConfig.HKWaiveCoreCoursePrincipal.Name;
            lstILExemptNewlyAdmitted.Text = UserSourceConfig.PDSourceConfig.ILExemptNewlyAdmitted.Name;
            lstFLComplianceReportEndDate.Text = UserSourceConfig.PDSourceConfig.FLComplianceReportEndDate.Name;
            lstORExemptNewlyAdmitted.Text = UserSourceConfig.PDSourceConfig.ORExemptNewlyAdmitted.Name;
            lstPromotionDate.Text = UserSourceConfig.PDSourceConfig.PromotionDate.Name;
            lstStartDate.Text = UserSourceConfig.PDSourceConfig.StartDate.Name;

            txtConnectionPD.Text = UserSourceConfig.PDSourceConfig.ConnectionString;
            txtAttributesPD.Text = UserSourceConfig.PDSourceConfig.FieldSelectString;

            rbEnablePdImport.Checked = UserSourceConfig.PDSourceConfig.ImportPractitionerDetails;
            rbDisablePdImport.Checked = !rbEnablePdImport.Checked;
        }

        /// <summary>
        /// Selects by building an equal KeyValuePair. KeyValuePair is a struct compared by value,
        /// so the item matches only if the bound list holds the same key with the same description
        /// text.
        /// </summary>
        private void SetSelectedUserIdField(UserIdentifierField userId)
        {
            lstUserIdField.SelectedItem =
                    new KeyValuePair<Enum, string>(userId, EnumHelper.GetDescription(userId));
        }

        /// <summary>
        /// load the config from a file using the applications startup path, and the config name from the txtName object. Loads the defaults if no config was found.
        /// </summary>
        private void LoadConfig()
        {
            UserSourceConfig = UserDataSourceFactory.LoadConfigFromFile(Application.StartupPath, txtName.Text);

            // An empty ConfigName on the result is the not-found signal. Both parts then fall back
            // to defaults and IsExistingConfig stays false, so the source type and name stay
            // editable.
            if (string.IsNullOrEmpty(UserSourceConfig.ConfigName))
            {
                UserSourceConfig = new ActiveDirectoryDataControl().GetDefaultConfiguration();
                UserSourceConfig.PDSourceConfig = new PractitionerDetailsDataControl().GetDefaultConfiguration();
            }
            else
            {
                IsExistingConfig = true;
            }
        }

        /// <summary>
        /// Save the current config to a file in the application startup path.
        /// </summary>
        private void SaveConfig()
        {
            // Copies the user tab before writing. The practitioner details part is written as it
            // stands in the object and is not reread from its tab.
            UpdateConfig();
            UserDataSourceFactory.SaveConfigFile(Application.StartupPath, UserSourceConfig);
        }

        /// <summary>
        /// Copies only the practitioner details tab before writing. The user account part goes to
        /// the file as last copied by a preview or save, or as loaded, so other edits on the user
        /// tab are not included.
        /// </summary>
        private void SavePDConfig()
        {
            UpdatePDConfig();

            if (UserSourceConfig != null)
            {
                // The outer name is set from the box here because UpdatePDConfig copied it only
                // into the nested part.
                UserSourceConfig.ConfigName = txtName.Text;
                UserDataSourceFactory.SaveConfigFile(Application.StartupPath, UserSourceConfig);
            }
        }

        /// <summary>
        /// Checks the connection, then the name, then the field or select text, stopping at the
        /// first empty one. Only that message is shown and focus moves to that box. Example: with
        /// both the connection and the name empty, only the connection message appears.
        /// </summary>
        private bool IsConnectInfoValid()
        {
            bool isValid = true;
            if (string.IsNullOrEmpty(txtConnection.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show(ConnectionLabel + " is required.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtConnection.Focus();
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("The Name field cannot be empty. Give this data source a Name.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtName.Focus();
            }
            else if (string.IsNullOrEmpty(txtAttributes.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show(AttributesLabel + " is required.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtAttributes.Focus();
            }

            return isValid;
        }

        /// <summary>
        /// Runs the same three checks for the practitioner details tab, with fixed database wording
        /// because that tab has no source type choice.
        /// </summary>
        private bool IsPDConnectInfoValid()
        {
            bool isValid = true;

            if (string.IsNullOrEmpty(txtConnectionPD.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("DB Connection is required.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtConnectionPD.Focus();
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("The Name field cannot be empty. Give this data source a Name.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtName.Focus();
            }
            else if (string.IsNullOrEmpty(txtAttributesPD.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("DB Select is required.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtAttributesPD.Focus();
            }
            return isValid;
        }

        /// <summary>
        /// Checks everything needed before a user tab save: connection info, a chosen id field, and
        /// a filled mapping for that id field. It stops at the first failure, after showing that
        /// failure's message.
        /// </summary>
        private bool IsValidForSave()
        {
            bool isValid = true;

            if (!IsConnectInfoValid())
            {
                return false;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("The Name field cannot be empty. Give this data source a Name.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtName.Focus();
            }
            else if (lstUserIdField.SelectedIndex <= 0)
            {
                isValid = false;
                AutoClosingMessageBox.Show("The Unique User Identification Field is required", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                lstUserIdField.Focus();
            }
            else
            {
                // Maps the chosen id field to its mapping box. Example: ExternalId with an empty
                // External ID box fails with a message naming the field's description and moves
                // focus to that box. Any other enum value leaves cbo null and always fails, with
                // no box to focus.
                ComboBox cbo = null;
                switch (SelectedUserIdField)
                {
                    case UserIdentifierField.Email:
                        cbo = lstEmail;
                        break;
                    case UserIdentifierField.ExternalId:
                        cbo = lstExternalID;
                        break;
                    case UserIdentifierField.NetworkAlias:
                        cbo = lstNetworkAlias;
                        break;
                    case UserIdentifierField.Guid:
                        cbo = lstGuid;
                        break;
                }

                if (cbo == null || string.IsNullOrEmpty(cbo.Text))
                {
                    isValid = false;
                    AutoClosingMessageBox.Show("A value must be selected in the " + EnumHelper.GetDescription(SelectedUserIdField) + " mapping field", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                    if (cbo != null)
                        cbo.Focus();
                }
            }

            return isValid;
        }

        /// <summary>
        /// Practitioner details records need Email and Regulatory Jurisdiction mapped; the other
        /// mappings may stay empty.
        /// </summary>
        private bool IsPDValidForSave()
        {
            bool isValid = true;

            if (!IsPDConnectInfoValid())
            {
                return false;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("The Name field cannot be empty. Give this data source a Name.", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                txtName.Focus();
            }
            else if (string.IsNullOrEmpty(lstEmailPD.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("Email must be mapped to a source field", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                lstEmailPD.Focus();
            }
            else if (string.IsNullOrEmpty(lstJurisdiction.Text))
            {
                isValid = false;
                AutoClosingMessageBox.Show("Regulatory Jurisdiction must be mapped to a source field", string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                lstJurisdiction.Focus();
            }

            return isValid;
        }

        /// <summary>
        /// Restore Defaults for the user tab builds a fresh default config from the loader for the
        /// current source type and reloads every control. This also overwrites the name box and the
        /// practitioner details controls from the new object.
        /// </summary>
        private void LoadDefaults()
        {
            UserDataControlBase source;
            if (rbActiveDirectory.Checked)
            {
                source = new ActiveDirectoryDataControl();
            }
            else
            {
                source = new OleDbUserDataControl();
            }

            this.UserSourceConfig = source.GetDefaultConfiguration();
            UpdateControlsFromConfig();
        }

        /// <summary>
        /// Replaces only the practitioner details part, leaving the user settings and the name
        /// untouched.
        /// </summary>
        private void LoadDefaultsPD()
        {
            this.UserSourceConfig.PDSourceConfig = new PractitionerDetailsDataControl().GetDefaultConfiguration();
            UpdatePDUserControlsFromConfig();
        }

        /// <summary>
        /// Validates, copies the tab into the config, loads the data, shows the first table, and
        /// offers its column names in the mapping boxes. The finally block restores the cursor
        /// after the early returns and after errors too.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (IsConnectInfoValid())
            {

                txtLog.Text = string.Empty;
                txtErrors.Text = string.Empty;

                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Copies the controls first, so the load uses the text on screen, including
                    // unsaved edits.
                    UpdateConfig();
                    string errorMesages;
                    DataSet ds = LoadUserData(rbActiveDirectory.Checked ? DataSourceType.ActiveDirectory : DataSourceType.Database, out errorMesages);

                    // The loader's messages are shown before Tables[0] is read, since a source that
                    // fails its checks returns no data set.
                    if (!string.IsNullOrEmpty(errorMesages))
                    {
                        AutoClosingMessageBox.Show("Could not load Data Source: " + errorMesages, string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
                        return;
                    }

                    // A data set with no tables leaves the grid and the mapping lists as they
                    // were.
                    if (ds.Tables.Count == 0)
                    {
                        return;
                    }

                    // The caption shows the first table's row count, for example "Data Preview (42
                    // records)", and the grid binds to that table's default view.
                    this.dataGrid1.CaptionText = "Data Preview (" + ds.Tables[0].Rows.Count + " records)";
                    this.dataGrid1.DataSource = ds.Tables[0].DefaultView;

                    // Adds each column name to every ComboBox directly inside gbMappings that
                    // lacks it. Names collect across previews and are never removed. Example:
                    // columns mail and sn are each added once per box, even after a second
                    // preview. lstUserIdField sits in gbSource and is not touched.
                    foreach (DataColumn col in ds.Tables[0].Columns)
                    {
                        foreach (Control ctrl in gbMappings.Controls)
                        {
                            // This is an exact type match, so only plain ComboBox controls take
                            // names, not subclasses.
                            if (ctrl.GetType() == ComboBoxType)
                            {
                                ComboBox cmb = (ComboBox)ctrl;
                                if (!cmb.Items.Contains(col.ColumnName))
                                    cmb.Items.Add(col.ColumnName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure from the copy, the load or the binding goes to the Errors tab
                    // and a dialog. The config still holds the values copied from the controls.
                    this.txtErrors.Text = "Error loading user source data: " + ex.Message + "  Please review the connection string and select statement.";
                    AutoClosingMessageBox.Show(this, this.txtErrors.Text, "Error Loading User Source Data", 30000, MessageBoxButtons.OK, DialogResult.None);
                }
                finally
                {
                    Cursor.Current = current;
                }
            }

        }

        /// <summary>
        /// Follows the same flow as btnPreview_Click for the practitioner details tab. It fills
        /// only gbMappingsPD and has no loader messages to check.
        /// </summary>
        private void btnPreviewPD_Click(object sender, EventArgs e)
        {
            if (IsPDConnectInfoValid())
            {

                txtLogPD.Text = string.Empty;
                txtErrorsPD.Text = string.Empty;

                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Copies the tab so the loader reads the current connection and select text.
                    UpdatePDConfig();

                    DataSet ds = LoadPDData();

                    this.dgPreviewPD.CaptionText = "Data Preview (" + ds.Tables[0].Rows.Count + " records)";
                    this.dgPreviewPD.DataSource = ds.Tables[0].DefaultView;

                    if (ds.Tables.Count == 0)
                        return;

                    foreach (DataColumn col in ds.Tables[0].Columns)
                    {
                        foreach (Control ctrl in gbMappingsPD.Controls)
                        {
                            if (ctrl.GetType() == ComboBoxType)
                            {
                                ComboBox cmb = (ComboBox)ctrl;
                                if (!cmb.Items.Contains(col.ColumnName))
                                    cmb.Items.Add(col.ColumnName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.txtErrorsPD.Text = "Error loading practitioner details source data: " + ex.Message + "  Please review the connection string and select statement.";
                    AutoClosingMessageBox.Show(this, this.txtErrorsPD.Text, "Error Loading Practitioner Details Source Data", 30000, MessageBoxButtons.OK, DialogResult.None);
                }
                finally
                {
                    Cursor.Current = current;
                }
            }

        }

        private void btnRestoreDefault_Click(object sender, EventArgs e)
        {
            LoadDefaults();
        }

        /// <summary>
        /// Wired to the Restore Defaults button on the practitioner details tab.
        /// </summary>
        private void btnRestoreDefaultPD_Click(object sender, EventArgs e)
        {
            LoadDefaultsPD();
        }

        /// <summary>
        /// Saves only when validation passes, then closes the form before asking an owning
        /// UserImport window to refresh its configuration grid. Errors from validation or writing
        /// are shown, and the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsValidForSave())//verify all required config items are there.
                {
                    SaveConfig();
                    Close();

                    if (Owner != null && Owner is UserImport)
                    {
                        ((UserImport)Owner).UpdateConfigurationGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(this, "Error saving the user source data settings: " + ex.Message, "Error Saving User Source Data Settings", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Unlike the user tab save, this keeps the form open after writing, though it still
        /// refreshes an owning UserImport grid.
        /// </summary>
        private void btnSavePD_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsPDValidForSave())//verify all required config items are there.
                {
                    SavePDConfig();
                    if (Owner != null && Owner is UserImport)
                    {
                        ((UserImport)Owner).UpdateConfigurationGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(this, "Error saving the practitioner details source data settings: " + ex.Message, "Error Saving Practitioner Details Data Settings", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Handles the Cancel buttons on both tabs. Nothing is written to a file, but the shared
        /// config object may already hold values copied by a preview.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by both connection buttons; the target box comes from the selected tab, not the
        /// sender. Text without "provider=", in any letter case, is replaced by a bare provider
        /// seed before the editor opens, so an AD filter in the box would be dropped.
        /// </summary>
        private void btnGetConnection_Click(object sender, EventArgs e)
        {
            TextBox txt = (tabControl1.SelectedIndex == 0) ? txtConnection : txtConnectionPD;

            string connectionString = txt.Text;
            if (string.IsNullOrEmpty(connectionString) || connectionString.IndexOf("provider=", StringComparison.OrdinalIgnoreCase) < 0)
            {
                connectionString = "Provider=SQLOLEDB.1;";
            }

            try
            {
                // The box takes whatever the editor returns; an exception leaves it unchanged.
                txt.Text = OleDbConnString.EditConnectionString(this, connectionString);
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(this, "Error building connection string: " + ex.Message, "Error Building Connection String", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Handles both source radio buttons. A user switch loads the new type's defaults,
        /// discarding the current mappings and name. Changes made in code are skipped through the
        /// flag, which is cleared here either way.
        /// </summary>
        private void Datasource_CheckedChanged(object sender, EventArgs e)
        {
            if (!SuppressSourceTypeCheckedEvent)
                LoadDefaults();

            SuppressSourceTypeCheckedEvent = false;
        }

        /// <summary>
        /// Items[0] is the Query Builder entry. It is hidden in AD mode, leaving only the text
        /// area, because OpenQueryBuilder hands the designer a connection string.
        /// </summary>
        private void btnGetFieldSelect_Click(object sender, EventArgs e)
        {
            cmsQueryBuilder.Items[0].Visible = rbDatabase.Checked;
            cmsQueryBuilder.Show(btnGetFieldSelect, 0, 0);
        }

        /// <summary>
        /// The practitioner details source is always a database, so Query Builder is always offered
        /// here.
        /// </summary>
        private void btnGetFieldSelectPD_Click(object sender, EventArgs e)
        {
            cmsQueryBuilder.Items[0].Visible = true;
            cmsQueryBuilder.Show(btnGetFieldSelectPD, 0, 0);
        }

        private void queryBuilderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenQueryBuilder();
        }

        /// <summary>
        /// The same menu serves both tabs, and the selected tab decides which select box is edited.
        /// The AD or database wording applies only on the user tab, and the box changes only when
        /// the dialog returns OK.
        /// </summary>
        private void textAreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string value;
            string title;
            string prompt;

            if (tabControl1.SelectedIndex == 0)
            {
                value = txtAttributes.Text;
                if (rbActiveDirectory.Checked)
                {
                    title = "Active Directory Fields";
                    prompt = "Enter the list of fields to retrieve from Active Directory:";
                }
                else
                {
                    title = "User Source Data Sql Statement";
                    prompt = "Enter the Sql Statement used to retrieve the source User Data:";
                }

                if (TextAreaInputBox.Show(this, title, prompt, ref value) == DialogResult.OK)
                {
                    txtAttributes.Text = value;
                }
            }
            else
            {
                value = txtAttributesPD.Text;
                title = "Practitioner Details Source Data Sql Statement";
                prompt = "Enter the Sql Statement used to retrieve the source Practitioner Details Data:";

                if (TextAreaInputBox.Show(this, title, prompt, ref value) == DialogResult.OK)
                {
                    txtAttributesPD.Text = value;
                }
            }


        }

        /// <summary>
        /// Click handler for the mapping labels: it shows the label's Tag as help, or a generic
        /// sentence when Tag is empty. Example: a label "Notes" without a Tag shows "Enter the
        /// field used to store the Notes value".
        /// </summary>
        private void FieldLabelClickHandler(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            string txt = (lbl.Tag == null) ? string.Empty : lbl.Tag.ToString();

            txt = string.IsNullOrEmpty(txt) ? "Enter the field used to store the " + lbl.Text + " value" : txt;

            if (!string.IsNullOrEmpty(txt))
            {
                AutoClosingMessageBox.Show(txt, string.Empty, 5000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Opens the query designer on the selected tab's connection and select text and writes the
        /// statement back only on OK. The using block disposes the dialog. Any failure, including a
        /// bad connection string, is reported and leaves the box unchanged.
        /// </summary>
        private void OpenQueryBuilder()
        {
            TextBox txtConnect = (tabControl1.SelectedIndex == 0) ? txtConnection : txtConnectionPD;
            TextBox txtStmt = (tabControl1.SelectedIndex == 0) ? txtAttributes : txtAttributesPD;
            try
            {
                using (QueryDesignerDialog dialog = new QueryDesignerDialog())
                {
                    dialog.Font = Font;
                    dialog.ConnectionString = txtConnect.Text;
                    dialog.SelectStatement = txtStmt.Text;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        txtStmt.Text = dialog.SelectStatement;
                    }
                }
            }
            catch (Exception ex)
            {
                AutoClosingMessageBox.Show(this, "Error loading the Query Builder Window.  Please make sure the connection string is valid. Error: " + ex.Message, "Error Building Query", 30000, MessageBoxButtons.OK, DialogResult.None);
            }
        }

        /// <summary>
        /// Cached type for the exact-type test in both preview handlers.
        /// </summary>
        static readonly Type ComboBoxType = typeof(ComboBox);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, which include the query context menu, then lets
            // the base form release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbSource = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.rbDisableUserImport = new System.Windows.Forms.RadioButton();
            this.rbEnableUserImport = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGetFieldSelect = new System.Windows.Forms.Button();
            this.cmsQueryBuilder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.queryBuilderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxDisableMissing = new System.Windows.Forms.CheckBox();
            this.lstUserIdField = new System.Windows.Forms.ComboBox();
            this.btnGetConnection = new System.Windows.Forms.Button();
            this.lblSourceType = new System.Windows.Forms.Label();
            this.rbActiveDirectory = new System.Windows.Forms.RadioButton();
            this.rbDatabase = new System.Windows.Forms.RadioButton();
            this.txtConnection = new System.Windows.Forms.TextBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lblConnectionString = new System.Windows.Forms.Label();
            this.tabCSVDE = new System.Windows.Forms.TabControl();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.tabPageErrors = new System.Windows.Forms.TabPage();
            this.txtErrors = new System.Windows.Forms.TextBox();
            this.txtAttributes = new System.Windows.Forms.TextBox();
            this.lblAttributes = new System.Windows.Forms.Label();
            this.btnRestoreDefault = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbMappings = new System.Windows.Forms.GroupBox();
            this.lblPlanCcs = new System.Windows.Forms.Label();
            this.lstPlanCcs = new System.Windows.Forms.ComboBox();
            this.lblCertificateCcs = new System.Windows.Forms.Label();
            this.lstCertificateCcs = new System.Windows.Forms.ComboBox();
            this.lblAssistants = new System.Windows.Forms.Label();
            this.lstAssistants = new System.Windows.Forms.ComboBox();
            this.lstDateHired = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lstDisabled = new System.Windows.Forms.ComboBox();
            this.lblDisabled = new System.Windows.Forms.Label();
            this.lstGuid = new System.Windows.Forms.ComboBox();
            this.lblGuid = new System.Windows.Forms.Label();
            this.lstPhotoUrl = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHomePhone = new System.Windows.Forms.Label();
            this.lstAltPhone = new System.Windows.Forms.ComboBox();
            this.lblAltPhone = new System.Windows.Forms.Label();
            this.lstHomePhone = new System.Windows.Forms.ComboBox();
            this.lstPagerPhone = new System.Windows.Forms.ComboBox();
            this.lblPagerPhone = new System.Windows.Forms.Label();
            this.lstCellPhone = new System.Windows.Forms.ComboBox();
            this.lblCellPhone = new System.Windows.Forms.Label();
            this.lblPagerEmail = new System.Windows.Forms.Label();
            this.lstPagerEmail = new System.Windows.Forms.ComboBox();
            this.lstCustom1 = new System.Windows.Forms.ComboBox();
            this.lblCustom1 = new System.Windows.Forms.Label();
            this.lstCustom10 = new System.Windows.Forms.ComboBox();
            this.lblCustom10 = new System.Windows.Forms.Label();
            this.lstCustom7 = new System.Windows.Forms.ComboBox();
            this.lblCustom7 = new System.Windows.Forms.Label();
            this.lblCustom5 = new System.Windows.Forms.Label();
            this.lstCustom5 = new System.Windows.Forms.ComboBox();
            this.lblExternalId = new System.Windows.Forms.Label();
            this.lstNotes = new System.Windows.Forms.ComboBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lstCustom3 = new System.Windows.Forms.ComboBox();
            this.lblCustom3 = new System.Windows.Forms.Label();
            this.lstCustom6 = new System.Windows.Forms.ComboBox();
            this.lblCustom6 = new System.Windows.Forms.Label();
            this.lstCustom9 = new System.Windows.Forms.ComboBox();
            this.lblCustom9 = new System.Windows.Forms.Label();
            this.lstCustom4 = new System.Windows.Forms.ComboBox();
            this.lblCustom4 = new System.Windows.Forms.Label();
            this.lstCustom2 = new System.Windows.Forms.ComboBox();
            this.lblCustom2 = new System.Windows.Forms.Label();
            this.lstExternalID = new System.Windows.Forms.ComboBox();
            this.lblCustom8 = new System.Windows.Forms.Label();
            this.lstCustom8 = new System.Windows.Forms.ComboBox();
            this.lstManager = new System.Windows.Forms.ComboBox();
            this.lblManager = new System.Windows.Forms.Label();
            this.lstPhoto = new System.Windows.Forms.ComboBox();
            this.lblPhotoFile = new System.Windows.Forms.Label();
            this.lstSection = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lstCompany = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lstEmail = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lstLastName = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lstOfficeLocation = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lstDepartment = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lstJobTitle = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lstFirstName = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lstNetworkAlias = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lstWorkPhone = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button4 = new System.Windows.Forms.Button();
            this.btnSavePD = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.gbMappingsPD = new System.Windows.Forms.GroupBox();
            this.lstStartDate = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lstPromotionDate = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lstFLComplianceReportEndDate = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lstORExemptNewlyAdmitted = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lstComplianceGroup = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lstILExemptNewlyAdmitted = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lstWAustraliaPID = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lstHKNonPrincipalWaiveCore = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lstHKPrincipalWaiveCore = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lstHKPrincipalCommencement = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lstHKPracticeCommencement = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lstBirthDay = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lstLicLastName = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lstBirthMonth = new System.Windows.Forms.ComboBox();
            this.lstEmailPD = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.lstPractitionerNumber = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.lstGraduationDate = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.lstJurisdiction = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.lstAdmissionDate = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.gbPractitionerDetailsSource = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.rbDisablePdImport = new System.Windows.Forms.RadioButton();
            this.rbEnablePdImport = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGetFieldSelectPD = new System.Windows.Forms.Button();
            this.btnGetConnectionPD = new System.Windows.Forms.Button();
            this.txtConnectionPD = new System.Windows.Forms.TextBox();
            this.btnPreviewPD = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPageDataPD = new System.Windows.Forms.TabPage();
            this.dgPreviewPD = new System.Windows.Forms.DataGrid();
            this.tabPageLogPD = new System.Windows.Forms.TabPage();
            this.txtLogPD = new System.Windows.Forms.TextBox();
            this.tabPageErrorsPD = new System.Windows.Forms.TabPage();
            this.txtErrorsPD = new System.Windows.Forms.TextBox();
            this.txtAttributesPD = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbSource.SuspendLayout();
            this.panel1.SuspendLayout();
            this.cmsQueryBuilder.SuspendLayout();
            this.tabCSVDE.SuspendLayout();
            this.tabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.tabPageLog.SuspendLayout();
            this.tabPageErrors.SuspendLayout();
            this.gbMappings.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbMappingsPD.SuspendLayout();
            this.gbPractitionerDetailsSource.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPageDataPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPreviewPD)).BeginInit();
            this.tabPageLogPD.SuspendLayout();
            this.tabPageErrorsPD.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(10, 49);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(840, 724);
            this.tabControl1.TabIndex = 43;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbSource);
            this.tabPage1.Controls.Add(this.btnRestoreDefault);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.gbMappings);
            this.tabPage1.Controls.Add(this.btnCancel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(832, 698);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "User Accounts";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbSource
            // 
            this.gbSource.Controls.Add(this.panel1);
            this.gbSource.Controls.Add(this.groupBox1);
            this.gbSource.Controls.Add(this.btnGetFieldSelect);
            this.gbSource.Controls.Add(this.label2);
            this.gbSource.Controls.Add(this.cbxDisableMissing);
            this.gbSource.Controls.Add(this.lstUserIdField);
            this.gbSource.Controls.Add(this.btnGetConnection);
            this.gbSource.Controls.Add(this.lblSourceType);
            this.gbSource.Controls.Add(this.rbActiveDirectory);
            this.gbSource.Controls.Add(this.rbDatabase);
            this.gbSource.Controls.Add(this.txtConnection);
            this.gbSource.Controls.Add(this.btnPreview);
            this.gbSource.Controls.Add(this.lblConnectionString);
            this.gbSource.Controls.Add(this.tabCSVDE);
            this.gbSource.Controls.Add(this.txtAttributes);
            this.gbSource.Controls.Add(this.lblAttributes);
            this.gbSource.Location = new System.Drawing.Point(6, 6);
            this.gbSource.Name = "gbSource";
            this.gbSource.Size = new System.Drawing.Size(820, 338);
            this.gbSource.TabIndex = 69;
            this.gbSource.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.rbDisableUserImport);
            this.panel1.Controls.Add(this.rbEnableUserImport);
            this.panel1.Location = new System.Drawing.Point(39, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(258, 30);
            this.panel1.TabIndex = 82;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(122, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(109, 13);
            this.label13.TabIndex = 80;
            this.label13.Text = "User Accounts Import";
            // 
            // rbDisableUserImport
            // 
            this.rbDisableUserImport.AutoSize = true;
            this.rbDisableUserImport.Location = new System.Drawing.Point(66, 11);
            this.rbDisableUserImport.Name = "rbDisableUserImport";
            this.rbDisableUserImport.Size = new System.Drawing.Size(60, 17);
            this.rbDisableUserImport.TabIndex = 79;
            this.rbDisableUserImport.Text = "Disable";
            this.rbDisableUserImport.UseVisualStyleBackColor = true;
            // 
            // rbEnableUserImport
            // 
            this.rbEnableUserImport.AutoSize = true;
            this.rbEnableUserImport.Checked = true;
            this.rbEnableUserImport.Location = new System.Drawing.Point(5, 11);
            this.rbEnableUserImport.Name = "rbEnableUserImport";
            this.rbEnableUserImport.Size = new System.Drawing.Size(58, 17);
            this.rbEnableUserImport.TabIndex = 78;
            this.rbEnableUserImport.TabStop = true;
            this.rbEnableUserImport.Text = "Enable";
            this.rbEnableUserImport.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(331, -68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(172, 45);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // btnGetFieldSelect
            // 
            this.btnGetFieldSelect.ContextMenuStrip = this.cmsQueryBuilder;
            this.btnGetFieldSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetFieldSelect.Location = new System.Drawing.Point(774, 93);
            this.btnGetFieldSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetFieldSelect.Name = "btnGetFieldSelect";
            this.btnGetFieldSelect.Size = new System.Drawing.Size(28, 20);
            this.btnGetFieldSelect.TabIndex = 77;
            this.btnGetFieldSelect.Text = "...";
            this.btnGetFieldSelect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetFieldSelect.UseVisualStyleBackColor = true;
            this.btnGetFieldSelect.Click += new System.EventHandler(btnGetFieldSelect_Click);
            // 
            // cmsQueryBuilder
            // 
            this.cmsQueryBuilder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.queryBuilderToolStripMenuItem,
            this.textAreaToolStripMenuItem});
            this.cmsQueryBuilder.Name = "cmsQueryBuilder";
            this.cmsQueryBuilder.Size = new System.Drawing.Size(147, 48);
            // 
            // queryBuilderToolStripMenuItem
            // 
            this.queryBuilderToolStripMenuItem.Name = "queryBuilderToolStripMenuItem";
            this.queryBuilderToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.queryBuilderToolStripMenuItem.Text = "Query Builder";
            this.queryBuilderToolStripMenuItem.Click += new System.EventHandler(this.queryBuilderToolStripMenuItem_Click);
            // 
            // textAreaToolStripMenuItem
            // 
            this.textAreaToolStripMenuItem.Name = "textAreaToolStripMenuItem";
            this.textAreaToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.textAreaToolStripMenuItem.Text = "Text Area";
            this.textAreaToolStripMenuItem.Click += new System.EventHandler(this.textAreaToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(349, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 18);
            this.label2.TabIndex = 76;
            this.label2.Text = "Unique Identifier Field:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDisableMissing
            // 
            this.cbxDisableMissing.AutoSize = true;
            this.cbxDisableMissing.Location = new System.Drawing.Point(574, 12);
            this.cbxDisableMissing.Name = "cbxDisableMissing";
            this.cbxDisableMissing.Size = new System.Drawing.Size(210, 17);
            this.cbxDisableMissing.TabIndex = 71;
            this.cbxDisableMissing.Text = "Disable users that no longer exist in AD";
            this.cbxDisableMissing.UseVisualStyleBackColor = true;
            // 
            // lstUserIdField
            // 
            this.lstUserIdField.DisplayMember = "Value";
            this.lstUserIdField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstUserIdField.ItemHeight = 13;
            this.lstUserIdField.Location = new System.Drawing.Point(480, 37);
            this.lstUserIdField.Name = "lstUserIdField";
            this.lstUserIdField.Size = new System.Drawing.Size(249, 21);
            this.lstUserIdField.TabIndex = 75;
            this.lstUserIdField.ValueMember = "Key";
            // 
            // btnGetConnection
            // 
            this.btnGetConnection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetConnection.Location = new System.Drawing.Point(774, 69);
            this.btnGetConnection.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetConnection.Name = "btnGetConnection";
            this.btnGetConnection.Size = new System.Drawing.Size(28, 21);
            this.btnGetConnection.TabIndex = 74;
            this.btnGetConnection.Text = "...";
            this.btnGetConnection.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetConnection.UseVisualStyleBackColor = true;
            this.btnGetConnection.Click += new System.EventHandler(this.btnGetConnection_Click);
            // 
            // lblSourceType
            // 
            this.lblSourceType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSourceType.Location = new System.Drawing.Point(14, 39);
            this.lblSourceType.Name = "lblSourceType";
            this.lblSourceType.Size = new System.Drawing.Size(99, 16);
            this.lblSourceType.TabIndex = 68;
            this.lblSourceType.Text = "Source Type:";
            this.lblSourceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbActiveDirectory
            // 
            this.rbActiveDirectory.AutoSize = true;
            this.rbActiveDirectory.Location = new System.Drawing.Point(119, 39);
            this.rbActiveDirectory.Name = "rbActiveDirectory";
            this.rbActiveDirectory.Size = new System.Drawing.Size(100, 17);
            this.rbActiveDirectory.TabIndex = 67;
            this.rbActiveDirectory.Text = "Active Directory";
            this.rbActiveDirectory.UseVisualStyleBackColor = true;
            this.rbActiveDirectory.CheckedChanged += new System.EventHandler(this.Datasource_CheckedChanged);
            // 
            // rbDatabase
            // 
            this.rbDatabase.AutoSize = true;
            this.rbDatabase.Location = new System.Drawing.Point(220, 39);
            this.rbDatabase.Name = "rbDatabase";
            this.rbDatabase.Size = new System.Drawing.Size(95, 17);
            this.rbDatabase.TabIndex = 66;
            this.rbDatabase.Text = "OLE Database";
            this.rbDatabase.UseVisualStyleBackColor = true;
            this.rbDatabase.CheckedChanged += new System.EventHandler(this.Datasource_CheckedChanged);
            // 
            // txtConnection
            // 
            this.txtConnection.Location = new System.Drawing.Point(120, 69);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.Size = new System.Drawing.Size(651, 20);
            this.txtConnection.TabIndex = 40;
            this.txtConnection.Text = "(&(objectCategory=person)(objectClass=User)(sn=*)(givenname=*)(mail=*)(physicalDe" +
    "liveryOfficeName=*))";
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnPreview.Location = new System.Drawing.Point(681, 119);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 23);
            this.btnPreview.TabIndex = 41;
            this.btnPreview.Text = "Preview Data";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblConnectionString
            // 
            this.lblConnectionString.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConnectionString.Location = new System.Drawing.Point(0, 70);
            this.lblConnectionString.Name = "lblConnectionString";
            this.lblConnectionString.Size = new System.Drawing.Size(109, 20);
            this.lblConnectionString.TabIndex = 43;
            this.lblConnectionString.Text = "Connection:";
            this.lblConnectionString.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabCSVDE
            // 
            this.tabCSVDE.Controls.Add(this.tabPageData);
            this.tabCSVDE.Controls.Add(this.tabPageLog);
            this.tabCSVDE.Controls.Add(this.tabPageErrors);
            this.tabCSVDE.Location = new System.Drawing.Point(17, 126);
            this.tabCSVDE.Name = "tabCSVDE";
            this.tabCSVDE.SelectedIndex = 0;
            this.tabCSVDE.Size = new System.Drawing.Size(788, 192);
            this.tabCSVDE.TabIndex = 53;
            // 
            // tabPageData
            // 
            this.tabPageData.Controls.Add(this.dataGrid1);
            this.tabPageData.Location = new System.Drawing.Point(4, 22);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Size = new System.Drawing.Size(780, 166);
            this.tabPageData.TabIndex = 0;
            this.tabPageData.Text = "Data";
            // 
            // dataGrid1
            // 
            this.dataGrid1.CaptionText = "Active Directory Data Preview";
            this.dataGrid1.DataMember = "";
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(0, 4);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.Size = new System.Drawing.Size(791, 158);
            this.dataGrid1.TabIndex = 42;
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.txtLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Size = new System.Drawing.Size(780, 166);
            this.tabPageLog.TabIndex = 1;
            this.tabPageLog.Text = "Log";
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(0, 0);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(791, 216);
            this.txtLog.TabIndex = 0;
            // 
            // tabPageErrors
            // 
            this.tabPageErrors.Controls.Add(this.txtErrors);
            this.tabPageErrors.Location = new System.Drawing.Point(4, 22);
            this.tabPageErrors.Name = "tabPageErrors";
            this.tabPageErrors.Size = new System.Drawing.Size(780, 166);
            this.tabPageErrors.TabIndex = 2;
            this.tabPageErrors.Text = "Errors";
            // 
            // txtErrors
            // 
            this.txtErrors.Location = new System.Drawing.Point(0, 0);
            this.txtErrors.Multiline = true;
            this.txtErrors.Name = "txtErrors";
            this.txtErrors.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErrors.Size = new System.Drawing.Size(791, 219);
            this.txtErrors.TabIndex = 1;
            // 
            // txtAttributes
            // 
            this.txtAttributes.Location = new System.Drawing.Point(120, 93);
            this.txtAttributes.Name = "txtAttributes";
            this.txtAttributes.Size = new System.Drawing.Size(651, 20);
            this.txtAttributes.TabIndex = 41;
            this.txtAttributes.Text = "givenName, SN, mail, sAMAccountName, company, physicalDeliveryOfficeName, l, tele" +
    "phoneNumber, title, userAccountControl, department";
            // 
            // lblAttributes
            // 
            this.lblAttributes.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAttributes.Location = new System.Drawing.Point(3, 94);
            this.lblAttributes.Name = "lblAttributes";
            this.lblAttributes.Size = new System.Drawing.Size(106, 20);
            this.lblAttributes.TabIndex = 49;
            this.lblAttributes.Text = "Fields:";
            this.lblAttributes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Location = new System.Drawing.Point(470, 668);
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Size = new System.Drawing.Size(104, 23);
            this.btnRestoreDefault.TabIndex = 72;
            this.btnRestoreDefault.Text = "Restore Defaults";
            this.btnRestoreDefault.UseVisualStyleBackColor = true;
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(580, 668);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(156, 23);
            this.btnSave.TabIndex = 71;
            this.btnSave.Text = "Save User Account Settings";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbMappings
            // 
            this.gbMappings.Controls.Add(this.lblPlanCcs);
            this.gbMappings.Controls.Add(this.lstPlanCcs);
            this.gbMappings.Controls.Add(this.lblCertificateCcs);
            this.gbMappings.Controls.Add(this.lstCertificateCcs);
            this.gbMappings.Controls.Add(this.lblAssistants);
            this.gbMappings.Controls.Add(this.lstAssistants);
            this.gbMappings.Controls.Add(this.lstDateHired);
            this.gbMappings.Controls.Add(this.label3);
            this.gbMappings.Controls.Add(this.lstDisabled);
            this.gbMappings.Controls.Add(this.lblDisabled);
            this.gbMappings.Controls.Add(this.lstGuid);
            this.gbMappings.Controls.Add(this.lblGuid);
            this.gbMappings.Controls.Add(this.lstPhotoUrl);
            this.gbMappings.Controls.Add(this.label1);
            this.gbMappings.Controls.Add(this.lblHomePhone);
            this.gbMappings.Controls.Add(this.lstAltPhone);
            this.gbMappings.Controls.Add(this.lblAltPhone);
            this.gbMappings.Controls.Add(this.lstHomePhone);
            this.gbMappings.Controls.Add(this.lstPagerPhone);
            this.gbMappings.Controls.Add(this.lblPagerPhone);
            this.gbMappings.Controls.Add(this.lstCellPhone);
            this.gbMappings.Controls.Add(this.lblCellPhone);
            this.gbMappings.Controls.Add(this.lblPagerEmail);
            this.gbMappings.Controls.Add(this.lstPagerEmail);
            this.gbMappings.Controls.Add(this.lstCustom1);
            this.gbMappings.Controls.Add(this.lblCustom1);
            this.gbMappings.Controls.Add(this.lstCustom10);
            this.gbMappings.Controls.Add(this.lblCustom10);
            this.gbMappings.Controls.Add(this.lstCustom7);
            this.gbMappings.Controls.Add(this.lblCustom7);
            this.gbMappings.Controls.Add(this.lblCustom5);
            this.gbMappings.Controls.Add(this.lstCustom5);
            this.gbMappings.Controls.Add(this.lblExternalId);
            this.gbMappings.Controls.Add(this.lstNotes);
            this.gbMappings.Controls.Add(this.lblNotes);
            this.gbMappings.Controls.Add(this.lstCustom3);
            this.gbMappings.Controls.Add(this.lblCustom3);
            this.gbMappings.Controls.Add(this.lstCustom6);
            this.gbMappings.Controls.Add(this.lblCustom6);
            this.gbMappings.Controls.Add(this.lstCustom9);
            this.gbMappings.Controls.Add(this.lblCustom9);
            this.gbMappings.Controls.Add(this.lstCustom4);
            this.gbMappings.Controls.Add(this.lblCustom4);
            this.gbMappings.Controls.Add(this.lstCustom2);
            this.gbMappings.Controls.Add(this.lblCustom2);
            this.gbMappings.Controls.Add(this.lstExternalID);
            this.gbMappings.Controls.Add(this.lblCustom8);
            this.gbMappings.Controls.Add(this.lstCustom8);
            this.gbMappings.Controls.Add(this.lstManager);
            this.gbMappings.Controls.Add(this.lblManager);
            this.gbMappings.Controls.Add(this.lstPhoto);
            this.gbMappings.Controls.Add(this.lblPhotoFile);
            this.gbMappings.Controls.Add(this.lstSection);
            this.gbMappings.Controls.Add(this.label7);
            this.gbMappings.Controls.Add(this.label8);
            this.gbMappings.Controls.Add(this.lstCompany);
            this.gbMappings.Controls.Add(this.label5);
            this.gbMappings.Controls.Add(this.lstEmail);
            this.gbMappings.Controls.Add(this.label12);
            this.gbMappings.Controls.Add(this.lstLastName);
            this.gbMappings.Controls.Add(this.label11);
            this.gbMappings.Controls.Add(this.lstOfficeLocation);
            this.gbMappings.Controls.Add(this.label10);
            this.gbMappings.Controls.Add(this.lstDepartment);
            this.gbMappings.Controls.Add(this.label9);
            this.gbMappings.Controls.Add(this.lstJobTitle);
            this.gbMappings.Controls.Add(this.label20);
            this.gbMappings.Controls.Add(this.lstFirstName);
            this.gbMappings.Controls.Add(this.label6);
            this.gbMappings.Controls.Add(this.lstNetworkAlias);
            this.gbMappings.Controls.Add(this.label16);
            this.gbMappings.Controls.Add(this.lstWorkPhone);
            this.gbMappings.Location = new System.Drawing.Point(6, 350);
            this.gbMappings.Name = "gbMappings";
            this.gbMappings.Size = new System.Drawing.Size(811, 312);
            this.gbMappings.TabIndex = 68;
            this.gbMappings.TabStop = false;
            this.gbMappings.Text = "Field Mappings (click label to view help for field)";
            // 
            // lblPlanCcs
            // 
            this.lblPlanCcs.Location = new System.Drawing.Point(550, 285);
            this.lblPlanCcs.Name = "lblPlanCcs";
            this.lblPlanCcs.Size = new System.Drawing.Size(68, 16);
            this.lblPlanCcs.TabIndex = 87;
            this.lblPlanCcs.Tag = "Enter the field used to store a comma-seperated list of network aliases for users" +
    " to be copied on plan reminders";
            this.lblPlanCcs.Text = "Plan Cc\'s";
            this.lblPlanCcs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPlanCcs.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstPlanCcs
            // 
            this.lstPlanCcs.Location = new System.Drawing.Point(622, 282);
            this.lstPlanCcs.Name = "lstPlanCcs";
            this.lstPlanCcs.Size = new System.Drawing.Size(180, 21);
            this.lstPlanCcs.TabIndex = 86;
            // 
            // lblCertificateCcs
            // 
            this.lblCertificateCcs.Location = new System.Drawing.Point(281, 285);
            this.lblCertificateCcs.Name = "lblCertificateCcs";
            this.lblCertificateCcs.Size = new System.Drawing.Size(80, 16);
            this.lblCertificateCcs.TabIndex = 85;
            this.lblCertificateCcs.Tag = "Enter the field used to store a comma-seperated list of  network aliases for use" +
    "rs to be copied on emailed certificates";
            this.lblCertificateCcs.Text = "Certificate Cc\'s";
            this.lblCertificateCcs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCertificateCcs.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCertificateCcs
            // 
            this.lstCertificateCcs.Location = new System.Drawing.Point(365, 282);
            this.lstCertificateCcs.Name = "lstCertificateCcs";
            this.lstCertificateCcs.Size = new System.Drawing.Size(180, 21);
            this.lstCertificateCcs.TabIndex = 84;
            // 
            // lblAssistants
            // 
            this.lblAssistants.Location = new System.Drawing.Point(10, 285);
            this.lblAssistants.Name = "lblAssistants";
            this.lblAssistants.Size = new System.Drawing.Size(80, 16);
            this.lblAssistants.TabIndex = 83;
            this.lblAssistants.Tag = "Enter the field used to store a comma-seperated list of assistant network aliases" +
    "";
            this.lblAssistants.Text = "Assistants";
            this.lblAssistants.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAssistants.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstAssistants
            // 
            this.lstAssistants.Location = new System.Drawing.Point(95, 282);
            this.lstAssistants.Name = "lstAssistants";
            this.lstAssistants.Size = new System.Drawing.Size(180, 21);
            this.lstAssistants.TabIndex = 82;
            // 
            // lstDateHired
            // 
            this.lstDateHired.Location = new System.Drawing.Point(622, 259);
            this.lstDateHired.Name = "lstDateHired";
            this.lstDateHired.Size = new System.Drawing.Size(180, 21);
            this.lstDateHired.TabIndex = 81;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(553, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 19);
            this.label3.TabIndex = 80;
            this.label3.Tag = "Enter the field used to store the User\'s  hire date";
            this.label3.Text = "Date Hired";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstDisabled
            // 
            this.lstDisabled.Location = new System.Drawing.Point(365, 259);
            this.lstDisabled.Name = "lstDisabled";
            this.lstDisabled.Size = new System.Drawing.Size(180, 21);
            this.lstDisabled.TabIndex = 78;
            // 
            // lblDisabled
            // 
            this.lblDisabled.Location = new System.Drawing.Point(308, 261);
            this.lblDisabled.Name = "lblDisabled";
            this.lblDisabled.Size = new System.Drawing.Size(54, 18);
            this.lblDisabled.TabIndex = 79;
            this.lblDisabled.Tag = "Enter the field used to specify if the User Record should be disabled.  For OLE D" +
    "ata Sources, this value may be True, False, \'True\', \'False\', \'Yes\', \'No\', \'Y\' " +
    "or \'N\'.";
            this.lblDisabled.Text = "Disabled";
            this.lblDisabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDisabled.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstGuid
            // 
            this.lstGuid.Location = new System.Drawing.Point(95, 22);
            this.lstGuid.Name = "lstGuid";
            this.lstGuid.Size = new System.Drawing.Size(180, 21);
            this.lstGuid.TabIndex = 76;
            // 
            // lblGuid
            // 
            this.lblGuid.Location = new System.Drawing.Point(36, 23);
            this.lblGuid.Name = "lblGuid";
            this.lblGuid.Size = new System.Drawing.Size(54, 15);
            this.lblGuid.TabIndex = 77;
            this.lblGuid.Text = "Guid";
            this.lblGuid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGuid.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstPhotoUrl
            // 
            this.lstPhotoUrl.Location = new System.Drawing.Point(622, 236);
            this.lstPhotoUrl.Name = "lstPhotoUrl";
            this.lstPhotoUrl.Size = new System.Drawing.Size(180, 21);
            this.lstPhotoUrl.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(553, 236);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 19);
            this.label1.TabIndex = 74;
            this.label1.Tag = "Enter the field used to store the Url to the User\'s Profile Image";
            this.label1.Text = "Photo Url";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lblHomePhone
            // 
            this.lblHomePhone.Location = new System.Drawing.Point(10, 141);
            this.lblHomePhone.Name = "lblHomePhone";
            this.lblHomePhone.Size = new System.Drawing.Size(80, 16);
            this.lblHomePhone.TabIndex = 71;
            this.lblHomePhone.Text = "Home Phone";
            this.lblHomePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHomePhone.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstAltPhone
            // 
            this.lstAltPhone.Location = new System.Drawing.Point(365, 140);
            this.lstAltPhone.Name = "lstAltPhone";
            this.lstAltPhone.Size = new System.Drawing.Size(180, 21);
            this.lstAltPhone.TabIndex = 72;
            // 
            // lblAltPhone
            // 
            this.lblAltPhone.Location = new System.Drawing.Point(282, 143);
            this.lblAltPhone.Name = "lblAltPhone";
            this.lblAltPhone.Size = new System.Drawing.Size(80, 16);
            this.lblAltPhone.TabIndex = 73;
            this.lblAltPhone.Text = "Alt Phone";
            this.lblAltPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAltPhone.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstHomePhone
            // 
            this.lstHomePhone.ItemHeight = 13;
            this.lstHomePhone.Location = new System.Drawing.Point(95, 140);
            this.lstHomePhone.Name = "lstHomePhone";
            this.lstHomePhone.Size = new System.Drawing.Size(180, 21);
            this.lstHomePhone.TabIndex = 70;
            // 
            // lstPagerPhone
            // 
            this.lstPagerPhone.Location = new System.Drawing.Point(622, 117);
            this.lstPagerPhone.Name = "lstPagerPhone";
            this.lstPagerPhone.Size = new System.Drawing.Size(180, 21);
            this.lstPagerPhone.TabIndex = 68;
            // 
            // lblPagerPhone
            // 
            this.lblPagerPhone.Location = new System.Drawing.Point(547, 115);
            this.lblPagerPhone.Name = "lblPagerPhone";
            this.lblPagerPhone.Size = new System.Drawing.Size(71, 21);
            this.lblPagerPhone.TabIndex = 69;
            this.lblPagerPhone.Text = "Pager Phone";
            this.lblPagerPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPagerPhone.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCellPhone
            // 
            this.lstCellPhone.Location = new System.Drawing.Point(365, 117);
            this.lstCellPhone.Name = "lstCellPhone";
            this.lstCellPhone.Size = new System.Drawing.Size(180, 21);
            this.lstCellPhone.TabIndex = 66;
            // 
            // lblCellPhone
            // 
            this.lblCellPhone.Location = new System.Drawing.Point(282, 119);
            this.lblCellPhone.Name = "lblCellPhone";
            this.lblCellPhone.Size = new System.Drawing.Size(80, 16);
            this.lblCellPhone.TabIndex = 67;
            this.lblCellPhone.Text = "Cell Phone";
            this.lblCellPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCellPhone.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lblPagerEmail
            // 
            this.lblPagerEmail.Location = new System.Drawing.Point(547, 93);
            this.lblPagerEmail.Name = "lblPagerEmail";
            this.lblPagerEmail.Size = new System.Drawing.Size(71, 19);
            this.lblPagerEmail.TabIndex = 65;
            this.lblPagerEmail.Text = "Pager Email";
            this.lblPagerEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPagerEmail.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstPagerEmail
            // 
            this.lstPagerEmail.ItemHeight = 13;
            this.lstPagerEmail.Location = new System.Drawing.Point(622, 93);
            this.lstPagerEmail.Name = "lstPagerEmail";
            this.lstPagerEmail.Size = new System.Drawing.Size(180, 21);
            this.lstPagerEmail.TabIndex = 64;
            // 
            // lstCustom1
            // 
            this.lstCustom1.Location = new System.Drawing.Point(622, 140);
            this.lstCustom1.Name = "lstCustom1";
            this.lstCustom1.Size = new System.Drawing.Size(180, 21);
            this.lstCustom1.TabIndex = 62;
            // 
            // lblCustom1
            // 
            this.lblCustom1.Location = new System.Drawing.Point(564, 140);
            this.lblCustom1.Name = "lblCustom1";
            this.lblCustom1.Size = new System.Drawing.Size(54, 21);
            this.lblCustom1.TabIndex = 63;
            this.lblCustom1.Text = "Custom 1";
            this.lblCustom1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom1.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom10
            // 
            this.lstCustom10.Location = new System.Drawing.Point(622, 212);
            this.lstCustom10.Name = "lstCustom10";
            this.lstCustom10.Size = new System.Drawing.Size(180, 21);
            this.lstCustom10.TabIndex = 61;
            // 
            // lblCustom10
            // 
            this.lblCustom10.Location = new System.Drawing.Point(559, 213);
            this.lblCustom10.Name = "lblCustom10";
            this.lblCustom10.Size = new System.Drawing.Size(59, 17);
            this.lblCustom10.TabIndex = 60;
            this.lblCustom10.Text = "Custom 10";
            this.lblCustom10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom10.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom7
            // 
            this.lstCustom7.Location = new System.Drawing.Point(622, 188);
            this.lstCustom7.Name = "lstCustom7";
            this.lstCustom7.Size = new System.Drawing.Size(180, 21);
            this.lstCustom7.TabIndex = 46;
            // 
            // lblCustom7
            // 
            this.lblCustom7.Location = new System.Drawing.Point(561, 188);
            this.lblCustom7.Name = "lblCustom7";
            this.lblCustom7.Size = new System.Drawing.Size(57, 17);
            this.lblCustom7.TabIndex = 48;
            this.lblCustom7.Text = "Custom 7";
            this.lblCustom7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom7.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lblCustom5
            // 
            this.lblCustom5.Location = new System.Drawing.Point(10, 188);
            this.lblCustom5.Name = "lblCustom5";
            this.lblCustom5.Size = new System.Drawing.Size(80, 16);
            this.lblCustom5.TabIndex = 45;
            this.lblCustom5.Text = "Custom 5";
            this.lblCustom5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom5.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom5
            // 
            this.lstCustom5.Location = new System.Drawing.Point(95, 188);
            this.lstCustom5.Name = "lstCustom5";
            this.lstCustom5.Size = new System.Drawing.Size(180, 21);
            this.lstCustom5.TabIndex = 44;
            // 
            // lblExternalId
            // 
            this.lblExternalId.Location = new System.Drawing.Point(10, 237);
            this.lblExternalId.Name = "lblExternalId";
            this.lblExternalId.Size = new System.Drawing.Size(80, 16);
            this.lblExternalId.TabIndex = 41;
            this.lblExternalId.Text = "External ID";
            this.lblExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblExternalId.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstNotes
            // 
            this.lstNotes.Location = new System.Drawing.Point(95, 259);
            this.lstNotes.Name = "lstNotes";
            this.lstNotes.Size = new System.Drawing.Size(180, 21);
            this.lstNotes.TabIndex = 49;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(10, 261);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(80, 16);
            this.lblNotes.TabIndex = 50;
            this.lblNotes.Text = "Notes";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNotes.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom3
            // 
            this.lstCustom3.Location = new System.Drawing.Point(365, 164);
            this.lstCustom3.Name = "lstCustom3";
            this.lstCustom3.Size = new System.Drawing.Size(180, 21);
            this.lstCustom3.TabIndex = 51;
            // 
            // lblCustom3
            // 
            this.lblCustom3.Location = new System.Drawing.Point(282, 164);
            this.lblCustom3.Name = "lblCustom3";
            this.lblCustom3.Size = new System.Drawing.Size(80, 16);
            this.lblCustom3.TabIndex = 52;
            this.lblCustom3.Text = "Custom 3";
            this.lblCustom3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom3.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom6
            // 
            this.lstCustom6.Location = new System.Drawing.Point(365, 188);
            this.lstCustom6.Name = "lstCustom6";
            this.lstCustom6.Size = new System.Drawing.Size(180, 21);
            this.lstCustom6.TabIndex = 53;
            // 
            // lblCustom6
            // 
            this.lblCustom6.Location = new System.Drawing.Point(282, 188);
            this.lblCustom6.Name = "lblCustom6";
            this.lblCustom6.Size = new System.Drawing.Size(80, 16);
            this.lblCustom6.TabIndex = 54;
            this.lblCustom6.Text = "Custom 6";
            this.lblCustom6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom6.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom9
            // 
            this.lstCustom9.Location = new System.Drawing.Point(365, 212);
            this.lstCustom9.Name = "lstCustom9";
            this.lstCustom9.Size = new System.Drawing.Size(180, 21);
            this.lstCustom9.TabIndex = 55;
            // 
            // lblCustom9
            // 
            this.lblCustom9.Location = new System.Drawing.Point(282, 212);
            this.lblCustom9.Name = "lblCustom9";
            this.lblCustom9.Size = new System.Drawing.Size(80, 16);
            this.lblCustom9.TabIndex = 56;
            this.lblCustom9.Text = "Custom 9";
            this.lblCustom9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom9.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom4
            // 
            this.lstCustom4.Location = new System.Drawing.Point(622, 164);
            this.lstCustom4.Name = "lstCustom4";
            this.lstCustom4.Size = new System.Drawing.Size(180, 21);
            this.lstCustom4.TabIndex = 47;
            // 
            // lblCustom4
            // 
            this.lblCustom4.Location = new System.Drawing.Point(561, 165);
            this.lblCustom4.Name = "lblCustom4";
            this.lblCustom4.Size = new System.Drawing.Size(57, 16);
            this.lblCustom4.TabIndex = 57;
            this.lblCustom4.Text = "Custom 4";
            this.lblCustom4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom4.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom2
            // 
            this.lstCustom2.Location = new System.Drawing.Point(95, 164);
            this.lstCustom2.Name = "lstCustom2";
            this.lstCustom2.Size = new System.Drawing.Size(180, 21);
            this.lstCustom2.TabIndex = 42;
            // 
            // lblCustom2
            // 
            this.lblCustom2.Location = new System.Drawing.Point(10, 164);
            this.lblCustom2.Name = "lblCustom2";
            this.lblCustom2.Size = new System.Drawing.Size(80, 16);
            this.lblCustom2.TabIndex = 43;
            this.lblCustom2.Text = "Custom 2";
            this.lblCustom2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom2.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstExternalID
            // 
            this.lstExternalID.ItemHeight = 13;
            this.lstExternalID.Location = new System.Drawing.Point(95, 236);
            this.lstExternalID.Name = "lstExternalID";
            this.lstExternalID.Size = new System.Drawing.Size(180, 21);
            this.lstExternalID.TabIndex = 40;
            // 
            // lblCustom8
            // 
            this.lblCustom8.Location = new System.Drawing.Point(10, 212);
            this.lblCustom8.Name = "lblCustom8";
            this.lblCustom8.Size = new System.Drawing.Size(80, 16);
            this.lblCustom8.TabIndex = 59;
            this.lblCustom8.Text = "Custom 8";
            this.lblCustom8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustom8.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCustom8
            // 
            this.lstCustom8.Location = new System.Drawing.Point(95, 212);
            this.lstCustom8.Name = "lstCustom8";
            this.lstCustom8.Size = new System.Drawing.Size(180, 21);
            this.lstCustom8.TabIndex = 58;
            // 
            // lstManager
            // 
            this.lstManager.Location = new System.Drawing.Point(365, 93);
            this.lstManager.Name = "lstManager";
            this.lstManager.Size = new System.Drawing.Size(180, 21);
            this.lstManager.TabIndex = 38;
            // 
            // lblManager
            // 
            this.lblManager.Location = new System.Drawing.Point(281, 92);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(81, 21);
            this.lblManager.TabIndex = 39;
            this.lblManager.Tag = "Enter the field used to store the Managers Network Alias value";
            this.lblManager.Text = "Mgr Net Alias";
            this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblManager.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstPhoto
            // 
            this.lstPhoto.Location = new System.Drawing.Point(365, 236);
            this.lstPhoto.Name = "lstPhoto";
            this.lstPhoto.Size = new System.Drawing.Size(180, 21);
            this.lstPhoto.TabIndex = 37;
            // 
            // lblPhotoFile
            // 
            this.lblPhotoFile.Location = new System.Drawing.Point(285, 237);
            this.lblPhotoFile.Name = "lblPhotoFile";
            this.lblPhotoFile.Size = new System.Drawing.Size(77, 17);
            this.lblPhotoFile.TabIndex = 36;
            this.lblPhotoFile.Tag = "Enter the field used to store the User Profile Image data (bytes)";
            this.lblPhotoFile.Text = "Photo (Img)";
            this.lblPhotoFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPhotoFile.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstSection
            // 
            this.lstSection.Location = new System.Drawing.Point(622, 70);
            this.lstSection.Name = "lstSection";
            this.lstSection.Size = new System.Drawing.Size(180, 21);
            this.lstSection.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(561, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 17);
            this.label7.TabIndex = 17;
            this.label7.Text = "Section";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "Company";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstCompany
            // 
            this.lstCompany.Location = new System.Drawing.Point(95, 70);
            this.lstCompany.Name = "lstCompany";
            this.lstCompany.Size = new System.Drawing.Size(180, 21);
            this.lstCompany.TabIndex = 14;
            this.lstCompany.Text = "company";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(282, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 11;
            this.label5.Text = "Network Alias";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstEmail
            // 
            this.lstEmail.Location = new System.Drawing.Point(622, 22);
            this.lstEmail.Name = "lstEmail";
            this.lstEmail.Size = new System.Drawing.Size(180, 21);
            this.lstEmail.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(564, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 15);
            this.label12.TabIndex = 19;
            this.label12.Text = "Email";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstLastName
            // 
            this.lstLastName.Location = new System.Drawing.Point(365, 46);
            this.lstLastName.Name = "lstLastName";
            this.lstLastName.Size = new System.Drawing.Size(180, 21);
            this.lstLastName.TabIndex = 20;
            this.lstLastName.Text = "sn";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(282, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 16);
            this.label11.TabIndex = 21;
            this.label11.Text = "Last Name";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstOfficeLocation
            // 
            this.lstOfficeLocation.Location = new System.Drawing.Point(365, 70);
            this.lstOfficeLocation.Name = "lstOfficeLocation";
            this.lstOfficeLocation.Size = new System.Drawing.Size(180, 21);
            this.lstOfficeLocation.TabIndex = 22;
            this.lstOfficeLocation.Text = "physicalDeliveryOfficeName";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(282, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 16);
            this.label10.TabIndex = 23;
            this.label10.Text = "Office Location";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstDepartment
            // 
            this.lstDepartment.Location = new System.Drawing.Point(95, 93);
            this.lstDepartment.Name = "lstDepartment";
            this.lstDepartment.Size = new System.Drawing.Size(180, 21);
            this.lstDepartment.TabIndex = 24;
            this.lstDepartment.Text = "department";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 25;
            this.label9.Text = "Department";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstJobTitle
            // 
            this.lstJobTitle.Location = new System.Drawing.Point(622, 46);
            this.lstJobTitle.Name = "lstJobTitle";
            this.lstJobTitle.Size = new System.Drawing.Size(180, 21);
            this.lstJobTitle.TabIndex = 17;
            this.lstJobTitle.Text = "title";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(561, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 16);
            this.label20.TabIndex = 27;
            this.label20.Text = "Job Title";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstFirstName
            // 
            this.lstFirstName.Location = new System.Drawing.Point(95, 46);
            this.lstFirstName.Name = "lstFirstName";
            this.lstFirstName.Size = new System.Drawing.Size(180, 21);
            this.lstFirstName.TabIndex = 12;
            this.lstFirstName.Text = "givenname";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 13;
            this.label6.Text = "First Name";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstNetworkAlias
            // 
            this.lstNetworkAlias.ItemHeight = 13;
            this.lstNetworkAlias.Location = new System.Drawing.Point(365, 22);
            this.lstNetworkAlias.Name = "lstNetworkAlias";
            this.lstNetworkAlias.Size = new System.Drawing.Size(180, 21);
            this.lstNetworkAlias.TabIndex = 10;
            this.lstNetworkAlias.Text = "sAMAccountName";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(13, 118);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 16);
            this.label16.TabIndex = 35;
            this.label16.Text = "Work Phone";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstWorkPhone
            // 
            this.lstWorkPhone.Location = new System.Drawing.Point(95, 117);
            this.lstWorkPhone.Name = "lstWorkPhone";
            this.lstWorkPhone.Size = new System.Drawing.Size(180, 21);
            this.lstWorkPhone.TabIndex = 34;
            this.lstWorkPhone.Text = "telephoneNumber";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(742, 668);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Controls.Add(this.btnSavePD);
            this.tabPage2.Controls.Add(this.button6);
            this.tabPage2.Controls.Add(this.gbMappingsPD);
            this.tabPage2.Controls.Add(this.gbPractitionerDetailsSource);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(832, 698);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Practitioner Details";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(440, 666);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(104, 23);
            this.button4.TabIndex = 75;
            this.button4.Text = "Restore Defaults";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnRestoreDefaultPD_Click);
            // 
            // btnSavePD
            // 
            this.btnSavePD.Location = new System.Drawing.Point(550, 666);
            this.btnSavePD.Name = "btnSavePD";
            this.btnSavePD.Size = new System.Drawing.Size(188, 23);
            this.btnSavePD.TabIndex = 74;
            this.btnSavePD.Text = "Save Practitioner Details Settings";
            this.btnSavePD.UseVisualStyleBackColor = true;
            this.btnSavePD.Click += new System.EventHandler(this.btnSavePD_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(744, 666);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 31;
            this.button6.Text = "Cancel";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbMappingsPD
            // 
            this.gbMappingsPD.Controls.Add(this.lstStartDate);
            this.gbMappingsPD.Controls.Add(this.label30);
            this.gbMappingsPD.Controls.Add(this.lstPromotionDate);
            this.gbMappingsPD.Controls.Add(this.label29);
            this.gbMappingsPD.Controls.Add(this.lstFLComplianceReportEndDate);
            this.gbMappingsPD.Controls.Add(this.label28);
            this.gbMappingsPD.Controls.Add(this.lstORExemptNewlyAdmitted);
            this.gbMappingsPD.Controls.Add(this.label27);
            this.gbMappingsPD.Controls.Add(this.lstComplianceGroup);
            this.gbMappingsPD.Controls.Add(this.label26);
            this.gbMappingsPD.Controls.Add(this.lstILExemptNewlyAdmitted);
            this.gbMappingsPD.Controls.Add(this.label25);
            this.gbMappingsPD.Controls.Add(this.lstWAustraliaPID);
            this.gbMappingsPD.Controls.Add(this.label19);
            this.gbMappingsPD.Controls.Add(this.lstHKNonPrincipalWaiveCore);
            this.gbMappingsPD.Controls.Add(this.label24);
            this.gbMappingsPD.Controls.Add(this.lstHKPrincipalWaiveCore);
            this.gbMappingsPD.Controls.Add(this.label23);
            this.gbMappingsPD.Controls.Add(this.lstHKPrincipalCommencement);
            this.gbMappingsPD.Controls.Add(this.label22);
            this.gbMappingsPD.Controls.Add(this.lstHKPracticeCommencement);
            this.gbMappingsPD.Controls.Add(this.label21);
            this.gbMappingsPD.Controls.Add(this.lstBirthDay);
            this.gbMappingsPD.Controls.Add(this.label18);
            this.gbMappingsPD.Controls.Add(this.lstLicLastName);
            this.gbMappingsPD.Controls.Add(this.label43);
            this.gbMappingsPD.Controls.Add(this.label44);
            this.gbMappingsPD.Controls.Add(this.lstBirthMonth);
            this.gbMappingsPD.Controls.Add(this.lstEmailPD);
            this.gbMappingsPD.Controls.Add(this.label46);
            this.gbMappingsPD.Controls.Add(this.lstPractitionerNumber);
            this.gbMappingsPD.Controls.Add(this.label47);
            this.gbMappingsPD.Controls.Add(this.lstGraduationDate);
            this.gbMappingsPD.Controls.Add(this.label48);
            this.gbMappingsPD.Controls.Add(this.lstJurisdiction);
            this.gbMappingsPD.Controls.Add(this.label50);
            this.gbMappingsPD.Controls.Add(this.lstAdmissionDate);
            this.gbMappingsPD.Controls.Add(this.label51);
            this.gbMappingsPD.Location = new System.Drawing.Point(8, 343);
            this.gbMappingsPD.Name = "gbMappingsPD";
            this.gbMappingsPD.Size = new System.Drawing.Size(811, 317);
            this.gbMappingsPD.TabIndex = 69;
            this.gbMappingsPD.TabStop = false;
            this.gbMappingsPD.Text = "Field Mappings (click label to view help for field)";
            // 
            // lstStartDate
            // 
            this.lstStartDate.Location = new System.Drawing.Point(139, 244);
            this.lstStartDate.Name = "lstStartDate";
            this.lstStartDate.Size = new System.Drawing.Size(180, 21);
            this.lstStartDate.TabIndex = 72;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(-99, 235);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(232, 36);
            this.label30.TabIndex = 73;
            this.label30.Text = "Start Date";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstPromotionDate
            // 
            this.lstPromotionDate.Location = new System.Drawing.Point(139, 219);
            this.lstPromotionDate.Name = "lstPromotionDate";
            this.lstPromotionDate.Size = new System.Drawing.Size(180, 21);
            this.lstPromotionDate.TabIndex = 70;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(-99, 210);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(232, 36);
            this.label29.TabIndex = 71;
            this.label29.Text = "Promotion Date";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstFLComplianceReportEndDate
            // 
            this.lstFLComplianceReportEndDate.Location = new System.Drawing.Point(582, 219);
            this.lstFLComplianceReportEndDate.Name = "lstFLComplianceReportEndDate";
            this.lstFLComplianceReportEndDate.Size = new System.Drawing.Size(180, 21);
            this.lstFLComplianceReportEndDate.TabIndex = 68;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(344, 210);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(232, 36);
            this.label28.TabIndex = 69;
            this.label28.Text = "Florida - Compliance Report End  Date";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstORExemptNewlyAdmitted
            // 
            this.lstORExemptNewlyAdmitted.Location = new System.Drawing.Point(582, 99);
            this.lstORExemptNewlyAdmitted.Name = "lstORExemptNewlyAdmitted";
            this.lstORExemptNewlyAdmitted.Size = new System.Drawing.Size(180, 21);
            this.lstORExemptNewlyAdmitted.TabIndex = 66;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(328, 97);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(248, 23);
            this.label27.TabIndex = 67;
            this.label27.Text = "Oregon - Exempt from Newly Admitted";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstComplianceGroup
            // 
            this.lstComplianceGroup.Location = new System.Drawing.Point(139, 195);
            this.lstComplianceGroup.Name = "lstComplianceGroup";
            this.lstComplianceGroup.Size = new System.Drawing.Size(180, 21);
            this.lstComplianceGroup.TabIndex = 64;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(15, 192);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(118, 24);
            this.label26.TabIndex = 65;
            this.label26.Text = "Compliance Group";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstILExemptNewlyAdmitted
            // 
            this.lstILExemptNewlyAdmitted.Location = new System.Drawing.Point(582, 75);
            this.lstILExemptNewlyAdmitted.Name = "lstILExemptNewlyAdmitted";
            this.lstILExemptNewlyAdmitted.Size = new System.Drawing.Size(180, 21);
            this.lstILExemptNewlyAdmitted.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(385, 73);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(191, 23);
            this.label25.TabIndex = 46;
            this.label25.Text = "Illinois - Exempt from Newly Admitted";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstWAustraliaPID
            // 
            this.lstWAustraliaPID.Location = new System.Drawing.Point(582, 51);
            this.lstWAustraliaPID.Name = "lstWAustraliaPID";
            this.lstWAustraliaPID.Size = new System.Drawing.Size(180, 21);
            this.lstWAustraliaPID.TabIndex = 22;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(436, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 17);
            this.label19.TabIndex = 63;
            this.label19.Text = "W. Australia Practitioner ID";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstHKNonPrincipalWaiveCore
            // 
            this.lstHKNonPrincipalWaiveCore.Location = new System.Drawing.Point(582, 195);
            this.lstHKNonPrincipalWaiveCore.Name = "lstHKNonPrincipalWaiveCore";
            this.lstHKNonPrincipalWaiveCore.Size = new System.Drawing.Size(180, 21);
            this.lstHKNonPrincipalWaiveCore.TabIndex = 30;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(325, 186);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(251, 36);
            this.label24.TabIndex = 58;
            this.label24.Text = "Hong Kong Non-Principal - Waive Core Course";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstHKPrincipalWaiveCore
            // 
            this.lstHKPrincipalWaiveCore.Location = new System.Drawing.Point(582, 171);
            this.lstHKPrincipalWaiveCore.Name = "lstHKPrincipalWaiveCore";
            this.lstHKPrincipalWaiveCore.Size = new System.Drawing.Size(180, 21);
            this.lstHKPrincipalWaiveCore.TabIndex = 29;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(344, 162);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(232, 36);
            this.label23.TabIndex = 56;
            this.label23.Text = "Hong Kong Principal - Waive Core Course";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstHKPrincipalCommencement
            // 
            this.lstHKPrincipalCommencement.Location = new System.Drawing.Point(582, 147);
            this.lstHKPrincipalCommencement.Name = "lstHKPrincipalCommencement";
            this.lstHKPrincipalCommencement.Size = new System.Drawing.Size(180, 21);
            this.lstHKPrincipalCommencement.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(344, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(232, 36);
            this.label22.TabIndex = 55;
            this.label22.Text = "Hong Kong - Principal Commencement Date";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstHKPracticeCommencement
            // 
            this.lstHKPracticeCommencement.Location = new System.Drawing.Point(582, 123);
            this.lstHKPracticeCommencement.Name = "lstHKPracticeCommencement";
            this.lstHKPracticeCommencement.Size = new System.Drawing.Size(180, 21);
            this.lstHKPracticeCommencement.TabIndex = 26;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(341, 115);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(235, 36);
            this.label21.TabIndex = 54;
            this.label21.Text = "Hong Kong - Practice Commencement Date";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstBirthDay
            // 
            this.lstBirthDay.Location = new System.Drawing.Point(139, 171);
            this.lstBirthDay.Name = "lstBirthDay";
            this.lstBirthDay.Size = new System.Drawing.Size(180, 21);
            this.lstBirthDay.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(15, 170);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(118, 24);
            this.label18.TabIndex = 52;
            this.label18.Text = "Birth Day";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstLicLastName
            // 
            this.lstLicLastName.Location = new System.Drawing.Point(582, 27);
            this.lstLicLastName.Name = "lstLicLastName";
            this.lstLicLastName.Size = new System.Drawing.Size(180, 21);
            this.lstLicLastName.TabIndex = 20;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(449, 28);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(127, 21);
            this.label43.TabIndex = 62;
            this.label43.Tag = "Enter the field used to store the user\'s last name at the time of licensure";
            this.label43.Text = "Last Name at Licensure";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(15, 148);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(118, 16);
            this.label44.TabIndex = 60;
            this.label44.Tag = "Enter the user\'s birth month as a number: 1-12";
            this.label44.Text = "Birth Month (1-12)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label44.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstBirthMonth
            // 
            this.lstBirthMonth.Location = new System.Drawing.Point(139, 147);
            this.lstBirthMonth.Name = "lstBirthMonth";
            this.lstBirthMonth.Size = new System.Drawing.Size(180, 21);
            this.lstBirthMonth.TabIndex = 16;
            // 
            // lstEmailPD
            // 
            this.lstEmailPD.Location = new System.Drawing.Point(139, 27);
            this.lstEmailPD.Name = "lstEmailPD";
            this.lstEmailPD.Size = new System.Drawing.Size(180, 21);
            this.lstEmailPD.TabIndex = 10;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(15, 29);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(120, 20);
            this.label46.TabIndex = 41;
            this.label46.Text = "Email";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label46.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstPractitionerNumber
            // 
            this.lstPractitionerNumber.Location = new System.Drawing.Point(139, 51);
            this.lstPractitionerNumber.Name = "lstPractitionerNumber";
            this.lstPractitionerNumber.Size = new System.Drawing.Size(180, 21);
            this.lstPractitionerNumber.TabIndex = 11;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(15, 95);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(118, 26);
            this.label47.TabIndex = 42;
            this.label47.Text = "Admission Date";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label47.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstGraduationDate
            // 
            this.lstGraduationDate.Location = new System.Drawing.Point(139, 123);
            this.lstGraduationDate.Name = "lstGraduationDate";
            this.lstGraduationDate.Size = new System.Drawing.Size(180, 21);
            this.lstGraduationDate.TabIndex = 14;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(13, 120);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(120, 24);
            this.label48.TabIndex = 50;
            this.label48.Text = "Graduation Date";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label48.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstJurisdiction
            // 
            this.lstJurisdiction.Location = new System.Drawing.Point(139, 75);
            this.lstJurisdiction.Name = "lstJurisdiction";
            this.lstJurisdiction.Size = new System.Drawing.Size(180, 21);
            this.lstJurisdiction.TabIndex = 12;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(4, 69);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(131, 32);
            this.label50.TabIndex = 51;
            this.label50.Text = "Regulatory Jurisdiction";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label50.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // lstAdmissionDate
            // 
            this.lstAdmissionDate.Location = new System.Drawing.Point(139, 99);
            this.lstAdmissionDate.Name = "lstAdmissionDate";
            this.lstAdmissionDate.Size = new System.Drawing.Size(180, 21);
            this.lstAdmissionDate.TabIndex = 13;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 54);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(127, 19);
            this.label51.TabIndex = 59;
            this.label51.Text = "Practitioner Number";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label51.Click += new System.EventHandler(this.FieldLabelClickHandler);
            // 
            // gbPractitionerDetailsSource
            // 
            this.gbPractitionerDetailsSource.Controls.Add(this.label14);
            this.gbPractitionerDetailsSource.Controls.Add(this.rbDisablePdImport);
            this.gbPractitionerDetailsSource.Controls.Add(this.rbEnablePdImport);
            this.gbPractitionerDetailsSource.Controls.Add(this.label4);
            this.gbPractitionerDetailsSource.Controls.Add(this.btnGetFieldSelectPD);
            this.gbPractitionerDetailsSource.Controls.Add(this.btnGetConnectionPD);
            this.gbPractitionerDetailsSource.Controls.Add(this.txtConnectionPD);
            this.gbPractitionerDetailsSource.Controls.Add(this.btnPreviewPD);
            this.gbPractitionerDetailsSource.Controls.Add(this.label15);
            this.gbPractitionerDetailsSource.Controls.Add(this.tabControl2);
            this.gbPractitionerDetailsSource.Controls.Add(this.txtAttributesPD);
            this.gbPractitionerDetailsSource.Controls.Add(this.label17);
            this.gbPractitionerDetailsSource.Location = new System.Drawing.Point(6, 6);
            this.gbPractitionerDetailsSource.Name = "gbPractitionerDetailsSource";
            this.gbPractitionerDetailsSource.Size = new System.Drawing.Size(813, 331);
            this.gbPractitionerDetailsSource.TabIndex = 0;
            this.gbPractitionerDetailsSource.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(147, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 13);
            this.label14.TabIndex = 97;
            this.label14.Text = "Practitioner Details Import";
            // 
            // rbDisablePdImport
            // 
            this.rbDisablePdImport.AutoSize = true;
            this.rbDisablePdImport.Checked = true;
            this.rbDisablePdImport.Location = new System.Drawing.Point(91, 18);
            this.rbDisablePdImport.Name = "rbDisablePdImport";
            this.rbDisablePdImport.Size = new System.Drawing.Size(60, 17);
            this.rbDisablePdImport.TabIndex = 96;
            this.rbDisablePdImport.TabStop = true;
            this.rbDisablePdImport.Text = "Disable";
            this.rbDisablePdImport.UseVisualStyleBackColor = true;
            // 
            // rbEnablePdImport
            // 
            this.rbEnablePdImport.AutoSize = true;
            this.rbEnablePdImport.Location = new System.Drawing.Point(30, 18);
            this.rbEnablePdImport.Name = "rbEnablePdImport";
            this.rbEnablePdImport.Size = new System.Drawing.Size(58, 17);
            this.rbEnablePdImport.TabIndex = 95;
            this.rbEnablePdImport.Text = "Enable";
            this.rbEnablePdImport.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(27, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(541, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "The source data must contain the user\'s eMail address in order to map it to the u" +
    "ser\'s account";
            // 
            // btnGetFieldSelectPD
            // 
            this.btnGetFieldSelectPD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetFieldSelectPD.Location = new System.Drawing.Point(775, 99);
            this.btnGetFieldSelectPD.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetFieldSelectPD.Name = "btnGetFieldSelectPD";
            this.btnGetFieldSelectPD.Size = new System.Drawing.Size(27, 20);
            this.btnGetFieldSelectPD.TabIndex = 93;
            this.btnGetFieldSelectPD.Text = "...";
            this.btnGetFieldSelectPD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetFieldSelectPD.UseVisualStyleBackColor = true;
            this.btnGetFieldSelectPD.Click += new System.EventHandler(this.btnGetFieldSelectPD_Click);
            // 
            // btnGetConnectionPD
            // 
            this.btnGetConnectionPD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetConnectionPD.Location = new System.Drawing.Point(775, 75);
            this.btnGetConnectionPD.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetConnectionPD.Name = "btnGetConnectionPD";
            this.btnGetConnectionPD.Size = new System.Drawing.Size(27, 20);
            this.btnGetConnectionPD.TabIndex = 90;
            this.btnGetConnectionPD.Text = "...";
            this.btnGetConnectionPD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGetConnectionPD.UseVisualStyleBackColor = true;
            this.btnGetConnectionPD.Click += new System.EventHandler(this.btnGetConnection_Click);
            // 
            // txtConnectionPD
            // 
            this.txtConnectionPD.Location = new System.Drawing.Point(111, 75);
            this.txtConnectionPD.Name = "txtConnectionPD";
            this.txtConnectionPD.Size = new System.Drawing.Size(662, 20);
            this.txtConnectionPD.TabIndex = 78;
            this.txtConnectionPD.Text = "Provider=SQLOLEDB.1;Integrated Security=SSPI;Persist Security Info=False;Initial C" +
    "atalog=databasename;Data Source=databaseservername";
            // 
            // btnPreviewPD
            // 
            this.btnPreviewPD.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnPreviewPD.Location = new System.Drawing.Point(683, 125);
            this.btnPreviewPD.Name = "btnPreviewPD";
            this.btnPreviewPD.Size = new System.Drawing.Size(90, 23);
            this.btnPreviewPD.TabIndex = 79;
            this.btnPreviewPD.Text = "Preview Data";
            this.btnPreviewPD.UseVisualStyleBackColor = false;
            this.btnPreviewPD.Click += new System.EventHandler(this.btnPreviewPD_Click);
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(1, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 16);
            this.label15.TabIndex = 81;
            this.label15.Text = "DB Connection:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPageDataPD);
            this.tabControl2.Controls.Add(this.tabPageLogPD);
            this.tabControl2.Controls.Add(this.tabPageErrorsPD);
            this.tabControl2.Location = new System.Drawing.Point(8, 137);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(799, 188);
            this.tabControl2.TabIndex = 83;
            // 
            // tabPageDataPD
            // 
            this.tabPageDataPD.Controls.Add(this.dgPreviewPD);
            this.tabPageDataPD.Location = new System.Drawing.Point(4, 22);
            this.tabPageDataPD.Name = "tabPageDataPD";
            this.tabPageDataPD.Size = new System.Drawing.Size(791, 162);
            this.tabPageDataPD.TabIndex = 0;
            this.tabPageDataPD.Text = "Data";
            // 
            // dgPreviewPD
            // 
            this.dgPreviewPD.CaptionText = "Practitioner Details Data Preview";
            this.dgPreviewPD.DataMember = "";
            this.dgPreviewPD.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgPreviewPD.Location = new System.Drawing.Point(0, 1);
            this.dgPreviewPD.Name = "dgPreviewPD";
            this.dgPreviewPD.Size = new System.Drawing.Size(791, 158);
            this.dgPreviewPD.TabIndex = 42;
            // 
            // tabPageLogPD
            // 
            this.tabPageLogPD.Controls.Add(this.txtLogPD);
            this.tabPageLogPD.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogPD.Name = "tabPageLogPD";
            this.tabPageLogPD.Size = new System.Drawing.Size(791, 162);
            this.tabPageLogPD.TabIndex = 1;
            this.tabPageLogPD.Text = "Log";
            // 
            // txtLogPD
            // 
            this.txtLogPD.Location = new System.Drawing.Point(0, 0);
            this.txtLogPD.Multiline = true;
            this.txtLogPD.Name = "txtLogPD";
            this.txtLogPD.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLogPD.Size = new System.Drawing.Size(791, 216);
            this.txtLogPD.TabIndex = 0;
            // 
            // tabPageErrorsPD
            // 
            this.tabPageErrorsPD.Controls.Add(this.txtErrorsPD);
            this.tabPageErrorsPD.Location = new System.Drawing.Point(4, 22);
            this.tabPageErrorsPD.Name = "tabPageErrorsPD";
            this.tabPageErrorsPD.Size = new System.Drawing.Size(791, 162);
            this.tabPageErrorsPD.TabIndex = 2;
            this.tabPageErrorsPD.Text = "Errors";
            // 
            // txtErrorsPD
            // 
            this.txtErrorsPD.Location = new System.Drawing.Point(0, 0);
            this.txtErrorsPD.Multiline = true;
            this.txtErrorsPD.Name = "txtErrorsPD";
            this.txtErrorsPD.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtErrorsPD.Size = new System.Drawing.Size(791, 219);
            this.txtErrorsPD.TabIndex = 1;
            // 
            // txtAttributesPD
            // 
            this.txtAttributesPD.Location = new System.Drawing.Point(111, 99);
            this.txtAttributesPD.Name = "txtAttributesPD";
            this.txtAttributesPD.Size = new System.Drawing.Size(662, 20);
            this.txtAttributesPD.TabIndex = 80;
            this.txtAttributesPD.Text = "SELECT email, parctionerNumber, admissionDate, jurisdiction, dob, graduationDate" +
    ", licenseLastName FROM PractitionerDetails ";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(11, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 16);
            this.label17.TabIndex = 82;
            this.label17.Text = "DB Select";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(59, 12);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(221, 20);
            this.txtName.TabIndex = 69;
            // 
            // lblName
            // 
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblName.Location = new System.Drawing.Point(11, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(46, 22);
            this.lblName.TabIndex = 70;
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UserDataSourceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(853, 775);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserDataSourceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Velviro User Import - Data Source Configuration";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbSource.ResumeLayout(false);
            this.gbSource.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsQueryBuilder.ResumeLayout(false);
            this.tabCSVDE.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.tabPageErrors.ResumeLayout(false);
            this.tabPageErrors.PerformLayout();
            this.gbMappings.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.gbMappingsPD.ResumeLayout(false);
            this.gbPractitionerDetailsSource.ResumeLayout(false);
            this.gbPractitionerDetailsSource.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPageDataPD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPreviewPD)).EndInit();
            this.tabPageLogPD.ResumeLayout(false);
            this.tabPageLogPD.PerformLayout();
            this.tabPageErrorsPD.ResumeLayout(false);
            this.tabPageErrorsPD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
