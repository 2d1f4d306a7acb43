namespace PRIRETIA.OBBEMEX_ONLINE_SERVER {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Debitor", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Debitor : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aDateOfLastReminderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int aKTNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int aOBJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double aSaldoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int aUNRField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string aDateOfLastReminder {
            get {
                return this.aDateOfLastReminderField;
            }
            set {
                if ((object.ReferenceEquals(this.aDateOfLastReminderField, value) != true)) {
                    this.aDateOfLastReminderField = value;
                    this.RaisePropertyChanged("aDateOfLastReminder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aKTN {
            get {
                return this.aKTNField;
            }
            set {
                if ((this.aKTNField.Equals(value) != true)) {
                    this.aKTNField = value;
                    this.RaisePropertyChanged("aKTN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string aName {
            get {
                return this.aNameField;
            }
            set {
                if ((object.ReferenceEquals(this.aNameField, value) != true)) {
                    this.aNameField = value;
                    this.RaisePropertyChanged("aName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aOBJ {
            get {
                return this.aOBJField;
            }
            set {
                if ((this.aOBJField.Equals(value) != true)) {
                    this.aOBJField = value;
                    this.RaisePropertyChanged("aOBJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double aSaldo {
            get {
                return this.aSaldoField;
            }
            set {
                if ((this.aSaldoField.Equals(value) != true)) {
                    this.aSaldoField = value;
                    this.RaisePropertyChanged("aSaldo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aUNR {
            get {
                return this.aUNRField;
            }
            set {
                if ((this.aUNRField.Equals(value) != true)) {
                    this.aUNRField = value;
                    this.RaisePropertyChanged("aUNR");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Account", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Account : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.CLI[] CLIListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PRIRETIA.OBBEMEX_ONLINE_SERVER.PMT[] PMTListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.CLI[] CLIList {
            get {
                return this.CLIListField;
            }
            set {
                if ((object.ReferenceEquals(this.CLIListField, value) != true)) {
                    this.CLIListField = value;
                    this.RaisePropertyChanged("CLIList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.PMT[] PMTList {
            get {
                return this.PMTListField;
            }
            set {
                if ((object.ReferenceEquals(this.PMTListField, value) != true)) {
                    this.PMTListField = value;
                    this.RaisePropertyChanged("PMTList");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BBuch", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class BBuch : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateOfBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LFDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateOfB {
            get {
                return this.DateOfBField;
            }
            set {
                if ((this.DateOfBField.Equals(value) != true)) {
                    this.DateOfBField = value;
                    this.RaisePropertyChanged("DateOfB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LFD {
            get {
                return this.LFDField;
            }
            set {
                if ((this.LFDField.Equals(value) != true)) {
                    this.LFDField = value;
                    this.RaisePropertyChanged("LFD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Beschluss", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Beschluss : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string History {
            get {
                return this.HistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.HistoryField, value) != true)) {
                    this.HistoryField = value;
                    this.RaisePropertyChanged("History");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                if ((object.ReferenceEquals(this.TextField, value) != true)) {
                    this.TextField = value;
                    this.RaisePropertyChanged("Text");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLI", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class CLI : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CLI_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CLI_ID {
            get {
                return this.CLI_IDField;
            }
            set {
                if ((this.CLI_IDField.Equals(value) != true)) {
                    this.CLI_IDField = value;
                    this.RaisePropertyChanged("CLI_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientRequest", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class ClientRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Company", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Company : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GewerkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gewerk {
            get {
                return this.GewerkField;
            }
            set {
                if ((object.ReferenceEquals(this.GewerkField, value) != true)) {
                    this.GewerkField = value;
                    this.RaisePropertyChanged("Gewerk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mail {
            get {
                return this.MailField;
            }
            set {
                if ((object.ReferenceEquals(this.MailField, value) != true)) {
                    this.MailField = value;
                    this.RaisePropertyChanged("Mail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Einzelbuchungen", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Einzelbuchungen : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime BuchungsDatumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuchungsText1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BuchungsText2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HabenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PathOfDocumentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SollField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BuchungsDatum {
            get {
                return this.BuchungsDatumField;
            }
            set {
                if ((this.BuchungsDatumField.Equals(value) != true)) {
                    this.BuchungsDatumField = value;
                    this.RaisePropertyChanged("BuchungsDatum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuchungsText1 {
            get {
                return this.BuchungsText1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BuchungsText1Field, value) != true)) {
                    this.BuchungsText1Field = value;
                    this.RaisePropertyChanged("BuchungsText1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuchungsText2 {
            get {
                return this.BuchungsText2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BuchungsText2Field, value) != true)) {
                    this.BuchungsText2Field = value;
                    this.RaisePropertyChanged("BuchungsText2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Haben {
            get {
                return this.HabenField;
            }
            set {
                if ((object.ReferenceEquals(this.HabenField, value) != true)) {
                    this.HabenField = value;
                    this.RaisePropertyChanged("Haben");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PathOfDocument {
            get {
                return this.PathOfDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.PathOfDocumentField, value) != true)) {
                    this.PathOfDocumentField = value;
                    this.RaisePropertyChanged("PathOfDocument");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Soll {
            get {
                return this.SollField;
            }
            set {
                if ((object.ReferenceEquals(this.SollField, value) != true)) {
                    this.SollField = value;
                    this.RaisePropertyChanged("Soll");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JoinFiles", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class JoinFiles : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="KTOSaldo", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class KTOSaldo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KTOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StartValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KTO {
            get {
                return this.KTOField;
            }
            set {
                if ((this.KTOField.Equals(value) != true)) {
                    this.KTOField = value;
                    this.RaisePropertyChanged("KTO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StartValue {
            get {
                return this.StartValueField;
            }
            set {
                if ((this.StartValueField.Equals(value) != true)) {
                    this.StartValueField = value;
                    this.RaisePropertyChanged("StartValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Konten", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Konten : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BezeichnungField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KTOField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bezeichnung {
            get {
                return this.BezeichnungField;
            }
            set {
                if ((object.ReferenceEquals(this.BezeichnungField, value) != true)) {
                    this.BezeichnungField = value;
                    this.RaisePropertyChanged("Bezeichnung");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KTO {
            get {
                return this.KTOField;
            }
            set {
                if ((this.KTOField.Equals(value) != true)) {
                    this.KTOField = value;
                    this.RaisePropertyChanged("KTO");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Objekte", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Objekte : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ZIPField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetField, value) != true)) {
                    this.StreetField = value;
                    this.RaisePropertyChanged("Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ZIP {
            get {
                return this.ZIPField;
            }
            set {
                if ((this.ZIPField.Equals(value) != true)) {
                    this.ZIPField = value;
                    this.RaisePropertyChanged("ZIP");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PMT", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class PMT : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ADRIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CLIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KTOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OBJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PMTisWEGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PMTNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UNRField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ADRID {
            get {
                return this.ADRIDField;
            }
            set {
                if ((this.ADRIDField.Equals(value) != true)) {
                    this.ADRIDField = value;
                    this.RaisePropertyChanged("ADRID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CLI {
            get {
                return this.CLIField;
            }
            set {
                if ((this.CLIField.Equals(value) != true)) {
                    this.CLIField = value;
                    this.RaisePropertyChanged("CLI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KTO {
            get {
                return this.KTOField;
            }
            set {
                if ((this.KTOField.Equals(value) != true)) {
                    this.KTOField = value;
                    this.RaisePropertyChanged("KTO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OBJ {
            get {
                return this.OBJField;
            }
            set {
                if ((this.OBJField.Equals(value) != true)) {
                    this.OBJField = value;
                    this.RaisePropertyChanged("OBJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PMTisWEG {
            get {
                return this.PMTisWEGField;
            }
            set {
                if ((this.PMTisWEGField.Equals(value) != true)) {
                    this.PMTisWEGField = value;
                    this.RaisePropertyChanged("PMTisWEG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PMTName {
            get {
                return this.PMTNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PMTNameField, value) != true)) {
                    this.PMTNameField = value;
                    this.RaisePropertyChanged("PMTName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UNR {
            get {
                return this.UNRField;
            }
            set {
                if ((this.UNRField.Equals(value) != true)) {
                    this.UNRField = value;
                    this.RaisePropertyChanged("UNR");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Texte", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class Texte : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BetreffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Betreff {
            get {
                return this.BetreffField;
            }
            set {
                if ((object.ReferenceEquals(this.BetreffField, value) != true)) {
                    this.BetreffField = value;
                    this.RaisePropertyChanged("Betreff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransferRequest", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class TransferRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ContentField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content {
            get {
                return this.ContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/FileServerWCF")]
    [System.SerializableAttribute()]
    public partial class User : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mail1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Mail2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NachnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PLZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrasseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VornameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mail1 {
            get {
                return this.Mail1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Mail1Field, value) != true)) {
                    this.Mail1Field = value;
                    this.RaisePropertyChanged("Mail1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mail2 {
            get {
                return this.Mail2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Mail2Field, value) != true)) {
                    this.Mail2Field = value;
                    this.RaisePropertyChanged("Mail2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nachname {
            get {
                return this.NachnameField;
            }
            set {
                if ((object.ReferenceEquals(this.NachnameField, value) != true)) {
                    this.NachnameField = value;
                    this.RaisePropertyChanged("Nachname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ort {
            get {
                return this.OrtField;
            }
            set {
                if ((object.ReferenceEquals(this.OrtField, value) != true)) {
                    this.OrtField = value;
                    this.RaisePropertyChanged("Ort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone3 {
            get {
                return this.Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone3Field, value) != true)) {
                    this.Phone3Field = value;
                    this.RaisePropertyChanged("Phone3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PLZ {
            get {
                return this.PLZField;
            }
            set {
                if ((this.PLZField.Equals(value) != true)) {
                    this.PLZField = value;
                    this.RaisePropertyChanged("PLZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Strasse {
            get {
                return this.StrasseField;
            }
            set {
                if ((object.ReferenceEquals(this.StrasseField, value) != true)) {
                    this.StrasseField = value;
                    this.RaisePropertyChanged("Strasse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vorname {
            get {
                return this.VornameField;
            }
            set {
                if ((object.ReferenceEquals(this.VornameField, value) != true)) {
                    this.VornameField = value;
                    this.RaisePropertyChanged("Vorname");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileTransferClient : System.ServiceModel.ClientBase<PRIRETIA.OBBEMEX_ONLINE_SERVER.IFileTransfer>, PRIRETIA.OBBEMEX_ONLINE_SERVER.IFileTransfer {
        
        public FileTransferClient() {
        }
        
        public FileTransferClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool FileExists(string fileName) {
            return base.Channel.FileExists(fileName);
        }
        
        public bool PushFile(PRIRETIA.OBBEMEX_ONLINE_SERVER.TransferRequest file2Push) {
            return base.Channel.PushFile(file2Push);
        }
        
        public long JoinFiles(PRIRETIA.OBBEMEX_ONLINE_SERVER.JoinFiles FileList) {
            return base.Channel.JoinFiles(FileList);
        }
        
        public long JoinFilesByIndex(string SaveFileName, string BaseFileName, int Start, int Count) {
            return base.Channel.JoinFilesByIndex(SaveFileName, BaseFileName, Start, Count);
        }
        
        public int DeleteRecords(System.DateTime FromHere, string DBName) {
            return base.Channel.DeleteRecords(FromHere, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.User LogIn(PRIRETIA.OBBEMEX_ONLINE_SERVER.ClientRequest myClient, string DBName) {
            return base.Channel.LogIn(myClient, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Account Accounts(int ADRID, string DBName) {
            return base.Channel.Accounts(ADRID, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.KTOSaldo[] GetSalden(int CLI, int OBJ, PRIRETIA.OBBEMEX_ONLINE_SERVER.Konten[] KTOs, System.DateTime StartDate, System.DateTime EndDate, string DBName) {
            return base.Channel.GetSalden(CLI, OBJ, KTOs, StartDate, EndDate, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.KTOSaldo[] GetSaldenOBJ(int OBJ, PRIRETIA.OBBEMEX_ONLINE_SERVER.Konten[] KTOs, System.DateTime StartDate, System.DateTime EndDate, string DBName) {
            return base.Channel.GetSaldenOBJ(OBJ, KTOs, StartDate, EndDate, DBName);
        }
        
        public string[] GetDirectories(string path, bool Add2Root, string DBname) {
            return base.Channel.GetDirectories(path, Add2Root, DBname);
        }
        
        public string[] GetFiles(string path, bool Add2Root, string DBName) {
            return base.Channel.GetFiles(path, Add2Root, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.BBuch[] GetBeschluesse(int OBJ, string DBName) {
            return base.Channel.GetBeschluesse(OBJ, DBName);
        }
        
        public int GetKTRID(int CLI, int OBJ, string DBName) {
            return base.Channel.GetKTRID(CLI, OBJ, DBName);
        }
        
        public object GetWJahr(int CLI, int OBJ, string DBName) {
            return base.Channel.GetWJahr(CLI, OBJ, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Konten[] GetKTOList(int KTRID, int OBJ, string DBName) {
            return base.Channel.GetKTOList(KTRID, OBJ, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.TransferRequest GetFile(string PathOfDocument, bool Add2Root, string DBName) {
            return base.Channel.GetFile(PathOfDocument, Add2Root, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuchungsListCLI(int CLI, int KTO, System.DateTime StartDate, System.DateTime EndDate, string DBName) {
            return base.Channel.BuchungsListCLI(CLI, KTO, StartDate, EndDate, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuchungsListOBJ(int OBJ, int KTO, System.DateTime StartDate, System.DateTime EndDate, string DBName) {
            return base.Channel.BuchungsListOBJ(OBJ, KTO, StartDate, EndDate, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuchungsListOBJKTNUNR(int OBJ, int KTO, int UNR, System.DateTime StartDate, System.DateTime EndDate, string DBName) {
            return base.Channel.BuchungsListOBJKTNUNR(OBJ, KTO, UNR, StartDate, EndDate, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Einzelbuchungen[] BuchungsListDetail(int ID, string DBName) {
            return base.Channel.BuchungsListDetail(ID, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Texte[] TextArchivADR(int ADRID, string[] TXTFiles, string DBName) {
            return base.Channel.TextArchivADR(ADRID, TXTFiles, DBName);
        }
        
        public string GetRootFolder(string DBName) {
            return base.Channel.GetRootFolder(DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Company[] GetServiceCompanies(int iOBJ, string DBName) {
            return base.Channel.GetServiceCompanies(iOBJ, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Objekte[] GetObjects(int iCLI, string DBName) {
            return base.Channel.GetObjects(iCLI, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Beschluss GetBeschluss(int iOBJ, int iLFD, string DBName) {
            return base.Channel.GetBeschluss(iOBJ, iLFD, DBName);
        }
        
        public PRIRETIA.OBBEMEX_ONLINE_SERVER.Debitor[] GetDebitoren(int iOBJ, System.DateTime StartDate, string DBName) {
            return base.Channel.GetDebitoren(iOBJ, StartDate, DBName);
        }
    }
}
