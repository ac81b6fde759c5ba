namespace RpsConfigurationServices.WylessAdmin {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public enum SearchTableName {
        
        /// <remarks/>
        Profiles,
        
        /// <remarks/>
        MobileConnections,
        
        /// <remarks/>
        Users,
        
        /// <remarks/>
        Invoices,
        
        /// <remarks/>
        NetworkSegments,
        
        /// <remarks/>
        PricePlan,
        
        /// <remarks/>
        PPTP,
        
        /// <remarks/>
        IPSEC,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.wyless.net/", ConfigurationName="WylessAdmin.PorthosWSF2Soap")]
    public interface PorthosWSF2Soap {

        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/RegisterDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        RegisterDeviceResponse RegisterDevice(RegisterDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/RegisterDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<RegisterDeviceResponse> RegisterDeviceAsync(RegisterDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/UnRegisterDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        UnRegisterDeviceResponse UnRegisterDevice(UnRegisterDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/UnRegisterDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<UnRegisterDeviceResponse> UnRegisterDeviceAsync(UnRegisterDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/echoInt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        echoIntResponse echoInt(echoIntRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/echoInt", ReplyAction="*")]
        System.Threading.Tasks.Task<echoIntResponse> echoIntAsync(echoIntRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleCDMAInquiry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleCDMAInquiryResponse SingleCDMAInquiry(SingleCDMAInquiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleCDMAInquiry", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleCDMAInquiryResponse> SingleCDMAInquiryAsync(SingleCDMAInquiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSIMInquiry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleSIMInquiryResponse SingleSIMInquiry(SingleSIMInquiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSIMInquiry", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleSIMInquiryResponse> SingleSIMInquiryAsync(SingleSIMInquiryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSuspendSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleSuspendSIMResponse SingleSuspendSIM(SingleSuspendSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSuspendSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleSuspendSIMResponse> SingleSuspendSIMAsync(SingleSuspendSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleRestoreSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleRestoreSIMResponse SingleRestoreSIM(SingleRestoreSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleRestoreSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleRestoreSIMResponse> SingleRestoreSIMAsync(SingleRestoreSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleActivateSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleActivateSIMResponse SingleActivateSIM(SingleActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleActivateSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleActivateSIMResponse> SingleActivateSIMAsync(SingleActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleChangePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleChangePlanResponse SingleChangePlan(SingleChangePlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleChangePlan", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleChangePlanResponse> SingleChangePlanAsync(SingleChangePlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleChangeSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleChangeSIMResponse SingleChangeSIM(SingleChangeSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleChangeSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleChangeSIMResponse> SingleChangeSIMAsync(SingleChangeSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleChangeMSISDN", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleChangeMSISDNResponse SingleChangeMSISDN(SingleChangeMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleChangeMSISDN", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleChangeMSISDNResponse> SingleChangeMSISDNAsync(SingleChangeMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleQueryHLR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleQueryHLRResponse SingleQueryHLR(SingleQueryHLRRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleQueryHLR", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleQueryHLRResponse> SingleQueryHLRAsync(SingleQueryHLRRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleCancelDeviceLocation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleCancelDeviceLocationResponse SingleCancelDeviceLocation(SingleCancelDeviceLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleCancelDeviceLocation", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleCancelDeviceLocationResponse> SingleCancelDeviceLocationAsync(SingleCancelDeviceLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSendOTAMSISDN", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleSendOTAMSISDNResponse SingleSendOTAMSISDN(SingleSendOTAMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSendOTAMSISDN", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleSendOTAMSISDNResponse> SingleSendOTAMSISDNAsync(SingleSendOTAMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleTopupMsisdn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleTopupMsisdnResponse SingleTopupMsisdn(SingleTopupMsisdnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleTopupMsisdn", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleTopupMsisdnResponse> SingleTopupMsisdnAsync(SingleTopupMsisdnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSendSMS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleSendSMSResponse SingleSendSMS(SingleSendSMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleSendSMS", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleSendSMSResponse> SingleSendSMSAsync(SingleSendSMSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleDeActivateSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleDeActivateSIMResponse SingleDeActivateSIM(SingleDeActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleDeActivateSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleDeActivateSIMResponse> SingleDeActivateSIMAsync(SingleDeActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleReActivateSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SingleReActivateSIMResponse SingleReActivateSIM(SingleReActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/SingleReActivateSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<SingleReActivateSIMResponse> SingleReActivateSIMAsync(SingleReActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkActivateSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkActivateSIMResponse BulkActivateSIM(BulkActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkActivateSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkActivateSIMResponse> BulkActivateSIMAsync(BulkActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkActivateCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkActivateCDMAResponse BulkActivateCDMA(BulkActivateCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkActivateCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkActivateCDMAResponse> BulkActivateCDMAAsync(BulkActivateCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkAddRemoveServicesSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkAddRemoveServicesSIMResponse BulkAddRemoveServicesSIM(BulkAddRemoveServicesSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkAddRemoveServicesSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkAddRemoveServicesSIMResponse> BulkAddRemoveServicesSIMAsync(BulkAddRemoveServicesSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkAddRemoveServicesCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkAddRemoveServicesCDMAResponse BulkAddRemoveServicesCDMA(BulkAddRemoveServicesCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkAddRemoveServicesCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkAddRemoveServicesCDMAResponse> BulkAddRemoveServicesCDMAAsync(BulkAddRemoveServicesCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkSuspendCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkSuspendCDMAResponse BulkSuspendCDMA(BulkSuspendCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkSuspendCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkSuspendCDMAResponse> BulkSuspendCDMAAsync(BulkSuspendCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangePlanCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkChangePlanCDMAResponse BulkChangePlanCDMA(BulkChangePlanCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangePlanCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkChangePlanCDMAResponse> BulkChangePlanCDMAAsync(BulkChangePlanCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkRestoreCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkRestoreCDMAResponse BulkRestoreCDMA(BulkRestoreCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkRestoreCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkRestoreCDMAResponse> BulkRestoreCDMAAsync(BulkRestoreCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkDeactivateCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkDeactivateCDMAResponse BulkDeactivateCDMA(BulkDeactivateCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkDeactivateCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkDeactivateCDMAResponse> BulkDeactivateCDMAAsync(BulkDeactivateCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkReactivateCDMA", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkReactivateCDMAResponse BulkReactivateCDMA(BulkReactivateCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkReactivateCDMA", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkReactivateCDMAResponse> BulkReactivateCDMAAsync(BulkReactivateCDMARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkSuspendSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkSuspendSIMResponse BulkSuspendSIM(BulkSuspendSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkSuspendSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkSuspendSIMResponse> BulkSuspendSIMAsync(BulkSuspendSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkRestoreSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkRestoreSIMResponse BulkRestoreSIM(BulkRestoreSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkRestoreSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkRestoreSIMResponse> BulkRestoreSIMAsync(BulkRestoreSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkChangePlanResponse BulkChangePlan(BulkChangePlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangePlan", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkChangePlanResponse> BulkChangePlanAsync(BulkChangePlanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangeSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkChangeSIMResponse BulkChangeSIM(BulkChangeSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangeSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkChangeSIMResponse> BulkChangeSIMAsync(BulkChangeSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangeMSISDN", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkChangeMSISDNResponse BulkChangeMSISDN(BulkChangeMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkChangeMSISDN", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkChangeMSISDNResponse> BulkChangeMSISDNAsync(BulkChangeMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkSendOTAMSISDN", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkSendOTAMSISDNResponse BulkSendOTAMSISDN(BulkSendOTAMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkSendOTAMSISDN", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkSendOTAMSISDNResponse> BulkSendOTAMSISDNAsync(BulkSendOTAMSISDNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkDeActivateSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkDeActivateSIMResponse BulkDeActivateSIM(BulkDeActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkDeActivateSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkDeActivateSIMResponse> BulkDeActivateSIMAsync(BulkDeActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkReActivateSIM", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        BulkReActivateSIMResponse BulkReActivateSIM(BulkReActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/BulkReActivateSIM", ReplyAction="*")]
        System.Threading.Tasks.Task<BulkReActivateSIMResponse> BulkReActivateSIMAsync(BulkReActivateSIMRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetInvoiceSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        GetInvoiceSummaryResponse GetInvoiceSummary(GetInvoiceSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetInvoiceSummary", ReplyAction="*")]
        System.Threading.Tasks.Task<GetInvoiceSummaryResponse> GetInvoiceSummaryAsync(GetInvoiceSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetInvoiceDetail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        GetInvoiceDetailResponse GetInvoiceDetail(GetInvoiceDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetInvoiceDetail", ReplyAction="*")]
        System.Threading.Tasks.Task<GetInvoiceDetailResponse> GetInvoiceDetailAsync(GetInvoiceDetailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/Search", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        SearchResponse Search(SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/Search", ReplyAction="*")]
        System.Threading.Tasks.Task<SearchResponse> SearchAsync(SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetNetworkConnectionOnlineStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        GetNetworkConnectionOnlineStatusResponse GetNetworkConnectionOnlineStatus(GetNetworkConnectionOnlineStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetNetworkConnectionOnlineStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNetworkConnectionOnlineStatusResponse> GetNetworkConnectionOnlineStatusAsync(GetNetworkConnectionOnlineStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/AssignIP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        AssignIPResponse AssignIP(AssignIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/AssignIP", ReplyAction="*")]
        System.Threading.Tasks.Task<AssignIPResponse> AssignIPAsync(AssignIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/ReleaseIP", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        ReleaseIPResponse ReleaseIP(ReleaseIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/ReleaseIP", ReplyAction="*")]
        System.Threading.Tasks.Task<ReleaseIPResponse> ReleaseIPAsync(ReleaseIPRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/AssignProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        AssignProfileResponse AssignProfile(AssignProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/AssignProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<AssignProfileResponse> AssignProfileAsync(AssignProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/ReleaseProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        ReleaseProfileResponse ReleaseProfile(ReleaseProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/ReleaseProfile", ReplyAction="*")]
        System.Threading.Tasks.Task<ReleaseProfileResponse> ReleaseProfileAsync(ReleaseProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/PING", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        PINGResponse PING(PINGRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/PING", ReplyAction="*")]
        System.Threading.Tasks.Task<PINGResponse> PINGAsync(PINGRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/AttachTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        AttachTagsResponse AttachTags(AttachTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/AttachTags", ReplyAction="*")]
        System.Threading.Tasks.Task<AttachTagsResponse> AttachTagsAsync(AttachTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetDeviceLocation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        GetDeviceLocationResponse GetDeviceLocation(GetDeviceLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/GetDeviceLocation", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDeviceLocationResponse> GetDeviceLocationAsync(GetDeviceLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/Authenticate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AuthenticateResponse Authenticate(AuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/Authenticate", ReplyAction="*")]
        System.Threading.Tasks.Task<AuthenticateResponse> AuthenticateAsync(AuthenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/Logout", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PorthosBase))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LogoutResponse Logout(LogoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.wyless.net/Logout", ReplyAction="*")]
        System.Threading.Tasks.Task<LogoutResponse> LogoutAsync(LogoutRequest request);
    }
}
