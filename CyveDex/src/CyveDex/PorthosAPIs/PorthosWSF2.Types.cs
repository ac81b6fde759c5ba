// Data types of the carrier's SOAP service (wsdl output) that api.v4.0.cs does not hold.

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ActivateInputType : SIM {
    
    private string transactionIdField;
    
    private string pricePlanIdField;
    
    private string segmentIPField;
    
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkActivateInputType : BulkInputType {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkSuspendInputType : BulkInputType {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkPlanInputType : BulkInputType {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkChangeSIMInputType : BulkInputType {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkReActivateInputType : BulkInputType {
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkDeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendDeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangePlanDeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateCDMAInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputOutput))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceResponseType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class Device : PorthosBase {
    
    private string connectionField;
    
    private NetworkType networkField;
    
    private string networkIDField;
    
    public string Connection {
        get {
            return this.connectionField;
        }
        set {
            this.connectionField = value;
        }
    }
    
    public NetworkType Network {
        get {
            return this.networkField;
        }
        set {
            this.networkField = value;
        }
    }
    
    public string NetworkID {
        get {
            return this.networkIDField;
        }
        set {
            this.networkIDField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkDeviceInputType : Device {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkSuspendDeviceInputType : Device {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class BulkChangePlanDeviceInputType : Device {
    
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
public partial class BulkActivateCDMAInputType : Device {
    
    private string iMEIField;
    
    private string pricePlanIdField;
    
    private string segmentIPField;
    
    private string accountNumberField;
    
    private string userNameField;
    
    public string IMEI {
        get {
            return this.iMEIField;
        }
        set {
            this.iMEIField = value;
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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceResponseType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class DeviceInputOutput : Device {
    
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
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class DeviceInputType : DeviceInputOutput {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class DeviceResponseType : DeviceInputOutput {
    
    private string statusField;
    
    private string resultField;
    
    public string Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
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
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(TagResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationResponseType))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterResponseType))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class Response : PorthosBase {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class TagResponseType : Response {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class LocationResponseType : Response {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class RegisterResponseType : Response {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class RegisterInputType : PorthosBase {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class LocationInputType : PorthosBase {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class TagInputType : PorthosBase {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ConnectionStatus : PorthosBase {
}

[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PricePlan))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(MobileConnection))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkSegment))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(IPSec))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PPTPConnection))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileInfo))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class SearchObject : PorthosBase {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class PricePlan : SearchObject {
    
    private string nameField;
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class MobileConnection : SearchObject {
    
    private string phoneField;
    
    private string iPField;
    
    private int planIDField;
    
    private bool activationStatusField;
    
    public string Phone {
        get {
            return this.phoneField;
        }
        set {
            this.phoneField = value;
        }
    }
    
    public string IP {
        get {
            return this.iPField;
        }
        set {
            this.iPField = value;
        }
    }
    
    public int PlanID {
        get {
            return this.planIDField;
        }
        set {
            this.planIDField = value;
        }
    }
    
    public bool ActivationStatus {
        get {
            return this.activationStatusField;
        }
        set {
            this.activationStatusField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class NetworkSegment : SearchObject {
    
    private string nameField;
    
    private string iPField;
    
    private string aPNField;
    
    private string operatorNameField;
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public string IP {
        get {
            return this.iPField;
        }
        set {
            this.iPField = value;
        }
    }
    
    public string APN {
        get {
            return this.aPNField;
        }
        set {
            this.aPNField = value;
        }
    }
    
    public string OperatorName {
        get {
            return this.operatorNameField;
        }
        set {
            this.operatorNameField = value;
        }
    }
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class IPSec : SearchObject {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class Invoice : SearchObject {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class PPTPConnection : SearchObject {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class ProfileInfo : SearchObject {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class User : SearchObject {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class SearchInput : PorthosBase {
}

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public partial class SearchResult : PorthosBase {
    
    private PorthosBase[] recordsField;
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public PorthosBase[] records {
        get {
            return this.recordsField;
        }
        set {
            this.recordsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
public enum NetworkType {
    
    /// <remarks/>
    GSM,
    
    /// <remarks/>
    CDMA,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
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
