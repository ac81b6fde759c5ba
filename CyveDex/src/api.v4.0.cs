[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="https://www.wyless.net/", IsNullable=false)]
public partial class Credential : System.Web.Services.Protocols.SoapHeader {
    
    private string loginField;
    
    private string passwordField;
    
    private string sessionKeyField;

    private long partnerIdField;

    private System.Xml.XmlAttribute[] anyAttrField;
    
    public string Login {
        get {
            return this.loginField;
        }
        set {
            this.loginField = value;
        }
    }
    
    public string Password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
        }
    }
    
    public string SessionKey {
        get {
            return this.sessionKeyField;
        }
        set {
            this.sessionKeyField = value;
        }
    }

    public long PartnerId
    {
        get
        {
            return this.partnerIdField;
        }
        set
        {
            this.partnerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr {
        get {
            return this.anyAttrField;
        }
        set {
            this.anyAttrField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class m_GeoPosition {
    
    private string latitudeField;
    
    private string longitudeField;
    
    private string uncertanityRaduisField;
    
    public string Latitude {
        get {
            return this.latitudeField;
        }
        set {
            this.latitudeField = value;
        }
    }
    
    public string Longitude {
        get {
            return this.longitudeField;
        }
        set {
            this.longitudeField = value;
        }
    }
    
    public string UncertanityRaduis {
        get {
            return this.uncertanityRaduisField;
        }
        set {
            this.uncertanityRaduisField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class m_AddressDetails {
    
    private string streetNameField;
    
    private string cityField;
    
    private string stateField;
    
    private string countryField;
    
    private string zipCodeField;
    
    public string StreetName {
        get {
            return this.streetNameField;
        }
        set {
            this.streetNameField = value;
        }
    }
    
    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }
    
    public string State {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
        }
    }
    
    public string Country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }
    
    public string ZipCode {
        get {
            return this.zipCodeField;
        }
        set {
            this.zipCodeField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(StatusInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonBase))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SIM))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PingInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputOutput))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchObject))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPSec))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PPTPConnection))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MobileConnection))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileInfo))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkSegment))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PricePlan))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchInput))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchResult))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Device))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TagInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkDeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangePlanDeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendDeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateCDMAInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Response))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TagResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputOutput))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PorthosBase.enterprise.soap.wyless.com")]
public partial class PorthosBase {
    
    private string idField;
    
