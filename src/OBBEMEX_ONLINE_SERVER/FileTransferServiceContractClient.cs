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
