namespace PRIRETIA.OBBEMEX_ONLINE_SERVER {
    using System;
    using System.Xml.Serialization;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OBBEMEX_ONLINE_SERVER.IFileTransfer")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/FileExists", ReplyAction="http://tempuri.org/IFileTransfer/FileExistsResponse")]
        bool FileExists(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/PushFile", ReplyAction="http://tempuri.org/IFileTransfer/PushFileResponse")]
        bool PushFile(TransferRequest file2Push);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/JoinFiles", ReplyAction="http://tempuri.org/IFileTransfer/JoinFilesResponse")]
        long JoinFiles(JoinFiles FileList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/JoinFilesByIndex", ReplyAction="http://tempuri.org/IFileTransfer/JoinFilesByIndexResponse")]
        long JoinFilesByIndex(string SaveFileName, string BaseFileName, int Start, int Count);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/DeleteRecords", ReplyAction="http://tempuri.org/IFileTransfer/DeleteRecordsResponse")]
        int DeleteRecords(System.DateTime FromHere, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/LogIn", ReplyAction="http://tempuri.org/IFileTransfer/LogInResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.User LogIn(PRIRETIA.OBBEMEX_ONLINE_SERVER.ClientRequest myClient, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/Accounts", ReplyAction="http://tempuri.org/IFileTransfer/AccountsResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.Account Accounts(int ADRID, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetSalden", ReplyAction="http://tempuri.org/IFileTransfer/GetSaldenResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.KTOSaldo[] GetSalden(int CLI, int OBJ, Konten[] KTOs, System.DateTime StartDate, System.DateTime EndDate, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetSaldenOBJ", ReplyAction="http://tempuri.org/IFileTransfer/GetSaldenOBJResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.KTOSaldo[] GetSaldenOBJ(int OBJ, Konten[] KTOs, System.DateTime StartDate, System.DateTime EndDate, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetDirectories", ReplyAction="http://tempuri.org/IFileTransfer/GetDirectoriesResponse")]
        string[] GetDirectories(string path, bool Add2Root, string DBname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetFiles", ReplyAction="http://tempuri.org/IFileTransfer/GetFilesResponse")]
        string[] GetFiles(string path, bool Add2Root, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetBeschluesse", ReplyAction="http://tempuri.org/IFileTransfer/GetBeschluesseResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.BBuch[] GetBeschluesse(int OBJ, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetKTRID", ReplyAction="http://tempuri.org/IFileTransfer/GetKTRIDResponse")]
        int GetKTRID(int CLI, int OBJ, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetWJahr", ReplyAction="http://tempuri.org/IFileTransfer/GetWJahrResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BBuch[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Texte[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Texte))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Company[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Company))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Objekte[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Objekte))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Beschluss))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Debitor[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TransferRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Debitor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(JoinFiles))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClientRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(User))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CLI[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CLI))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PMT[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PMT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Konten[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Konten))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTOSaldo[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTOSaldo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BBuch))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Einzelbuchungen[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Einzelbuchungen))]
        object GetWJahr(int CLI, int OBJ, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetKTOList", ReplyAction="http://tempuri.org/IFileTransfer/GetKTOListResponse")]
        Konten[] GetKTOList(int KTRID, int OBJ, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetFile", ReplyAction="http://tempuri.org/IFileTransfer/GetFileResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.TransferRequest GetFile(string PathOfDocument, bool Add2Root, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/BuchungsListCLI", ReplyAction="http://tempuri.org/IFileTransfer/BuchungsListCLIResponse")]
        Einzelbuchungen[] BuchungsListCLI(int CLI, int KTO, System.DateTime StartDate, System.DateTime EndDate, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/BuchungsListOBJ", ReplyAction="http://tempuri.org/IFileTransfer/BuchungsListOBJResponse")]
        Einzelbuchungen[] BuchungsListOBJ(int OBJ, int KTO, System.DateTime StartDate, System.DateTime EndDate, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/BuchungsListOBJKTNUNR", ReplyAction="http://tempuri.org/IFileTransfer/BuchungsListOBJKTNUNRResponse")]
        Einzelbuchungen[] BuchungsListOBJKTNUNR(int OBJ, int KTO, int UNR, System.DateTime StartDate, System.DateTime EndDate, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/BuchungsListDetail", ReplyAction="http://tempuri.org/IFileTransfer/BuchungsListDetailResponse")]
        Einzelbuchungen[] BuchungsListDetail(int ID, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/TextArchivADR", ReplyAction="http://tempuri.org/IFileTransfer/TextArchivADRResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.Texte[] TextArchivADR(int ADRID, string[] TXTFiles, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetRootFolder", ReplyAction="http://tempuri.org/IFileTransfer/GetRootFolderResponse")]
        string GetRootFolder(string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetServiceCompanies", ReplyAction="http://tempuri.org/IFileTransfer/GetServiceCompaniesResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.Company[] GetServiceCompanies(int iOBJ, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetObjects", ReplyAction="http://tempuri.org/IFileTransfer/GetObjectsResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.Objekte[] GetObjects(int iCLI, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetBeschluss", ReplyAction="http://tempuri.org/IFileTransfer/GetBeschlussResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.Beschluss GetBeschluss(int iOBJ, int iLFD, string DBName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileTransfer/GetDebitoren", ReplyAction="http://tempuri.org/IFileTransfer/GetDebitorenResponse")]
        PRIRETIA.OBBEMEX_ONLINE_SERVER.Debitor[] GetDebitoren(int iOBJ, System.DateTime StartDate, string DBName);
    }
}
