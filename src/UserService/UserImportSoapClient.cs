namespace Velviro.ActiveDirectoryImport.UserService {
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Threading;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UserImportSoapClient : System.ServiceModel.ClientBase<UserImportSoap>, UserImportSoap {
        
        private BeginOperationDelegate onBeginTestConnectionDelegate;
        
        private EndOperationDelegate onEndTestConnectionDelegate;
        
        private System.Threading.SendOrPostCallback onTestConnectionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetOfficeLocationsDelegate;
        
        private EndOperationDelegate onEndGetOfficeLocationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetOfficeLocationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetActiveUserGuidsDelegate;
        
        private EndOperationDelegate onEndGetActiveUserGuidsDelegate;
        
        private System.Threading.SendOrPostCallback onGetActiveUserGuidsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPractitionerDetailsDelegate;
        
        private EndOperationDelegate onEndGetPractitionerDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPractitionerDetailsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetImportConfigurationDelegate;
        
        private EndOperationDelegate onEndGetImportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGetImportConfigurationCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateConfigurationDelegate;
        
        private EndOperationDelegate onEndUpdateConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateConfigurationCompletedDelegate;
        
        private BeginOperationDelegate onBeginStartImportDelegate;
        
        private EndOperationDelegate onEndStartImportDelegate;
        
        private System.Threading.SendOrPostCallback onStartImportCompletedDelegate;
        
        private BeginOperationDelegate onBeginFinishImportDelegate;
        
        private EndOperationDelegate onEndFinishImportDelegate;
        
        private System.Threading.SendOrPostCallback onFinishImportCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportUsersDetailedResultsDelegate;
        
        private EndOperationDelegate onEndImportUsersDetailedResultsDelegate;
        
        private System.Threading.SendOrPostCallback onImportUsersDetailedResultsCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportUsersSummaryResultsDelegate;
        
        private EndOperationDelegate onEndImportUsersSummaryResultsDelegate;
        
        private System.Threading.SendOrPostCallback onImportUsersSummaryResultsCompletedDelegate;
        
        private BeginOperationDelegate onBeginDisableUsersDelegate;
        
        private EndOperationDelegate onEndDisableUsersDelegate;
        
        private System.Threading.SendOrPostCallback onDisableUsersCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportUserDelegate;
        
        private EndOperationDelegate onEndImportUserDelegate;
        
        private System.Threading.SendOrPostCallback onImportUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginDisableUserByGuidDelegate;
        
        private EndOperationDelegate onEndDisableUserByGuidDelegate;
        
        private System.Threading.SendOrPostCallback onDisableUserByGuidCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendFailureEmailDelegate;
        
        private EndOperationDelegate onEndSendFailureEmailDelegate;
        
        private System.Threading.SendOrPostCallback onSendFailureEmailCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportPdDetailedResultsDelegate;
        
        private EndOperationDelegate onEndImportPdDetailedResultsDelegate;
        
        private System.Threading.SendOrPostCallback onImportPdDetailedResultsCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportPdSummaryResultsDelegate;
        
        private EndOperationDelegate onEndImportPdSummaryResultsDelegate;
        
        private System.Threading.SendOrPostCallback onImportPdSummaryResultsCompletedDelegate;
        
        public UserImportSoapClient() {
        }
        
        public UserImportSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserImportSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserImportSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserImportSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<TestConnectionCompletedEventArgs> TestConnectionCompleted;
        
        public event System.EventHandler<GetOfficeLocationsCompletedEventArgs> GetOfficeLocationsCompleted;
        
        public event System.EventHandler<GetActiveUserGuidsCompletedEventArgs> GetActiveUserGuidsCompleted;
        
        public event System.EventHandler<GetPractitionerDetailsCompletedEventArgs> GetPractitionerDetailsCompleted;
        
        public event System.EventHandler<GetImportConfigurationCompletedEventArgs> GetImportConfigurationCompleted;
        
        public event System.EventHandler<UpdateConfigurationCompletedEventArgs> UpdateConfigurationCompleted;
        
        public event System.EventHandler<StartImportCompletedEventArgs> StartImportCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FinishImportCompleted;
        
        public event System.EventHandler<ImportUsersDetailedResultsCompletedEventArgs> ImportUsersDetailedResultsCompleted;
        
        public event System.EventHandler<ImportUsersSummaryResultsCompletedEventArgs> ImportUsersSummaryResultsCompleted;
        
        public event System.EventHandler<DisableUsersCompletedEventArgs> DisableUsersCompleted;
        
        public event System.EventHandler<ImportUserCompletedEventArgs> ImportUserCompleted;
        
        public event System.EventHandler<DisableUserByGuidCompletedEventArgs> DisableUserByGuidCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendFailureEmailCompleted;
        
        public event System.EventHandler<ImportPdDetailedResultsCompletedEventArgs> ImportPdDetailedResultsCompleted;
        
        public event System.EventHandler<ImportPdSummaryResultsCompletedEventArgs> ImportPdSummaryResultsCompleted;
        
        // TestConnection
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestConnectionResponse UserImportSoap.TestConnection(TestConnectionRequest request) {
            return base.Channel.TestConnection(request);
        }
        
        public bool TestConnection(string token) {
            TestConnectionRequest inValue = new TestConnectionRequest();
            inValue.Body = new TestConnectionRequestBody();
            inValue.Body.token = token;
            TestConnectionResponse retVal = ((UserImportSoap)(this)).TestConnection(inValue);
            return retVal.Body.TestConnectionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginTestConnection(TestConnectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTestConnection(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTestConnection(string token, System.AsyncCallback callback, object asyncState) {
            TestConnectionRequest inValue = new TestConnectionRequest();
            inValue.Body = new TestConnectionRequestBody();
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginTestConnection(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestConnectionResponse UserImportSoap.EndTestConnection(System.IAsyncResult result) {
            return base.Channel.EndTestConnection(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndTestConnection(System.IAsyncResult result) {
            TestConnectionResponse retVal = ((UserImportSoap)(this)).EndTestConnection(result);
            return retVal.Body.TestConnectionResult;
        }
        
        private System.IAsyncResult OnBeginTestConnection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return this.BeginTestConnection(token, callback, asyncState);
        }
        
        private object[] OnEndTestConnection(System.IAsyncResult result) {
            bool retVal = this.EndTestConnection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTestConnectionCompleted(object state) {
            if ((this.TestConnectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TestConnectionCompleted(this, new TestConnectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TestConnectionAsync(string token) {
            this.TestConnectionAsync(token, null);
        }
        
        public void TestConnectionAsync(string token, object userState) {
            if ((this.onBeginTestConnectionDelegate == null)) {
                this.onBeginTestConnectionDelegate = new BeginOperationDelegate(this.OnBeginTestConnection);
            }
            if ((this.onEndTestConnectionDelegate == null)) {
                this.onEndTestConnectionDelegate = new EndOperationDelegate(this.OnEndTestConnection);
            }
            if ((this.onTestConnectionCompletedDelegate == null)) {
                this.onTestConnectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestConnectionCompleted);
            }
            base.InvokeAsync(this.onBeginTestConnectionDelegate, new object[] {
                        token}, this.onEndTestConnectionDelegate, this.onTestConnectionCompletedDelegate, userState);
        }
        
        // GetOfficeLocations
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOfficeLocationsResponse UserImportSoap.GetOfficeLocations(GetOfficeLocationsRequest request) {
            return base.Channel.GetOfficeLocations(request);
        }
        
        public ArrayOfString GetOfficeLocations(string token) {
            GetOfficeLocationsRequest inValue = new GetOfficeLocationsRequest();
            inValue.Body = new GetOfficeLocationsRequestBody();
            inValue.Body.token = token;
            GetOfficeLocationsResponse retVal = ((UserImportSoap)(this)).GetOfficeLocations(inValue);
            return retVal.Body.GetOfficeLocationsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginGetOfficeLocations(GetOfficeLocationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfficeLocations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetOfficeLocations(string token, System.AsyncCallback callback, object asyncState) {
            GetOfficeLocationsRequest inValue = new GetOfficeLocationsRequest();
            inValue.Body = new GetOfficeLocationsRequestBody();
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginGetOfficeLocations(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOfficeLocationsResponse UserImportSoap.EndGetOfficeLocations(System.IAsyncResult result) {
            return base.Channel.EndGetOfficeLocations(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ArrayOfString EndGetOfficeLocations(System.IAsyncResult result) {
            GetOfficeLocationsResponse retVal = ((UserImportSoap)(this)).EndGetOfficeLocations(result);
            return retVal.Body.GetOfficeLocationsResult;
        }
        
        private System.IAsyncResult OnBeginGetOfficeLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return this.BeginGetOfficeLocations(token, callback, asyncState);
        }
        
        private object[] OnEndGetOfficeLocations(System.IAsyncResult result) {
            ArrayOfString retVal = this.EndGetOfficeLocations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOfficeLocationsCompleted(object state) {
            if ((this.GetOfficeLocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOfficeLocationsCompleted(this, new GetOfficeLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOfficeLocationsAsync(string token) {
            this.GetOfficeLocationsAsync(token, null);
        }
        
        public void GetOfficeLocationsAsync(string token, object userState) {
            if ((this.onBeginGetOfficeLocationsDelegate == null)) {
                this.onBeginGetOfficeLocationsDelegate = new BeginOperationDelegate(this.OnBeginGetOfficeLocations);
            }
            if ((this.onEndGetOfficeLocationsDelegate == null)) {
                this.onEndGetOfficeLocationsDelegate = new EndOperationDelegate(this.OnEndGetOfficeLocations);
            }
            if ((this.onGetOfficeLocationsCompletedDelegate == null)) {
                this.onGetOfficeLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfficeLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginGetOfficeLocationsDelegate, new object[] {
                        token}, this.onEndGetOfficeLocationsDelegate, this.onGetOfficeLocationsCompletedDelegate, userState);
        }
        
        // GetActiveUserGuids
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveUserGuidsResponse UserImportSoap.GetActiveUserGuids(GetActiveUserGuidsRequest request) {
            return base.Channel.GetActiveUserGuids(request);
        }
        
        public ArrayOfString GetActiveUserGuids(string token) {
            GetActiveUserGuidsRequest inValue = new GetActiveUserGuidsRequest();
            inValue.Body = new GetActiveUserGuidsRequestBody();
            inValue.Body.token = token;
            GetActiveUserGuidsResponse retVal = ((UserImportSoap)(this)).GetActiveUserGuids(inValue);
            return retVal.Body.GetActiveUserGuidsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginGetActiveUserGuids(GetActiveUserGuidsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveUserGuids(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveUserGuids(string token, System.AsyncCallback callback, object asyncState) {
            GetActiveUserGuidsRequest inValue = new GetActiveUserGuidsRequest();
            inValue.Body = new GetActiveUserGuidsRequestBody();
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginGetActiveUserGuids(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveUserGuidsResponse UserImportSoap.EndGetActiveUserGuids(System.IAsyncResult result) {
            return base.Channel.EndGetActiveUserGuids(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ArrayOfString EndGetActiveUserGuids(System.IAsyncResult result) {
            GetActiveUserGuidsResponse retVal = ((UserImportSoap)(this)).EndGetActiveUserGuids(result);
            return retVal.Body.GetActiveUserGuidsResult;
        }
        
        private System.IAsyncResult OnBeginGetActiveUserGuids(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return this.BeginGetActiveUserGuids(token, callback, asyncState);
        }
        
        private object[] OnEndGetActiveUserGuids(System.IAsyncResult result) {
            ArrayOfString retVal = this.EndGetActiveUserGuids(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActiveUserGuidsCompleted(object state) {
            if ((this.GetActiveUserGuidsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveUserGuidsCompleted(this, new GetActiveUserGuidsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActiveUserGuidsAsync(string token) {
            this.GetActiveUserGuidsAsync(token, null);
        }
        
        public void GetActiveUserGuidsAsync(string token, object userState) {
            if ((this.onBeginGetActiveUserGuidsDelegate == null)) {
                this.onBeginGetActiveUserGuidsDelegate = new BeginOperationDelegate(this.OnBeginGetActiveUserGuids);
            }
            if ((this.onEndGetActiveUserGuidsDelegate == null)) {
                this.onEndGetActiveUserGuidsDelegate = new EndOperationDelegate(this.OnEndGetActiveUserGuids);
            }
            if ((this.onGetActiveUserGuidsCompletedDelegate == null)) {
                this.onGetActiveUserGuidsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveUserGuidsCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveUserGuidsDelegate, new object[] {
                        token}, this.onEndGetActiveUserGuidsDelegate, this.onGetActiveUserGuidsCompletedDelegate, userState);
        }
        
        // GetPractitionerDetails
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPractitionerDetailsResponse UserImportSoap.GetPractitionerDetails(GetPractitionerDetailsRequest request) {
            return base.Channel.GetPractitionerDetails(request);
        }
        
        public PractitionerDetailsImportModel[] GetPractitionerDetails(string token) {
            GetPractitionerDetailsRequest inValue = new GetPractitionerDetailsRequest();
            inValue.Body = new GetPractitionerDetailsRequestBody();
            inValue.Body.token = token;
            GetPractitionerDetailsResponse retVal = ((UserImportSoap)(this)).GetPractitionerDetails(inValue);
            return retVal.Body.GetPractitionerDetailsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginGetPractitionerDetails(GetPractitionerDetailsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPractitionerDetails(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPractitionerDetails(string token, System.AsyncCallback callback, object asyncState) {
            GetPractitionerDetailsRequest inValue = new GetPractitionerDetailsRequest();
            inValue.Body = new GetPractitionerDetailsRequestBody();
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginGetPractitionerDetails(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPractitionerDetailsResponse UserImportSoap.EndGetPractitionerDetails(System.IAsyncResult result) {
            return base.Channel.EndGetPractitionerDetails(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PractitionerDetailsImportModel[] EndGetPractitionerDetails(System.IAsyncResult result) {
            GetPractitionerDetailsResponse retVal = ((UserImportSoap)(this)).EndGetPractitionerDetails(result);
            return retVal.Body.GetPractitionerDetailsResult;
        }
        
        private System.IAsyncResult OnBeginGetPractitionerDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return this.BeginGetPractitionerDetails(token, callback, asyncState);
        }
        
        private object[] OnEndGetPractitionerDetails(System.IAsyncResult result) {
            PractitionerDetailsImportModel[] retVal = this.EndGetPractitionerDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPractitionerDetailsCompleted(object state) {
            if ((this.GetPractitionerDetailsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPractitionerDetailsCompleted(this, new GetPractitionerDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPractitionerDetailsAsync(string token) {
            this.GetPractitionerDetailsAsync(token, null);
        }
        
        public void GetPractitionerDetailsAsync(string token, object userState) {
            if ((this.onBeginGetPractitionerDetailsDelegate == null)) {
                this.onBeginGetPractitionerDetailsDelegate = new BeginOperationDelegate(this.OnBeginGetPractitionerDetails);
            }
            if ((this.onEndGetPractitionerDetailsDelegate == null)) {
                this.onEndGetPractitionerDetailsDelegate = new EndOperationDelegate(this.OnEndGetPractitionerDetails);
            }
            if ((this.onGetPractitionerDetailsCompletedDelegate == null)) {
                this.onGetPractitionerDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPractitionerDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPractitionerDetailsDelegate, new object[] {
                        token}, this.onEndGetPractitionerDetailsDelegate, this.onGetPractitionerDetailsCompletedDelegate, userState);
        }
        
        // GetImportConfiguration
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetImportConfigurationResponse UserImportSoap.GetImportConfiguration(GetImportConfigurationRequest request) {
            return base.Channel.GetImportConfiguration(request);
        }
        
        public string GetImportConfiguration(string token) {
            GetImportConfigurationRequest inValue = new GetImportConfigurationRequest();
            inValue.Body = new GetImportConfigurationRequestBody();
            inValue.Body.token = token;
            GetImportConfigurationResponse retVal = ((UserImportSoap)(this)).GetImportConfiguration(inValue);
            return retVal.Body.GetImportConfigurationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginGetImportConfiguration(GetImportConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImportConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetImportConfiguration(string token, System.AsyncCallback callback, object asyncState) {
            GetImportConfigurationRequest inValue = new GetImportConfigurationRequest();
            inValue.Body = new GetImportConfigurationRequestBody();
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginGetImportConfiguration(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetImportConfigurationResponse UserImportSoap.EndGetImportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGetImportConfiguration(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetImportConfiguration(System.IAsyncResult result) {
            GetImportConfigurationResponse retVal = ((UserImportSoap)(this)).EndGetImportConfiguration(result);
            return retVal.Body.GetImportConfigurationResult;
        }
        
        private System.IAsyncResult OnBeginGetImportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string token = ((string)(inValues[0]));
            return this.BeginGetImportConfiguration(token, callback, asyncState);
        }
        
        private object[] OnEndGetImportConfiguration(System.IAsyncResult result) {
            string retVal = this.EndGetImportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImportConfigurationCompleted(object state) {
            if ((this.GetImportConfigurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetImportConfigurationCompleted(this, new GetImportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetImportConfigurationAsync(string token) {
            this.GetImportConfigurationAsync(token, null);
        }
        
        public void GetImportConfigurationAsync(string token, object userState) {
            if ((this.onBeginGetImportConfigurationDelegate == null)) {
                this.onBeginGetImportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginGetImportConfiguration);
            }
            if ((this.onEndGetImportConfigurationDelegate == null)) {
                this.onEndGetImportConfigurationDelegate = new EndOperationDelegate(this.OnEndGetImportConfiguration);
            }
            if ((this.onGetImportConfigurationCompletedDelegate == null)) {
                this.onGetImportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImportConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginGetImportConfigurationDelegate, new object[] {
                        token}, this.onEndGetImportConfigurationDelegate, this.onGetImportConfigurationCompletedDelegate, userState);
        }
        
        // UpdateConfiguration
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateConfigurationResponse UserImportSoap.UpdateConfiguration(UpdateConfigurationRequest request) {
            return base.Channel.UpdateConfiguration(request);
        }
        
        public string UpdateConfiguration(string name, string value, string token) {
            UpdateConfigurationRequest inValue = new UpdateConfigurationRequest();
            inValue.Body = new UpdateConfigurationRequestBody();
            inValue.Body.name = name;
            inValue.Body.value = value;
            inValue.Body.token = token;
            UpdateConfigurationResponse retVal = ((UserImportSoap)(this)).UpdateConfiguration(inValue);
            return retVal.Body.UpdateConfigurationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginUpdateConfiguration(UpdateConfigurationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateConfiguration(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateConfiguration(string name, string value, string token, System.AsyncCallback callback, object asyncState) {
            UpdateConfigurationRequest inValue = new UpdateConfigurationRequest();
            inValue.Body = new UpdateConfigurationRequestBody();
            inValue.Body.name = name;
            inValue.Body.value = value;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginUpdateConfiguration(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateConfigurationResponse UserImportSoap.EndUpdateConfiguration(System.IAsyncResult result) {
            return base.Channel.EndUpdateConfiguration(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUpdateConfiguration(System.IAsyncResult result) {
            UpdateConfigurationResponse retVal = ((UserImportSoap)(this)).EndUpdateConfiguration(result);
            return retVal.Body.UpdateConfigurationResult;
        }
        
        private System.IAsyncResult OnBeginUpdateConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string value = ((string)(inValues[1]));
            string token = ((string)(inValues[2]));
            return this.BeginUpdateConfiguration(name, value, token, callback, asyncState);
        }
        
        private object[] OnEndUpdateConfiguration(System.IAsyncResult result) {
            string retVal = this.EndUpdateConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateConfigurationCompleted(object state) {
            if ((this.UpdateConfigurationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateConfigurationCompleted(this, new UpdateConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateConfigurationAsync(string name, string value, string token) {
            this.UpdateConfigurationAsync(name, value, token, null);
        }
        
        public void UpdateConfigurationAsync(string name, string value, string token, object userState) {
            if ((this.onBeginUpdateConfigurationDelegate == null)) {
                this.onBeginUpdateConfigurationDelegate = new BeginOperationDelegate(this.OnBeginUpdateConfiguration);
            }
            if ((this.onEndUpdateConfigurationDelegate == null)) {
                this.onEndUpdateConfigurationDelegate = new EndOperationDelegate(this.OnEndUpdateConfiguration);
            }
            if ((this.onUpdateConfigurationCompletedDelegate == null)) {
                this.onUpdateConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateConfigurationDelegate, new object[] {
                        name,
                        value,
                        token}, this.onEndUpdateConfigurationDelegate, this.onUpdateConfigurationCompletedDelegate, userState);
        }
        
        // StartImport
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartImportResponse UserImportSoap.StartImport(StartImportRequest request) {
            return base.Channel.StartImport(request);
        }
        
        public int StartImport(string sourceName, string token) {
            StartImportRequest inValue = new StartImportRequest();
            inValue.Body = new StartImportRequestBody();
            inValue.Body.sourceName = sourceName;
            inValue.Body.token = token;
            StartImportResponse retVal = ((UserImportSoap)(this)).StartImport(inValue);
            return retVal.Body.StartImportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginStartImport(StartImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartImport(string sourceName, string token, System.AsyncCallback callback, object asyncState) {
            StartImportRequest inValue = new StartImportRequest();
            inValue.Body = new StartImportRequestBody();
            inValue.Body.sourceName = sourceName;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginStartImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StartImportResponse UserImportSoap.EndStartImport(System.IAsyncResult result) {
            return base.Channel.EndStartImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndStartImport(System.IAsyncResult result) {
            StartImportResponse retVal = ((UserImportSoap)(this)).EndStartImport(result);
            return retVal.Body.StartImportResult;
        }
        
        private System.IAsyncResult OnBeginStartImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sourceName = ((string)(inValues[0]));
            string token = ((string)(inValues[1]));
            return this.BeginStartImport(sourceName, token, callback, asyncState);
        }
        
        private object[] OnEndStartImport(System.IAsyncResult result) {
            int retVal = this.EndStartImport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStartImportCompleted(object state) {
            if ((this.StartImportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StartImportCompleted(this, new StartImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartImportAsync(string sourceName, string token) {
            this.StartImportAsync(sourceName, token, null);
        }
        
        public void StartImportAsync(string sourceName, string token, object userState) {
            if ((this.onBeginStartImportDelegate == null)) {
                this.onBeginStartImportDelegate = new BeginOperationDelegate(this.OnBeginStartImport);
            }
            if ((this.onEndStartImportDelegate == null)) {
                this.onEndStartImportDelegate = new EndOperationDelegate(this.OnEndStartImport);
            }
            if ((this.onStartImportCompletedDelegate == null)) {
                this.onStartImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartImportCompleted);
            }
            base.InvokeAsync(this.onBeginStartImportDelegate, new object[] {
                        sourceName,
                        token}, this.onEndStartImportDelegate, this.onStartImportCompletedDelegate, userState);
        }
        
        // FinishImport
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinishImportResponse UserImportSoap.FinishImport(FinishImportRequest request) {
            return base.Channel.FinishImport(request);
        }
        
        public void FinishImport(int importLogId, bool wasCancelled, NotificationLevel notificationLevel, string notificationEmail, string token) {
            FinishImportRequest inValue = new FinishImportRequest();
            inValue.Body = new FinishImportRequestBody();
            inValue.Body.importLogId = importLogId;
            inValue.Body.wasCancelled = wasCancelled;
            inValue.Body.notificationLevel = notificationLevel;
            inValue.Body.notificationEmail = notificationEmail;
            inValue.Body.token = token;
            FinishImportResponse retVal = ((UserImportSoap)(this)).FinishImport(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginFinishImport(FinishImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinishImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinishImport(int importLogId, bool wasCancelled, NotificationLevel notificationLevel, string notificationEmail, string token, System.AsyncCallback callback, object asyncState) {
            FinishImportRequest inValue = new FinishImportRequest();
            inValue.Body = new FinishImportRequestBody();
            inValue.Body.importLogId = importLogId;
            inValue.Body.wasCancelled = wasCancelled;
            inValue.Body.notificationLevel = notificationLevel;
            inValue.Body.notificationEmail = notificationEmail;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginFinishImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FinishImportResponse UserImportSoap.EndFinishImport(System.IAsyncResult result) {
            return base.Channel.EndFinishImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFinishImport(System.IAsyncResult result) {
            FinishImportResponse retVal = ((UserImportSoap)(this)).EndFinishImport(result);
        }
        
        private System.IAsyncResult OnBeginFinishImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int importLogId = ((int)(inValues[0]));
            bool wasCancelled = ((bool)(inValues[1]));
            NotificationLevel notificationLevel = ((NotificationLevel)(inValues[2]));
            string notificationEmail = ((string)(inValues[3]));
            string token = ((string)(inValues[4]));
            return this.BeginFinishImport(importLogId, wasCancelled, notificationLevel, notificationEmail, token, callback, asyncState);
        }
        
        private object[] OnEndFinishImport(System.IAsyncResult result) {
            this.EndFinishImport(result);
            return null;
        }
        
        private void OnFinishImportCompleted(object state) {
            if ((this.FinishImportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FinishImportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FinishImportAsync(int importLogId, bool wasCancelled, NotificationLevel notificationLevel, string notificationEmail, string token) {
            this.FinishImportAsync(importLogId, wasCancelled, notificationLevel, notificationEmail, token, null);
        }
        
        public void FinishImportAsync(int importLogId, bool wasCancelled, NotificationLevel notificationLevel, string notificationEmail, string token, object userState) {
            if ((this.onBeginFinishImportDelegate == null)) {
                this.onBeginFinishImportDelegate = new BeginOperationDelegate(this.OnBeginFinishImport);
            }
            if ((this.onEndFinishImportDelegate == null)) {
                this.onEndFinishImportDelegate = new EndOperationDelegate(this.OnEndFinishImport);
            }
            if ((this.onFinishImportCompletedDelegate == null)) {
                this.onFinishImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinishImportCompleted);
            }
            base.InvokeAsync(this.onBeginFinishImportDelegate, new object[] {
                        importLogId,
                        wasCancelled,
                        notificationLevel,
                        notificationEmail,
                        token}, this.onEndFinishImportDelegate, this.onFinishImportCompletedDelegate, userState);
        }
        
        // ImportUsersDetailedResults
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportUsersDetailedResultsResponse UserImportSoap.ImportUsersDetailedResults(ImportUsersDetailedResultsRequest request) {
            return base.Channel.ImportUsersDetailedResults(request);
        }
        
        public ServiceResult[] ImportUsersDetailedResults(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token) {
            ImportUsersDetailedResultsRequest inValue = new ImportUsersDetailedResultsRequest();
            inValue.Body = new ImportUsersDetailedResultsRequestBody();
            inValue.Body.users = users;
            inValue.Body.userIdField = userIdField;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            ImportUsersDetailedResultsResponse retVal = ((UserImportSoap)(this)).ImportUsersDetailedResults(inValue);
            return retVal.Body.ImportUsersDetailedResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginImportUsersDetailedResults(ImportUsersDetailedResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportUsersDetailedResults(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportUsersDetailedResults(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            ImportUsersDetailedResultsRequest inValue = new ImportUsersDetailedResultsRequest();
            inValue.Body = new ImportUsersDetailedResultsRequestBody();
            inValue.Body.users = users;
            inValue.Body.userIdField = userIdField;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginImportUsersDetailedResults(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportUsersDetailedResultsResponse UserImportSoap.EndImportUsersDetailedResults(System.IAsyncResult result) {
            return base.Channel.EndImportUsersDetailedResults(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult[] EndImportUsersDetailedResults(System.IAsyncResult result) {
            ImportUsersDetailedResultsResponse retVal = ((UserImportSoap)(this)).EndImportUsersDetailedResults(result);
            return retVal.Body.ImportUsersDetailedResultsResult;
        }
        
        private System.IAsyncResult OnBeginImportUsersDetailedResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserImportModel[] users = ((UserImportModel[])(inValues[0]));
            UserIdentifierField userIdField = ((UserIdentifierField)(inValues[1]));
            int importLogId = ((int)(inValues[2]));
            string token = ((string)(inValues[3]));
            return this.BeginImportUsersDetailedResults(users, userIdField, importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndImportUsersDetailedResults(System.IAsyncResult result) {
            ServiceResult[] retVal = this.EndImportUsersDetailedResults(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportUsersDetailedResultsCompleted(object state) {
            if ((this.ImportUsersDetailedResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportUsersDetailedResultsCompleted(this, new ImportUsersDetailedResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportUsersDetailedResultsAsync(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token) {
            this.ImportUsersDetailedResultsAsync(users, userIdField, importLogId, token, null);
        }
        
        public void ImportUsersDetailedResultsAsync(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token, object userState) {
            if ((this.onBeginImportUsersDetailedResultsDelegate == null)) {
                this.onBeginImportUsersDetailedResultsDelegate = new BeginOperationDelegate(this.OnBeginImportUsersDetailedResults);
            }
            if ((this.onEndImportUsersDetailedResultsDelegate == null)) {
                this.onEndImportUsersDetailedResultsDelegate = new EndOperationDelegate(this.OnEndImportUsersDetailedResults);
            }
            if ((this.onImportUsersDetailedResultsCompletedDelegate == null)) {
                this.onImportUsersDetailedResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportUsersDetailedResultsCompleted);
            }
            base.InvokeAsync(this.onBeginImportUsersDetailedResultsDelegate, new object[] {
                        users,
                        userIdField,
                        importLogId,
                        token}, this.onEndImportUsersDetailedResultsDelegate, this.onImportUsersDetailedResultsCompletedDelegate, userState);
        }
        
        // ImportUsersSummaryResults
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportUsersSummaryResultsResponse UserImportSoap.ImportUsersSummaryResults(ImportUsersSummaryResultsRequest request) {
            return base.Channel.ImportUsersSummaryResults(request);
        }
        
        public ServiceResultSummary ImportUsersSummaryResults(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token) {
            ImportUsersSummaryResultsRequest inValue = new ImportUsersSummaryResultsRequest();
            inValue.Body = new ImportUsersSummaryResultsRequestBody();
            inValue.Body.users = users;
            inValue.Body.userIdField = userIdField;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            ImportUsersSummaryResultsResponse retVal = ((UserImportSoap)(this)).ImportUsersSummaryResults(inValue);
            return retVal.Body.ImportUsersSummaryResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginImportUsersSummaryResults(ImportUsersSummaryResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportUsersSummaryResults(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportUsersSummaryResults(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            ImportUsersSummaryResultsRequest inValue = new ImportUsersSummaryResultsRequest();
            inValue.Body = new ImportUsersSummaryResultsRequestBody();
            inValue.Body.users = users;
            inValue.Body.userIdField = userIdField;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginImportUsersSummaryResults(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportUsersSummaryResultsResponse UserImportSoap.EndImportUsersSummaryResults(System.IAsyncResult result) {
            return base.Channel.EndImportUsersSummaryResults(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResultSummary EndImportUsersSummaryResults(System.IAsyncResult result) {
            ImportUsersSummaryResultsResponse retVal = ((UserImportSoap)(this)).EndImportUsersSummaryResults(result);
            return retVal.Body.ImportUsersSummaryResultsResult;
        }
        
        private System.IAsyncResult OnBeginImportUsersSummaryResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserImportModel[] users = ((UserImportModel[])(inValues[0]));
            UserIdentifierField userIdField = ((UserIdentifierField)(inValues[1]));
            int importLogId = ((int)(inValues[2]));
            string token = ((string)(inValues[3]));
            return this.BeginImportUsersSummaryResults(users, userIdField, importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndImportUsersSummaryResults(System.IAsyncResult result) {
            ServiceResultSummary retVal = this.EndImportUsersSummaryResults(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportUsersSummaryResultsCompleted(object state) {
            if ((this.ImportUsersSummaryResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportUsersSummaryResultsCompleted(this, new ImportUsersSummaryResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportUsersSummaryResultsAsync(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token) {
            this.ImportUsersSummaryResultsAsync(users, userIdField, importLogId, token, null);
        }
        
        public void ImportUsersSummaryResultsAsync(UserImportModel[] users, UserIdentifierField userIdField, int importLogId, string token, object userState) {
            if ((this.onBeginImportUsersSummaryResultsDelegate == null)) {
                this.onBeginImportUsersSummaryResultsDelegate = new BeginOperationDelegate(this.OnBeginImportUsersSummaryResults);
            }
            if ((this.onEndImportUsersSummaryResultsDelegate == null)) {
                this.onEndImportUsersSummaryResultsDelegate = new EndOperationDelegate(this.OnEndImportUsersSummaryResults);
            }
            if ((this.onImportUsersSummaryResultsCompletedDelegate == null)) {
                this.onImportUsersSummaryResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportUsersSummaryResultsCompleted);
            }
            base.InvokeAsync(this.onBeginImportUsersSummaryResultsDelegate, new object[] {
                        users,
                        userIdField,
                        importLogId,
                        token}, this.onEndImportUsersSummaryResultsDelegate, this.onImportUsersSummaryResultsCompletedDelegate, userState);
        }
        
        // DisableUsers
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DisableUsersResponse UserImportSoap.DisableUsers(DisableUsersRequest request) {
            return base.Channel.DisableUsers(request);
        }
        
        public ServiceResultSummary DisableUsers(int importLogId, string token) {
            DisableUsersRequest inValue = new DisableUsersRequest();
            inValue.Body = new DisableUsersRequestBody();
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            DisableUsersResponse retVal = ((UserImportSoap)(this)).DisableUsers(inValue);
            return retVal.Body.DisableUsersResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginDisableUsers(DisableUsersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableUsers(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDisableUsers(int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            DisableUsersRequest inValue = new DisableUsersRequest();
            inValue.Body = new DisableUsersRequestBody();
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginDisableUsers(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DisableUsersResponse UserImportSoap.EndDisableUsers(System.IAsyncResult result) {
            return base.Channel.EndDisableUsers(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResultSummary EndDisableUsers(System.IAsyncResult result) {
            DisableUsersResponse retVal = ((UserImportSoap)(this)).EndDisableUsers(result);
            return retVal.Body.DisableUsersResult;
        }
        
        private System.IAsyncResult OnBeginDisableUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int importLogId = ((int)(inValues[0]));
            string token = ((string)(inValues[1]));
            return this.BeginDisableUsers(importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndDisableUsers(System.IAsyncResult result) {
            ServiceResultSummary retVal = this.EndDisableUsers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDisableUsersCompleted(object state) {
            if ((this.DisableUsersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DisableUsersCompleted(this, new DisableUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DisableUsersAsync(int importLogId, string token) {
            this.DisableUsersAsync(importLogId, token, null);
        }
        
        public void DisableUsersAsync(int importLogId, string token, object userState) {
            if ((this.onBeginDisableUsersDelegate == null)) {
                this.onBeginDisableUsersDelegate = new BeginOperationDelegate(this.OnBeginDisableUsers);
            }
            if ((this.onEndDisableUsersDelegate == null)) {
                this.onEndDisableUsersDelegate = new EndOperationDelegate(this.OnEndDisableUsers);
            }
            if ((this.onDisableUsersCompletedDelegate == null)) {
                this.onDisableUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisableUsersCompleted);
            }
            base.InvokeAsync(this.onBeginDisableUsersDelegate, new object[] {
                        importLogId,
                        token}, this.onEndDisableUsersDelegate, this.onDisableUsersCompletedDelegate, userState);
        }
        
        // ImportUser
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportUserResponse UserImportSoap.ImportUser(ImportUserRequest request) {
            return base.Channel.ImportUser(request);
        }
        
        public ServiceResult ImportUser(UserImportModel user, UserIdentifierField userIdField, int importLogId, string token) {
            ImportUserRequest inValue = new ImportUserRequest();
            inValue.Body = new ImportUserRequestBody();
            inValue.Body.user = user;
            inValue.Body.userIdField = userIdField;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            ImportUserResponse retVal = ((UserImportSoap)(this)).ImportUser(inValue);
            return retVal.Body.ImportUserResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginImportUser(ImportUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportUser(UserImportModel user, UserIdentifierField userIdField, int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            ImportUserRequest inValue = new ImportUserRequest();
            inValue.Body = new ImportUserRequestBody();
            inValue.Body.user = user;
            inValue.Body.userIdField = userIdField;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginImportUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportUserResponse UserImportSoap.EndImportUser(System.IAsyncResult result) {
            return base.Channel.EndImportUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndImportUser(System.IAsyncResult result) {
            ImportUserResponse retVal = ((UserImportSoap)(this)).EndImportUser(result);
            return retVal.Body.ImportUserResult;
        }
        
        private System.IAsyncResult OnBeginImportUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserImportModel user = ((UserImportModel)(inValues[0]));
            UserIdentifierField userIdField = ((UserIdentifierField)(inValues[1]));
            int importLogId = ((int)(inValues[2]));
            string token = ((string)(inValues[3]));
            return this.BeginImportUser(user, userIdField, importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndImportUser(System.IAsyncResult result) {
            ServiceResult retVal = this.EndImportUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportUserCompleted(object state) {
            if ((this.ImportUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportUserCompleted(this, new ImportUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportUserAsync(UserImportModel user, UserIdentifierField userIdField, int importLogId, string token) {
            this.ImportUserAsync(user, userIdField, importLogId, token, null);
        }
        
        public void ImportUserAsync(UserImportModel user, UserIdentifierField userIdField, int importLogId, string token, object userState) {
            if ((this.onBeginImportUserDelegate == null)) {
                this.onBeginImportUserDelegate = new BeginOperationDelegate(this.OnBeginImportUser);
            }
            if ((this.onEndImportUserDelegate == null)) {
                this.onEndImportUserDelegate = new EndOperationDelegate(this.OnEndImportUser);
            }
            if ((this.onImportUserCompletedDelegate == null)) {
                this.onImportUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportUserCompleted);
            }
            base.InvokeAsync(this.onBeginImportUserDelegate, new object[] {
                        user,
                        userIdField,
                        importLogId,
                        token}, this.onEndImportUserDelegate, this.onImportUserCompletedDelegate, userState);
        }
        
        // DisableUserByGuid
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DisableUserByGuidResponse UserImportSoap.DisableUserByGuid(DisableUserByGuidRequest request) {
            return base.Channel.DisableUserByGuid(request);
        }
        
        public ServiceResult DisableUserByGuid(string objectGuid, int importLogId, string token) {
            DisableUserByGuidRequest inValue = new DisableUserByGuidRequest();
            inValue.Body = new DisableUserByGuidRequestBody();
            inValue.Body.objectGuid = objectGuid;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            DisableUserByGuidResponse retVal = ((UserImportSoap)(this)).DisableUserByGuid(inValue);
            return retVal.Body.DisableUserByGuidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginDisableUserByGuid(DisableUserByGuidRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDisableUserByGuid(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDisableUserByGuid(string objectGuid, int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            DisableUserByGuidRequest inValue = new DisableUserByGuidRequest();
            inValue.Body = new DisableUserByGuidRequestBody();
            inValue.Body.objectGuid = objectGuid;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginDisableUserByGuid(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DisableUserByGuidResponse UserImportSoap.EndDisableUserByGuid(System.IAsyncResult result) {
            return base.Channel.EndDisableUserByGuid(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndDisableUserByGuid(System.IAsyncResult result) {
            DisableUserByGuidResponse retVal = ((UserImportSoap)(this)).EndDisableUserByGuid(result);
            return retVal.Body.DisableUserByGuidResult;
        }
        
        private System.IAsyncResult OnBeginDisableUserByGuid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string objectGuid = ((string)(inValues[0]));
            int importLogId = ((int)(inValues[1]));
            string token = ((string)(inValues[2]));
            return this.BeginDisableUserByGuid(objectGuid, importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndDisableUserByGuid(System.IAsyncResult result) {
            ServiceResult retVal = this.EndDisableUserByGuid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDisableUserByGuidCompleted(object state) {
            if ((this.DisableUserByGuidCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DisableUserByGuidCompleted(this, new DisableUserByGuidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DisableUserByGuidAsync(string objectGuid, int importLogId, string token) {
            this.DisableUserByGuidAsync(objectGuid, importLogId, token, null);
        }
        
        public void DisableUserByGuidAsync(string objectGuid, int importLogId, string token, object userState) {
            if ((this.onBeginDisableUserByGuidDelegate == null)) {
                this.onBeginDisableUserByGuidDelegate = new BeginOperationDelegate(this.OnBeginDisableUserByGuid);
            }
            if ((this.onEndDisableUserByGuidDelegate == null)) {
                this.onEndDisableUserByGuidDelegate = new EndOperationDelegate(this.OnEndDisableUserByGuid);
            }
            if ((this.onDisableUserByGuidCompletedDelegate == null)) {
                this.onDisableUserByGuidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDisableUserByGuidCompleted);
            }
            base.InvokeAsync(this.onBeginDisableUserByGuidDelegate, new object[] {
                        objectGuid,
                        importLogId,
                        token}, this.onEndDisableUserByGuidDelegate, this.onDisableUserByGuidCompletedDelegate, userState);
        }
        
        // SendFailureEmail
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendFailureEmailResponse UserImportSoap.SendFailureEmail(SendFailureEmailRequest request) {
            return base.Channel.SendFailureEmail(request);
        }
        
        public void SendFailureEmail(string subject, string emailBody, string notificationEmail, string token) {
            SendFailureEmailRequest inValue = new SendFailureEmailRequest();
            inValue.Body = new SendFailureEmailRequestBody();
            inValue.Body.subject = subject;
            inValue.Body.emailBody = emailBody;
            inValue.Body.notificationEmail = notificationEmail;
            inValue.Body.token = token;
            SendFailureEmailResponse retVal = ((UserImportSoap)(this)).SendFailureEmail(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginSendFailureEmail(SendFailureEmailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendFailureEmail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendFailureEmail(string subject, string emailBody, string notificationEmail, string token, System.AsyncCallback callback, object asyncState) {
            SendFailureEmailRequest inValue = new SendFailureEmailRequest();
            inValue.Body = new SendFailureEmailRequestBody();
            inValue.Body.subject = subject;
            inValue.Body.emailBody = emailBody;
            inValue.Body.notificationEmail = notificationEmail;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginSendFailureEmail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendFailureEmailResponse UserImportSoap.EndSendFailureEmail(System.IAsyncResult result) {
            return base.Channel.EndSendFailureEmail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndSendFailureEmail(System.IAsyncResult result) {
            SendFailureEmailResponse retVal = ((UserImportSoap)(this)).EndSendFailureEmail(result);
        }
        
        private System.IAsyncResult OnBeginSendFailureEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string subject = ((string)(inValues[0]));
            string emailBody = ((string)(inValues[1]));
            string notificationEmail = ((string)(inValues[2]));
            string token = ((string)(inValues[3]));
            return this.BeginSendFailureEmail(subject, emailBody, notificationEmail, token, callback, asyncState);
        }
        
        private object[] OnEndSendFailureEmail(System.IAsyncResult result) {
            this.EndSendFailureEmail(result);
            return null;
        }
        
        private void OnSendFailureEmailCompleted(object state) {
            if ((this.SendFailureEmailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendFailureEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendFailureEmailAsync(string subject, string emailBody, string notificationEmail, string token) {
            this.SendFailureEmailAsync(subject, emailBody, notificationEmail, token, null);
        }
        
        public void SendFailureEmailAsync(string subject, string emailBody, string notificationEmail, string token, object userState) {
            if ((this.onBeginSendFailureEmailDelegate == null)) {
                this.onBeginSendFailureEmailDelegate = new BeginOperationDelegate(this.OnBeginSendFailureEmail);
            }
            if ((this.onEndSendFailureEmailDelegate == null)) {
                this.onEndSendFailureEmailDelegate = new EndOperationDelegate(this.OnEndSendFailureEmail);
            }
            if ((this.onSendFailureEmailCompletedDelegate == null)) {
                this.onSendFailureEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendFailureEmailCompleted);
            }
            base.InvokeAsync(this.onBeginSendFailureEmailDelegate, new object[] {
                        subject,
                        emailBody,
                        notificationEmail,
                        token}, this.onEndSendFailureEmailDelegate, this.onSendFailureEmailCompletedDelegate, userState);
        }
        
        // ImportPdDetailedResults
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportPdDetailedResultsResponse UserImportSoap.ImportPdDetailedResults(ImportPdDetailedResultsRequest request) {
            return base.Channel.ImportPdDetailedResults(request);
        }
        
        public ServiceResult[] ImportPdDetailedResults(PractitionerDetailsImportModel[] pds, int importLogId, string token) {
            ImportPdDetailedResultsRequest inValue = new ImportPdDetailedResultsRequest();
            inValue.Body = new ImportPdDetailedResultsRequestBody();
            inValue.Body.pds = pds;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            ImportPdDetailedResultsResponse retVal = ((UserImportSoap)(this)).ImportPdDetailedResults(inValue);
            return retVal.Body.ImportPdDetailedResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginImportPdDetailedResults(ImportPdDetailedResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportPdDetailedResults(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportPdDetailedResults(PractitionerDetailsImportModel[] pds, int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            ImportPdDetailedResultsRequest inValue = new ImportPdDetailedResultsRequest();
            inValue.Body = new ImportPdDetailedResultsRequestBody();
            inValue.Body.pds = pds;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginImportPdDetailedResults(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportPdDetailedResultsResponse UserImportSoap.EndImportPdDetailedResults(System.IAsyncResult result) {
            return base.Channel.EndImportPdDetailedResults(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult[] EndImportPdDetailedResults(System.IAsyncResult result) {
            ImportPdDetailedResultsResponse retVal = ((UserImportSoap)(this)).EndImportPdDetailedResults(result);
            return retVal.Body.ImportPdDetailedResultsResult;
        }
        
        private System.IAsyncResult OnBeginImportPdDetailedResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PractitionerDetailsImportModel[] pds = ((PractitionerDetailsImportModel[])(inValues[0]));
            int importLogId = ((int)(inValues[1]));
            string token = ((string)(inValues[2]));
            return this.BeginImportPdDetailedResults(pds, importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndImportPdDetailedResults(System.IAsyncResult result) {
            ServiceResult[] retVal = this.EndImportPdDetailedResults(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportPdDetailedResultsCompleted(object state) {
            if ((this.ImportPdDetailedResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportPdDetailedResultsCompleted(this, new ImportPdDetailedResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportPdDetailedResultsAsync(PractitionerDetailsImportModel[] pds, int importLogId, string token) {
            this.ImportPdDetailedResultsAsync(pds, importLogId, token, null);
        }
        
        public void ImportPdDetailedResultsAsync(PractitionerDetailsImportModel[] pds, int importLogId, string token, object userState) {
            if ((this.onBeginImportPdDetailedResultsDelegate == null)) {
                this.onBeginImportPdDetailedResultsDelegate = new BeginOperationDelegate(this.OnBeginImportPdDetailedResults);
            }
            if ((this.onEndImportPdDetailedResultsDelegate == null)) {
                this.onEndImportPdDetailedResultsDelegate = new EndOperationDelegate(this.OnEndImportPdDetailedResults);
            }
            if ((this.onImportPdDetailedResultsCompletedDelegate == null)) {
                this.onImportPdDetailedResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportPdDetailedResultsCompleted);
            }
            base.InvokeAsync(this.onBeginImportPdDetailedResultsDelegate, new object[] {
                        pds,
                        importLogId,
                        token}, this.onEndImportPdDetailedResultsDelegate, this.onImportPdDetailedResultsCompletedDelegate, userState);
        }
        
        // ImportPdSummaryResults
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportPdSummaryResultsResponse UserImportSoap.ImportPdSummaryResults(ImportPdSummaryResultsRequest request) {
            return base.Channel.ImportPdSummaryResults(request);
        }
        
        public ServiceResultSummary ImportPdSummaryResults(PractitionerDetailsImportModel[] pds, int importLogId, string token) {
            ImportPdSummaryResultsRequest inValue = new ImportPdSummaryResultsRequest();
            inValue.Body = new ImportPdSummaryResultsRequestBody();
            inValue.Body.pds = pds;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            ImportPdSummaryResultsResponse retVal = ((UserImportSoap)(this)).ImportPdSummaryResults(inValue);
            return retVal.Body.ImportPdSummaryResultsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UserImportSoap.BeginImportPdSummaryResults(ImportPdSummaryResultsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportPdSummaryResults(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportPdSummaryResults(PractitionerDetailsImportModel[] pds, int importLogId, string token, System.AsyncCallback callback, object asyncState) {
            ImportPdSummaryResultsRequest inValue = new ImportPdSummaryResultsRequest();
            inValue.Body = new ImportPdSummaryResultsRequestBody();
            inValue.Body.pds = pds;
            inValue.Body.importLogId = importLogId;
            inValue.Body.token = token;
            return ((UserImportSoap)(this)).BeginImportPdSummaryResults(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportPdSummaryResultsResponse UserImportSoap.EndImportPdSummaryResults(System.IAsyncResult result) {
            return base.Channel.EndImportPdSummaryResults(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResultSummary EndImportPdSummaryResults(System.IAsyncResult result) {
            ImportPdSummaryResultsResponse retVal = ((UserImportSoap)(this)).EndImportPdSummaryResults(result);
            return retVal.Body.ImportPdSummaryResultsResult;
        }
        
        private System.IAsyncResult OnBeginImportPdSummaryResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PractitionerDetailsImportModel[] pds = ((PractitionerDetailsImportModel[])(inValues[0]));
            int importLogId = ((int)(inValues[1]));
            string token = ((string)(inValues[2]));
            return this.BeginImportPdSummaryResults(pds, importLogId, token, callback, asyncState);
        }
        
        private object[] OnEndImportPdSummaryResults(System.IAsyncResult result) {
            ServiceResultSummary retVal = this.EndImportPdSummaryResults(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportPdSummaryResultsCompleted(object state) {
            if ((this.ImportPdSummaryResultsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportPdSummaryResultsCompleted(this, new ImportPdSummaryResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportPdSummaryResultsAsync(PractitionerDetailsImportModel[] pds, int importLogId, string token) {
            this.ImportPdSummaryResultsAsync(pds, importLogId, token, null);
        }
        
        public void ImportPdSummaryResultsAsync(PractitionerDetailsImportModel[] pds, int importLogId, string token, object userState) {
            if ((this.onBeginImportPdSummaryResultsDelegate == null)) {
                this.onBeginImportPdSummaryResultsDelegate = new BeginOperationDelegate(this.OnBeginImportPdSummaryResults);
            }
            if ((this.onEndImportPdSummaryResultsDelegate == null)) {
                this.onEndImportPdSummaryResultsDelegate = new EndOperationDelegate(this.OnEndImportPdSummaryResults);
            }
            if ((this.onImportPdSummaryResultsCompletedDelegate == null)) {
                this.onImportPdSummaryResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportPdSummaryResultsCompleted);
            }
            base.InvokeAsync(this.onBeginImportPdSummaryResultsDelegate, new object[] {
                        pds,
                        importLogId,
                        token}, this.onEndImportPdSummaryResultsDelegate, this.onImportPdSummaryResultsCompletedDelegate, userState);
        }
    }
}
