using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using RpsConfigurationServices.WylessAdmin;

#pragma warning disable CS1591 // No XML comment

namespace RpsConfigurationServices.WylessAdmin
{
    [DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PorthosWSF2SoapClient : ClientBase<PorthosWSF2Soap>, PorthosWSF2Soap
    {
        public PorthosWSF2SoapClient()
        {
        }

        public PorthosWSF2SoapClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public PorthosWSF2SoapClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public PorthosWSF2SoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public PorthosWSF2SoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RegisterDeviceResponse PorthosWSF2Soap.RegisterDevice(RegisterDeviceRequest request)
        {
            return Channel.RegisterDevice(request);
        }

        public RegisterResponseType RegisterDevice(Credential Credential, RegisterInputType objRequest)
        {
            var inValue = new RegisterDeviceRequest { Credential = Credential, objRequest = objRequest };
            var retVal = ((PorthosWSF2Soap)(this)).RegisterDevice(inValue).RegisterDeviceResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RegisterDeviceResponse> PorthosWSF2Soap.RegisterDeviceAsync(RegisterDeviceRequest request)
        {
            return Channel.RegisterDeviceAsync(request);
        }

        public Task<RegisterDeviceResponse> RegisterDeviceAsync(Credential Credential, RegisterInputType objRequest)
        {
            var inValue = new RegisterDeviceRequest { Credential = Credential, objRequest = objRequest };
            var retVal = ((PorthosWSF2Soap)(this)).RegisterDeviceAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UnRegisterDeviceResponse PorthosWSF2Soap.UnRegisterDevice(UnRegisterDeviceRequest request)
        {
            return Channel.UnRegisterDevice(request);
        }

        public RegisterResponseType UnRegisterDevice(Credential Credential, RegisterInputType objRequest)
        {
            var inValue = new UnRegisterDeviceRequest { Credential = Credential, objRequest = objRequest };
            var retVal = ((PorthosWSF2Soap)(this)).UnRegisterDevice(inValue).UnRegisterDeviceResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<UnRegisterDeviceResponse> PorthosWSF2Soap.UnRegisterDeviceAsync(UnRegisterDeviceRequest request)
        {
            return Channel.UnRegisterDeviceAsync(request);
        }

        public Task<UnRegisterDeviceResponse> UnRegisterDeviceAsync(Credential Credential, RegisterInputType objRequest)
        {
            var inValue = new UnRegisterDeviceRequest { Credential = Credential, objRequest = objRequest };
            var retVal = ((PorthosWSF2Soap)(this)).UnRegisterDeviceAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        echoIntResponse PorthosWSF2Soap.echoInt(echoIntRequest request)
        {
            return Channel.echoInt(request);
        }

        public string echoInt(Credential Credential, int value)
        {
            var inValue = new echoIntRequest { Credential = Credential, value = value };
            var retVal = ((PorthosWSF2Soap)(this)).echoInt(inValue).echoIntResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<echoIntResponse> PorthosWSF2Soap.echoIntAsync(echoIntRequest request)
        {
            return Channel.echoIntAsync(request);
        }

        public Task<echoIntResponse> echoIntAsync(Credential Credential, int value)
        {
            var inValue = new echoIntRequest { Credential = Credential, value = value };
            var retVal = ((PorthosWSF2Soap)(this)).echoIntAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleCDMAInquiryResponse PorthosWSF2Soap.SingleCDMAInquiry(SingleCDMAInquiryRequest request)
        {
            return Channel.SingleCDMAInquiry(request);
        }

        public DeviceResponseType SingleCDMAInquiry(Credential Credential, DeviceInputType inputType)
        {
            var inValue = new SingleCDMAInquiryRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleCDMAInquiry(inValue).SingleCDMAInquiryResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleCDMAInquiryResponse> PorthosWSF2Soap.SingleCDMAInquiryAsync(SingleCDMAInquiryRequest request)
        {
            return Channel.SingleCDMAInquiryAsync(request);
        }

        public Task<SingleCDMAInquiryResponse> SingleCDMAInquiryAsync(Credential Credential, DeviceInputType inputType)
        {
            var inValue = new SingleCDMAInquiryRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleCDMAInquiryAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleSIMInquiryResponse PorthosWSF2Soap.SingleSIMInquiry(SingleSIMInquiryRequest request)
        {
            return Channel.SingleSIMInquiry(request);
        }

        public ResponseType SingleSIMInquiry(Credential Credential, InputType inputType)
        {
            var inValue = new SingleSIMInquiryRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSIMInquiry(inValue).SingleSIMInquiryResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleSIMInquiryResponse> PorthosWSF2Soap.SingleSIMInquiryAsync(SingleSIMInquiryRequest request)
        {
            return Channel.SingleSIMInquiryAsync(request);
        }

        public Task<SingleSIMInquiryResponse> SingleSIMInquiryAsync(Credential Credential, InputType inputType)
        {
            var inValue = new SingleSIMInquiryRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSIMInquiryAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleSuspendSIMResponse PorthosWSF2Soap.SingleSuspendSIM(SingleSuspendSIMRequest request)
        {
            return Channel.SingleSuspendSIM(request);
        }

        public ResponseType SingleSuspendSIM(Credential Credential, SuspendInputType inputType)
        {
            var inValue = new SingleSuspendSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSuspendSIM(inValue).SingleSuspendSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleSuspendSIMResponse> PorthosWSF2Soap.SingleSuspendSIMAsync(SingleSuspendSIMRequest request)
        {
            return Channel.SingleSuspendSIMAsync(request);
        }

        public Task<SingleSuspendSIMResponse> SingleSuspendSIMAsync(Credential Credential, SuspendInputType inputType)
        {
            var inValue = new SingleSuspendSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSuspendSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleRestoreSIMResponse PorthosWSF2Soap.SingleRestoreSIM(SingleRestoreSIMRequest request)
        {
            return Channel.SingleRestoreSIM(request);
        }

        public ResponseType SingleRestoreSIM(Credential Credential, InputType inputType)
        {
            var inValue = new SingleRestoreSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleRestoreSIM(inValue).SingleRestoreSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleRestoreSIMResponse> PorthosWSF2Soap.SingleRestoreSIMAsync(SingleRestoreSIMRequest request)
        {
            return Channel.SingleRestoreSIMAsync(request);
        }

        public Task<SingleRestoreSIMResponse> SingleRestoreSIMAsync(Credential Credential, InputType inputType)
        {
            var inValue = new SingleRestoreSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleRestoreSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleActivateSIMResponse PorthosWSF2Soap.SingleActivateSIM(SingleActivateSIMRequest request)
        {
            return Channel.SingleActivateSIM(request);
        }

        public ResponseType SingleActivateSIM(Credential Credential, ActivateInputType inputType)
        {
            var inValue = new SingleActivateSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleActivateSIM(inValue).SingleActivateSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleActivateSIMResponse> PorthosWSF2Soap.SingleActivateSIMAsync(SingleActivateSIMRequest request)
        {
            return Channel.SingleActivateSIMAsync(request);
        }

        public Task<SingleActivateSIMResponse> SingleActivateSIMAsync(Credential Credential, ActivateInputType inputType)
        {
            var inValue = new SingleActivateSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleActivateSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleChangePlanResponse PorthosWSF2Soap.SingleChangePlan(SingleChangePlanRequest request)
        {
            return Channel.SingleChangePlan(request);
        }

        public PlanResponseType SingleChangePlan(Credential Credential, PlanInputType inputType)
        {
            var inValue = new SingleChangePlanRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleChangePlan(inValue).SingleChangePlanResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleChangePlanResponse> PorthosWSF2Soap.SingleChangePlanAsync(SingleChangePlanRequest request)
        {
            return Channel.SingleChangePlanAsync(request);
        }

        public Task<SingleChangePlanResponse> SingleChangePlanAsync(Credential Credential, PlanInputType inputType)
        {
            var inValue = new SingleChangePlanRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleChangePlanAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleChangeSIMResponse PorthosWSF2Soap.SingleChangeSIM(SingleChangeSIMRequest request)
        {
            return Channel.SingleChangeSIM(request);
        }

        public ChangeSIMResponseType SingleChangeSIM(Credential Credential, ChangeSIMInputType inputType)
        {
            var inValue = new SingleChangeSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleChangeSIM(inValue).SingleChangeSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleChangeSIMResponse> PorthosWSF2Soap.SingleChangeSIMAsync(SingleChangeSIMRequest request)
        {
            return Channel.SingleChangeSIMAsync(request);
        }

        public Task<SingleChangeSIMResponse> SingleChangeSIMAsync(Credential Credential, ChangeSIMInputType inputType)
        {
            var inValue = new SingleChangeSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleChangeSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleChangeMSISDNResponse PorthosWSF2Soap.SingleChangeMSISDN(SingleChangeMSISDNRequest request)
        {
            return Channel.SingleChangeMSISDN(request);
        }

        public ChangeMsisdnResponseType SingleChangeMSISDN(Credential Credential, ChangeMSISDNInputType inputType)
        {
            var inValue = new SingleChangeMSISDNRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleChangeMSISDN(inValue).SingleChangeMSISDNResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleChangeMSISDNResponse> PorthosWSF2Soap.SingleChangeMSISDNAsync(SingleChangeMSISDNRequest request)
        {
            return Channel.SingleChangeMSISDNAsync(request);
        }

        public Task<SingleChangeMSISDNResponse> SingleChangeMSISDNAsync(Credential Credential, ChangeMSISDNInputType inputType)
        {
            var inValue = new SingleChangeMSISDNRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleChangeMSISDNAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleQueryHLRResponse PorthosWSF2Soap.SingleQueryHLR(SingleQueryHLRRequest request)
        {
            return Channel.SingleQueryHLR(request);
        }

        public QueryHLRResponseType SingleQueryHLR(Credential Credential, InputType inputType)
        {
            var inValue = new SingleQueryHLRRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleQueryHLR(inValue).SingleQueryHLRResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleQueryHLRResponse> PorthosWSF2Soap.SingleQueryHLRAsync(SingleQueryHLRRequest request)
        {
            return Channel.SingleQueryHLRAsync(request);
        }

        public Task<SingleQueryHLRResponse> SingleQueryHLRAsync(Credential Credential, InputType inputType)
        {
            var inValue = new SingleQueryHLRRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleQueryHLRAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleCancelDeviceLocationResponse PorthosWSF2Soap.SingleCancelDeviceLocation(SingleCancelDeviceLocationRequest request)
        {
            return Channel.SingleCancelDeviceLocation(request);
        }

        public ResponseType SingleCancelDeviceLocation(Credential Credential, InputType inputType)
        {
            var inValue = new SingleCancelDeviceLocationRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleCancelDeviceLocation(inValue).SingleCancelDeviceLocationResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleCancelDeviceLocationResponse> PorthosWSF2Soap.SingleCancelDeviceLocationAsync(SingleCancelDeviceLocationRequest request)
        {
            return Channel.SingleCancelDeviceLocationAsync(request);
        }

        public Task<SingleCancelDeviceLocationResponse> SingleCancelDeviceLocationAsync(Credential Credential, InputType inputType)
        {
            var inValue = new SingleCancelDeviceLocationRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleCancelDeviceLocationAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleSendOTAMSISDNResponse PorthosWSF2Soap.SingleSendOTAMSISDN(SingleSendOTAMSISDNRequest request)
        {
            return Channel.SingleSendOTAMSISDN(request);
        }

        public ResponseType SingleSendOTAMSISDN(Credential Credential, InputType inputType)
        {
            var inValue = new SingleSendOTAMSISDNRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSendOTAMSISDN(inValue).SingleSendOTAMSISDNResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleSendOTAMSISDNResponse> PorthosWSF2Soap.SingleSendOTAMSISDNAsync(SingleSendOTAMSISDNRequest request)
        {
            return Channel.SingleSendOTAMSISDNAsync(request);
        }

        public Task<SingleSendOTAMSISDNResponse> SingleSendOTAMSISDNAsync(Credential Credential, InputType inputType)
        {
            var inValue = new SingleSendOTAMSISDNRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSendOTAMSISDNAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleTopupMsisdnResponse PorthosWSF2Soap.SingleTopupMsisdn(SingleTopupMsisdnRequest request)
        {
            return Channel.SingleTopupMsisdn(request);
        }

        public ResponseType SingleTopupMsisdn(Credential Credential, TopupInputType inputType)
        {
            var inValue = new SingleTopupMsisdnRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleTopupMsisdn(inValue).SingleTopupMsisdnResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleTopupMsisdnResponse> PorthosWSF2Soap.SingleTopupMsisdnAsync(SingleTopupMsisdnRequest request)
        {
            return Channel.SingleTopupMsisdnAsync(request);
        }

        public Task<SingleTopupMsisdnResponse> SingleTopupMsisdnAsync(Credential Credential, TopupInputType inputType)
        {
            var inValue = new SingleTopupMsisdnRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleTopupMsisdnAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleSendSMSResponse PorthosWSF2Soap.SingleSendSMS(SingleSendSMSRequest request)
        {
            return Channel.SingleSendSMS(request);
        }

        public ResponseType SingleSendSMS(Credential Credential, SendSMSType inputType)
        {
            var inValue = new SingleSendSMSRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSendSMS(inValue).SingleSendSMSResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleSendSMSResponse> PorthosWSF2Soap.SingleSendSMSAsync(SingleSendSMSRequest request)
        {
            return Channel.SingleSendSMSAsync(request);
        }

        public Task<SingleSendSMSResponse> SingleSendSMSAsync(Credential Credential, SendSMSType inputType)
        {
            var inValue = new SingleSendSMSRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleSendSMSAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleDeActivateSIMResponse PorthosWSF2Soap.SingleDeActivateSIM(SingleDeActivateSIMRequest request)
        {
            return Channel.SingleDeActivateSIM(request);
        }

        public ResponseType SingleDeActivateSIM(Credential Credential, InputType inputType)
        {
            var inValue = new SingleDeActivateSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleDeActivateSIM(inValue).SingleDeActivateSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleDeActivateSIMResponse> PorthosWSF2Soap.SingleDeActivateSIMAsync(SingleDeActivateSIMRequest request)
        {
            return Channel.SingleDeActivateSIMAsync(request);
        }

        public Task<SingleDeActivateSIMResponse> SingleDeActivateSIMAsync(Credential Credential, InputType inputType)
        {
            var inValue = new SingleDeActivateSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleDeActivateSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SingleReActivateSIMResponse PorthosWSF2Soap.SingleReActivateSIM(SingleReActivateSIMRequest request)
        {
            return Channel.SingleReActivateSIM(request);
        }

        public ResponseType SingleReActivateSIM(Credential Credential, ReActivateInputType inputType)
        {
            var inValue = new SingleReActivateSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleReActivateSIM(inValue).SingleReActivateSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SingleReActivateSIMResponse> PorthosWSF2Soap.SingleReActivateSIMAsync(SingleReActivateSIMRequest request)
        {
            return Channel.SingleReActivateSIMAsync(request);
        }

        public Task<SingleReActivateSIMResponse> SingleReActivateSIMAsync(Credential Credential, ReActivateInputType inputType)
        {
            var inValue = new SingleReActivateSIMRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).SingleReActivateSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkActivateSIMResponse PorthosWSF2Soap.BulkActivateSIM(BulkActivateSIMRequest request)
        {
            return Channel.BulkActivateSIM(request);
        }

        public BulkResponseType BulkActivateSIM(Credential Credential, BulkActivateInputType[] bulkActInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkActivateSIMRequest { Credential = Credential, bulkActInputType = bulkActInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkActivateSIM(inValue).BulkActivateSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkActivateSIMResponse> PorthosWSF2Soap.BulkActivateSIMAsync(BulkActivateSIMRequest request)
        {
            return Channel.BulkActivateSIMAsync(request);
        }

        public Task<BulkActivateSIMResponse> BulkActivateSIMAsync(Credential Credential, BulkActivateInputType[] bulkActInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkActivateSIMRequest { Credential = Credential, bulkActInputType = bulkActInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkActivateSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkActivateCDMAResponse PorthosWSF2Soap.BulkActivateCDMA(BulkActivateCDMARequest request)
        {
            return Channel.BulkActivateCDMA(request);
        }

        public BulkResponseType BulkActivateCDMA(Credential Credential, BulkActivateCDMAInputType[] bulkActCDMAInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkActivateCDMARequest { Credential = Credential, bulkActCDMAInputType = bulkActCDMAInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkActivateCDMA(inValue).BulkActivateCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkActivateCDMAResponse> PorthosWSF2Soap.BulkActivateCDMAAsync(BulkActivateCDMARequest request)
        {
            return Channel.BulkActivateCDMAAsync(request);
        }

        public Task<BulkActivateCDMAResponse> BulkActivateCDMAAsync(Credential Credential, BulkActivateCDMAInputType[] bulkActCDMAInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkActivateCDMARequest { Credential = Credential, bulkActCDMAInputType = bulkActCDMAInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkActivateCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkAddRemoveServicesSIMResponse PorthosWSF2Soap.BulkAddRemoveServicesSIM(BulkAddRemoveServicesSIMRequest request)
        {
            return Channel.BulkAddRemoveServicesSIM(request);
        }

        public BulkResponseType BulkAddRemoveServicesSIM(Credential Credential, BulkAddRemoveServivesInputType[] bulkAddRemoveServicesInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkAddRemoveServicesSIMRequest { Credential = Credential, bulkAddRemoveServicesInputType = bulkAddRemoveServicesInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkAddRemoveServicesSIM(inValue).BulkAddRemoveServicesSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkAddRemoveServicesSIMResponse> PorthosWSF2Soap.BulkAddRemoveServicesSIMAsync(BulkAddRemoveServicesSIMRequest request)
        {
            return Channel.BulkAddRemoveServicesSIMAsync(request);
        }

        public Task<BulkAddRemoveServicesSIMResponse> BulkAddRemoveServicesSIMAsync(Credential Credential, BulkAddRemoveServivesInputType[] bulkAddRemoveServicesInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkAddRemoveServicesSIMRequest { Credential = Credential, bulkAddRemoveServicesInputType = bulkAddRemoveServicesInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkAddRemoveServicesSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkAddRemoveServicesCDMAResponse PorthosWSF2Soap.BulkAddRemoveServicesCDMA(BulkAddRemoveServicesCDMARequest request)
        {
            return Channel.BulkAddRemoveServicesCDMA(request);
        }

        public BulkResponseType BulkAddRemoveServicesCDMA(Credential Credential, BulkAddRemoveServivesCDMAInputType[] bulkAddRemoveServicesInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkAddRemoveServicesCDMARequest { Credential = Credential, bulkAddRemoveServicesInputType = bulkAddRemoveServicesInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkAddRemoveServicesCDMA(inValue).BulkAddRemoveServicesCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkAddRemoveServicesCDMAResponse> PorthosWSF2Soap.BulkAddRemoveServicesCDMAAsync(BulkAddRemoveServicesCDMARequest request)
        {
            return Channel.BulkAddRemoveServicesCDMAAsync(request);
        }

        public Task<BulkAddRemoveServicesCDMAResponse> BulkAddRemoveServicesCDMAAsync(Credential Credential, BulkAddRemoveServivesCDMAInputType[] bulkAddRemoveServicesInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkAddRemoveServicesCDMARequest { Credential = Credential, bulkAddRemoveServicesInputType = bulkAddRemoveServicesInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkAddRemoveServicesCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkSuspendCDMAResponse PorthosWSF2Soap.BulkSuspendCDMA(BulkSuspendCDMARequest request)
        {
            return Channel.BulkSuspendCDMA(request);
        }

        public BulkResponseType BulkSuspendCDMA(Credential Credential, BulkSuspendDeviceInputType[] bulkSuspInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkSuspendCDMARequest { Credential = Credential, bulkSuspInputType = bulkSuspInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkSuspendCDMA(inValue).BulkSuspendCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkSuspendCDMAResponse> PorthosWSF2Soap.BulkSuspendCDMAAsync(BulkSuspendCDMARequest request)
        {
            return Channel.BulkSuspendCDMAAsync(request);
        }

        public Task<BulkSuspendCDMAResponse> BulkSuspendCDMAAsync(Credential Credential, BulkSuspendDeviceInputType[] bulkSuspInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkSuspendCDMARequest { Credential = Credential, bulkSuspInputType = bulkSuspInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkSuspendCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkChangePlanCDMAResponse PorthosWSF2Soap.BulkChangePlanCDMA(BulkChangePlanCDMARequest request)
        {
            return Channel.BulkChangePlanCDMA(request);
        }

        public BulkResponseType BulkChangePlanCDMA(Credential Credential, BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangePlanCDMARequest { Credential = Credential, bulkChangePlanDeviceInputType = bulkChangePlanDeviceInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangePlanCDMA(inValue).BulkChangePlanCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkChangePlanCDMAResponse> PorthosWSF2Soap.BulkChangePlanCDMAAsync(BulkChangePlanCDMARequest request)
        {
            return Channel.BulkChangePlanCDMAAsync(request);
        }

        public Task<BulkChangePlanCDMAResponse> BulkChangePlanCDMAAsync(Credential Credential, BulkChangePlanDeviceInputType[] bulkChangePlanDeviceInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangePlanCDMARequest { Credential = Credential, bulkChangePlanDeviceInputType = bulkChangePlanDeviceInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangePlanCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkRestoreCDMAResponse PorthosWSF2Soap.BulkRestoreCDMA(BulkRestoreCDMARequest request)
        {
            return Channel.BulkRestoreCDMA(request);
        }

        public BulkResponseType BulkRestoreCDMA(Credential Credential, BulkDeviceInputType[] bulkResInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkRestoreCDMARequest { Credential = Credential, bulkResInputType = bulkResInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkRestoreCDMA(inValue).BulkRestoreCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkRestoreCDMAResponse> PorthosWSF2Soap.BulkRestoreCDMAAsync(BulkRestoreCDMARequest request)
        {
            return Channel.BulkRestoreCDMAAsync(request);
        }

        public Task<BulkRestoreCDMAResponse> BulkRestoreCDMAAsync(Credential Credential, BulkDeviceInputType[] bulkResInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkRestoreCDMARequest { Credential = Credential, bulkResInputType = bulkResInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkRestoreCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkDeactivateCDMAResponse PorthosWSF2Soap.BulkDeactivateCDMA(BulkDeactivateCDMARequest request)
        {
            return Channel.BulkDeactivateCDMA(request);
        }

        public BulkResponseType BulkDeactivateCDMA(Credential Credential, BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkDeactivateCDMARequest { Credential = Credential, bulkDeacInputType = bulkDeacInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkDeactivateCDMA(inValue).BulkDeactivateCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkDeactivateCDMAResponse> PorthosWSF2Soap.BulkDeactivateCDMAAsync(BulkDeactivateCDMARequest request)
        {
            return Channel.BulkDeactivateCDMAAsync(request);
        }

        public Task<BulkDeactivateCDMAResponse> BulkDeactivateCDMAAsync(Credential Credential, BulkDeviceInputType[] bulkDeacInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkDeactivateCDMARequest { Credential = Credential, bulkDeacInputType = bulkDeacInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkDeactivateCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkReactivateCDMAResponse PorthosWSF2Soap.BulkReactivateCDMA(BulkReactivateCDMARequest request)
        {
            return Channel.BulkReactivateCDMA(request);
        }

        public BulkResponseType BulkReactivateCDMA(Credential Credential, BulkReActivateCDMAInputType[] bulkReactivateCDMAInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkReactivateCDMARequest { Credential = Credential, bulkReactivateCDMAInputType = bulkReactivateCDMAInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkReactivateCDMA(inValue).BulkReactivateCDMAResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkReactivateCDMAResponse> PorthosWSF2Soap.BulkReactivateCDMAAsync(BulkReactivateCDMARequest request)
        {
            return Channel.BulkReactivateCDMAAsync(request);
        }

        public Task<BulkReactivateCDMAResponse> BulkReactivateCDMAAsync(Credential Credential, BulkReActivateCDMAInputType[] bulkReactivateCDMAInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkReactivateCDMARequest { Credential = Credential, bulkReactivateCDMAInputType = bulkReactivateCDMAInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkReactivateCDMAAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkSuspendSIMResponse PorthosWSF2Soap.BulkSuspendSIM(BulkSuspendSIMRequest request)
        {
            return Channel.BulkSuspendSIM(request);
        }

        public BulkResponseType BulkSuspendSIM(Credential Credential, BulkSuspendInputType[] bulkSuspInputType, string transactionid, string CallBackURL)
        {
            var inValue = new BulkSuspendSIMRequest { Credential = Credential, bulkSuspInputType = bulkSuspInputType, transactionid = transactionid, CallBackURL = CallBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkSuspendSIM(inValue).BulkSuspendSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkSuspendSIMResponse> PorthosWSF2Soap.BulkSuspendSIMAsync(BulkSuspendSIMRequest request)
        {
            return Channel.BulkSuspendSIMAsync(request);
        }

        public Task<BulkSuspendSIMResponse> BulkSuspendSIMAsync(Credential Credential, BulkSuspendInputType[] bulkSuspInputType, string transactionid, string CallBackURL)
        {
            var inValue = new BulkSuspendSIMRequest { Credential = Credential, bulkSuspInputType = bulkSuspInputType, transactionid = transactionid, CallBackURL = CallBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkSuspendSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkRestoreSIMResponse PorthosWSF2Soap.BulkRestoreSIM(BulkRestoreSIMRequest request)
        {
            return Channel.BulkRestoreSIM(request);
        }

        public BulkResponseType BulkRestoreSIM(Credential Credential, BulkInputType[] bulkInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkRestoreSIMRequest { Credential = Credential, bulkInputType = bulkInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkRestoreSIM(inValue).BulkRestoreSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkRestoreSIMResponse> PorthosWSF2Soap.BulkRestoreSIMAsync(BulkRestoreSIMRequest request)
        {
            return Channel.BulkRestoreSIMAsync(request);
        }

        public Task<BulkRestoreSIMResponse> BulkRestoreSIMAsync(Credential Credential, BulkInputType[] bulkInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkRestoreSIMRequest { Credential = Credential, bulkInputType = bulkInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkRestoreSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkChangePlanResponse PorthosWSF2Soap.BulkChangePlan(BulkChangePlanRequest request)
        {
            return Channel.BulkChangePlan(request);
        }

        public BulkResponseType BulkChangePlan(Credential Credential, BulkPlanInputType[] bulkPlaninputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangePlanRequest { Credential = Credential, bulkPlaninputType = bulkPlaninputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangePlan(inValue).BulkChangePlanResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkChangePlanResponse> PorthosWSF2Soap.BulkChangePlanAsync(BulkChangePlanRequest request)
        {
            return Channel.BulkChangePlanAsync(request);
        }

        public Task<BulkChangePlanResponse> BulkChangePlanAsync(Credential Credential, BulkPlanInputType[] bulkPlaninputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangePlanRequest { Credential = Credential, bulkPlaninputType = bulkPlaninputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangePlanAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkChangeSIMResponse PorthosWSF2Soap.BulkChangeSIM(BulkChangeSIMRequest request)
        {
            return Channel.BulkChangeSIM(request);
        }

        public BulkResponseType BulkChangeSIM(Credential Credential, BulkChangeSIMInputType[] bulkchangeSIMInpType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangeSIMRequest { Credential = Credential, bulkchangeSIMInpType = bulkchangeSIMInpType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangeSIM(inValue).BulkChangeSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkChangeSIMResponse> PorthosWSF2Soap.BulkChangeSIMAsync(BulkChangeSIMRequest request)
        {
            return Channel.BulkChangeSIMAsync(request);
        }

        public Task<BulkChangeSIMResponse> BulkChangeSIMAsync(Credential Credential, BulkChangeSIMInputType[] bulkchangeSIMInpType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangeSIMRequest { Credential = Credential, bulkchangeSIMInpType = bulkchangeSIMInpType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangeSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkChangeMSISDNResponse PorthosWSF2Soap.BulkChangeMSISDN(BulkChangeMSISDNRequest request)
        {
            return Channel.BulkChangeMSISDN(request);
        }

        public BulkResponseType BulkChangeMSISDN(Credential Credential, BulkChangeMSISDNInputType[] bulkChangeMsisdnInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangeMSISDNRequest { Credential = Credential, bulkChangeMsisdnInputType = bulkChangeMsisdnInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangeMSISDN(inValue).BulkChangeMSISDNResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkChangeMSISDNResponse> PorthosWSF2Soap.BulkChangeMSISDNAsync(BulkChangeMSISDNRequest request)
        {
            return Channel.BulkChangeMSISDNAsync(request);
        }

        public Task<BulkChangeMSISDNResponse> BulkChangeMSISDNAsync(Credential Credential, BulkChangeMSISDNInputType[] bulkChangeMsisdnInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkChangeMSISDNRequest { Credential = Credential, bulkChangeMsisdnInputType = bulkChangeMsisdnInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkChangeMSISDNAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkSendOTAMSISDNResponse PorthosWSF2Soap.BulkSendOTAMSISDN(BulkSendOTAMSISDNRequest request)
        {
            return Channel.BulkSendOTAMSISDN(request);
        }

        public BulkResponseType BulkSendOTAMSISDN(Credential Credential, BulkInputType[] bulkInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkSendOTAMSISDNRequest { Credential = Credential, bulkInputType = bulkInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkSendOTAMSISDN(inValue).BulkSendOTAMSISDNResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkSendOTAMSISDNResponse> PorthosWSF2Soap.BulkSendOTAMSISDNAsync(BulkSendOTAMSISDNRequest request)
        {
            return Channel.BulkSendOTAMSISDNAsync(request);
        }

        public Task<BulkSendOTAMSISDNResponse> BulkSendOTAMSISDNAsync(Credential Credential, BulkInputType[] bulkInputType, string transactionid, string callBackURL)
        {
            var inValue = new BulkSendOTAMSISDNRequest { Credential = Credential, bulkInputType = bulkInputType, transactionid = transactionid, callBackURL = callBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkSendOTAMSISDNAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkDeActivateSIMResponse PorthosWSF2Soap.BulkDeActivateSIM(BulkDeActivateSIMRequest request)
        {
            return Channel.BulkDeActivateSIM(request);
        }

        public BulkResponseType BulkDeActivateSIM(Credential Credential, BulkInputType[] bulkDeActivateInputType, string transactionid, string CallBackURL)
        {
            var inValue = new BulkDeActivateSIMRequest { Credential = Credential, bulkDeActivateInputType = bulkDeActivateInputType, transactionid = transactionid, CallBackURL = CallBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkDeActivateSIM(inValue).BulkDeActivateSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkDeActivateSIMResponse> PorthosWSF2Soap.BulkDeActivateSIMAsync(BulkDeActivateSIMRequest request)
        {
            return Channel.BulkDeActivateSIMAsync(request);
        }

        public Task<BulkDeActivateSIMResponse> BulkDeActivateSIMAsync(Credential Credential, BulkInputType[] bulkDeActivateInputType, string transactionid, string CallBackURL)
        {
            var inValue = new BulkDeActivateSIMRequest { Credential = Credential, bulkDeActivateInputType = bulkDeActivateInputType, transactionid = transactionid, CallBackURL = CallBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkDeActivateSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        BulkReActivateSIMResponse PorthosWSF2Soap.BulkReActivateSIM(BulkReActivateSIMRequest request)
        {
            return Channel.BulkReActivateSIM(request);
        }

        public BulkResponseType BulkReActivateSIM(Credential Credential, BulkReActivateInputType[] bulkReActivateInputType, string transactionid, string CallBackURL)
        {
            var inValue = new BulkReActivateSIMRequest { Credential = Credential, bulkReActivateInputType = bulkReActivateInputType, transactionid = transactionid, CallBackURL = CallBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkReActivateSIM(inValue).BulkReActivateSIMResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<BulkReActivateSIMResponse> PorthosWSF2Soap.BulkReActivateSIMAsync(BulkReActivateSIMRequest request)
        {
            return Channel.BulkReActivateSIMAsync(request);
        }

        public Task<BulkReActivateSIMResponse> BulkReActivateSIMAsync(Credential Credential, BulkReActivateInputType[] bulkReActivateInputType, string transactionid, string CallBackURL)
        {
            var inValue = new BulkReActivateSIMRequest { Credential = Credential, bulkReActivateInputType = bulkReActivateInputType, transactionid = transactionid, CallBackURL = CallBackURL };
            var retVal = ((PorthosWSF2Soap)(this)).BulkReActivateSIMAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetInvoiceSummaryResponse PorthosWSF2Soap.GetInvoiceSummary(GetInvoiceSummaryRequest request)
        {
            return Channel.GetInvoiceSummary(request);
        }

        public string GetInvoiceSummary(Credential Credential, string accountNumber, string invoiceNumber, string transactionId)
        {
            var inValue = new GetInvoiceSummaryRequest { Credential = Credential, accountNumber = accountNumber, invoiceNumber = invoiceNumber, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).GetInvoiceSummary(inValue).GetInvoiceSummaryResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetInvoiceSummaryResponse> PorthosWSF2Soap.GetInvoiceSummaryAsync(GetInvoiceSummaryRequest request)
        {
            return Channel.GetInvoiceSummaryAsync(request);
        }

        public Task<GetInvoiceSummaryResponse> GetInvoiceSummaryAsync(Credential Credential, string accountNumber, string invoiceNumber, string transactionId)
        {
            var inValue = new GetInvoiceSummaryRequest { Credential = Credential, accountNumber = accountNumber, invoiceNumber = invoiceNumber, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).GetInvoiceSummaryAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetInvoiceDetailResponse PorthosWSF2Soap.GetInvoiceDetail(GetInvoiceDetailRequest request)
        {
            return Channel.GetInvoiceDetail(request);
        }

        public string GetInvoiceDetail(Credential Credential, string accountNumber, string invoiceNumber, string transactionId)
        {
            var inValue = new GetInvoiceDetailRequest { Credential = Credential, accountNumber = accountNumber, invoiceNumber = invoiceNumber, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).GetInvoiceDetail(inValue).GetInvoiceDetailResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetInvoiceDetailResponse> PorthosWSF2Soap.GetInvoiceDetailAsync(GetInvoiceDetailRequest request)
        {
            return Channel.GetInvoiceDetailAsync(request);
        }

        public Task<GetInvoiceDetailResponse> GetInvoiceDetailAsync(Credential Credential, string accountNumber, string invoiceNumber, string transactionId)
        {
            var inValue = new GetInvoiceDetailRequest { Credential = Credential, accountNumber = accountNumber, invoiceNumber = invoiceNumber, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).GetInvoiceDetailAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SearchResponse PorthosWSF2Soap.Search(SearchRequest request)
        {
            return Channel.Search(request);
        }

        public SearchResult Search(Credential Credential, string queryFilters, SearchTableName searchTable, string transactionId)
        {
            var inValue = new SearchRequest { Credential = Credential, queryFilters = queryFilters, searchTable = searchTable, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).Search(inValue).SearchResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SearchResponse> PorthosWSF2Soap.SearchAsync(SearchRequest request)
        {
            return Channel.SearchAsync(request);
        }

        public Task<SearchResponse> SearchAsync(Credential Credential, string queryFilters, SearchTableName searchTable, string transactionId)
        {
            var inValue = new SearchRequest { Credential = Credential, queryFilters = queryFilters, searchTable = searchTable, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).SearchAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetNetworkConnectionOnlineStatusResponse PorthosWSF2Soap.GetNetworkConnectionOnlineStatus(GetNetworkConnectionOnlineStatusRequest request)
        {
            return Channel.GetNetworkConnectionOnlineStatus(request);
        }

        public ConnectionStatus GetNetworkConnectionOnlineStatus(Credential Credential, string msisdn, string transactionId)
        {
            var inValue = new GetNetworkConnectionOnlineStatusRequest { Credential = Credential, msisdn = msisdn, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).GetNetworkConnectionOnlineStatus(inValue).GetNetworkConnectionOnlineStatusResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetNetworkConnectionOnlineStatusResponse> PorthosWSF2Soap.GetNetworkConnectionOnlineStatusAsync(GetNetworkConnectionOnlineStatusRequest request)
        {
            return Channel.GetNetworkConnectionOnlineStatusAsync(request);
        }

        public Task<GetNetworkConnectionOnlineStatusResponse> GetNetworkConnectionOnlineStatusAsync(Credential Credential, string msisdn, string transactionId)
        {
            var inValue = new GetNetworkConnectionOnlineStatusRequest { Credential = Credential, msisdn = msisdn, transactionId = transactionId };
            var retVal = ((PorthosWSF2Soap)(this)).GetNetworkConnectionOnlineStatusAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AssignIPResponse PorthosWSF2Soap.AssignIP(AssignIPRequest request)
        {
            return Channel.AssignIP(request);
        }

        public ResponseType AssignIP(Credential Credential, AssignIPInputType inputType)
        {
            var inValue = new AssignIPRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).AssignIP(inValue).AssignIPResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AssignIPResponse> PorthosWSF2Soap.AssignIPAsync(AssignIPRequest request)
        {
            return Channel.AssignIPAsync(request);
        }

        public Task<AssignIPResponse> AssignIPAsync(Credential Credential, AssignIPInputType inputType)
        {
            var inValue = new AssignIPRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).AssignIPAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ReleaseIPResponse PorthosWSF2Soap.ReleaseIP(ReleaseIPRequest request)
        {
            return Channel.ReleaseIP(request);
        }

        public ResponseType ReleaseIP(Credential Credential, IPInputType inputType)
        {
            var inValue = new ReleaseIPRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).ReleaseIP(inValue).ReleaseIPResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<ReleaseIPResponse> PorthosWSF2Soap.ReleaseIPAsync(ReleaseIPRequest request)
        {
            return Channel.ReleaseIPAsync(request);
        }

        public Task<ReleaseIPResponse> ReleaseIPAsync(Credential Credential, IPInputType inputType)
        {
            var inValue = new ReleaseIPRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).ReleaseIPAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AssignProfileResponse PorthosWSF2Soap.AssignProfile(AssignProfileRequest request)
        {
            return Channel.AssignProfile(request);
        }

        public ProfileResponseType AssignProfile(Credential Credential, AssignProfileInputType inputType)
        {
            var inValue = new AssignProfileRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).AssignProfile(inValue).AssignProfileResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AssignProfileResponse> PorthosWSF2Soap.AssignProfileAsync(AssignProfileRequest request)
        {
            return Channel.AssignProfileAsync(request);
        }

        public Task<AssignProfileResponse> AssignProfileAsync(Credential Credential, AssignProfileInputType inputType)
        {
            var inValue = new AssignProfileRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).AssignProfileAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ReleaseProfileResponse PorthosWSF2Soap.ReleaseProfile(ReleaseProfileRequest request)
        {
            return Channel.ReleaseProfile(request);
        }

        public ProfileResponseType ReleaseProfile(Credential Credential, InputType inputType)
        {
            var inValue = new ReleaseProfileRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).ReleaseProfile(inValue).ReleaseProfileResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<ReleaseProfileResponse> PorthosWSF2Soap.ReleaseProfileAsync(ReleaseProfileRequest request)
        {
            return Channel.ReleaseProfileAsync(request);
        }

        public Task<ReleaseProfileResponse> ReleaseProfileAsync(Credential Credential, InputType inputType)
        {
            var inValue = new ReleaseProfileRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).ReleaseProfileAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        PINGResponse PorthosWSF2Soap.PING(PINGRequest request)
        {
            return Channel.PING(request);
        }

        public string PING(Credential Credential, PingInputType inputType)
        {
            var inValue = new PINGRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).PING(inValue).PINGResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<PINGResponse> PorthosWSF2Soap.PINGAsync(PINGRequest request)
        {
            return Channel.PINGAsync(request);
        }

        public Task<PINGResponse> PINGAsync(Credential Credential, PingInputType inputType)
        {
            var inValue = new PINGRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).PINGAsync(inValue);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AttachTagsResponse PorthosWSF2Soap.AttachTags(AttachTagsRequest request)
        {
            return Channel.AttachTags(request);
        }

        public TagResponseType AttachTags(Credential Credential, TagInputType inputType)
        {
            var inValue = new AttachTagsRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).AttachTags(inValue).AttachTagsResult;
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AttachTagsResponse> PorthosWSF2Soap.AttachTagsAsync(AttachTagsRequest request)
        {
            return Channel.AttachTagsAsync(request);
        }

        public Task<AttachTagsResponse> AttachTagsAsync(Credential Credential, TagInputType inputType)
        {
            var inValue = new AttachTagsRequest { Credential = Credential, inputType = inputType };
            var retVal = ((PorthosWSF2Soap)(this)).AttachTagsAsync(inValue);
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetDeviceLocationResponse PorthosWSF2Soap.GetDeviceLocation(GetDeviceLocationRequest request)
        {
            return Channel.GetDeviceLocation(request);
        }
        
        public LocationResponseType GetDeviceLocation(Credential Credential, LocationInputType objRequest)
        {
            var inValue = new GetDeviceLocationRequest { Credential = Credential, objRequest = objRequest };
            var retVal = ((PorthosWSF2Soap)(this)).GetDeviceLocation(inValue).GetDeviceLocationResult;
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetDeviceLocationResponse> PorthosWSF2Soap.GetDeviceLocationAsync(GetDeviceLocationRequest request)
        {
            return Channel.GetDeviceLocationAsync(request);
        }
        
        public Task<GetDeviceLocationResponse> GetDeviceLocationAsync(Credential Credential, LocationInputType objRequest)
        {
            var inValue = new GetDeviceLocationRequest { Credential = Credential, objRequest = objRequest };
            var retVal = ((PorthosWSF2Soap)(this)).GetDeviceLocationAsync(inValue);
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AuthenticateResponse PorthosWSF2Soap.Authenticate(AuthenticateRequest request)
        {
            return Channel.Authenticate(request);
        }
        
        public string Authenticate(Credential Credential)
        {
            var inValue = new AuthenticateRequest { Credential = Credential };
            var retVal = ((PorthosWSF2Soap)(this)).Authenticate(inValue).AuthenticateResult;
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<AuthenticateResponse> PorthosWSF2Soap.AuthenticateAsync(AuthenticateRequest request)
        {
            return Channel.AuthenticateAsync(request);
        }
        
        public Task<AuthenticateResponse> AuthenticateAsync(Credential Credential)
        {
            var inValue = new AuthenticateRequest { Credential = Credential };
            var retVal = ((PorthosWSF2Soap)(this)).AuthenticateAsync(inValue);
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        LogoutResponse PorthosWSF2Soap.Logout(LogoutRequest request)
        {
            return Channel.Logout(request);
        }
        
        public void Logout(Credential Credential)
        {
            var inValue = new LogoutRequest { Credential = Credential };
            ((PorthosWSF2Soap)(this)).Logout(inValue);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<LogoutResponse> PorthosWSF2Soap.LogoutAsync(LogoutRequest request)
        {
            return Channel.LogoutAsync(request);
        }
        
        public Task<LogoutResponse> LogoutAsync(Credential Credential)
        {
            var inValue = new LogoutRequest { Credential = Credential };
            return ((PorthosWSF2Soap)(this)).LogoutAsync(inValue);
        }
    }
}
