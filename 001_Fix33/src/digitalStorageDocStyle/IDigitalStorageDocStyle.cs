namespace Fix33.digitalStorageDocStyle {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="digitalStorageDocStyle.IDigitalStorageDocStyle")]
    public interface IDigitalStorageDocStyle {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/CreateIndex", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/CreateIndexResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CreateIndex(string guidSession, string guid, string optionalDestinyDirectory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/CreateIndex", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/CreateIndexResponse")]
        System.Threading.Tasks.Task CreateIndexAsync(string guidSession, string guid, string optionalDestinyDirectory);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetSecurityIndexMetadata", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetSecurityIndexMetadataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetSecurityIndexMetadata(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetSecurityIndexMetadata", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetSecurityIndexMetadataResponse")]
        System.Threading.Tasks.Task SetSecurityIndexMetadataAsync(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/DelSecurityIndexMetadata", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/DelSecurityIndexMetadataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DelSecurityIndexMetadata(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/DelSecurityIndexMetadata", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/DelSecurityIndexMetadataResponse")]
        System.Threading.Tasks.Task DelSecurityIndexMetadataAsync(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataIndexSession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataIndexSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMetadataIndexSession(string guidSession, Fix33.digitalStorageDocStyle.IndexMetadata indexMetadata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataIndexSession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataIndexSessionResponse")]
        System.Threading.Tasks.Task SetMetadataIndexSessionAsync(string guidSession, Fix33.digitalStorageDocStyle.IndexMetadata indexMetadata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexMerger", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexMergerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string IndexMerger(string guidSession, string indexSource, string indexDestination, bool includeMetadata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexMerger", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexMergerResponse")]
        System.Threading.Tasks.Task<string> IndexMergerAsync(string guidSession, string indexSource, string indexDestination, bool includeMetadata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexMerger_out", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexMerger_outResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string IndexMerger_out(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexMerger_out", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexMerger_outResponse")]
        System.Threading.Tasks.Task<string> IndexMerger_outAsync(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/DeleteStorage", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/DeleteStorageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteStorage(string name, string session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/DeleteStorage", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/DeleteStorageResponse")]
        System.Threading.Tasks.Task<bool> DeleteStorageAsync(string name, string session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetCertificate", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetCertificate(string guidSession, string cer, string key, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetCertificate", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetCertificateResponse")]
        System.Threading.Tasks.Task<string> SetCertificateAsync(string guidSession, string cer, string key, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetCertificateWithRFC", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetCertificateWithRFCResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetCertificateWithRFC(string guidSession, string cer, string key, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetCertificateWithRFC", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetCertificateWithRFCResponse")]
        System.Threading.Tasks.Task<string> SetCertificateWithRFCAsync(string guidSession, string cer, string key, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetCertificateInfo", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetCertificateInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.CertificateInfo GetCertificateInfo(string guidSession, string guidCertificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetCertificateInfo", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetCertificateInfoResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.CertificateInfo> GetCertificateInfoAsync(string guidSession, string guidCertificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetActualDocumentStatus", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetActualDocumentStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.ActualStatus GetActualDocumentStatus(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetActualDocumentStatus", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetActualDocumentStatusResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.ActualStatus> GetActualDocumentStatusAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/DeleteDocumentCFDI", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/DeleteDocumentCFDIResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void DeleteDocumentCFDI(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/DeleteDocumentCFDI", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/DeleteDocumentCFDIResponse")]
        System.Threading.Tasks.Task DeleteDocumentCFDIAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/BackupIndex", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/BackupIndexResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string BackupIndex(string guidSession, string backUpPath, bool addBakFile, string configFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/BackupIndex", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/BackupIndexResponse")]
        System.Threading.Tasks.Task<string> BackupIndexAsync(string guidSession, string backUpPath, bool addBakFile, string configFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/ExtractZip", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/ExtractZipResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ExtractZip(string guidSession, string pathSource, string restorePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/ExtractZip", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/ExtractZipResponse")]
        System.Threading.Tasks.Task<string> ExtractZipAsync(string guidSession, string pathSource, string restorePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RestoreIndex", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RestoreIndexResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string RestoreIndex(string guidSession, string sourceIndexPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RestoreIndex", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RestoreIndexResponse")]
        System.Threading.Tasks.Task<string> RestoreIndexAsync(string guidSession, string sourceIndexPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetBackupRestoreStatus", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetBackupRestoreStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.GetBackupRestoreStatusResponseGetBackupRestoreStatusResult GetBackupRestoreStatus(string guidSession, string guidProcess, double progress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetBackupRestoreStatus", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetBackupRestoreStatusResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.GetBackupRestoreStatusResponseGetBackupRestoreStatusResult> GetBackupRestoreStatusAsync(string guidSession, string guidProcess, double progress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataApp", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMetadataApp(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataApp", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppResponse")]
        System.Threading.Tasks.Task SetMetadataAppAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominas", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominasResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMetadataAppNominas(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominas", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominasResponse")]
        System.Threading.Tasks.Task SetMetadataAppNominasAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominas2", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominas2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMetadataAppNominas2(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas2 additionalNominas2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominas2", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppNominas2Response")]
        System.Threading.Tasks.Task SetMetadataAppNominas2Async(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas2 additionalNominas2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataApp", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMetadataApp(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataApp", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppResponse")]
        System.Threading.Tasks.Task<string> GetMetadataAppAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominas", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominasResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.AdditionalNominas GetMetadataAppNominas(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominas", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominasResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.AdditionalNominas> GetMetadataAppNominasAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominas2", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominas2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.AdditionalNominas2 GetMetadataAppNominas2(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominas2", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataAppNominas2Response")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.AdditionalNominas2> GetMetadataAppNominas2Async(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataIndexSession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataIndexSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.IndexMetadata GetMetadataIndexSession(string guidSession, string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataIndexSession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetMetadataIndexSessionResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.IndexMetadata> GetMetadataIndexSessionAsync(string guidSession, string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetSecurityIndexSession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetSecurityIndexSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.IndexSecurityMember[] GetSecurityIndexSession(string guidSession, string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetSecurityIndexSession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetSecurityIndexSessionResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.IndexSecurityMember[]> GetSecurityIndexSessionAsync(string guidSession, string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDIByUUID", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDIByUUIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.Comprobante GetComprobanteCFDIByUUID(string guidSession, string uuidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDIByUUID", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDIByUUIDResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Comprobante> GetComprobanteCFDIByUUIDAsync(string guidSession, string uuidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetAcuse", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetAcuseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.Acuse GetAcuse(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetAcuse", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetAcuseResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Acuse> GetAcuseAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTerm", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTermResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetReferencesByTerm(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTerm", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTermResponse")]
        System.Threading.Tasks.Task<string> SetReferencesByTermAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTermSync", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTermSyncResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.BooleanStatusResult[] SetReferencesByTermSync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTermSync", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesByTermSyncResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.BooleanStatusResult[]> SetReferencesByTermSyncAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/NeedsIndexUpdateVersion", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/NeedsIndexUpdateVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool NeedsIndexUpdateVersion(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/NeedsIndexUpdateVersion", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/NeedsIndexUpdateVersionResponse")]
        System.Threading.Tasks.Task<bool> NeedsIndexUpdateVersionAsync(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexUpdateVersion", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexUpdateVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void IndexUpdateVersion(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexUpdateVersion", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexUpdateVersionResponse")]
        System.Threading.Tasks.Task IndexUpdateVersionAsync(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetProcessStatus", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetProcessStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetProcessStatus(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetProcessStatus", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetProcessStatusResponse")]
        System.Threading.Tasks.Task<string> GetProcessStatusAsync(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveReference", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveReferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveReference(string guidSession, string guidDocument, string guidReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveReference", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveReferenceResponse")]
        System.Threading.Tasks.Task RemoveReferenceAsync(string guidSession, string guidDocument, string guidReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByGuid", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByGuidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveAllReferencesByGuid(string guidSession, string[] references);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByGuid", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByGuidResponse")]
        System.Threading.Tasks.Task RemoveAllReferencesByGuidAsync(string guidSession, string[] references);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferenceByGuid", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferenceByGuidResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveAllReferenceByGuid(string guidSession, string guidReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferenceByGuid", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferenceByGuidResponse")]
        System.Threading.Tasks.Task RemoveAllReferenceByGuidAsync(string guidSession, string guidReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByApplication", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByApplicationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveAllReferencesByApplication(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefApplicationType1 appType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByApplication", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveAllReferencesByApplicationResponse")]
        System.Threading.Tasks.Task RemoveAllReferencesByApplicationAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefApplicationType1 appType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsCount", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsCountResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetAssociatedDocumentsCount(string guidSession, string guidReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsCount", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsCountResponse")]
        System.Threading.Tasks.Task<int> GetAssociatedDocumentsCountAsync(string guidSession, string guidReference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsPaging", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsPagingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.DocumentRef[] GetAssociatedDocumentsPaging(string guidSession, string guidReference, Fix33.digitalStorageDocStyle.Paging paging, string sortKeyword, bool SortReverse, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsPaging", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetAssociatedDocumentsPagingResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.DocumentRef[]> GetAssociatedDocumentsPagingAsync(string guidSession, string guidReference, Fix33.digitalStorageDocStyle.Paging paging, string sortKeyword, bool SortReverse, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDI", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDIResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.Comprobante GetComprobanteCFDI(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDI", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDIResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Comprobante> GetComprobanteCFDIAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFD", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.Comprobante1 GetComprobanteCFD(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFD", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetComprobanteCFDResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Comprobante1> GetComprobanteCFDAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentRefs", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentRefsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.MetadataDocumentRef[] GetDocumentRefs(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentRefs", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentRefsResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.MetadataDocumentRef[]> GetDocumentRefsAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetListStorageInfo", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetListStorageInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.StorageBasicInfo[] GetListStorageInfo(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetListStorageInfo", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetListStorageInfoResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.StorageBasicInfo[]> GetListStorageInfoAsync(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetXMLDocument", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetXMLDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetXMLDocument(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetXMLDocument", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetXMLDocumentResponse")]
        System.Threading.Tasks.Task<string> GetXMLDocumentAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexExists", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexExistsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IndexExists(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IndexExists", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IndexExistsResponse")]
        System.Threading.Tasks.Task<bool> IndexExistsAsync(string index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IsAssociated", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IsAssociatedResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IsAssociated(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/IsAssociated", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/IsAssociatedResponse")]
        System.Threading.Tasks.Task<bool> IsAssociatedAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/UnLockedBySession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/UnLockedBySessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UnLockedBySession(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/UnLockedBySession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/UnLockedBySessionResponse")]
        System.Threading.Tasks.Task UnLockedBySessionAsync(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/LockedBySession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/LockedBySessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void LockedBySession(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/LockedBySession", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/LockedBySessionResponse")]
        System.Threading.Tasks.Task LockedBySessionAsync(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveMetadataApps", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveMetadataAppsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveMetadataApps(string guidSession, string[] guidDocuments, Fix33.digitalStorageDocStyle.MetadataAppType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/RemoveMetadataApps", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/RemoveMetadataAppsResponse")]
        System.Threading.Tasks.Task RemoveMetadataAppsAsync(string guidSession, string[] guidDocuments, Fix33.digitalStorageDocStyle.MetadataAppType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataApps", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetMetadataApps(string guidSession, Fix33.digitalStorageDocStyle.MetadataAppObj[] apps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataApps", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetMetadataAppsResponse")]
        System.Threading.Tasks.Task SetMetadataAppsAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataAppObj[] apps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReference", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetReference(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataDocumentRef reference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReference", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferenceResponse")]
        System.Threading.Tasks.Task SetReferenceAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataDocumentRef reference);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReferences", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetReferences(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SetReferences", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SetReferencesResponse")]
        System.Threading.Tasks.Task SetReferencesAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SearchDocumentDSLDocument", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SearchDocumentDSLDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.PVResultHeader SearchDocumentDSLDocument(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/SearchDocumentDSLDocument", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/SearchDocumentDSLDocumentResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.PVResultHeader> SearchDocumentDSLDocumentAsync(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetSumTotalField", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetSumTotalFieldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal GetSumTotalField(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetSumTotalField", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetSumTotalFieldResponse")]
        System.Threading.Tasks.Task<decimal> GetSumTotalFieldAsync(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentType", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentTypeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.MetadataType GetDocumentType(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentType", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentTypeResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.MetadataType> GetDocumentTypeAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentFieldValues", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentFieldValuesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.digitalStorageDocStyle.GetDocumentFieldValuesResponse GetDocumentFieldValues(Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentFieldValues", ReplyAction="http://tempuri.org/IDigitalStorageDocStyle/GetDocumentFieldValuesResponse")]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.GetDocumentFieldValuesResponse> GetDocumentFieldValuesAsync(Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest request);
    }
}
