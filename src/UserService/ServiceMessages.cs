namespace Velviro.ActiveDirectoryImport.UserService {
    using System.Runtime.Serialization;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://services.example/webservices/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResult", Namespace="http://services.example/webservices/")]
    public partial class ServiceResult {

        [DataMemberAttribute(EmitDefaultValue=false)]
        public string ID { get; set; }

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public ServiceResultStatus Status { get; set; }

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Message { get; set; }

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string WarningMessage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ServiceResultSummary", Namespace="http://services.example/webservices/")]
    public partial class ServiceResultSummary {

        [DataMemberAttribute(IsRequired=true)]
        public int ProcessedCount { get; set; }

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public int AddCount { get; set; }

        [DataMemberAttribute(IsRequired=true, Order=2)]
        public int UpdateCount { get; set; }

        [DataMemberAttribute(IsRequired=true, Order=3)]
        public int DisableCount { get; set; }

        [DataMemberAttribute(IsRequired=true, Order=4)]
        public int ErrorCount { get; set; }

        [DataMemberAttribute(IsRequired=true, Order=5)]
        public int WarningCount { get; set; }

        [DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Message { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class TestConnectionRequest {

        [MessageBodyMemberAttribute(Name="TestConnection", Namespace="http://services.example/webservices/", Order=0)]
        public TestConnectionRequestBody Body;

        public TestConnectionRequest() {
        }

        public TestConnectionRequest(TestConnectionRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class TestConnectionRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class TestConnectionResponse {

        [MessageBodyMemberAttribute(Name="TestConnectionResponse", Namespace="http://services.example/webservices/", Order=0)]
        public TestConnectionResponseBody Body;

        public TestConnectionResponse() {
        }

        public TestConnectionResponse(TestConnectionResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class TestConnectionResponseBody {

        [DataMemberAttribute(IsRequired=true, Order=0)]
        public bool TestConnectionResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TestConnectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public TestConnectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetOfficeLocationsRequest {

        [MessageBodyMemberAttribute(Name="GetOfficeLocations", Namespace="http://services.example/webservices/", Order=0)]
        public GetOfficeLocationsRequestBody Body;

        public GetOfficeLocationsRequest() {
        }

        public GetOfficeLocationsRequest(GetOfficeLocationsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetOfficeLocationsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetOfficeLocationsResponse {

        [MessageBodyMemberAttribute(Name="GetOfficeLocationsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public GetOfficeLocationsResponseBody Body;

        public GetOfficeLocationsResponse() {
        }

        public GetOfficeLocationsResponse(GetOfficeLocationsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetOfficeLocationsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetOfficeLocationsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetOfficeLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetOfficeLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ArrayOfString Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ArrayOfString)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetActiveUserGuidsRequest {

        [MessageBodyMemberAttribute(Name="GetActiveUserGuids", Namespace="http://services.example/webservices/", Order=0)]
        public GetActiveUserGuidsRequestBody Body;

        public GetActiveUserGuidsRequest() {
        }

        public GetActiveUserGuidsRequest(GetActiveUserGuidsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetActiveUserGuidsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetActiveUserGuidsResponse {

        [MessageBodyMemberAttribute(Name="GetActiveUserGuidsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public GetActiveUserGuidsResponseBody Body;

        public GetActiveUserGuidsResponse() {
        }

        public GetActiveUserGuidsResponse(GetActiveUserGuidsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetActiveUserGuidsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetActiveUserGuidsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetActiveUserGuidsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetActiveUserGuidsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ArrayOfString Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ArrayOfString)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetPractitionerDetailsRequest {

        [MessageBodyMemberAttribute(Name="GetPractitionerDetails", Namespace="http://services.example/webservices/", Order=0)]
        public GetPractitionerDetailsRequestBody Body;

        public GetPractitionerDetailsRequest() {
        }

        public GetPractitionerDetailsRequest(GetPractitionerDetailsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetPractitionerDetailsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetPractitionerDetailsResponse {

        [MessageBodyMemberAttribute(Name="GetPractitionerDetailsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public GetPractitionerDetailsResponseBody Body;

        public GetPractitionerDetailsResponse() {
        }

        public GetPractitionerDetailsResponse(GetPractitionerDetailsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetPractitionerDetailsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PractitionerDetailsImportModel[] GetPractitionerDetailsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetPractitionerDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetPractitionerDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public PractitionerDetailsImportModel[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((PractitionerDetailsImportModel[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetImportConfigurationRequest {

        [MessageBodyMemberAttribute(Name="GetImportConfiguration", Namespace="http://services.example/webservices/", Order=0)]
        public GetImportConfigurationRequestBody Body;

        public GetImportConfigurationRequest() {
        }

        public GetImportConfigurationRequest(GetImportConfigurationRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetImportConfigurationRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetImportConfigurationResponse {

        [MessageBodyMemberAttribute(Name="GetImportConfigurationResponse", Namespace="http://services.example/webservices/", Order=0)]
        public GetImportConfigurationResponseBody Body;

        public GetImportConfigurationResponse() {
        }

        public GetImportConfigurationResponse(GetImportConfigurationResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class GetImportConfigurationResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetImportConfigurationResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetImportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetImportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateConfigurationRequest {

        [MessageBodyMemberAttribute(Name="UpdateConfiguration", Namespace="http://services.example/webservices/", Order=0)]
        public UpdateConfigurationRequestBody Body;

        public UpdateConfigurationRequest() {
        }

        public UpdateConfigurationRequest(UpdateConfigurationRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class UpdateConfigurationRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;

        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string value;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateConfigurationResponse {

        [MessageBodyMemberAttribute(Name="UpdateConfigurationResponse", Namespace="http://services.example/webservices/", Order=0)]
        public UpdateConfigurationResponseBody Body;

        public UpdateConfigurationResponse() {
        }

        public UpdateConfigurationResponse(UpdateConfigurationResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class UpdateConfigurationResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string UpdateConfigurationResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UpdateConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public UpdateConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class StartImportRequest {

        [MessageBodyMemberAttribute(Name="StartImport", Namespace="http://services.example/webservices/", Order=0)]
        public StartImportRequestBody Body;

        public StartImportRequest() {
        }

        public StartImportRequest(StartImportRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class StartImportRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sourceName;

        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class StartImportResponse {

        [MessageBodyMemberAttribute(Name="StartImportResponse", Namespace="http://services.example/webservices/", Order=0)]
        public StartImportResponseBody Body;

        public StartImportResponse() {
        }

        public StartImportResponse(StartImportResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class StartImportResponseBody {

        [DataMemberAttribute(IsRequired=true, Order=0)]
        public int StartImportResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class StartImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public StartImportCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FinishImportRequest {

        [MessageBodyMemberAttribute(Name="FinishImport", Namespace="http://services.example/webservices/", Order=0)]
        public FinishImportRequestBody Body;

        public FinishImportRequest() {
        }

        public FinishImportRequest(FinishImportRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class FinishImportRequestBody {

        [DataMemberAttribute(IsRequired=true, Order=0)]
        public int importLogId;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public bool wasCancelled;

        [DataMemberAttribute(IsRequired=true, Order=2)]
        public NotificationLevel notificationLevel;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string notificationEmail;

        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class FinishImportResponse {

        [MessageBodyMemberAttribute(Name="FinishImportResponse", Namespace="http://services.example/webservices/", Order=0)]
        public FinishImportResponseBody Body;

        public FinishImportResponse() {
        }

        public FinishImportResponse(FinishImportResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class FinishImportResponseBody {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportUsersDetailedResultsRequest {

        [MessageBodyMemberAttribute(Name="ImportUsersDetailedResults", Namespace="http://services.example/webservices/", Order=0)]
        public ImportUsersDetailedResultsRequestBody Body;

        public ImportUsersDetailedResultsRequest() {
        }

        public ImportUsersDetailedResultsRequest(ImportUsersDetailedResultsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportUsersDetailedResultsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public UserImportModel[] users;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public UserIdentifierField userIdField;

        [DataMemberAttribute(IsRequired=true, Order=2)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportUsersDetailedResultsResponse {

        [MessageBodyMemberAttribute(Name="ImportUsersDetailedResultsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public ImportUsersDetailedResultsResponseBody Body;

        public ImportUsersDetailedResultsResponse() {
        }

        public ImportUsersDetailedResultsResponse(ImportUsersDetailedResultsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportUsersDetailedResultsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResult[] ImportUsersDetailedResultsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImportUsersDetailedResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportUsersDetailedResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResult[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResult[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportUsersSummaryResultsRequest {

        [MessageBodyMemberAttribute(Name="ImportUsersSummaryResults", Namespace="http://services.example/webservices/", Order=0)]
        public ImportUsersSummaryResultsRequestBody Body;

        public ImportUsersSummaryResultsRequest() {
        }

        public ImportUsersSummaryResultsRequest(ImportUsersSummaryResultsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportUsersSummaryResultsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public UserImportModel[] users;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public UserIdentifierField userIdField;

        [DataMemberAttribute(IsRequired=true, Order=2)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportUsersSummaryResultsResponse {

        [MessageBodyMemberAttribute(Name="ImportUsersSummaryResultsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public ImportUsersSummaryResultsResponseBody Body;

        public ImportUsersSummaryResultsResponse() {
        }

        public ImportUsersSummaryResultsResponse(ImportUsersSummaryResultsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportUsersSummaryResultsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResultSummary ImportUsersSummaryResultsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImportUsersSummaryResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportUsersSummaryResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResultSummary Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResultSummary)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DisableUsersRequest {

        [MessageBodyMemberAttribute(Name="DisableUsers", Namespace="http://services.example/webservices/", Order=0)]
        public DisableUsersRequestBody Body;

        public DisableUsersRequest() {
        }

        public DisableUsersRequest(DisableUsersRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class DisableUsersRequestBody {

        [DataMemberAttribute(IsRequired=true, Order=0)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DisableUsersResponse {

        [MessageBodyMemberAttribute(Name="DisableUsersResponse", Namespace="http://services.example/webservices/", Order=0)]
        public DisableUsersResponseBody Body;

        public DisableUsersResponse() {
        }

        public DisableUsersResponse(DisableUsersResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class DisableUsersResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResultSummary DisableUsersResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DisableUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public DisableUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResultSummary Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResultSummary)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportUserRequest {

        [MessageBodyMemberAttribute(Name="ImportUser", Namespace="http://services.example/webservices/", Order=0)]
        public ImportUserRequestBody Body;

        public ImportUserRequest() {
        }

        public ImportUserRequest(ImportUserRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportUserRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public UserImportModel user;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public UserIdentifierField userIdField;

        [DataMemberAttribute(IsRequired=true, Order=2)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportUserResponse {

        [MessageBodyMemberAttribute(Name="ImportUserResponse", Namespace="http://services.example/webservices/", Order=0)]
        public ImportUserResponseBody Body;

        public ImportUserResponse() {
        }

        public ImportUserResponse(ImportUserResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportUserResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResult ImportUserResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImportUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DisableUserByGuidRequest {

        [MessageBodyMemberAttribute(Name="DisableUserByGuid", Namespace="http://services.example/webservices/", Order=0)]
        public DisableUserByGuidRequestBody Body;

        public DisableUserByGuidRequest() {
        }

        public DisableUserByGuidRequest(DisableUserByGuidRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class DisableUserByGuidRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string objectGuid;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class DisableUserByGuidResponse {

        [MessageBodyMemberAttribute(Name="DisableUserByGuidResponse", Namespace="http://services.example/webservices/", Order=0)]
        public DisableUserByGuidResponseBody Body;

        public DisableUserByGuidResponse() {
        }

        public DisableUserByGuidResponse(DisableUserByGuidResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class DisableUserByGuidResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResult DisableUserByGuidResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DisableUserByGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public DisableUserByGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResult Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResult)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendFailureEmailRequest {

        [MessageBodyMemberAttribute(Name="SendFailureEmail", Namespace="http://services.example/webservices/", Order=0)]
        public SendFailureEmailRequestBody Body;

        public SendFailureEmailRequest() {
        }

        public SendFailureEmailRequest(SendFailureEmailRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class SendFailureEmailRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string subject;

        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string emailBody;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string notificationEmail;

        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SendFailureEmailResponse {

        [MessageBodyMemberAttribute(Name="SendFailureEmailResponse", Namespace="http://services.example/webservices/", Order=0)]
        public SendFailureEmailResponseBody Body;

        public SendFailureEmailResponse() {
        }

        public SendFailureEmailResponse(SendFailureEmailResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class SendFailureEmailResponseBody {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportPdDetailedResultsRequest {

        [MessageBodyMemberAttribute(Name="ImportPdDetailedResults", Namespace="http://services.example/webservices/", Order=0)]
        public ImportPdDetailedResultsRequestBody Body;

        public ImportPdDetailedResultsRequest() {
        }

        public ImportPdDetailedResultsRequest(ImportPdDetailedResultsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportPdDetailedResultsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PractitionerDetailsImportModel[] pds;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportPdDetailedResultsResponse {

        [MessageBodyMemberAttribute(Name="ImportPdDetailedResultsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public ImportPdDetailedResultsResponseBody Body;

        public ImportPdDetailedResultsResponse() {
        }

        public ImportPdDetailedResultsResponse(ImportPdDetailedResultsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportPdDetailedResultsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResult[] ImportPdDetailedResultsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImportPdDetailedResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportPdDetailedResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResult[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResult[])(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportPdSummaryResultsRequest {

        [MessageBodyMemberAttribute(Name="ImportPdSummaryResults", Namespace="http://services.example/webservices/", Order=0)]
        public ImportPdSummaryResultsRequestBody Body;

        public ImportPdSummaryResultsRequest() {
        }

        public ImportPdSummaryResultsRequest(ImportPdSummaryResultsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportPdSummaryResultsRequestBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public PractitionerDetailsImportModel[] pds;

        [DataMemberAttribute(IsRequired=true, Order=1)]
        public int importLogId;

        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string token;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ImportPdSummaryResultsResponse {

        [MessageBodyMemberAttribute(Name="ImportPdSummaryResultsResponse", Namespace="http://services.example/webservices/", Order=0)]
        public ImportPdSummaryResultsResponseBody Body;

        public ImportPdSummaryResultsResponse() {
        }

        public ImportPdSummaryResultsResponse(ImportPdSummaryResultsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DataContractAttribute(Namespace="http://services.example/webservices/")]
    public partial class ImportPdSummaryResultsResponseBody {

        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServiceResultSummary ImportPdSummaryResultsResult;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImportPdSummaryResultsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ImportPdSummaryResultsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ServiceResultSummary Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((ServiceResultSummary)(this.results[0]));
            }
        }
    }
}
