namespace RpsConfigurationServices.Service_References.WylessProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OpenSessionInput : InputBase {
        
        private string deviceIPField;
        
        private int portField;
        
        private Protocol protocolField;
        
        private bool requireTLSField;
        
        private int sessionTimeoutInSecondsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DeviceIP {
            get {
                return this.deviceIPField;
            }
            set {
                this.deviceIPField = value;
                this.RaisePropertyChanged("DeviceIP");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
                this.RaisePropertyChanged("Port");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Protocol Protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
                this.RaisePropertyChanged("Protocol");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool RequireTLS {
            get {
                return this.requireTLSField;
            }
            set {
                this.requireTLSField = value;
                this.RaisePropertyChanged("RequireTLS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int SessionTimeoutInSeconds {
            get {
                return this.sessionTimeoutInSecondsField;
            }
            set {
                this.sessionTimeoutInSecondsField = value;
                this.RaisePropertyChanged("SessionTimeoutInSeconds");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseSessionInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendCommandInput))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenSessionInput))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InputBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Credentials credentialsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Credentials Credentials {
            get {
                return this.credentialsField;
            }
            set {
                this.credentialsField = value;
                this.RaisePropertyChanged("Credentials");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Credentials : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string loginField;
        
        private string passwordField;
        
        private string partnerIdField;

        private string sessionKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("Login");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PartnerId {
            get {
                return this.partnerIdField;
            }
            set {
                this.partnerIdField = value;
                this.RaisePropertyChanged("PartnerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SessionKey {
            get {
                return this.sessionKeyField;
            }
            set {
                this.sessionKeyField = value;
                this.RaisePropertyChanged("SessionKey");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloseSessionResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SendCommandResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpenSessionResponse))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ResponseBase : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int errorCodeField;
        
        private string errorMessageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CloseSessionResponse : ResponseBase {
        
        private byte[] closeSessionResponse1Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] CloseSessionResponse1 {
            get {
                return this.closeSessionResponse1Field;
            }
            set {
                this.closeSessionResponse1Field = value;
                this.RaisePropertyChanged("CloseSessionResponse1");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SendCommandResponse : ResponseBase {
        
        private byte[] commandResponseField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] CommandResponse {
            get {
                return this.commandResponseField;
            }
            set {
                this.commandResponseField = value;
                this.RaisePropertyChanged("CommandResponse");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OpenSessionResponse : ResponseBase {
        
        private string sessionKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SessionKey {
            get {
                return this.sessionKeyField;
            }
            set {
                this.sessionKeyField = value;
                this.RaisePropertyChanged("SessionKey");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CloseSessionInput : InputBase {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SendCommandInput : InputBase {
        
        private byte[] commandField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] Command {
            get {
                return this.commandField;
            }
            set {
                this.commandField = value;
                this.RaisePropertyChanged("Command");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DeviceCommunicationWebServiceSoapClient : System.ServiceModel.ClientBase<DeviceCommunicationWebServiceSoap>, DeviceCommunicationWebServiceSoap {
        public DeviceCommunicationWebServiceSoapClient() {
        }
        
        public DeviceCommunicationWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DeviceCommunicationWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceCommunicationWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DeviceCommunicationWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public string Echo(string input) {
            return base.Channel.Echo(input);
        }
        
        public System.Threading.Tasks.Task<string> EchoAsync(string input) {
            return base.Channel.EchoAsync(input);
        }
        
        public OpenSessionResponse OpenSession(OpenSessionInput openSessionInput) {
            return base.Channel.OpenSession(openSessionInput);
        }
        
        public System.Threading.Tasks.Task<OpenSessionResponse> OpenSessionAsync(OpenSessionInput openSessionInput) {
            return base.Channel.OpenSessionAsync(openSessionInput);
        }
        
        public SendCommandResponse SendCommand(SendCommandInput sendCommandInput) {
            return base.Channel.SendCommand(sendCommandInput);
        }
        
        public System.Threading.Tasks.Task<SendCommandResponse> SendCommandAsync(SendCommandInput sendCommandInput) {
            return base.Channel.SendCommandAsync(sendCommandInput);
        }
        
        public CloseSessionResponse CloseSession(CloseSessionInput closeSessionInput) {
            return base.Channel.CloseSession(closeSessionInput);
        }
        
        public System.Threading.Tasks.Task<CloseSessionResponse> CloseSessionAsync(CloseSessionInput closeSessionInput) {
            return base.Channel.CloseSessionAsync(closeSessionInput);
        }
    }
}
