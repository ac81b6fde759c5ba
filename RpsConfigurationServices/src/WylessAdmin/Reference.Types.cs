namespace RpsConfigurationServices.WylessAdmin {
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wyless.net/")]
    public partial class Credential {
        
        private string loginField;
        
        private string passwordField;
        
        private string sessionKeyField;
        
        private long partnerIdField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SessionKey {
            get {
                return this.sessionKeyField;
            }
            set {
                this.sessionKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PartnerId {
            get {
                return this.partnerIdField;
            }
            set {
                this.partnerIdField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMsisdnResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMSISDNInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PingInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkAddRemoveServivesInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeMSISDNInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Device))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkDeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendDeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangePlanDeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateCDMAInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkAddRemoveServivesCDMAInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateCDMAInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Response))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TagResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TagInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConnectionStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricePlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MobileConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkSegment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPSec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPTPConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchResult))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:PorthosBase.enterprise.soap.wyless.com")]
    public partial class PorthosBase {
        
        private string idField;
        
        private long porthosInternalReferenceField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public long PorthosInternalReference {
            get {
                return this.porthosInternalReferenceField;
            }
            set {
                this.porthosInternalReferenceField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SIM))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMsisdnResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMSISDNInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PingInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkAddRemoveServivesInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeMSISDNInputType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class CommonBase : PorthosBase {
        
        private string iMSIField;
        
        /// <remarks/>
        public string IMSI {
            get {
                return this.iMSIField;
            }
            set {
                this.iMSIField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMsisdnResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMSISDNInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PingInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkAddRemoveServivesInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeMSISDNInputType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class SIM : CommonBase {
        
        private string sIMNoField;
        
        private string mSISDNField;
        
        private string iMEIField;
        
        /// <remarks/>
        public string SIMNo {
            get {
                return this.sIMNoField;
            }
            set {
                this.sIMNoField = value;
            }
        }
        
        /// <remarks/>
        public string MSISDN {
            get {
                return this.mSISDNField;
            }
            set {
                this.mSISDNField = value;
            }
        }
        
        /// <remarks/>
        public string IMEI {
            get {
                return this.iMEIField;
            }
            set {
                this.iMEIField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMsisdnResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMSISDNInputType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class InputOutput : SIM {
        
        private string transactionIdField;
        
        /// <remarks/>
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryHLRResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMsisdnResponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ResponseType : InputOutput {
        
        private string statusField;
        
        private string resultField;
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendSMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopupInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignProfileInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeMSISDNInputType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class InputType : InputOutput {
        
        private string callBackURLField;
        
        /// <remarks/>
        public string CallBackURL {
            get {
                return this.callBackURLField;
            }
            set {
                this.callBackURLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class PlanInputType : InputType {
        
        private string pricePlanIdField;
        
        /// <remarks/>
        public string PricePlanId {
            get {
                return this.pricePlanIdField;
            }
            set {
                this.pricePlanIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class PlanResponseType : ResponseType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class SuspendInputType : InputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class SendSMSType : InputType {
        
        private string textMessageField;
        
        /// <remarks/>
        public string TextMessage {
            get {
                return this.textMessageField;
            }
            set {
                this.textMessageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ProfileResponseType : ResponseType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class QueryHLRResponseType : ResponseType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ChangeMsisdnResponseType : ResponseType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class TopupInputType : InputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class AssignProfileInputType : InputType {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignIPInputType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class IPInputType : InputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class AssignIPInputType : IPInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ChangeSIMInputType : InputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ChangeMSISDNInputType : InputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ReActivateInputType : SIM {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class PingInputType : SIM {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ActivateInputType : SIM {
        
        private string transactionIdField;
        
        private string pricePlanIdField;
        
        private string segmentIPField;
        
        private string accountNumberField;
        
        private string userNameField;
        
        /// <remarks/>
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        public string PricePlanId {
            get {
                return this.pricePlanIdField;
            }
            set {
                this.pricePlanIdField = value;
            }
        }
        
        /// <remarks/>
        public string SegmentIP {
            get {
                return this.segmentIPField;
            }
            set {
                this.segmentIPField = value;
            }
        }
        
        /// <remarks/>
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkPlanInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeSIMInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkAddRemoveServivesInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangeMSISDNInputType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkInputType : SIM {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkActivateInputType : BulkInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkSuspendInputType : BulkInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkPlanInputType : BulkInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkChangeSIMInputType : BulkInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkReActivateInputType : BulkInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkAddRemoveServivesInputType : BulkInputType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkChangeMSISDNInputType : BulkInputType {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeSIMResponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkResponseType : PorthosBase {
        
        private string batchIdField;
        
        private string resultField;
        
        /// <remarks/>
        public string BatchId {
            get {
                return this.batchIdField;
            }
            set {
                this.batchIdField = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ChangeSIMResponseType : BulkResponseType {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkDeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkSuspendDeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkChangePlanDeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkActivateCDMAInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkAddRemoveServivesCDMAInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BulkReActivateCDMAInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputOutput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceResponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class Device : PorthosBase {
        
        private string connectionField;
        
        private NetworkType networkField;
        
        private string networkIDField;
        
        /// <remarks/>
        public string Connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        /// <remarks/>
        public NetworkType Network {
            get {
                return this.networkField;
            }
            set {
                this.networkField = value;
            }
        }
        
        /// <remarks/>
        public string NetworkID {
            get {
                return this.networkIDField;
            }
            set {
                this.networkIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkDeviceInputType : Device {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkSuspendDeviceInputType : Device {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkChangePlanDeviceInputType : Device {
        
        private string pricePlanIdField;
        
        /// <remarks/>
        public string PricePlanId {
            get {
                return this.pricePlanIdField;
            }
            set {
                this.pricePlanIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkActivateCDMAInputType : Device {
        
        private string iMEIField;
        
        private string pricePlanIdField;
        
        private string segmentIPField;
        
        private string accountNumberField;
        
        private string userNameField;
        
        /// <remarks/>
        public string IMEI {
            get {
                return this.iMEIField;
            }
            set {
                this.iMEIField = value;
            }
        }
        
        /// <remarks/>
        public string PricePlanId {
            get {
                return this.pricePlanIdField;
            }
            set {
                this.pricePlanIdField = value;
            }
        }
        
        /// <remarks/>
        public string SegmentIP {
            get {
                return this.segmentIPField;
            }
            set {
                this.segmentIPField = value;
            }
        }
        
        /// <remarks/>
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkAddRemoveServivesCDMAInputType : Device {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class BulkReActivateCDMAInputType : Device {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInputType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceResponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class DeviceInputOutput : Device {
        
        private string transactionIdField;
        
        /// <remarks/>
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class DeviceInputType : DeviceInputOutput {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class DeviceResponseType : DeviceInputOutput {
        
        private string statusField;
        
        private string resultField;
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TagResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterResponseType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class Response : PorthosBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class TagResponseType : Response {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class LocationResponseType : Response {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class RegisterResponseType : Response {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class RegisterInputType : PorthosBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class LocationInputType : PorthosBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class TagInputType : PorthosBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ConnectionStatus : PorthosBase {
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricePlan))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MobileConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NetworkSegment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPSec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Invoice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PPTPConnection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(User))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class SearchObject : PorthosBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class PricePlan : SearchObject {
        
        private string nameField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class MobileConnection : SearchObject {
        
        private string phoneField;
        
        private string iPField;
        
        private int planIDField;
        
        private bool activationStatusField;
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string IP {
            get {
                return this.iPField;
            }
            set {
                this.iPField = value;
            }
        }
        
        /// <remarks/>
        public int PlanID {
            get {
                return this.planIDField;
            }
            set {
                this.planIDField = value;
            }
        }
        
        /// <remarks/>
        public bool ActivationStatus {
            get {
                return this.activationStatusField;
            }
            set {
                this.activationStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class NetworkSegment : SearchObject {
        
        private string nameField;
        
        private string iPField;
        
        private string aPNField;
        
        private string operatorNameField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string IP {
            get {
                return this.iPField;
            }
            set {
                this.iPField = value;
            }
        }
        
        /// <remarks/>
        public string APN {
            get {
                return this.aPNField;
            }
            set {
                this.aPNField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class IPSec : SearchObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class Invoice : SearchObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class PPTPConnection : SearchObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class ProfileInfo : SearchObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class User : SearchObject {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class SearchInput : PorthosBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public partial class SearchResult : PorthosBase {
        
        private PorthosBase[] recordsField;
        
        /// <remarks/>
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.wyless.net/")]
    public enum NetworkType {
        
        /// <remarks/>
        GSM,
        
        /// <remarks/>
        CDMA,
    }

}