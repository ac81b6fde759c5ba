#pragma warning disable 1591

namespace CyveDex.PorthosAPIs {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PorthosWSF2Soap", Namespace="https://www.wyless.net/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PorthosBase))]
    public class PorthosWSF2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private Credential credentialValueField;
        
        private System.Threading.SendOrPostCallback echoIntOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleCDMAInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleSIMInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleSuspendSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleRestoreSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleActivateSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleChangePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleChangeSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleQueryHLROperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleCancelDeviceLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleSendOTAMSISDNOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleTopupMsisdnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleSendSMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleDeActivateSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleReActivateSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkActivateSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkActivateCDMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSuspendCDMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkChangePlanCDMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkRestoreCDMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkDeactivateCDMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkReactivateCDMAOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSuspendSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkRestoreSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkChangePlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkChangeSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkSendOTAMSISDNOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkDeActivateSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkReActivateSIMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceSummaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInvoiceDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNetworkConnectionOnlineStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseIPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AssignProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReleaseProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback PINGOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnRegisterDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        /// <remarks/>
        public PorthosWSF2() {
            this.Url = "https://www.wyless.net:9443/PorthosAPI/PorthosWSF2.asmx";
        }

        /// <remarks/>
        public Credential CredentialValue {
            get {
                return this.credentialValueField;
            }
            set {
                this.credentialValueField = value;
            }
        }
        
        /// <remarks/>
        public event echoIntCompletedEventHandler echoIntCompleted;
        
        /// <remarks/>
        public event SingleCDMAInquiryCompletedEventHandler SingleCDMAInquiryCompleted;
        
        /// <remarks/>
        public event SingleSIMInquiryCompletedEventHandler SingleSIMInquiryCompleted;
        
        /// <remarks/>
        public event SingleSuspendSIMCompletedEventHandler SingleSuspendSIMCompleted;
        
        /// <remarks/>
        public event SingleRestoreSIMCompletedEventHandler SingleRestoreSIMCompleted;
        
        /// <remarks/>
        public event SingleActivateSIMCompletedEventHandler SingleActivateSIMCompleted;
        
        /// <remarks/>
        public event SingleChangePlanCompletedEventHandler SingleChangePlanCompleted;
        
        /// <remarks/>
        public event SingleChangeSIMCompletedEventHandler SingleChangeSIMCompleted;
        
        /// <remarks/>
        public event SingleQueryHLRCompletedEventHandler SingleQueryHLRCompleted;
        
        /// <remarks/>
        public event SingleCancelDeviceLocationCompletedEventHandler SingleCancelDeviceLocationCompleted;
        
        /// <remarks/>
        public event SingleSendOTAMSISDNCompletedEventHandler SingleSendOTAMSISDNCompleted;
        
        /// <remarks/>
        public event SingleTopupMsisdnCompletedEventHandler SingleTopupMsisdnCompleted;
        
        /// <remarks/>
        public event SingleSendSMSCompletedEventHandler SingleSendSMSCompleted;
        
        /// <remarks/>
        public event SingleDeActivateSIMCompletedEventHandler SingleDeActivateSIMCompleted;
        
        /// <remarks/>
        public event SingleReActivateSIMCompletedEventHandler SingleReActivateSIMCompleted;
        
        /// <remarks/>
        public event BulkActivateSIMCompletedEventHandler BulkActivateSIMCompleted;
        
        /// <remarks/>
        public event BulkActivateCDMACompletedEventHandler BulkActivateCDMACompleted;
        
        /// <remarks/>
        public event BulkSuspendCDMACompletedEventHandler BulkSuspendCDMACompleted;
        
        /// <remarks/>
        public event BulkChangePlanCDMACompletedEventHandler BulkChangePlanCDMACompleted;
        
        /// <remarks/>
        public event BulkRestoreCDMACompletedEventHandler BulkRestoreCDMACompleted;
        
        /// <remarks/>
        public event BulkDeactivateCDMACompletedEventHandler BulkDeactivateCDMACompleted;
        
        /// <remarks/>
        public event BulkReactivateCDMACompletedEventHandler BulkReactivateCDMACompleted;
        
        /// <remarks/>
        public event BulkSuspendSIMCompletedEventHandler BulkSuspendSIMCompleted;
        
        /// <remarks/>
        public event BulkRestoreSIMCompletedEventHandler BulkRestoreSIMCompleted;
        
        /// <remarks/>
        public event BulkChangePlanCompletedEventHandler BulkChangePlanCompleted;
        
        /// <remarks/>
        public event BulkChangeSIMCompletedEventHandler BulkChangeSIMCompleted;
        
        /// <remarks/>
        public event BulkSendOTAMSISDNCompletedEventHandler BulkSendOTAMSISDNCompleted;
        
        /// <remarks/>
        public event BulkDeActivateSIMCompletedEventHandler BulkDeActivateSIMCompleted;
        
        /// <remarks/>
        public event BulkReActivateSIMCompletedEventHandler BulkReActivateSIMCompleted;
        
        /// <remarks/>
        public event GetInvoiceSummaryCompletedEventHandler GetInvoiceSummaryCompleted;
        
        /// <remarks/>
        public event GetInvoiceDetailCompletedEventHandler GetInvoiceDetailCompleted;
        
        /// <remarks/>
        public event SearchCompletedEventHandler SearchCompleted;
        
        /// <remarks/>
        public event GetNetworkConnectionOnlineStatusCompletedEventHandler GetNetworkConnectionOnlineStatusCompleted;
        
        /// <remarks/>
        public event AssignIPCompletedEventHandler AssignIPCompleted;
        
        /// <remarks/>
        public event ReleaseIPCompletedEventHandler ReleaseIPCompleted;
        
        /// <remarks/>
        public event AssignProfileCompletedEventHandler AssignProfileCompleted;
        
        /// <remarks/>
        public event ReleaseProfileCompletedEventHandler ReleaseProfileCompleted;
        
        /// <remarks/>
        public event PINGCompletedEventHandler PINGCompleted;
        
        /// <remarks/>
        public event AttachTagsCompletedEventHandler AttachTagsCompleted;
        
        /// <remarks/>
        public event GetDeviceLocationCompletedEventHandler GetDeviceLocationCompleted;
        
        /// <remarks/>
        public event RegisterDeviceCompletedEventHandler RegisterDeviceCompleted;
        
        /// <remarks/>
        public event UnRegisterDeviceCompletedEventHandler UnRegisterDeviceCompleted;
        
        /// <remarks/>
        public event AuthenticateCompletedEventHandler AuthenticateCompleted;
        
