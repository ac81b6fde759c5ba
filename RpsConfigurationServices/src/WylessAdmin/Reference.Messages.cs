namespace RpsConfigurationServices.WylessAdmin {
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterDevice", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class RegisterDeviceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public RegisterInputType objRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterDeviceResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class RegisterDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public RegisterResponseType RegisterDeviceResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegisterDevice", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class UnRegisterDeviceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public RegisterInputType objRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegisterDeviceResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class UnRegisterDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public RegisterResponseType UnRegisterDeviceResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoInt", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class echoIntRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public int value;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="echoIntResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class echoIntResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string echoIntResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleCDMAInquiry", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleCDMAInquiryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public DeviceInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleCDMAInquiryResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleCDMAInquiryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public DeviceResponseType SingleCDMAInquiryResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSIMInquiry", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSIMInquiryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSIMInquiryResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSIMInquiryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleSIMInquiryResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSuspendSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSuspendSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public SuspendInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSuspendSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSuspendSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleSuspendSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleRestoreSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleRestoreSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleRestoreSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleRestoreSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleRestoreSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleActivateSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleActivateSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ActivateInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleActivateSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleActivateSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleActivateSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleChangePlan", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleChangePlanRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public PlanInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleChangePlanResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleChangePlanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public PlanResponseType SingleChangePlanResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleChangeSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleChangeSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ChangeSIMInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleChangeSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleChangeSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ChangeSIMResponseType SingleChangeSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleChangeMSISDN", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleChangeMSISDNRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ChangeMSISDNInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleChangeMSISDNResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleChangeMSISDNResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ChangeMsisdnResponseType SingleChangeMSISDNResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleQueryHLR", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleQueryHLRRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleQueryHLRResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleQueryHLRResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public QueryHLRResponseType SingleQueryHLRResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleCancelDeviceLocation", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleCancelDeviceLocationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleCancelDeviceLocationResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleCancelDeviceLocationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleCancelDeviceLocationResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSendOTAMSISDN", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSendOTAMSISDNRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSendOTAMSISDNResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSendOTAMSISDNResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleSendOTAMSISDNResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleTopupMsisdn", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleTopupMsisdnRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public TopupInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleTopupMsisdnResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleTopupMsisdnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleTopupMsisdnResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSendSMS", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSendSMSRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public SendSMSType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleSendSMSResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleSendSMSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleSendSMSResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleDeActivateSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleDeActivateSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleDeActivateSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleDeActivateSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleDeActivateSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleReActivateSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleReActivateSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ReActivateInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SingleReActivateSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SingleReActivateSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType SingleReActivateSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkActivateSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkActivateSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkActivateInputType[] bulkActInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkActivateSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkActivateSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkActivateSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkActivateCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkActivateCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkActivateCDMAInputType[] bulkActCDMAInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkActivateCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkActivateCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkActivateCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkAddRemoveServicesSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkAddRemoveServicesSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkAddRemoveServivesInputType[] bulkAddRemoveServicesInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkAddRemoveServicesSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkAddRemoveServicesSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkAddRemoveServicesSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkAddRemoveServicesCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkAddRemoveServicesCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkAddRemoveServivesCDMAInputType[] bulkAddRemoveServicesInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkAddRemoveServicesCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkAddRemoveServicesCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkAddRemoveServicesCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkSuspendCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkSuspendCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkSuspendDeviceInputType[] bulkSuspInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkSuspendCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkSuspendCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkSuspendCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangePlanCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangePlanCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangePlanCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangePlanCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkChangePlanCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkRestoreCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkRestoreCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkDeviceInputType[] bulkResInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkRestoreCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkRestoreCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkRestoreCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkDeactivateCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkDeactivateCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkDeviceInputType[] bulkDeacInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkDeactivateCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkDeactivateCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkDeactivateCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkReactivateCDMA", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkReactivateCDMARequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkReActivateCDMAInputType[] bulkReactivateCDMAInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkReactivateCDMAResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkReactivateCDMAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkReactivateCDMAResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkSuspendSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkSuspendSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkSuspendInputType[] bulkSuspInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string CallBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkSuspendSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkSuspendSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkSuspendSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkRestoreSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkRestoreSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkInputType[] bulkInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkRestoreSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkRestoreSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkRestoreSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangePlan", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangePlanRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkPlanInputType[] bulkPlaninputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangePlanResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangePlanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkChangePlanResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangeSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangeSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkChangeSIMInputType[] bulkchangeSIMInpType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangeSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangeSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkChangeSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangeMSISDN", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangeMSISDNRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkChangeMSISDNInputType[] bulkChangeMsisdnInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkChangeMSISDNResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkChangeMSISDNResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkChangeMSISDNResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkSendOTAMSISDN", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkSendOTAMSISDNRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkInputType[] bulkInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string callBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkSendOTAMSISDNResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkSendOTAMSISDNResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkSendOTAMSISDNResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkDeActivateSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkDeActivateSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkInputType[] bulkDeActivateInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string CallBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkDeActivateSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkDeActivateSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkDeActivateSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkReActivateSIM", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkReActivateSIMRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BulkReActivateInputType[] bulkReActivateInputType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string CallBackURL;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BulkReActivateSIMResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class BulkReActivateSIMResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public BulkResponseType BulkReActivateSIMResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceSummary", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetInvoiceSummaryRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string accountNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string invoiceNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string transactionId;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceSummaryResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetInvoiceSummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string GetInvoiceSummaryResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceDetail", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetInvoiceDetailRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string accountNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string invoiceNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string transactionId;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceDetailResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetInvoiceDetailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string GetInvoiceDetailResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Search", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SearchRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string queryFilters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public SearchTableName searchTable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=2)]
        public string transactionId;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class SearchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public SearchResult SearchResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetworkConnectionOnlineStatus", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetNetworkConnectionOnlineStatusRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string msisdn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=1)]
        public string transactionId;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNetworkConnectionOnlineStatusResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetNetworkConnectionOnlineStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ConnectionStatus GetNetworkConnectionOnlineStatusResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignIP", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AssignIPRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public AssignIPInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignIPResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AssignIPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType AssignIPResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseIP", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class ReleaseIPRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public IPInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseIPResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class ReleaseIPResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ResponseType ReleaseIPResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignProfile", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AssignProfileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public AssignProfileInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignProfileResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AssignProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ProfileResponseType AssignProfileResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseProfile", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class ReleaseProfileRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public InputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseProfileResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class ReleaseProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public ProfileResponseType ReleaseProfileResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PING", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class PINGRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public PingInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PINGResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class PINGResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string PINGResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AttachTags", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AttachTagsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public TagInputType inputType;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AttachTagsResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AttachTagsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public TagResponseType AttachTagsResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceLocation", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetDeviceLocationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public LocationInputType objRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeviceLocationResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class GetDeviceLocationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public LocationResponseType GetDeviceLocationResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Authenticate", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AuthenticateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class AuthenticateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://www.wyless.net/", Order=0)]
        public string AuthenticateResult;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logout", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class LogoutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="https://www.wyless.net/")]
        public Credential Credential;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoutResponse", WrapperNamespace="https://www.wyless.net/", IsWrapped=true)]
    public partial class LogoutResponse {
    }

}