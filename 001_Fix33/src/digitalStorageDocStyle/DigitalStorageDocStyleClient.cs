namespace Fix33.digitalStorageDocStyle
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DigitalStorageDocStyleClient : System.ServiceModel.ClientBase<Fix33.digitalStorageDocStyle.IDigitalStorageDocStyle>, Fix33.digitalStorageDocStyle.IDigitalStorageDocStyle {
        
        public DigitalStorageDocStyleClient() {
        }
        
        public DigitalStorageDocStyleClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DigitalStorageDocStyleClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DigitalStorageDocStyleClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DigitalStorageDocStyleClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void CreateIndex(string guidSession, string guid, string optionalDestinyDirectory) {
            base.Channel.CreateIndex(guidSession, guid, optionalDestinyDirectory);
        }
        
        public System.Threading.Tasks.Task CreateIndexAsync(string guidSession, string guid, string optionalDestinyDirectory) {
            return base.Channel.CreateIndexAsync(guidSession, guid, optionalDestinyDirectory);
        }
        
        public void SetSecurityIndexMetadata(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity) {
            base.Channel.SetSecurityIndexMetadata(guidSession, indexSecurity);
        }
        
        public System.Threading.Tasks.Task SetSecurityIndexMetadataAsync(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity) {
            return base.Channel.SetSecurityIndexMetadataAsync(guidSession, indexSecurity);
        }
        
        public void DelSecurityIndexMetadata(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity) {
            base.Channel.DelSecurityIndexMetadata(guidSession, indexSecurity);
        }
        
        public System.Threading.Tasks.Task DelSecurityIndexMetadataAsync(string guidSession, Fix33.digitalStorageDocStyle.IndexSecurityMember indexSecurity) {
            return base.Channel.DelSecurityIndexMetadataAsync(guidSession, indexSecurity);
        }
        
        public void SetMetadataIndexSession(string guidSession, Fix33.digitalStorageDocStyle.IndexMetadata indexMetadata) {
            base.Channel.SetMetadataIndexSession(guidSession, indexMetadata);
        }
        
        public System.Threading.Tasks.Task SetMetadataIndexSessionAsync(string guidSession, Fix33.digitalStorageDocStyle.IndexMetadata indexMetadata) {
            return base.Channel.SetMetadataIndexSessionAsync(guidSession, indexMetadata);
        }
        
        public string IndexMerger(string guidSession, string indexSource, string indexDestination, bool includeMetadata) {
            return base.Channel.IndexMerger(guidSession, indexSource, indexDestination, includeMetadata);
        }
        
        public System.Threading.Tasks.Task<string> IndexMergerAsync(string guidSession, string indexSource, string indexDestination, bool includeMetadata) {
            return base.Channel.IndexMergerAsync(guidSession, indexSource, indexDestination, includeMetadata);
        }
        
        public string IndexMerger_out(string guid) {
            return base.Channel.IndexMerger_out(guid);
        }
        
        public System.Threading.Tasks.Task<string> IndexMerger_outAsync(string guid) {
            return base.Channel.IndexMerger_outAsync(guid);
        }
        
        public bool DeleteStorage(string name, string session) {
            return base.Channel.DeleteStorage(name, session);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteStorageAsync(string name, string session) {
            return base.Channel.DeleteStorageAsync(name, session);
        }
        
        public string SetCertificate(string guidSession, string cer, string key, string password) {
            return base.Channel.SetCertificate(guidSession, cer, key, password);
        }
        
        public System.Threading.Tasks.Task<string> SetCertificateAsync(string guidSession, string cer, string key, string password) {
            return base.Channel.SetCertificateAsync(guidSession, cer, key, password);
        }
        
        public string SetCertificateWithRFC(string guidSession, string cer, string key, string password, string rfc) {
            return base.Channel.SetCertificateWithRFC(guidSession, cer, key, password, rfc);
        }
        
        public System.Threading.Tasks.Task<string> SetCertificateWithRFCAsync(string guidSession, string cer, string key, string password, string rfc) {
            return base.Channel.SetCertificateWithRFCAsync(guidSession, cer, key, password, rfc);
        }
        
        public Fix33.digitalStorageDocStyle.CertificateInfo GetCertificateInfo(string guidSession, string guidCertificate) {
            return base.Channel.GetCertificateInfo(guidSession, guidCertificate);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.CertificateInfo> GetCertificateInfoAsync(string guidSession, string guidCertificate) {
            return base.Channel.GetCertificateInfoAsync(guidSession, guidCertificate);
        }
        
        public Fix33.digitalStorageDocStyle.ActualStatus GetActualDocumentStatus(string guidSession, string guidDocument) {
            return base.Channel.GetActualDocumentStatus(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.ActualStatus> GetActualDocumentStatusAsync(string guidSession, string guidDocument) {
            return base.Channel.GetActualDocumentStatusAsync(guidSession, guidDocument);
        }
        
        public void DeleteDocumentCFDI(string guidSession, string guidDocument) {
            base.Channel.DeleteDocumentCFDI(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task DeleteDocumentCFDIAsync(string guidSession, string guidDocument) {
            return base.Channel.DeleteDocumentCFDIAsync(guidSession, guidDocument);
        }
        
        public string BackupIndex(string guidSession, string backUpPath, bool addBakFile, string configFilePath) {
            return base.Channel.BackupIndex(guidSession, backUpPath, addBakFile, configFilePath);
        }
        
        public System.Threading.Tasks.Task<string> BackupIndexAsync(string guidSession, string backUpPath, bool addBakFile, string configFilePath) {
            return base.Channel.BackupIndexAsync(guidSession, backUpPath, addBakFile, configFilePath);
        }
        
        public string ExtractZip(string guidSession, string pathSource, string restorePath) {
            return base.Channel.ExtractZip(guidSession, pathSource, restorePath);
        }
        
        public System.Threading.Tasks.Task<string> ExtractZipAsync(string guidSession, string pathSource, string restorePath) {
            return base.Channel.ExtractZipAsync(guidSession, pathSource, restorePath);
        }
        
        public string RestoreIndex(string guidSession, string sourceIndexPath) {
            return base.Channel.RestoreIndex(guidSession, sourceIndexPath);
        }
        
        public System.Threading.Tasks.Task<string> RestoreIndexAsync(string guidSession, string sourceIndexPath) {
            return base.Channel.RestoreIndexAsync(guidSession, sourceIndexPath);
        }
        
        public Fix33.digitalStorageDocStyle.GetBackupRestoreStatusResponseGetBackupRestoreStatusResult GetBackupRestoreStatus(string guidSession, string guidProcess, double progress) {
            return base.Channel.GetBackupRestoreStatus(guidSession, guidProcess, progress);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.GetBackupRestoreStatusResponseGetBackupRestoreStatusResult> GetBackupRestoreStatusAsync(string guidSession, string guidProcess, double progress) {
            return base.Channel.GetBackupRestoreStatusAsync(guidSession, guidProcess, progress);
        }
        
        public void SetMetadataApp(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type, string value) {
            base.Channel.SetMetadataApp(guidSession, guidDocument, type, value);
        }
        
        public System.Threading.Tasks.Task SetMetadataAppAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type, string value) {
            return base.Channel.SetMetadataAppAsync(guidSession, guidDocument, type, value);
        }
        
        public void SetMetadataAppNominas(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas value) {
            base.Channel.SetMetadataAppNominas(guidSession, guidDocument, value);
        }
        
        public System.Threading.Tasks.Task SetMetadataAppNominasAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas value) {
            return base.Channel.SetMetadataAppNominasAsync(guidSession, guidDocument, value);
        }
        
        public void SetMetadataAppNominas2(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas2 additionalNominas2) {
            base.Channel.SetMetadataAppNominas2(guidSession, guidDocument, additionalNominas2);
        }
        
        public System.Threading.Tasks.Task SetMetadataAppNominas2Async(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.AdditionalNominas2 additionalNominas2) {
            return base.Channel.SetMetadataAppNominas2Async(guidSession, guidDocument, additionalNominas2);
        }
        
        public string GetMetadataApp(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type) {
            return base.Channel.GetMetadataApp(guidSession, guidDocument, type);
        }
        
        public System.Threading.Tasks.Task<string> GetMetadataAppAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataAppType type) {
            return base.Channel.GetMetadataAppAsync(guidSession, guidDocument, type);
        }
        
        public Fix33.digitalStorageDocStyle.AdditionalNominas GetMetadataAppNominas(string guidSession, string guidDocument) {
            return base.Channel.GetMetadataAppNominas(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.AdditionalNominas> GetMetadataAppNominasAsync(string guidSession, string guidDocument) {
            return base.Channel.GetMetadataAppNominasAsync(guidSession, guidDocument);
        }
        
        public Fix33.digitalStorageDocStyle.AdditionalNominas2 GetMetadataAppNominas2(string guidSession, string guidDocument) {
            return base.Channel.GetMetadataAppNominas2(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.AdditionalNominas2> GetMetadataAppNominas2Async(string guidSession, string guidDocument) {
            return base.Channel.GetMetadataAppNominas2Async(guidSession, guidDocument);
        }
        
        public Fix33.digitalStorageDocStyle.IndexMetadata GetMetadataIndexSession(string guidSession, string guid) {
            return base.Channel.GetMetadataIndexSession(guidSession, guid);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.IndexMetadata> GetMetadataIndexSessionAsync(string guidSession, string guid) {
            return base.Channel.GetMetadataIndexSessionAsync(guidSession, guid);
        }
        
        public Fix33.digitalStorageDocStyle.IndexSecurityMember[] GetSecurityIndexSession(string guidSession, string index) {
            return base.Channel.GetSecurityIndexSession(guidSession, index);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.IndexSecurityMember[]> GetSecurityIndexSessionAsync(string guidSession, string index) {
            return base.Channel.GetSecurityIndexSessionAsync(guidSession, index);
        }
        
        public Fix33.digitalStorageDocStyle.Comprobante GetComprobanteCFDIByUUID(string guidSession, string uuidDocument) {
            return base.Channel.GetComprobanteCFDIByUUID(guidSession, uuidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Comprobante> GetComprobanteCFDIByUUIDAsync(string guidSession, string uuidDocument) {
            return base.Channel.GetComprobanteCFDIByUUIDAsync(guidSession, uuidDocument);
        }
        
        public Fix33.digitalStorageDocStyle.Acuse GetAcuse(string guidSession, string guidDocument) {
            return base.Channel.GetAcuse(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Acuse> GetAcuseAsync(string guidSession, string guidDocument) {
            return base.Channel.GetAcuseAsync(guidSession, guidDocument);
        }
        
        public string SetReferencesByTerm(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term) {
            return base.Channel.SetReferencesByTerm(guidSession, references, term);
        }
        
        public System.Threading.Tasks.Task<string> SetReferencesByTermAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term) {
            return base.Channel.SetReferencesByTermAsync(guidSession, references, term);
        }
        
        public Fix33.digitalStorageDocStyle.BooleanStatusResult[] SetReferencesByTermSync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term) {
            return base.Channel.SetReferencesByTermSync(guidSession, references, term);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.BooleanStatusResult[]> SetReferencesByTermSyncAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references, string term) {
            return base.Channel.SetReferencesByTermSyncAsync(guidSession, references, term);
        }
        
        public bool NeedsIndexUpdateVersion(string index) {
            return base.Channel.NeedsIndexUpdateVersion(index);
        }
        
        public System.Threading.Tasks.Task<bool> NeedsIndexUpdateVersionAsync(string index) {
            return base.Channel.NeedsIndexUpdateVersionAsync(index);
        }
        
        public void IndexUpdateVersion(string index) {
            base.Channel.IndexUpdateVersion(index);
        }
        
        public System.Threading.Tasks.Task IndexUpdateVersionAsync(string index) {
            return base.Channel.IndexUpdateVersionAsync(index);
        }
        
        public string GetProcessStatus(string index) {
            return base.Channel.GetProcessStatus(index);
        }
        
        public System.Threading.Tasks.Task<string> GetProcessStatusAsync(string index) {
            return base.Channel.GetProcessStatusAsync(index);
        }
        
        public void RemoveReference(string guidSession, string guidDocument, string guidReference) {
            base.Channel.RemoveReference(guidSession, guidDocument, guidReference);
        }
        
        public System.Threading.Tasks.Task RemoveReferenceAsync(string guidSession, string guidDocument, string guidReference) {
            return base.Channel.RemoveReferenceAsync(guidSession, guidDocument, guidReference);
        }
        
        public void RemoveAllReferencesByGuid(string guidSession, string[] references) {
            base.Channel.RemoveAllReferencesByGuid(guidSession, references);
        }
        
        public System.Threading.Tasks.Task RemoveAllReferencesByGuidAsync(string guidSession, string[] references) {
            return base.Channel.RemoveAllReferencesByGuidAsync(guidSession, references);
        }
        
        public void RemoveAllReferenceByGuid(string guidSession, string guidReference) {
            base.Channel.RemoveAllReferenceByGuid(guidSession, guidReference);
        }
        
        public System.Threading.Tasks.Task RemoveAllReferenceByGuidAsync(string guidSession, string guidReference) {
            return base.Channel.RemoveAllReferenceByGuidAsync(guidSession, guidReference);
        }
        
        public void RemoveAllReferencesByApplication(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefApplicationType1 appType) {
            base.Channel.RemoveAllReferencesByApplication(guidSession, appType);
        }
        
        public System.Threading.Tasks.Task RemoveAllReferencesByApplicationAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefApplicationType1 appType) {
            return base.Channel.RemoveAllReferencesByApplicationAsync(guidSession, appType);
        }
        
        public int GetAssociatedDocumentsCount(string guidSession, string guidReference) {
            return base.Channel.GetAssociatedDocumentsCount(guidSession, guidReference);
        }
        
        public System.Threading.Tasks.Task<int> GetAssociatedDocumentsCountAsync(string guidSession, string guidReference) {
            return base.Channel.GetAssociatedDocumentsCountAsync(guidSession, guidReference);
        }
        
        public Fix33.digitalStorageDocStyle.DocumentRef[] GetAssociatedDocumentsPaging(string guidSession, string guidReference, Fix33.digitalStorageDocStyle.Paging paging, string sortKeyword, bool SortReverse, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType) {
            return base.Channel.GetAssociatedDocumentsPaging(guidSession, guidReference, paging, sortKeyword, SortReverse, sortFieldType);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.DocumentRef[]> GetAssociatedDocumentsPagingAsync(string guidSession, string guidReference, Fix33.digitalStorageDocStyle.Paging paging, string sortKeyword, bool SortReverse, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType) {
            return base.Channel.GetAssociatedDocumentsPagingAsync(guidSession, guidReference, paging, sortKeyword, SortReverse, sortFieldType);
        }
        
        public Fix33.digitalStorageDocStyle.Comprobante GetComprobanteCFDI(string guidSession, string guidDocument) {
            return base.Channel.GetComprobanteCFDI(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Comprobante> GetComprobanteCFDIAsync(string guidSession, string guidDocument) {
            return base.Channel.GetComprobanteCFDIAsync(guidSession, guidDocument);
        }
        
        public Fix33.digitalStorageDocStyle.Comprobante1 GetComprobanteCFD(string guidSession, string guidDocument) {
            return base.Channel.GetComprobanteCFD(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.Comprobante1> GetComprobanteCFDAsync(string guidSession, string guidDocument) {
            return base.Channel.GetComprobanteCFDAsync(guidSession, guidDocument);
        }
        
        public Fix33.digitalStorageDocStyle.MetadataDocumentRef[] GetDocumentRefs(string guidSession, string guidDocument) {
            return base.Channel.GetDocumentRefs(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.MetadataDocumentRef[]> GetDocumentRefsAsync(string guidSession, string guidDocument) {
            return base.Channel.GetDocumentRefsAsync(guidSession, guidDocument);
        }
        
        public Fix33.digitalStorageDocStyle.StorageBasicInfo[] GetListStorageInfo(string guidSession) {
            return base.Channel.GetListStorageInfo(guidSession);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.StorageBasicInfo[]> GetListStorageInfoAsync(string guidSession) {
            return base.Channel.GetListStorageInfoAsync(guidSession);
        }
        
        public string GetXMLDocument(string guidSession, string guidDocument) {
            return base.Channel.GetXMLDocument(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<string> GetXMLDocumentAsync(string guidSession, string guidDocument) {
            return base.Channel.GetXMLDocumentAsync(guidSession, guidDocument);
        }
        
        public bool IndexExists(string index) {
            return base.Channel.IndexExists(index);
        }
        
        public System.Threading.Tasks.Task<bool> IndexExistsAsync(string index) {
            return base.Channel.IndexExistsAsync(index);
        }
        
        public bool IsAssociated(string guidSession, string guidDocument) {
            return base.Channel.IsAssociated(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<bool> IsAssociatedAsync(string guidSession, string guidDocument) {
            return base.Channel.IsAssociatedAsync(guidSession, guidDocument);
        }
        
        public void UnLockedBySession(string guidSession) {
            base.Channel.UnLockedBySession(guidSession);
        }
        
        public System.Threading.Tasks.Task UnLockedBySessionAsync(string guidSession) {
            return base.Channel.UnLockedBySessionAsync(guidSession);
        }
        
        public void LockedBySession(string guidSession) {
            base.Channel.LockedBySession(guidSession);
        }
        
        public System.Threading.Tasks.Task LockedBySessionAsync(string guidSession) {
            return base.Channel.LockedBySessionAsync(guidSession);
        }
        
        public void RemoveMetadataApps(string guidSession, string[] guidDocuments, Fix33.digitalStorageDocStyle.MetadataAppType type) {
            base.Channel.RemoveMetadataApps(guidSession, guidDocuments, type);
        }
        
        public System.Threading.Tasks.Task RemoveMetadataAppsAsync(string guidSession, string[] guidDocuments, Fix33.digitalStorageDocStyle.MetadataAppType type) {
            return base.Channel.RemoveMetadataAppsAsync(guidSession, guidDocuments, type);
        }
        
        public void SetMetadataApps(string guidSession, Fix33.digitalStorageDocStyle.MetadataAppObj[] apps) {
            base.Channel.SetMetadataApps(guidSession, apps);
        }
        
        public System.Threading.Tasks.Task SetMetadataAppsAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataAppObj[] apps) {
            return base.Channel.SetMetadataAppsAsync(guidSession, apps);
        }
        
        public void SetReference(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataDocumentRef reference) {
            base.Channel.SetReference(guidSession, guidDocument, reference);
        }
        
        public System.Threading.Tasks.Task SetReferenceAsync(string guidSession, string guidDocument, Fix33.digitalStorageDocStyle.MetadataDocumentRef reference) {
            return base.Channel.SetReferenceAsync(guidSession, guidDocument, reference);
        }
        
        public void SetReferences(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references) {
            base.Channel.SetReferences(guidSession, references);
        }
        
        public System.Threading.Tasks.Task SetReferencesAsync(string guidSession, Fix33.digitalStorageDocStyle.MetadataDocumentRefs[] references) {
            return base.Channel.SetReferencesAsync(guidSession, references);
        }
        
        public Fix33.digitalStorageDocStyle.PVResultHeader SearchDocumentDSLDocument(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType) {
            return base.Channel.SearchDocumentDSLDocument(guidSession, keyword, from, to, sortkeyword, sortAsc, sortFieldType, viewType);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.PVResultHeader> SearchDocumentDSLDocumentAsync(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType) {
            return base.Channel.SearchDocumentDSLDocumentAsync(guidSession, keyword, from, to, sortkeyword, sortAsc, sortFieldType, viewType);
        }
        
        public decimal GetSumTotalField(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType) {
            return base.Channel.GetSumTotalField(guidSession, keyword, from, to, sortkeyword, sortAsc, sortFieldType, viewType);
        }
        
        public System.Threading.Tasks.Task<decimal> GetSumTotalFieldAsync(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, Fix33.digitalStorageDocStyle.SortFieldType sortFieldType, Fix33.digitalStorageDocStyle.ViewType viewType) {
            return base.Channel.GetSumTotalFieldAsync(guidSession, keyword, from, to, sortkeyword, sortAsc, sortFieldType, viewType);
        }
        
        public Fix33.digitalStorageDocStyle.MetadataType GetDocumentType(string guidSession, string guidDocument) {
            return base.Channel.GetDocumentType(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.MetadataType> GetDocumentTypeAsync(string guidSession, string guidDocument) {
            return base.Channel.GetDocumentTypeAsync(guidSession, guidDocument);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Fix33.digitalStorageDocStyle.GetDocumentFieldValuesResponse Fix33.digitalStorageDocStyle.IDigitalStorageDocStyle.GetDocumentFieldValues(Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest request) {
            return base.Channel.GetDocumentFieldValues(request);
        }
        
        public string[][] GetDocumentFieldValues(string guidSession, string keyField, string[] keyValueList, string[] fieldList) {
            Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest inValue = new Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest();
            inValue.guidSession = guidSession;
            inValue.keyField = keyField;
            inValue.keyValueList = keyValueList;
            inValue.fieldList = fieldList;
            Fix33.digitalStorageDocStyle.GetDocumentFieldValuesResponse retVal = ((Fix33.digitalStorageDocStyle.IDigitalStorageDocStyle)(this)).GetDocumentFieldValues(inValue);
            return retVal.GetDocumentFieldValuesResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.GetDocumentFieldValuesResponse> Fix33.digitalStorageDocStyle.IDigitalStorageDocStyle.GetDocumentFieldValuesAsync(Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest request) {
            return base.Channel.GetDocumentFieldValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.digitalStorageDocStyle.GetDocumentFieldValuesResponse> GetDocumentFieldValuesAsync(string guidSession, string keyField, string[] keyValueList, string[] fieldList) {
            Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest inValue = new Fix33.digitalStorageDocStyle.GetDocumentFieldValuesRequest();
            inValue.guidSession = guidSession;
            inValue.keyField = keyField;
            inValue.keyValueList = keyValueList;
            inValue.fieldList = fieldList;
            return ((Fix33.digitalStorageDocStyle.IDigitalStorageDocStyle)(this)).GetDocumentFieldValuesAsync(inValue);
        }
    }
}