    private long porthosInternalReferenceField;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    public long PorthosInternalReference {
        get {
            return this.porthosInternalReferenceField;
        }
        set {
            this.porthosInternalReferenceField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class StatusInputType : PorthosBase {
    
    private string transactionIdField;
    
    private string oldTransactionIdField;
    
    public string TransactionId {
        get {
            return this.transactionIdField;
        }
        set {
            this.transactionIdField = value;
        }
    }
    
    public string OldTransactionId {
        get {
            return this.oldTransactionIdField;
        }
        set {
            this.oldTransactionIdField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMResponseType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkResponseType : PorthosBase {
    
    private string batchIdField;
    
    private string resultField;
    
    private string descriptionField;
    
    private string codeField;
    
    private string timeField;
    
    public string BatchId {
        get {
            return this.batchIdField;
        }
        set {
            this.batchIdField = value;
        }
    }
    
    public string Result {
        get {
            return this.resultField;
        }
        set {
            this.resultField = value;
        }
    }
    
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    public string Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
    
    public string Time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ChangeSIMResponseType : BulkResponseType {
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SIM))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PingInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputOutput))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivateInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class CommonBase : PorthosBase {
    
    private string iMSIField;
    
    public string IMSI {
        get {
            return this.iMSIField;
        }
        set {
            this.iMSIField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PingInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputOutput))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivateInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class SIM : CommonBase {
    
    private string sIMNoField;
    
    private string mSISDNField;
    
    private string iMEIField;
    
    public string SIMNo {
        get {
            return this.sIMNoField;
        }
        set {
            this.sIMNoField = value;
        }
    }
    
    public string MSISDN {
        get {
            return this.mSISDNField;
        }
        set {
            this.mSISDNField = value;
        }
    }
    
    public string IMEI {
        get {
            return this.iMEIField;
        }
        set {
            this.iMEIField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class PingInputType : SIM {
    
    private string sIMNumberField;
    
    private string ipField;
    
    private string transactionIdField;
    
    public string SIMNumber {
        get {
            return this.sIMNumberField;
        }
        set {
            this.sIMNumberField = value;
        }
    }
    
    public string IP {
        get {
            return this.ipField;
        }
        set {
            this.ipField = value;
        }
    }
    
    public string TransactionId {
        get {
            return this.transactionIdField;
        }
        set {
            this.transactionIdField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ReActivateInputType : SIM {
    
    private string transactionIdField;
    
    private string callBackURLField;
    
    private string pricePlanIdField;
    
    private string segmentIPField;
    
    private string profileField;
    
    private string expirationDateField;
    
    private string accountNumberField;
    
    private string userNameField;
    
    public string TransactionId {
        get {
            return this.transactionIdField;
        }
        set {
            this.transactionIdField = value;
        }
    }
    
    public string CallBackURL {
        get {
            return this.callBackURLField;
        }
        set {
            this.callBackURLField = value;
        }
    }
    
    public string PricePlanId {
        get {
            return this.pricePlanIdField;
        }
        set {
            this.pricePlanIdField = value;
        }
    }
    
    public string SegmentIP {
        get {
            return this.segmentIPField;
        }
        set {
            this.segmentIPField = value;
        }
    }
    
    public string Profile {
        get {
            return this.profileField;
        }
        set {
            this.profileField = value;
        }
    }
    
    public string ExpirationDate {
        get {
            return this.expirationDateField;
        }
        set {
            this.expirationDateField = value;
        }
    }
    
    public string AccountNumber {
        get {
            return this.accountNumberField;
        }
        set {
            this.accountNumberField = value;
        }
    }
    
    public string UserName {
        get {
            return this.userNameField;
        }
        set {
            this.userNameField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class InputOutput : SIM {
    
    private string transactionIdField;
    
    public string TransactionId {
        get {
            return this.transactionIdField;
        }
        set {
            this.transactionIdField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ResponseType : InputOutput {
    
    private string statusField;
    
    private bool suspendMRCField;
    
    private string pricePlanIdField;
    
    private string iPAddressField;
    
    private string resultField;
    
    private string descriptionField;
    
    private string codeField;
    
    private string timeField;
    
    public string Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    public bool SuspendMRC {
        get {
            return this.suspendMRCField;
        }
        set {
            this.suspendMRCField = value;
        }
    }
    
    public string PricePlanId {
        get {
            return this.pricePlanIdField;
        }
        set {
            this.pricePlanIdField = value;
        }
    }
    
    public string IPAddress {
        get {
            return this.iPAddressField;
        }
        set {
            this.iPAddressField = value;
        }
    }
    
    public string Result {
        get {
            return this.resultField;
        }
        set {
            this.resultField = value;
        }
    }
    
    public string Description {
        get {
            return this.descriptionField;
        }
        set {
            this.descriptionField = value;
        }
    }
    
    public string Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
    
    public string Time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ProfileResponseType : ResponseType {
    
    private string profileField;
    
    public string Profile {
        get {
            return this.profileField;
        }
        set {
            this.profileField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class PlanResponseType : ResponseType {
    
    private string oldPricePlanIdField;
    
    public string OldPricePlanId {
        get {
            return this.oldPricePlanIdField;
        }
        set {
            this.oldPricePlanIdField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class TransactionResponseType : ResponseType {
    
    private string oldTransactionIdField;
    
    private string serviceNameField;
    
    public string OldTransactionId {
        get {
            return this.oldTransactionIdField;
        }
        set {
            this.oldTransactionIdField = value;
        }
    }
    
    public string ServiceName {
        get {
            return this.serviceNameField;
        }
        set {
            this.serviceNameField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class QueryHLRResponseType : ResponseType {
    
    private string sOCField;
    
    private string aPNNamesField;
    
    private string aPNValuesField;
    
    private string mSStatusInfoField;
    
    public string SOC {
        get {
            return this.sOCField;
        }
        set {
            this.sOCField = value;
        }
    }
    
    public string APNNames {
        get {
            return this.aPNNamesField;
        }
        set {
            this.aPNNamesField = value;
        }
    }
    
    public string APNValues {
        get {
            return this.aPNValuesField;
        }
        set {
            this.aPNValuesField = value;
        }
    }
    
    public string MSStatusInfo {
        get {
            return this.mSStatusInfoField;
        }
        set {
            this.mSStatusInfoField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class InputType : InputOutput {
    
    private string callBackURLField;
    
    public string CallBackURL {
        get {
            return this.callBackURLField;
        }
        set {
            this.callBackURLField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class AssignProfileInputType : InputType {
    
    private string profileField;
    
    public string Profile {
        get {
            return this.profileField;
        }
        set {
            this.profileField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class IPInputType : InputType {
    
    private string ipField;
    
    public string IP {
        get {
            return this.ipField;
        }
        set {
            this.ipField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class AssignIPInputType : IPInputType {
    
    private string segmentIPField;
    
    public string SegmentIP {
        get {
            return this.segmentIPField;
        }
        set {
            this.segmentIPField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class SendSMSType : InputType {
    
    private string textMessageField;
    
    public string TextMessage {
        get {
            return this.textMessageField;
        }
        set {
            this.textMessageField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class TopupInputType : InputType {
    
    private string pricePlanIdField;
    
    private string expirationDateField;
    
    public string PricePlanId {
        get {
            return this.pricePlanIdField;
        }
        set {
            this.pricePlanIdField = value;
        }
    }
    
    public string ExpirationDate {
        get {
            return this.expirationDateField;
        }
        set {
            this.expirationDateField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class PlanInputType : InputType {
    
    private string pricePlanIdField;
    
    public string PricePlanId {
        get {
            return this.pricePlanIdField;
        }
        set {
            this.pricePlanIdField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ChangeSIMInputType : InputType {
    
    private string newSIMNoField;
    
    private string changeReasonField;
    
    private bool reuseSIMField;
    
    public string NewSIMNo {
        get {
            return this.newSIMNoField;
        }
        set {
            this.newSIMNoField = value;
        }
    }
    
    public string ChangeReason {
        get {
            return this.changeReasonField;
        }
        set {
            this.changeReasonField = value;
        }
    }
    
    public bool ReuseSIM {
        get {
            return this.reuseSIMField;
        }
        set {
            this.reuseSIMField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class SuspendInputType : InputType {
    
    private bool reuseForChangeSIMField;
    
    public bool ReuseForChangeSIM {
        get {
            return this.reuseForChangeSIMField;
        }
        set {
            this.reuseForChangeSIMField = value;
        }
    }
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkInputType : SIM {
}
