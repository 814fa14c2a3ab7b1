namespace Welririx.DataDistribution.LicensingWebProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LicensingSoap", Namespace="http://licensing.example/")]
    public class Licensing : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback GetAgencyInformationOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgenciesOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public Licensing() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event GetAgencyInformationCompletedEventHandler GetAgencyInformationCompleted;

        public event GetAgenciesCompletedEventHandler GetAgenciesCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://licensing.example/GetAgencyInformation", RequestNamespace="http://licensing.example/", ResponseNamespace="http://licensing.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Agency GetAgencyInformation(string productKey) {
            object[] results = this.Invoke("GetAgencyInformation", new object[] {
                        productKey});
            return ((Agency)(results[0]));
        }
        
        public void GetAgencyInformationAsync(string productKey) {
            this.GetAgencyInformationAsync(productKey, null);
        }
        
        public void GetAgencyInformationAsync(string productKey, object userState) {
            if ((this.GetAgencyInformationOperationCompleted == null)) {
                this.GetAgencyInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyInformationOperationCompleted);
            }
            this.InvokeAsync("GetAgencyInformation", new object[] {
                        productKey}, this.GetAgencyInformationOperationCompleted, userState);
        }
        
        private void OnGetAgencyInformationOperationCompleted(object arg) {
            if ((this.GetAgencyInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgencyInformationCompleted(this, new GetAgencyInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://licensing.example/GetAgencies", RequestNamespace="http://licensing.example/", ResponseNamespace="http://licensing.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Agency[] GetAgencies(string userName, string password) {
            object[] results = this.Invoke("GetAgencies", new object[] {
                        userName,
                        password});
            return ((Agency[])(results[0]));
        }
        
        public void GetAgenciesAsync(string userName, string password) {
            this.GetAgenciesAsync(userName, password, null);
        }
        
        public void GetAgenciesAsync(string userName, string password, object userState) {
            if ((this.GetAgenciesOperationCompleted == null)) {
                this.GetAgenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgenciesOperationCompleted);
            }
            this.InvokeAsync("GetAgencies", new object[] {
                        userName,
                        password}, this.GetAgenciesOperationCompleted, userState);
        }
        
        private void OnGetAgenciesOperationCompleted(object arg) {
            if ((this.GetAgenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgenciesCompleted(this, new GetAgenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
