using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Velviro.ActiveDirectoryImport.UserService
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Flags]
    [DataContract(Name = "NotificationLevel", Namespace = "http://services.example/webservices/")]
    public enum NotificationLevel
    {
        [EnumMember]
        None = 1,
        [EnumMember]
        ConditionalOnErrorOrWarning = 2,
        [EnumMember]
        SummaryPlusErrorAndWarning = 4,
        [EnumMember]
        SummaryAndDetail = 8
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PDImportAction", Namespace = "http://services.example/webservices/")]
    public enum PDImportAction
    {
        [EnumMember]
        Get = 0,
        [EnumMember]
        Insert = 1,
        [EnumMember]
        Update = 2,
        [EnumMember]
        NoUpdate = 3
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ServiceResultStatus", Namespace = "http://services.example/webservices/")]
    public enum ServiceResultStatus
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Insert = 1,
        [EnumMember]
        Update = 2,
        [EnumMember]
        Disabled = 3,
        [EnumMember]
        Error = 4
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UserIdentifierField", Namespace = "http://services.example/webservices/")]
    public enum UserIdentifierField
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Email = 1,
        [EnumMember]
        ExternalId = 2,
        [EnumMember]
        Guid = 3,
        [EnumMember]
        NetworkAlias = 4
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://services.example/webservices/", ConfigurationName = "UserService.UserImportSoap")]
    public interface UserImportSoap
    {
        [OperationContract(Action = "http://services.example/webservices/TestConnection", ReplyAction = "*")]
        TestConnectionResponse TestConnection(TestConnectionRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/TestConnection", ReplyAction = "*")]
        IAsyncResult BeginTestConnection(TestConnectionRequest request, AsyncCallback callback, object asyncState);

        TestConnectionResponse EndTestConnection(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/GetOfficeLocations", ReplyAction = "*")]
        GetOfficeLocationsResponse GetOfficeLocations(GetOfficeLocationsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/GetOfficeLocations", ReplyAction = "*")]
        IAsyncResult BeginGetOfficeLocations(GetOfficeLocationsRequest request, AsyncCallback callback, object asyncState);

        GetOfficeLocationsResponse EndGetOfficeLocations(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/GetActiveUserGuids", ReplyAction = "*")]
        GetActiveUserGuidsResponse GetActiveUserGuids(GetActiveUserGuidsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/GetActiveUserGuids", ReplyAction = "*")]
        IAsyncResult BeginGetActiveUserGuids(GetActiveUserGuidsRequest request, AsyncCallback callback, object asyncState);

        GetActiveUserGuidsResponse EndGetActiveUserGuids(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/GetPractitionerDetails", ReplyAction = "*")]
        GetPractitionerDetailsResponse GetPractitionerDetails(GetPractitionerDetailsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/GetPractitionerDetails", ReplyAction = "*")]
        IAsyncResult BeginGetPractitionerDetails(GetPractitionerDetailsRequest request, AsyncCallback callback, object asyncState);

        GetPractitionerDetailsResponse EndGetPractitionerDetails(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/GetImportConfiguration", ReplyAction = "*")]
        GetImportConfigurationResponse GetImportConfiguration(GetImportConfigurationRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/GetImportConfiguration", ReplyAction = "*")]
        IAsyncResult BeginGetImportConfiguration(GetImportConfigurationRequest request, AsyncCallback callback, object asyncState);

        GetImportConfigurationResponse EndGetImportConfiguration(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/UpdateConfiguration", ReplyAction = "*")]
        UpdateConfigurationResponse UpdateConfiguration(UpdateConfigurationRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/UpdateConfiguration", ReplyAction = "*")]
        IAsyncResult BeginUpdateConfiguration(UpdateConfigurationRequest request, AsyncCallback callback, object asyncState);

        UpdateConfigurationResponse EndUpdateConfiguration(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/StartImport", ReplyAction = "*")]
        StartImportResponse StartImport(StartImportRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/StartImport", ReplyAction = "*")]
        IAsyncResult BeginStartImport(StartImportRequest request, AsyncCallback callback, object asyncState);

        StartImportResponse EndStartImport(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/FinishImport", ReplyAction = "*")]
        FinishImportResponse FinishImport(FinishImportRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/FinishImport", ReplyAction = "*")]
        IAsyncResult BeginFinishImport(FinishImportRequest request, AsyncCallback callback, object asyncState);

        FinishImportResponse EndFinishImport(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/ImportUsersDetailedResults", ReplyAction = "*")]
        ImportUsersDetailedResultsResponse ImportUsersDetailedResults(ImportUsersDetailedResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/ImportUsersDetailedResults", ReplyAction = "*")]
        IAsyncResult BeginImportUsersDetailedResults(ImportUsersDetailedResultsRequest request, AsyncCallback callback, object asyncState);

        ImportUsersDetailedResultsResponse EndImportUsersDetailedResults(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/ImportUsersSummaryResults", ReplyAction = "*")]
        ImportUsersSummaryResultsResponse ImportUsersSummaryResults(ImportUsersSummaryResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/ImportUsersSummaryResults", ReplyAction = "*")]
        IAsyncResult BeginImportUsersSummaryResults(ImportUsersSummaryResultsRequest request, AsyncCallback callback, object asyncState);

        ImportUsersSummaryResultsResponse EndImportUsersSummaryResults(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/DisableUsers", ReplyAction = "*")]
        DisableUsersResponse DisableUsers(DisableUsersRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/DisableUsers", ReplyAction = "*")]
        IAsyncResult BeginDisableUsers(DisableUsersRequest request, AsyncCallback callback, object asyncState);

        DisableUsersResponse EndDisableUsers(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/ImportUser", ReplyAction = "*")]
        ImportUserResponse ImportUser(ImportUserRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/ImportUser", ReplyAction = "*")]
        IAsyncResult BeginImportUser(ImportUserRequest request, AsyncCallback callback, object asyncState);

        ImportUserResponse EndImportUser(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/DisableUserByGuid", ReplyAction = "*")]
        DisableUserByGuidResponse DisableUserByGuid(DisableUserByGuidRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/DisableUserByGuid", ReplyAction = "*")]
        IAsyncResult BeginDisableUserByGuid(DisableUserByGuidRequest request, AsyncCallback callback, object asyncState);

        DisableUserByGuidResponse EndDisableUserByGuid(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/SendFailureEmail", ReplyAction = "*")]
        SendFailureEmailResponse SendFailureEmail(SendFailureEmailRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/SendFailureEmail", ReplyAction = "*")]
        IAsyncResult BeginSendFailureEmail(SendFailureEmailRequest request, AsyncCallback callback, object asyncState);

        SendFailureEmailResponse EndSendFailureEmail(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/ImportPdDetailedResults", ReplyAction = "*")]
        ImportPdDetailedResultsResponse ImportPdDetailedResults(ImportPdDetailedResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/ImportPdDetailedResults", ReplyAction = "*")]
        IAsyncResult BeginImportPdDetailedResults(ImportPdDetailedResultsRequest request, AsyncCallback callback, object asyncState);

        ImportPdDetailedResultsResponse EndImportPdDetailedResults(IAsyncResult result);

        [OperationContract(Action = "http://services.example/webservices/ImportPdSummaryResults", ReplyAction = "*")]
        ImportPdSummaryResultsResponse ImportPdSummaryResults(ImportPdSummaryResultsRequest request);

        [OperationContract(AsyncPattern = true, Action = "http://services.example/webservices/ImportPdSummaryResults", ReplyAction = "*")]
        IAsyncResult BeginImportPdSummaryResults(ImportPdSummaryResultsRequest request, AsyncCallback callback, object asyncState);

        ImportPdSummaryResultsResponse EndImportPdSummaryResults(IAsyncResult result);
    }
}
