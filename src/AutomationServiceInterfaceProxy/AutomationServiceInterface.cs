namespace Selmevex.Core.Component.WebService.Implementation.Connectors.AutomationServiceInterfaceProxy
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using Selmevex.Core.Framework.Implementation.WebService;
    using Selmevex.Core.Framework.Implementation.Logging.Documents;
    using Selmevex.Core.Server.Automation;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AutomationServiceInterfaceSoap", Namespace="http://selmevex.com/webservices/core")]
    public class AutomationServiceInterface : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback DeleteRunOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRunByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRunsByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRunOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartAutomationProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutomationProcessExecutablePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback KillRunOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByRunIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogsByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServersOperationCompleted;
        
        private System.Threading.SendOrPostCallback HealthCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecipesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecipeByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecipeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRecipeOperationCompleted;
        
        public AutomationServiceInterface() {
            this.Url = "http://localhost/Automation/AutomationServiceInterface.asmx";
        }
        
        public event DeleteRunCompletedEventHandler DeleteRunCompleted;
        
        public event GetRunByIdCompletedEventHandler GetRunByIdCompleted;
        
        public event GetRunsByIdsCompletedEventHandler GetRunsByIdsCompleted;
        
        public event SaveRunCompletedEventHandler SaveRunCompleted;
        
        public event StartAutomationProcessCompletedEventHandler StartAutomationProcessCompleted;
        
        public event GetAutomationProcessExecutablePathCompletedEventHandler GetAutomationProcessExecutablePathCompleted;
        
        public event KillRunCompletedEventHandler KillRunCompleted;
        
        public event GetLogsByRunIdCompletedEventHandler GetLogsByRunIdCompleted;
        
        public event GetLogByIdCompletedEventHandler GetLogByIdCompleted;
        
        public event GetLogsByIdsCompletedEventHandler GetLogsByIdsCompleted;
        
        public event GetServersCompletedEventHandler GetServersCompleted;
        
        public event HealthCheckCompletedEventHandler HealthCheckCompleted;
        
        public event GetRecipesCompletedEventHandler GetRecipesCompleted;
        
        public event GetRecipeByIdCompletedEventHandler GetRecipeByIdCompleted;
        
        public event SaveRecipeCompletedEventHandler SaveRecipeCompleted;
        
        public event DeleteRecipeCompletedEventHandler DeleteRecipeCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/DeleteRun", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRun(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToDelete) {
            this.Invoke("DeleteRun", new object[] {
                        inRunToDelete});
        }
        
        public System.IAsyncResult BeginDeleteRun(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToDelete, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRun", new object[] {
                        inRunToDelete}, callback, asyncState);
        }
        
        public void EndDeleteRun(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteRunAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToDelete) {
            this.DeleteRunAsync(inRunToDelete, null);
        }
        
        public void DeleteRunAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToDelete, object userState) {
            if ((this.DeleteRunOperationCompleted == null)) {
                this.DeleteRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRunOperationCompleted);
            }
            this.InvokeAsync("DeleteRun", new object[] {
                        inRunToDelete}, this.DeleteRunOperationCompleted, userState);
        }
        
        private void OnDeleteRunOperationCompleted(object arg) {
            if ((this.DeleteRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRunCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetRunById", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run GetRunById(System.Guid inRunId) {
            object[] results = this.Invoke("GetRunById", new object[] {
                        inRunId});
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRunById(System.Guid inRunId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRunById", new object[] {
                        inRunId}, callback, asyncState);
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run EndGetRunById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(results[0]));
        }
        
        public void GetRunByIdAsync(System.Guid inRunId) {
            this.GetRunByIdAsync(inRunId, null);
        }
        
        public void GetRunByIdAsync(System.Guid inRunId, object userState) {
            if ((this.GetRunByIdOperationCompleted == null)) {
                this.GetRunByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRunByIdOperationCompleted);
            }
            this.InvokeAsync("GetRunById", new object[] {
                        inRunId}, this.GetRunByIdOperationCompleted, userState);
        }
        
        private void OnGetRunByIdOperationCompleted(object arg) {
            if ((this.GetRunByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRunByIdCompleted(this, new GetRunByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetRunsByIds", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run[] GetRunsByIds(System.Guid[] inRunIds) {
            object[] results = this.Invoke("GetRunsByIds", new object[] {
                        inRunIds});
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRunsByIds(System.Guid[] inRunIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRunsByIds", new object[] {
                        inRunIds}, callback, asyncState);
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run[] EndGetRunsByIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run[])(results[0]));
        }
        
        public void GetRunsByIdsAsync(System.Guid[] inRunIds) {
            this.GetRunsByIdsAsync(inRunIds, null);
        }
        
        public void GetRunsByIdsAsync(System.Guid[] inRunIds, object userState) {
            if ((this.GetRunsByIdsOperationCompleted == null)) {
                this.GetRunsByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRunsByIdsOperationCompleted);
            }
            this.InvokeAsync("GetRunsByIds", new object[] {
                        inRunIds}, this.GetRunsByIdsOperationCompleted, userState);
        }
        
        private void OnGetRunsByIdsOperationCompleted(object arg) {
            if ((this.GetRunsByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRunsByIdsCompleted(this, new GetRunsByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/SaveRun", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveRun(ref Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToSave) {
            object[] results = this.Invoke("SaveRun", new object[] {
                        inRunToSave});
            inRunToSave = ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveRun(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveRun", new object[] {
                        inRunToSave}, callback, asyncState);
        }
        
        public bool EndSaveRun(System.IAsyncResult asyncResult, out Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToSave) {
            object[] results = this.EndInvoke(asyncResult);
            inRunToSave = ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void SaveRunAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToSave) {
            this.SaveRunAsync(inRunToSave, null);
        }
        
        public void SaveRunAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToSave, object userState) {
            if ((this.SaveRunOperationCompleted == null)) {
                this.SaveRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveRunOperationCompleted);
            }
            this.InvokeAsync("SaveRun", new object[] {
                        inRunToSave}, this.SaveRunOperationCompleted, userState);
        }
        
        private void OnSaveRunOperationCompleted(object arg) {
            if ((this.SaveRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveRunCompleted(this, new SaveRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/StartAutomationProcess", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StartAutomationProcess(Selmevex.Core.Server.Automation.ProcessInputArgs inProcessArgs) {
            this.Invoke("StartAutomationProcess", new object[] {
                        inProcessArgs});
        }
        
        public System.IAsyncResult BeginStartAutomationProcess(Selmevex.Core.Server.Automation.ProcessInputArgs inProcessArgs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StartAutomationProcess", new object[] {
                        inProcessArgs}, callback, asyncState);
        }
        
        public void EndStartAutomationProcess(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void StartAutomationProcessAsync(Selmevex.Core.Server.Automation.ProcessInputArgs inProcessArgs) {
            this.StartAutomationProcessAsync(inProcessArgs, null);
        }
        
        public void StartAutomationProcessAsync(Selmevex.Core.Server.Automation.ProcessInputArgs inProcessArgs, object userState) {
            if ((this.StartAutomationProcessOperationCompleted == null)) {
                this.StartAutomationProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartAutomationProcessOperationCompleted);
            }
            this.InvokeAsync("StartAutomationProcess", new object[] {
                        inProcessArgs}, this.StartAutomationProcessOperationCompleted, userState);
        }
        
        private void OnStartAutomationProcessOperationCompleted(object arg) {
            if ((this.StartAutomationProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartAutomationProcessCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetAutomationProcessExecutablePath", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAutomationProcessExecutablePath() {
            object[] results = this.Invoke("GetAutomationProcessExecutablePath", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAutomationProcessExecutablePath(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAutomationProcessExecutablePath", new object[0], callback, asyncState);
        }
        
        public string EndGetAutomationProcessExecutablePath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetAutomationProcessExecutablePathAsync() {
            this.GetAutomationProcessExecutablePathAsync(null);
        }
        
        public void GetAutomationProcessExecutablePathAsync(object userState) {
            if ((this.GetAutomationProcessExecutablePathOperationCompleted == null)) {
                this.GetAutomationProcessExecutablePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutomationProcessExecutablePathOperationCompleted);
            }
            this.InvokeAsync("GetAutomationProcessExecutablePath", new object[0], this.GetAutomationProcessExecutablePathOperationCompleted, userState);
        }
        
        private void OnGetAutomationProcessExecutablePathOperationCompleted(object arg) {
            if ((this.GetAutomationProcessExecutablePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAutomationProcessExecutablePathCompleted(this, new GetAutomationProcessExecutablePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/KillRun", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KillRun(ref Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToKill) {
            object[] results = this.Invoke("KillRun", new object[] {
                        inRunToKill});
            inRunToKill = ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(results[0]));
        }
        
        public System.IAsyncResult BeginKillRun(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToKill, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KillRun", new object[] {
                        inRunToKill}, callback, asyncState);
        }
        
        public void EndKillRun(System.IAsyncResult asyncResult, out Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToKill) {
            object[] results = this.EndInvoke(asyncResult);
            inRunToKill = ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(results[0]));
        }
        
        public void KillRunAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToKill) {
            this.KillRunAsync(inRunToKill, null);
        }
        
        public void KillRunAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToKill, object userState) {
            if ((this.KillRunOperationCompleted == null)) {
                this.KillRunOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKillRunOperationCompleted);
            }
            this.InvokeAsync("KillRun", new object[] {
                        inRunToKill}, this.KillRunOperationCompleted, userState);
        }
        
        private void OnKillRunOperationCompleted(object arg) {
            if ((this.KillRunCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KillRunCompleted(this, new KillRunCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetLogsByRunId", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[] GetLogsByRunId(System.Guid inRunId) {
            object[] results = this.Invoke("GetLogsByRunId", new object[] {
                        inRunId});
            return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLogsByRunId(System.Guid inRunId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLogsByRunId", new object[] {
                        inRunId}, callback, asyncState);
        }
        
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[] EndGetLogsByRunId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[])(results[0]));
        }
        
        public void GetLogsByRunIdAsync(System.Guid inRunId) {
            this.GetLogsByRunIdAsync(inRunId, null);
        }
        
        public void GetLogsByRunIdAsync(System.Guid inRunId, object userState) {
            if ((this.GetLogsByRunIdOperationCompleted == null)) {
                this.GetLogsByRunIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogsByRunIdOperationCompleted);
            }
            this.InvokeAsync("GetLogsByRunId", new object[] {
                        inRunId}, this.GetLogsByRunIdOperationCompleted, userState);
        }
        
        private void OnGetLogsByRunIdOperationCompleted(object arg) {
            if ((this.GetLogsByRunIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogsByRunIdCompleted(this, new GetLogsByRunIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetLogById", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry GetLogById(System.Guid inLogId) {
            object[] results = this.Invoke("GetLogById", new object[] {
                        inLogId});
            return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLogById(System.Guid inLogId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLogById", new object[] {
                        inLogId}, callback, asyncState);
        }
        
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry EndGetLogById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry)(results[0]));
        }
        
        public void GetLogByIdAsync(System.Guid inLogId) {
            this.GetLogByIdAsync(inLogId, null);
        }
        
        public void GetLogByIdAsync(System.Guid inLogId, object userState) {
            if ((this.GetLogByIdOperationCompleted == null)) {
                this.GetLogByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogByIdOperationCompleted);
            }
            this.InvokeAsync("GetLogById", new object[] {
                        inLogId}, this.GetLogByIdOperationCompleted, userState);
        }
        
        private void OnGetLogByIdOperationCompleted(object arg) {
            if ((this.GetLogByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogByIdCompleted(this, new GetLogByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetLogsByIds", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[] GetLogsByIds(System.Guid[] inLogIds) {
            object[] results = this.Invoke("GetLogsByIds", new object[] {
                        inLogIds});
            return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLogsByIds(System.Guid[] inLogIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLogsByIds", new object[] {
                        inLogIds}, callback, asyncState);
        }
        
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[] EndGetLogsByIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[])(results[0]));
        }
        
        public void GetLogsByIdsAsync(System.Guid[] inLogIds) {
            this.GetLogsByIdsAsync(inLogIds, null);
        }
        
        public void GetLogsByIdsAsync(System.Guid[] inLogIds, object userState) {
            if ((this.GetLogsByIdsOperationCompleted == null)) {
                this.GetLogsByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogsByIdsOperationCompleted);
            }
            this.InvokeAsync("GetLogsByIds", new object[] {
                        inLogIds}, this.GetLogsByIdsOperationCompleted, userState);
        }
        
        private void OnGetLogsByIdsOperationCompleted(object arg) {
            if ((this.GetLogsByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogsByIdsCompleted(this, new GetLogsByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetServers", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Component.Automation.Implementation.Documents.Server[] GetServers() {
            object[] results = this.Invoke("GetServers", new object[0]);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Server[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetServers(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServers", new object[0], callback, asyncState);
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Server[] EndGetServers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Server[])(results[0]));
        }
        
        public void GetServersAsync() {
            this.GetServersAsync(null);
        }
        
        public void GetServersAsync(object userState) {
            if ((this.GetServersOperationCompleted == null)) {
                this.GetServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServersOperationCompleted);
            }
            this.InvokeAsync("GetServers", new object[0], this.GetServersOperationCompleted, userState);
        }
        
        private void OnGetServersOperationCompleted(object arg) {
            if ((this.GetServersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServersCompleted(this, new GetServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/HealthCheck", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Framework.Implementation.WebService.HealthStatus HealthCheck() {
            object[] results = this.Invoke("HealthCheck", new object[0]);
            return ((Selmevex.Core.Framework.Implementation.WebService.HealthStatus)(results[0]));
        }
        
        public System.IAsyncResult BeginHealthCheck(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HealthCheck", new object[0], callback, asyncState);
        }
        
        public Selmevex.Core.Framework.Implementation.WebService.HealthStatus EndHealthCheck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Framework.Implementation.WebService.HealthStatus)(results[0]));
        }
        
        public void HealthCheckAsync() {
            this.HealthCheckAsync(null);
        }
        
        public void HealthCheckAsync(object userState) {
            if ((this.HealthCheckOperationCompleted == null)) {
                this.HealthCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHealthCheckOperationCompleted);
            }
            this.InvokeAsync("HealthCheck", new object[0], this.HealthCheckOperationCompleted, userState);
        }
        
        private void OnHealthCheckOperationCompleted(object arg) {
            if ((this.HealthCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HealthCheckCompleted(this, new HealthCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetRecipes", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe[] GetRecipes() {
            object[] results = this.Invoke("GetRecipes", new object[0]);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRecipes(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecipes", new object[0], callback, asyncState);
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe[] EndGetRecipes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe[])(results[0]));
        }
        
        public void GetRecipesAsync() {
            this.GetRecipesAsync(null);
        }
        
        public void GetRecipesAsync(object userState) {
            if ((this.GetRecipesOperationCompleted == null)) {
                this.GetRecipesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecipesOperationCompleted);
            }
            this.InvokeAsync("GetRecipes", new object[0], this.GetRecipesOperationCompleted, userState);
        }
        
        private void OnGetRecipesOperationCompleted(object arg) {
            if ((this.GetRecipesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecipesCompleted(this, new GetRecipesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/GetRecipeById", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe GetRecipeById(System.Guid inRecipeId) {
            object[] results = this.Invoke("GetRecipeById", new object[] {
                        inRecipeId});
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe)(results[0]));
        }
        
        public System.IAsyncResult BeginGetRecipeById(System.Guid inRecipeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecipeById", new object[] {
                        inRecipeId}, callback, asyncState);
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe EndGetRecipeById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe)(results[0]));
        }
        
        public void GetRecipeByIdAsync(System.Guid inRecipeId) {
            this.GetRecipeByIdAsync(inRecipeId, null);
        }
        
        public void GetRecipeByIdAsync(System.Guid inRecipeId, object userState) {
            if ((this.GetRecipeByIdOperationCompleted == null)) {
                this.GetRecipeByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecipeByIdOperationCompleted);
            }
            this.InvokeAsync("GetRecipeById", new object[] {
                        inRecipeId}, this.GetRecipeByIdOperationCompleted, userState);
        }
        
        private void OnGetRecipeByIdOperationCompleted(object arg) {
            if ((this.GetRecipeByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecipeByIdCompleted(this, new GetRecipeByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/SaveRecipe", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveRecipe(ref Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToSave) {
            object[] results = this.Invoke("SaveRecipe", new object[] {
                        inRecipeToSave});
            inRecipeToSave = ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe)(results[1]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSaveRecipe(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToSave, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveRecipe", new object[] {
                        inRecipeToSave}, callback, asyncState);
        }
        
        public bool EndSaveRecipe(System.IAsyncResult asyncResult, out Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToSave) {
            object[] results = this.EndInvoke(asyncResult);
            inRecipeToSave = ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void SaveRecipeAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToSave) {
            this.SaveRecipeAsync(inRecipeToSave, null);
        }
        
        public void SaveRecipeAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToSave, object userState) {
            if ((this.SaveRecipeOperationCompleted == null)) {
                this.SaveRecipeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveRecipeOperationCompleted);
            }
            this.InvokeAsync("SaveRecipe", new object[] {
                        inRecipeToSave}, this.SaveRecipeOperationCompleted, userState);
        }
        
        private void OnSaveRecipeOperationCompleted(object arg) {
            if ((this.SaveRecipeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveRecipeCompleted(this, new SaveRecipeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://selmevex.com/webservices/core/DeleteRecipe", RequestNamespace="http://selmevex.com/webservices/core", ResponseNamespace="http://selmevex.com/webservices/core", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRecipe(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToDelete) {
            this.Invoke("DeleteRecipe", new object[] {
                        inRecipeToDelete});
        }
        
        public System.IAsyncResult BeginDeleteRecipe(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToDelete, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRecipe", new object[] {
                        inRecipeToDelete}, callback, asyncState);
        }
        
        public void EndDeleteRecipe(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteRecipeAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToDelete) {
            this.DeleteRecipeAsync(inRecipeToDelete, null);
        }
        
        public void DeleteRecipeAsync(Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToDelete, object userState) {
            if ((this.DeleteRecipeOperationCompleted == null)) {
                this.DeleteRecipeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRecipeOperationCompleted);
            }
            this.InvokeAsync("DeleteRecipe", new object[] {
                        inRecipeToDelete}, this.DeleteRecipeOperationCompleted, userState);
        }
        
        private void OnDeleteRecipeOperationCompleted(object arg) {
            if ((this.DeleteRecipeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRecipeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void DeleteRunCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetRunByIdCompletedEventHandler(object sender, GetRunByIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRunByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRunByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetRunsByIdsCompletedEventHandler(object sender, GetRunsByIdsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRunsByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRunsByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SaveRunCompletedEventHandler(object sender, SaveRunCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveRunCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveRunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToSave {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void StartAutomationProcessCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetAutomationProcessExecutablePathCompletedEventHandler(object sender, GetAutomationProcessExecutablePathCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAutomationProcessExecutablePathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAutomationProcessExecutablePathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void KillRunCompletedEventHandler(object sender, KillRunCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KillRunCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal KillRunCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Run inRunToKill {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Run)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetLogsByRunIdCompletedEventHandler(object sender, GetLogsByRunIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLogsByRunIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLogsByRunIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetLogByIdCompletedEventHandler(object sender, GetLogByIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLogByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLogByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetLogsByIdsCompletedEventHandler(object sender, GetLogsByIdsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLogsByIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLogsByIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Framework.Implementation.Logging.Documents.LogEntry[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetServersCompletedEventHandler(object sender, GetServersCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetServersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetServersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Server[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Server[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void HealthCheckCompletedEventHandler(object sender, HealthCheckCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HealthCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal HealthCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Framework.Implementation.WebService.HealthStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Framework.Implementation.WebService.HealthStatus)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetRecipesCompletedEventHandler(object sender, GetRecipesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRecipesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRecipesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetRecipeByIdCompletedEventHandler(object sender, GetRecipeByIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetRecipeByIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRecipeByIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SaveRecipeCompletedEventHandler(object sender, SaveRecipeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveRecipeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveRecipeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
        
        public Selmevex.Core.Component.Automation.Implementation.Documents.Recipe inRecipeToSave {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Selmevex.Core.Component.Automation.Implementation.Documents.Recipe)(this.results[1]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void DeleteRecipeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