        /// <remarks/>
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/echoInt", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string echoInt(int value) {
            object[] results = this.Invoke("echoInt", new object[] {
                        value});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginechoInt(int value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("echoInt", new object[] {
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndechoInt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void echoIntAsync(int value) {
            this.echoIntAsync(value, null);
        }
        
        /// <remarks/>
        public void echoIntAsync(int value, object userState) {
            if ((this.echoIntOperationCompleted == null)) {
                this.echoIntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnechoIntOperationCompleted);
            }
            this.InvokeAsync("echoInt", new object[] {
                        value}, this.echoIntOperationCompleted, userState);
        }
        
        private void OnechoIntOperationCompleted(object arg) {
            if ((this.echoIntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.echoIntCompleted(this, new echoIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleCDMAInquiry", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DeviceResponseType SingleCDMAInquiry(DeviceInputType inputType) {
            object[] results = this.Invoke("SingleCDMAInquiry", new object[] {
                        inputType});
            return ((DeviceResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleCDMAInquiry(DeviceInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleCDMAInquiry", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public DeviceResponseType EndSingleCDMAInquiry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeviceResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleCDMAInquiryAsync(DeviceInputType inputType) {
            this.SingleCDMAInquiryAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleCDMAInquiryAsync(DeviceInputType inputType, object userState) {
            if ((this.SingleCDMAInquiryOperationCompleted == null)) {
                this.SingleCDMAInquiryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleCDMAInquiryOperationCompleted);
            }
            this.InvokeAsync("SingleCDMAInquiry", new object[] {
                        inputType}, this.SingleCDMAInquiryOperationCompleted, userState);
        }
        
        private void OnSingleCDMAInquiryOperationCompleted(object arg) {
            if ((this.SingleCDMAInquiryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleCDMAInquiryCompleted(this, new SingleCDMAInquiryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleSIMInquiry", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleSIMInquiry(InputType inputType) {
            object[] results = this.Invoke("SingleSIMInquiry", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleSIMInquiry(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleSIMInquiry", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleSIMInquiry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleSIMInquiryAsync(InputType inputType) {
            this.SingleSIMInquiryAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleSIMInquiryAsync(InputType inputType, object userState) {
            if ((this.SingleSIMInquiryOperationCompleted == null)) {
                this.SingleSIMInquiryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleSIMInquiryOperationCompleted);
            }
            this.InvokeAsync("SingleSIMInquiry", new object[] {
                        inputType}, this.SingleSIMInquiryOperationCompleted, userState);
        }
        
        private void OnSingleSIMInquiryOperationCompleted(object arg) {
            if ((this.SingleSIMInquiryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleSIMInquiryCompleted(this, new SingleSIMInquiryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleSuspendSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleSuspendSIM(SuspendInputType inputType) {
            object[] results = this.Invoke("SingleSuspendSIM", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleSuspendSIM(SuspendInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleSuspendSIM", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleSuspendSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleSuspendSIMAsync(SuspendInputType inputType) {
            this.SingleSuspendSIMAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleSuspendSIMAsync(SuspendInputType inputType, object userState) {
            if ((this.SingleSuspendSIMOperationCompleted == null)) {
                this.SingleSuspendSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleSuspendSIMOperationCompleted);
            }
            this.InvokeAsync("SingleSuspendSIM", new object[] {
                        inputType}, this.SingleSuspendSIMOperationCompleted, userState);
        }
        
        private void OnSingleSuspendSIMOperationCompleted(object arg) {
            if ((this.SingleSuspendSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleSuspendSIMCompleted(this, new SingleSuspendSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleRestoreSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleRestoreSIM(InputType inputType) {
            object[] results = this.Invoke("SingleRestoreSIM", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleRestoreSIM(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleRestoreSIM", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleRestoreSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleRestoreSIMAsync(InputType inputType) {
            this.SingleRestoreSIMAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleRestoreSIMAsync(InputType inputType, object userState) {
            if ((this.SingleRestoreSIMOperationCompleted == null)) {
                this.SingleRestoreSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleRestoreSIMOperationCompleted);
            }
            this.InvokeAsync("SingleRestoreSIM", new object[] {
                        inputType}, this.SingleRestoreSIMOperationCompleted, userState);
        }
        
        private void OnSingleRestoreSIMOperationCompleted(object arg) {
            if ((this.SingleRestoreSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleRestoreSIMCompleted(this, new SingleRestoreSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleActivateSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleActivateSIM(ActivateInputType inputType) {
            object[] results = this.Invoke("SingleActivateSIM", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleActivateSIM(ActivateInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleActivateSIM", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleActivateSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleActivateSIMAsync(ActivateInputType inputType) {
            this.SingleActivateSIMAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleActivateSIMAsync(ActivateInputType inputType, object userState) {
            if ((this.SingleActivateSIMOperationCompleted == null)) {
                this.SingleActivateSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleActivateSIMOperationCompleted);
            }
            this.InvokeAsync("SingleActivateSIM", new object[] {
                        inputType}, this.SingleActivateSIMOperationCompleted, userState);
        }
        
        private void OnSingleActivateSIMOperationCompleted(object arg) {
            if ((this.SingleActivateSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleActivateSIMCompleted(this, new SingleActivateSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleChangePlan", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanResponseType SingleChangePlan(PlanInputType inputType) {
            object[] results = this.Invoke("SingleChangePlan", new object[] {
                        inputType});
            return ((PlanResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleChangePlan(PlanInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleChangePlan", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public PlanResponseType EndSingleChangePlan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PlanResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleChangePlanAsync(PlanInputType inputType) {
            this.SingleChangePlanAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleChangePlanAsync(PlanInputType inputType, object userState) {
            if ((this.SingleChangePlanOperationCompleted == null)) {
                this.SingleChangePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleChangePlanOperationCompleted);
            }
            this.InvokeAsync("SingleChangePlan", new object[] {
                        inputType}, this.SingleChangePlanOperationCompleted, userState);
        }
        
        private void OnSingleChangePlanOperationCompleted(object arg) {
            if ((this.SingleChangePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleChangePlanCompleted(this, new SingleChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleChangeSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangeSIMResponseType SingleChangeSIM(ChangeSIMInputType inputType) {
            object[] results = this.Invoke("SingleChangeSIM", new object[] {
                        inputType});
            return ((ChangeSIMResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleChangeSIM(ChangeSIMInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleChangeSIM", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ChangeSIMResponseType EndSingleChangeSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ChangeSIMResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleChangeSIMAsync(ChangeSIMInputType inputType) {
            this.SingleChangeSIMAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleChangeSIMAsync(ChangeSIMInputType inputType, object userState) {
            if ((this.SingleChangeSIMOperationCompleted == null)) {
                this.SingleChangeSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleChangeSIMOperationCompleted);
            }
            this.InvokeAsync("SingleChangeSIM", new object[] {
                        inputType}, this.SingleChangeSIMOperationCompleted, userState);
        }
        
        private void OnSingleChangeSIMOperationCompleted(object arg) {
            if ((this.SingleChangeSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleChangeSIMCompleted(this, new SingleChangeSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleQueryHLR", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QueryHLRResponseType SingleQueryHLR(InputType inputType) {
            object[] results = this.Invoke("SingleQueryHLR", new object[] {
                        inputType});
            return ((QueryHLRResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleQueryHLR(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleQueryHLR", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public QueryHLRResponseType EndSingleQueryHLR(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((QueryHLRResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleQueryHLRAsync(InputType inputType) {
            this.SingleQueryHLRAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleQueryHLRAsync(InputType inputType, object userState) {
            if ((this.SingleQueryHLROperationCompleted == null)) {
                this.SingleQueryHLROperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleQueryHLROperationCompleted);
            }
            this.InvokeAsync("SingleQueryHLR", new object[] {
                        inputType}, this.SingleQueryHLROperationCompleted, userState);
        }
        
        private void OnSingleQueryHLROperationCompleted(object arg) {
            if ((this.SingleQueryHLRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleQueryHLRCompleted(this, new SingleQueryHLRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleCancelDeviceLocation", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleCancelDeviceLocation(InputType inputType) {
            object[] results = this.Invoke("SingleCancelDeviceLocation", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleCancelDeviceLocation(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleCancelDeviceLocation", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleCancelDeviceLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleCancelDeviceLocationAsync(InputType inputType) {
            this.SingleCancelDeviceLocationAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleCancelDeviceLocationAsync(InputType inputType, object userState) {
            if ((this.SingleCancelDeviceLocationOperationCompleted == null)) {
                this.SingleCancelDeviceLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleCancelDeviceLocationOperationCompleted);
            }
            this.InvokeAsync("SingleCancelDeviceLocation", new object[] {
                        inputType}, this.SingleCancelDeviceLocationOperationCompleted, userState);
        }
        
        private void OnSingleCancelDeviceLocationOperationCompleted(object arg) {
            if ((this.SingleCancelDeviceLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleCancelDeviceLocationCompleted(this, new SingleCancelDeviceLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleSendOTAMSISDN", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleSendOTAMSISDN(InputType inputType) {
            object[] results = this.Invoke("SingleSendOTAMSISDN", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleSendOTAMSISDN(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleSendOTAMSISDN", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleSendOTAMSISDN(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleSendOTAMSISDNAsync(InputType inputType) {
            this.SingleSendOTAMSISDNAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleSendOTAMSISDNAsync(InputType inputType, object userState) {
            if ((this.SingleSendOTAMSISDNOperationCompleted == null)) {
                this.SingleSendOTAMSISDNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleSendOTAMSISDNOperationCompleted);
            }
            this.InvokeAsync("SingleSendOTAMSISDN", new object[] {
                        inputType}, this.SingleSendOTAMSISDNOperationCompleted, userState);
        }
        
        private void OnSingleSendOTAMSISDNOperationCompleted(object arg) {
            if ((this.SingleSendOTAMSISDNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleSendOTAMSISDNCompleted(this, new SingleSendOTAMSISDNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleTopupMsisdn", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleTopupMsisdn(TopupInputType inputType) {
            object[] results = this.Invoke("SingleTopupMsisdn", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleTopupMsisdn(TopupInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleTopupMsisdn", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleTopupMsisdn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleTopupMsisdnAsync(TopupInputType inputType) {
            this.SingleTopupMsisdnAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleTopupMsisdnAsync(TopupInputType inputType, object userState) {
            if ((this.SingleTopupMsisdnOperationCompleted == null)) {
                this.SingleTopupMsisdnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleTopupMsisdnOperationCompleted);
            }
            this.InvokeAsync("SingleTopupMsisdn", new object[] {
                        inputType}, this.SingleTopupMsisdnOperationCompleted, userState);
        }
        
        private void OnSingleTopupMsisdnOperationCompleted(object arg) {
            if ((this.SingleTopupMsisdnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleTopupMsisdnCompleted(this, new SingleTopupMsisdnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleSendSMS", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleSendSMS(SendSMSType inputType) {
            object[] results = this.Invoke("SingleSendSMS", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleSendSMS(SendSMSType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleSendSMS", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleSendSMS(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleSendSMSAsync(SendSMSType inputType) {
            this.SingleSendSMSAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleSendSMSAsync(SendSMSType inputType, object userState) {
            if ((this.SingleSendSMSOperationCompleted == null)) {
                this.SingleSendSMSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleSendSMSOperationCompleted);
            }
            this.InvokeAsync("SingleSendSMS", new object[] {
                        inputType}, this.SingleSendSMSOperationCompleted, userState);
        }
        
        private void OnSingleSendSMSOperationCompleted(object arg) {
            if ((this.SingleSendSMSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleSendSMSCompleted(this, new SingleSendSMSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleDeActivateSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleDeActivateSIM(InputType inputType) {
            object[] results = this.Invoke("SingleDeActivateSIM", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleDeActivateSIM(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleDeActivateSIM", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleDeActivateSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleDeActivateSIMAsync(InputType inputType) {
            this.SingleDeActivateSIMAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleDeActivateSIMAsync(InputType inputType, object userState) {
            if ((this.SingleDeActivateSIMOperationCompleted == null)) {
                this.SingleDeActivateSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleDeActivateSIMOperationCompleted);
            }
            this.InvokeAsync("SingleDeActivateSIM", new object[] {
                        inputType}, this.SingleDeActivateSIMOperationCompleted, userState);
        }
        
        private void OnSingleDeActivateSIMOperationCompleted(object arg) {
            if ((this.SingleDeActivateSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleDeActivateSIMCompleted(this, new SingleDeActivateSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/SingleReActivateSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType SingleReActivateSIM(ReActivateInputType inputType) {
            object[] results = this.Invoke("SingleReActivateSIM", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleReActivateSIM(ReActivateInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleReActivateSIM", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndSingleReActivateSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void SingleReActivateSIMAsync(ReActivateInputType inputType) {
            this.SingleReActivateSIMAsync(inputType, null);
        }
        
        /// <remarks/>
        public void SingleReActivateSIMAsync(ReActivateInputType inputType, object userState) {
            if ((this.SingleReActivateSIMOperationCompleted == null)) {
                this.SingleReActivateSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleReActivateSIMOperationCompleted);
            }
            this.InvokeAsync("SingleReActivateSIM", new object[] {
                        inputType}, this.SingleReActivateSIMOperationCompleted, userState);
        }
        
        private void OnSingleReActivateSIMOperationCompleted(object arg) {
            if ((this.SingleReActivateSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleReActivateSIMCompleted(this, new SingleReActivateSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkActivateSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkActivateSIM(BulkActivateInputType[] bulkActInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkActivateSIM", new object[] {
                        bulkActInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkActivateSIM(BulkActivateInputType[] bulkActInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkActivateSIM", new object[] {
                        bulkActInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkActivateSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkActivateSIMAsync(BulkActivateInputType[] bulkActInputType, string transactionid, string callBackURL) {
            this.BulkActivateSIMAsync(bulkActInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkActivateSIMAsync(BulkActivateInputType[] bulkActInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkActivateSIMOperationCompleted == null)) {
                this.BulkActivateSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkActivateSIMOperationCompleted);
            }
            this.InvokeAsync("BulkActivateSIM", new object[] {
                        bulkActInputType,
                        transactionid,
                        callBackURL}, this.BulkActivateSIMOperationCompleted, userState);
        }
        
        private void OnBulkActivateSIMOperationCompleted(object arg) {
            if ((this.BulkActivateSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkActivateSIMCompleted(this, new BulkActivateSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkActivateCDMA", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkActivateCDMA(BulkActivateCDMAInputType[] bulkActCDMAInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkActivateCDMA", new object[] {
                        bulkActCDMAInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkActivateCDMA(BulkActivateCDMAInputType[] bulkActCDMAInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkActivateCDMA", new object[] {
                        bulkActCDMAInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkActivateCDMA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkActivateCDMAAsync(BulkActivateCDMAInputType[] bulkActCDMAInputType, string transactionid, string callBackURL) {
            this.BulkActivateCDMAAsync(bulkActCDMAInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkActivateCDMAAsync(BulkActivateCDMAInputType[] bulkActCDMAInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkActivateCDMAOperationCompleted == null)) {
                this.BulkActivateCDMAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkActivateCDMAOperationCompleted);
            }
            this.InvokeAsync("BulkActivateCDMA", new object[] {
                        bulkActCDMAInputType,
                        transactionid,
                        callBackURL}, this.BulkActivateCDMAOperationCompleted, userState);
        }
        
        private void OnBulkActivateCDMAOperationCompleted(object arg) {
            if ((this.BulkActivateCDMACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkActivateCDMACompleted(this, new BulkActivateCDMACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkSuspendCDMA", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkSuspendCDMA(BulkSuspendDeviceInputType[] bulkSuspInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkSuspendCDMA", new object[] {
                        bulkSuspInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkSuspendCDMA(BulkSuspendDeviceInputType[] bulkSuspInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkSuspendCDMA", new object[] {
                        bulkSuspInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkSuspendCDMA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkSuspendCDMAAsync(BulkSuspendDeviceInputType[] bulkSuspInputType, string transactionid, string callBackURL) {
            this.BulkSuspendCDMAAsync(bulkSuspInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkSuspendCDMAAsync(BulkSuspendDeviceInputType[] bulkSuspInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkSuspendCDMAOperationCompleted == null)) {
                this.BulkSuspendCDMAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSuspendCDMAOperationCompleted);
            }
            this.InvokeAsync("BulkSuspendCDMA", new object[] {
                        bulkSuspInputType,
                        transactionid,
                        callBackURL}, this.BulkSuspendCDMAOperationCompleted, userState);
        }
        
        private void OnBulkSuspendCDMAOperationCompleted(object arg) {
            if ((this.BulkSuspendCDMACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkSuspendCDMACompleted(this, new BulkSuspendCDMACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkChangePlanCDMA", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkChangePlanCDMA(BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkChangePlanCDMA", new object[] {
                        bulkChangePlanDeviceInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkChangePlanCDMA(BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkChangePlanCDMA", new object[] {
                        bulkChangePlanDeviceInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkChangePlanCDMA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkChangePlanCDMAAsync(BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType, string transactionid, string callBackURL) {
            this.BulkChangePlanCDMAAsync(bulkChangePlanDeviceInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkChangePlanCDMAAsync(BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkChangePlanCDMAOperationCompleted == null)) {
                this.BulkChangePlanCDMAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkChangePlanCDMAOperationCompleted);
            }
            this.InvokeAsync("BulkChangePlanCDMA", new object[] {
                        bulkChangePlanDeviceInputType,
                        transactionid,
                        callBackURL}, this.BulkChangePlanCDMAOperationCompleted, userState);
        }
        
        private void OnBulkChangePlanCDMAOperationCompleted(object arg) {
            if ((this.BulkChangePlanCDMACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkChangePlanCDMACompleted(this, new BulkChangePlanCDMACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkRestoreCDMA", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkRestoreCDMA(BulkDeviceInputType[] bulkResInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkRestoreCDMA", new object[] {
                        bulkResInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkRestoreCDMA(BulkDeviceInputType[] bulkResInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkRestoreCDMA", new object[] {
                        bulkResInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkRestoreCDMA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkRestoreCDMAAsync(BulkDeviceInputType[] bulkResInputType, string transactionid, string callBackURL) {
            this.BulkRestoreCDMAAsync(bulkResInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkRestoreCDMAAsync(BulkDeviceInputType[] bulkResInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkRestoreCDMAOperationCompleted == null)) {
                this.BulkRestoreCDMAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkRestoreCDMAOperationCompleted);
            }
            this.InvokeAsync("BulkRestoreCDMA", new object[] {
                        bulkResInputType,
                        transactionid,
                        callBackURL}, this.BulkRestoreCDMAOperationCompleted, userState);
        }
        
        private void OnBulkRestoreCDMAOperationCompleted(object arg) {
            if ((this.BulkRestoreCDMACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkRestoreCDMACompleted(this, new BulkRestoreCDMACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkDeactivateCDMA", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkDeactivateCDMA(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkDeactivateCDMA", new object[] {
                        bulkDeacInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkDeactivateCDMA(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkDeactivateCDMA", new object[] {
                        bulkDeacInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkDeactivateCDMA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkDeactivateCDMAAsync(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL) {
            this.BulkDeactivateCDMAAsync(bulkDeacInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkDeactivateCDMAAsync(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkDeactivateCDMAOperationCompleted == null)) {
                this.BulkDeactivateCDMAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkDeactivateCDMAOperationCompleted);
            }
            this.InvokeAsync("BulkDeactivateCDMA", new object[] {
                        bulkDeacInputType,
                        transactionid,
                        callBackURL}, this.BulkDeactivateCDMAOperationCompleted, userState);
        }
        
        private void OnBulkDeactivateCDMAOperationCompleted(object arg) {
            if ((this.BulkDeactivateCDMACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkDeactivateCDMACompleted(this, new BulkDeactivateCDMACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkReactivateCDMA", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkReactivateCDMA(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkReactivateCDMA", new object[] {
                        bulkDeacInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkReactivateCDMA(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkReactivateCDMA", new object[] {
                        bulkDeacInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkReactivateCDMA(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkReactivateCDMAAsync(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL) {
            this.BulkReactivateCDMAAsync(bulkDeacInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkReactivateCDMAAsync(BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkReactivateCDMAOperationCompleted == null)) {
                this.BulkReactivateCDMAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkReactivateCDMAOperationCompleted);
            }
            this.InvokeAsync("BulkReactivateCDMA", new object[] {
                        bulkDeacInputType,
                        transactionid,
                        callBackURL}, this.BulkReactivateCDMAOperationCompleted, userState);
        }
        
        private void OnBulkReactivateCDMAOperationCompleted(object arg) {
            if ((this.BulkReactivateCDMACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkReactivateCDMACompleted(this, new BulkReactivateCDMACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkSuspendSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkSuspendSIM(BulkSuspendInputType[] bulkSuspInputType, string transactionid, string CallBackURL) {
            object[] results = this.Invoke("BulkSuspendSIM", new object[] {
                        bulkSuspInputType,
                        transactionid,
                        CallBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkSuspendSIM(BulkSuspendInputType[] bulkSuspInputType, string transactionid, string CallBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkSuspendSIM", new object[] {
                        bulkSuspInputType,
                        transactionid,
                        CallBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkSuspendSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkSuspendSIMAsync(BulkSuspendInputType[] bulkSuspInputType, string transactionid, string CallBackURL) {
            this.BulkSuspendSIMAsync(bulkSuspInputType, transactionid, CallBackURL, null);
        }
        
        /// <remarks/>
        public void BulkSuspendSIMAsync(BulkSuspendInputType[] bulkSuspInputType, string transactionid, string CallBackURL, object userState) {
            if ((this.BulkSuspendSIMOperationCompleted == null)) {
                this.BulkSuspendSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSuspendSIMOperationCompleted);
            }
            this.InvokeAsync("BulkSuspendSIM", new object[] {
                        bulkSuspInputType,
                        transactionid,
                        CallBackURL}, this.BulkSuspendSIMOperationCompleted, userState);
        }
        
        private void OnBulkSuspendSIMOperationCompleted(object arg) {
            if ((this.BulkSuspendSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkSuspendSIMCompleted(this, new BulkSuspendSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkRestoreSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkRestoreSIM(BulkInputType[] bulkInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkRestoreSIM", new object[] {
                        bulkInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkRestoreSIM(BulkInputType[] bulkInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkRestoreSIM", new object[] {
                        bulkInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkRestoreSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkRestoreSIMAsync(BulkInputType[] bulkInputType, string transactionid, string callBackURL) {
            this.BulkRestoreSIMAsync(bulkInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkRestoreSIMAsync(BulkInputType[] bulkInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkRestoreSIMOperationCompleted == null)) {
                this.BulkRestoreSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkRestoreSIMOperationCompleted);
            }
            this.InvokeAsync("BulkRestoreSIM", new object[] {
                        bulkInputType,
                        transactionid,
                        callBackURL}, this.BulkRestoreSIMOperationCompleted, userState);
        }
        
        private void OnBulkRestoreSIMOperationCompleted(object arg) {
            if ((this.BulkRestoreSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkRestoreSIMCompleted(this, new BulkRestoreSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkChangePlan", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkChangePlan(BulkPlanInputType[] bulkPlaninputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkChangePlan", new object[] {
                        bulkPlaninputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkChangePlan(BulkPlanInputType[] bulkPlaninputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkChangePlan", new object[] {
                        bulkPlaninputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkChangePlan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkChangePlanAsync(BulkPlanInputType[] bulkPlaninputType, string transactionid, string callBackURL) {
            this.BulkChangePlanAsync(bulkPlaninputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkChangePlanAsync(BulkPlanInputType[] bulkPlaninputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkChangePlanOperationCompleted == null)) {
                this.BulkChangePlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkChangePlanOperationCompleted);
            }
            this.InvokeAsync("BulkChangePlan", new object[] {
                        bulkPlaninputType,
                        transactionid,
                        callBackURL}, this.BulkChangePlanOperationCompleted, userState);
        }
        
        private void OnBulkChangePlanOperationCompleted(object arg) {
            if ((this.BulkChangePlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkChangePlanCompleted(this, new BulkChangePlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkChangeSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkChangeSIM(BulkChangeSIMInputType[] bulkchangeSIMInpType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkChangeSIM", new object[] {
                        bulkchangeSIMInpType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkChangeSIM(BulkChangeSIMInputType[] bulkchangeSIMInpType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkChangeSIM", new object[] {
                        bulkchangeSIMInpType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkChangeSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkChangeSIMAsync(BulkChangeSIMInputType[] bulkchangeSIMInpType, string transactionid, string callBackURL) {
            this.BulkChangeSIMAsync(bulkchangeSIMInpType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkChangeSIMAsync(BulkChangeSIMInputType[] bulkchangeSIMInpType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkChangeSIMOperationCompleted == null)) {
                this.BulkChangeSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkChangeSIMOperationCompleted);
            }
            this.InvokeAsync("BulkChangeSIM", new object[] {
                        bulkchangeSIMInpType,
                        transactionid,
                        callBackURL}, this.BulkChangeSIMOperationCompleted, userState);
        }
        
        private void OnBulkChangeSIMOperationCompleted(object arg) {
            if ((this.BulkChangeSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkChangeSIMCompleted(this, new BulkChangeSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkSendOTAMSISDN", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkSendOTAMSISDN(BulkInputType[] bulkInputType, string transactionid, string callBackURL) {
            object[] results = this.Invoke("BulkSendOTAMSISDN", new object[] {
                        bulkInputType,
                        transactionid,
                        callBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkSendOTAMSISDN(BulkInputType[] bulkInputType, string transactionid, string callBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkSendOTAMSISDN", new object[] {
                        bulkInputType,
                        transactionid,
                        callBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkSendOTAMSISDN(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkSendOTAMSISDNAsync(BulkInputType[] bulkInputType, string transactionid, string callBackURL) {
            this.BulkSendOTAMSISDNAsync(bulkInputType, transactionid, callBackURL, null);
        }
        
        /// <remarks/>
        public void BulkSendOTAMSISDNAsync(BulkInputType[] bulkInputType, string transactionid, string callBackURL, object userState) {
            if ((this.BulkSendOTAMSISDNOperationCompleted == null)) {
                this.BulkSendOTAMSISDNOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkSendOTAMSISDNOperationCompleted);
            }
            this.InvokeAsync("BulkSendOTAMSISDN", new object[] {
                        bulkInputType,
                        transactionid,
                        callBackURL}, this.BulkSendOTAMSISDNOperationCompleted, userState);
        }
        
        private void OnBulkSendOTAMSISDNOperationCompleted(object arg) {
            if ((this.BulkSendOTAMSISDNCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkSendOTAMSISDNCompleted(this, new BulkSendOTAMSISDNCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkDeActivateSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkDeActivateSIM(BulkInputType[] bulkDeActivateInputType, string transactionid, string CallBackURL) {
            object[] results = this.Invoke("BulkDeActivateSIM", new object[] {
                        bulkDeActivateInputType,
                        transactionid,
                        CallBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkDeActivateSIM(BulkInputType[] bulkDeActivateInputType, string transactionid, string CallBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkDeActivateSIM", new object[] {
                        bulkDeActivateInputType,
                        transactionid,
                        CallBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkDeActivateSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkDeActivateSIMAsync(BulkInputType[] bulkDeActivateInputType, string transactionid, string CallBackURL) {
            this.BulkDeActivateSIMAsync(bulkDeActivateInputType, transactionid, CallBackURL, null);
        }
        
        /// <remarks/>
        public void BulkDeActivateSIMAsync(BulkInputType[] bulkDeActivateInputType, string transactionid, string CallBackURL, object userState) {
            if ((this.BulkDeActivateSIMOperationCompleted == null)) {
                this.BulkDeActivateSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkDeActivateSIMOperationCompleted);
            }
            this.InvokeAsync("BulkDeActivateSIM", new object[] {
                        bulkDeActivateInputType,
                        transactionid,
                        CallBackURL}, this.BulkDeActivateSIMOperationCompleted, userState);
        }
        
        private void OnBulkDeActivateSIMOperationCompleted(object arg) {
            if ((this.BulkDeActivateSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkDeActivateSIMCompleted(this, new BulkDeActivateSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/BulkReActivateSIM", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BulkResponseType BulkReActivateSIM(BulkReActivateInputType[] bulkReActivateInputType, string transactionid, string CallBackURL) {
            object[] results = this.Invoke("BulkReActivateSIM", new object[] {
                        bulkReActivateInputType,
                        transactionid,
                        CallBackURL});
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBulkReActivateSIM(BulkReActivateInputType[] bulkReActivateInputType, string transactionid, string CallBackURL, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BulkReActivateSIM", new object[] {
                        bulkReActivateInputType,
                        transactionid,
                        CallBackURL}, callback, asyncState);
        }
        
        /// <remarks/>
        public BulkResponseType EndBulkReActivateSIM(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BulkResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void BulkReActivateSIMAsync(BulkReActivateInputType[] bulkReActivateInputType, string transactionid, string CallBackURL) {
            this.BulkReActivateSIMAsync(bulkReActivateInputType, transactionid, CallBackURL, null);
        }
        
        /// <remarks/>
        public void BulkReActivateSIMAsync(BulkReActivateInputType[] bulkReActivateInputType, string transactionid, string CallBackURL, object userState) {
            if ((this.BulkReActivateSIMOperationCompleted == null)) {
                this.BulkReActivateSIMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkReActivateSIMOperationCompleted);
            }
            this.InvokeAsync("BulkReActivateSIM", new object[] {
                        bulkReActivateInputType,
                        transactionid,
                        CallBackURL}, this.BulkReActivateSIMOperationCompleted, userState);
        }
        
        private void OnBulkReActivateSIMOperationCompleted(object arg) {
            if ((this.BulkReActivateSIMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkReActivateSIMCompleted(this, new BulkReActivateSIMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/GetInvoiceSummary", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetInvoiceSummary(string accountNumber, string invoiceNumber, string transactionId) {
            object[] results = this.Invoke("GetInvoiceSummary", new object[] {
                        accountNumber,
                        invoiceNumber,
                        transactionId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInvoiceSummary(string accountNumber, string invoiceNumber, string transactionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInvoiceSummary", new object[] {
                        accountNumber,
                        invoiceNumber,
                        transactionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetInvoiceSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvoiceSummaryAsync(string accountNumber, string invoiceNumber, string transactionId) {
            this.GetInvoiceSummaryAsync(accountNumber, invoiceNumber, transactionId, null);
        }
        
        /// <remarks/>
        public void GetInvoiceSummaryAsync(string accountNumber, string invoiceNumber, string transactionId, object userState) {
            if ((this.GetInvoiceSummaryOperationCompleted == null)) {
                this.GetInvoiceSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceSummaryOperationCompleted);
            }
            this.InvokeAsync("GetInvoiceSummary", new object[] {
                        accountNumber,
                        invoiceNumber,
                        transactionId}, this.GetInvoiceSummaryOperationCompleted, userState);
        }
        
        private void OnGetInvoiceSummaryOperationCompleted(object arg) {
            if ((this.GetInvoiceSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvoiceSummaryCompleted(this, new GetInvoiceSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/GetInvoiceDetail", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetInvoiceDetail(string accountNumber, string invoiceNumber, string transactionId) {
            object[] results = this.Invoke("GetInvoiceDetail", new object[] {
                        accountNumber,
                        invoiceNumber,
                        transactionId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInvoiceDetail(string accountNumber, string invoiceNumber, string transactionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInvoiceDetail", new object[] {
                        accountNumber,
                        invoiceNumber,
                        transactionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetInvoiceDetail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetInvoiceDetailAsync(string accountNumber, string invoiceNumber, string transactionId) {
            this.GetInvoiceDetailAsync(accountNumber, invoiceNumber, transactionId, null);
        }
        
        /// <remarks/>
        public void GetInvoiceDetailAsync(string accountNumber, string invoiceNumber, string transactionId, object userState) {
            if ((this.GetInvoiceDetailOperationCompleted == null)) {
                this.GetInvoiceDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDetailOperationCompleted);
            }
            this.InvokeAsync("GetInvoiceDetail", new object[] {
                        accountNumber,
                        invoiceNumber,
                        transactionId}, this.GetInvoiceDetailOperationCompleted, userState);
        }
        
        private void OnGetInvoiceDetailOperationCompleted(object arg) {
            if ((this.GetInvoiceDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInvoiceDetailCompleted(this, new GetInvoiceDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/Search", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchResult Search(string queryFilters, SearchTableName searchTable, string transactionId) {
            object[] results = this.Invoke("Search", new object[] {
                        queryFilters,
                        searchTable,
                        transactionId});
            return ((SearchResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearch(string queryFilters, SearchTableName searchTable, string transactionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Search", new object[] {
                        queryFilters,
                        searchTable,
                        transactionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public SearchResult EndSearch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult)(results[0]));
        }
        
        /// <remarks/>
        public void SearchAsync(string queryFilters, SearchTableName searchTable, string transactionId) {
            this.SearchAsync(queryFilters, searchTable, transactionId, null);
        }
        
        /// <remarks/>
        public void SearchAsync(string queryFilters, SearchTableName searchTable, string transactionId, object userState) {
            if ((this.SearchOperationCompleted == null)) {
                this.SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchOperationCompleted);
            }
            this.InvokeAsync("Search", new object[] {
                        queryFilters,
                        searchTable,
                        transactionId}, this.SearchOperationCompleted, userState);
        }
        
        private void OnSearchOperationCompleted(object arg) {
            if ((this.SearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchCompleted(this, new SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/GetNetworkConnectionOnlineStatus", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConnectionStatus GetNetworkConnectionOnlineStatus(string msisdn, string transactionId) {
            object[] results = this.Invoke("GetNetworkConnectionOnlineStatus", new object[] {
                        msisdn,
                        transactionId});
            return ((ConnectionStatus)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNetworkConnectionOnlineStatus(string msisdn, string transactionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNetworkConnectionOnlineStatus", new object[] {
                        msisdn,
                        transactionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConnectionStatus EndGetNetworkConnectionOnlineStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConnectionStatus)(results[0]));
        }
        
        /// <remarks/>
        public void GetNetworkConnectionOnlineStatusAsync(string msisdn, string transactionId) {
            this.GetNetworkConnectionOnlineStatusAsync(msisdn, transactionId, null);
        }
        
        /// <remarks/>
        public void GetNetworkConnectionOnlineStatusAsync(string msisdn, string transactionId, object userState) {
            if ((this.GetNetworkConnectionOnlineStatusOperationCompleted == null)) {
                this.GetNetworkConnectionOnlineStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNetworkConnectionOnlineStatusOperationCompleted);
            }
            this.InvokeAsync("GetNetworkConnectionOnlineStatus", new object[] {
                        msisdn,
                        transactionId}, this.GetNetworkConnectionOnlineStatusOperationCompleted, userState);
        }
        
        private void OnGetNetworkConnectionOnlineStatusOperationCompleted(object arg) {
            if ((this.GetNetworkConnectionOnlineStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNetworkConnectionOnlineStatusCompleted(this, new GetNetworkConnectionOnlineStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/AssignIP", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType AssignIP(AssignIPInputType inputType) {
            object[] results = this.Invoke("AssignIP", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAssignIP(AssignIPInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignIP", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndAssignIP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AssignIPAsync(AssignIPInputType inputType) {
            this.AssignIPAsync(inputType, null);
        }
        
        /// <remarks/>
        public void AssignIPAsync(AssignIPInputType inputType, object userState) {
            if ((this.AssignIPOperationCompleted == null)) {
                this.AssignIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignIPOperationCompleted);
            }
            this.InvokeAsync("AssignIP", new object[] {
                        inputType}, this.AssignIPOperationCompleted, userState);
        }
        
        private void OnAssignIPOperationCompleted(object arg) {
            if ((this.AssignIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignIPCompleted(this, new AssignIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/ReleaseIP", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResponseType ReleaseIP(IPInputType inputType) {
            object[] results = this.Invoke("ReleaseIP", new object[] {
                        inputType});
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseIP(IPInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseIP", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResponseType EndReleaseIP(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ReleaseIPAsync(IPInputType inputType) {
            this.ReleaseIPAsync(inputType, null);
        }
        
        /// <remarks/>
        public void ReleaseIPAsync(IPInputType inputType, object userState) {
            if ((this.ReleaseIPOperationCompleted == null)) {
                this.ReleaseIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseIPOperationCompleted);
            }
            this.InvokeAsync("ReleaseIP", new object[] {
                        inputType}, this.ReleaseIPOperationCompleted, userState);
        }
        
        private void OnReleaseIPOperationCompleted(object arg) {
            if ((this.ReleaseIPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseIPCompleted(this, new ReleaseIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/AssignProfile", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileResponseType AssignProfile(AssignProfileInputType inputType) {
            object[] results = this.Invoke("AssignProfile", new object[] {
                        inputType});
            return ((ProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAssignProfile(AssignProfileInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignProfile", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileResponseType EndAssignProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AssignProfileAsync(AssignProfileInputType inputType) {
            this.AssignProfileAsync(inputType, null);
        }
        
        /// <remarks/>
        public void AssignProfileAsync(AssignProfileInputType inputType, object userState) {
            if ((this.AssignProfileOperationCompleted == null)) {
                this.AssignProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignProfileOperationCompleted);
            }
            this.InvokeAsync("AssignProfile", new object[] {
                        inputType}, this.AssignProfileOperationCompleted, userState);
        }
        
        private void OnAssignProfileOperationCompleted(object arg) {
            if ((this.AssignProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignProfileCompleted(this, new AssignProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/ReleaseProfile", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileResponseType ReleaseProfile(InputType inputType) {
            object[] results = this.Invoke("ReleaseProfile", new object[] {
                        inputType});
            return ((ProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReleaseProfile(InputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReleaseProfile", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileResponseType EndReleaseProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void ReleaseProfileAsync(InputType inputType) {
            this.ReleaseProfileAsync(inputType, null);
        }
        
        /// <remarks/>
        public void ReleaseProfileAsync(InputType inputType, object userState) {
            if ((this.ReleaseProfileOperationCompleted == null)) {
                this.ReleaseProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReleaseProfileOperationCompleted);
            }
            this.InvokeAsync("ReleaseProfile", new object[] {
                        inputType}, this.ReleaseProfileOperationCompleted, userState);
        }
        
        private void OnReleaseProfileOperationCompleted(object arg) {
            if ((this.ReleaseProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReleaseProfileCompleted(this, new ReleaseProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/PING", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PING(PingInputType inputType) {
            object[] results = this.Invoke("PING", new object[] {
                        inputType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPING(PingInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PING", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndPING(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PINGAsync(PingInputType inputType) {
            this.PINGAsync(inputType, null);
        }
        
        /// <remarks/>
        public void PINGAsync(PingInputType inputType, object userState) {
            if ((this.PINGOperationCompleted == null)) {
                this.PINGOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPINGOperationCompleted);
            }
            this.InvokeAsync("PING", new object[] {
                        inputType}, this.PINGOperationCompleted, userState);
        }
        
        private void OnPINGOperationCompleted(object arg) {
            if ((this.PINGCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PINGCompleted(this, new PINGCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/AttachTags", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TagResponseType AttachTags(TagInputType inputType) {
            object[] results = this.Invoke("AttachTags", new object[] {
                        inputType});
            return ((TagResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAttachTags(TagInputType inputType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AttachTags", new object[] {
                        inputType}, callback, asyncState);
        }
        
        /// <remarks/>
        public TagResponseType EndAttachTags(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TagResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void AttachTagsAsync(TagInputType inputType) {
            this.AttachTagsAsync(inputType, null);
        }
        
        /// <remarks/>
        public void AttachTagsAsync(TagInputType inputType, object userState) {
            if ((this.AttachTagsOperationCompleted == null)) {
                this.AttachTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachTagsOperationCompleted);
            }
            this.InvokeAsync("AttachTags", new object[] {
                        inputType}, this.AttachTagsOperationCompleted, userState);
        }
        
        private void OnAttachTagsOperationCompleted(object arg) {
            if ((this.AttachTagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachTagsCompleted(this, new AttachTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/GetDeviceLocation", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LocationResponseType GetDeviceLocation(LocationInputType objRequest) {
            object[] results = this.Invoke("GetDeviceLocation", new object[] {
                        objRequest});
            return ((LocationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDeviceLocation(LocationInputType objRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeviceLocation", new object[] {
                        objRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public LocationResponseType EndGetDeviceLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LocationResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void GetDeviceLocationAsync(LocationInputType objRequest) {
            this.GetDeviceLocationAsync(objRequest, null);
        }
        
        /// <remarks/>
        public void GetDeviceLocationAsync(LocationInputType objRequest, object userState) {
            if ((this.GetDeviceLocationOperationCompleted == null)) {
                this.GetDeviceLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceLocationOperationCompleted);
            }
            this.InvokeAsync("GetDeviceLocation", new object[] {
                        objRequest}, this.GetDeviceLocationOperationCompleted, userState);
        }
        
        private void OnGetDeviceLocationOperationCompleted(object arg) {
            if ((this.GetDeviceLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceLocationCompleted(this, new GetDeviceLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/RegisterDevice", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegisterResponseType RegisterDevice(RegisterInputType objRequest) {
            object[] results = this.Invoke("RegisterDevice", new object[] {
                        objRequest});
            return ((RegisterResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterDevice(RegisterInputType objRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterDevice", new object[] {
                        objRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public RegisterResponseType EndRegisterDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RegisterResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void RegisterDeviceAsync(RegisterInputType objRequest) {
            this.RegisterDeviceAsync(objRequest, null);
        }
        
        /// <remarks/>
        public void RegisterDeviceAsync(RegisterInputType objRequest, object userState) {
            if ((this.RegisterDeviceOperationCompleted == null)) {
                this.RegisterDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterDeviceOperationCompleted);
            }
            this.InvokeAsync("RegisterDevice", new object[] {
                        objRequest}, this.RegisterDeviceOperationCompleted, userState);
        }
        
        private void OnRegisterDeviceOperationCompleted(object arg) {
            if ((this.RegisterDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterDeviceCompleted(this, new RegisterDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/UnRegisterDevice", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RegisterResponseType UnRegisterDevice(RegisterInputType objRequest) {
            object[] results = this.Invoke("UnRegisterDevice", new object[] {
                        objRequest});
            return ((RegisterResponseType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUnRegisterDevice(RegisterInputType objRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UnRegisterDevice", new object[] {
                        objRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public RegisterResponseType EndUnRegisterDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RegisterResponseType)(results[0]));
        }
        
        /// <remarks/>
        public void UnRegisterDeviceAsync(RegisterInputType objRequest) {
            this.UnRegisterDeviceAsync(objRequest, null);
        }
        
        /// <remarks/>
        public void UnRegisterDeviceAsync(RegisterInputType objRequest, object userState) {
            if ((this.UnRegisterDeviceOperationCompleted == null)) {
                this.UnRegisterDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnRegisterDeviceOperationCompleted);
            }
            this.InvokeAsync("UnRegisterDevice", new object[] {
                        objRequest}, this.UnRegisterDeviceOperationCompleted, userState);
        }
        
        private void OnUnRegisterDeviceOperationCompleted(object arg) {
            if ((this.UnRegisterDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnRegisterDeviceCompleted(this, new UnRegisterDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/Authenticate", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Authenticate() {
            object[] results = this.Invoke("Authenticate", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAuthenticate(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Authenticate", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAuthenticate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateAsync() {
            this.AuthenticateAsync(null);
        }
        
        /// <remarks/>
        public void AuthenticateAsync(object userState) {
            if ((this.AuthenticateOperationCompleted == null)) {
                this.AuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateOperationCompleted);
            }
            this.InvokeAsync("Authenticate", new object[0], this.AuthenticateOperationCompleted, userState);
        }
        
        private void OnAuthenticateOperationCompleted(object arg) {
            if ((this.AuthenticateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateCompleted(this, new AuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("CredentialValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.wyless.net/Logout", RequestNamespace="https://www.wyless.net/", ResponseNamespace="https://www.wyless.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout() {
            this.Invoke("Logout", new object[0]);
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogoutAsync() {
            this.LogoutAsync(null);
        }
        
        /// <remarks/>
        public void LogoutAsync(object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[0], this.LogoutOperationCompleted, userState);
        }
        
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
