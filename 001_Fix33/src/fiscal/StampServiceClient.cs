namespace Fix33.fiscal {
    using Fix33.fiscalDocStyle;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StampServiceClient : System.ServiceModel.ClientBase<Fix33.fiscal.IStampService>, Fix33.fiscal.IStampService {
        
        public StampServiceClient() {
        }
        
        public StampServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StampServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StampServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StampServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Stamping(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo) {
            return base.Channel.Stamping(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo);
        }
        
        public System.Threading.Tasks.Task<string> StampingAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo) {
            return base.Channel.StampingAsync(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo);
        }
        
        public string StampingBase(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value) {
            return base.Channel.StampingBase(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo, value);
        }
        
        public System.Threading.Tasks.Task<string> StampingBaseAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value) {
            return base.Channel.StampingBaseAsync(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo, value);
        }
        
        public string StampingBaseComercial(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value) {
            return base.Channel.StampingBaseComercial(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo, value);
        }
        
        public System.Threading.Tasks.Task<string> StampingBaseComercialAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value) {
            return base.Channel.StampingBaseComercialAsync(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo, value);
        }
        
        public string Issue(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante) {
            return base.Channel.Issue(guidSession, guidCertificate, password, guidDocument, comprobante);
        }
        
        public System.Threading.Tasks.Task<string> IssueAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante) {
            return base.Channel.IssueAsync(guidSession, guidCertificate, password, guidDocument, comprobante);
        }
        
        public string IssueBase(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante) {
            return base.Channel.IssueBase(guidSession, guidCertificate, password, guidDocument, comprobante);
        }
        
        public System.Threading.Tasks.Task<string> IssueBaseAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante) {
            return base.Channel.IssueBaseAsync(guidSession, guidCertificate, password, guidDocument, comprobante);
        }
        
        public string CancelStamping(string guidSession, string guidCertificate, string password, Cancelacion cancelacion) {
            return base.Channel.CancelStamping(guidSession, guidCertificate, password, cancelacion);
        }
        
        public System.Threading.Tasks.Task<string> CancelStampingAsync(string guidSession, string guidCertificate, string password, Cancelacion cancelacion) {
            return base.Channel.CancelStampingAsync(guidSession, guidCertificate, password, cancelacion);
        }
        
        public string CancelStampingBase(string guidSession, string guidCertificate, string password, Cancelacion cancelacion) {
            return base.Channel.CancelStampingBase(guidSession, guidCertificate, password, cancelacion);
        }
        
        public System.Threading.Tasks.Task<string> CancelStampingBaseAsync(string guidSession, string guidCertificate, string password, Cancelacion cancelacion) {
            return base.Channel.CancelStampingBaseAsync(guidSession, guidCertificate, password, cancelacion);
        }
        
        public Fix33.fiscal.QueueProgress GetProgressSetDocuments(string guidSession, string guidQueue) {
            return base.Channel.GetProgressSetDocuments(guidSession, guidQueue);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.QueueProgress> GetProgressSetDocumentsAsync(string guidSession, string guidQueue) {
            return base.Channel.GetProgressSetDocumentsAsync(guidSession, guidQueue);
        }
        
        public System.DateTime GetCurrenPactDateTime(string guidSession) {
            return base.Channel.GetCurrenPactDateTime(guidSession);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> GetCurrenPactDateTimeAsync(string guidSession) {
            return base.Channel.GetCurrenPactDateTimeAsync(guidSession);
        }
        
        public string GetSello(string guidSession, string guidDocument) {
            return base.Channel.GetSello(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<string> GetSelloAsync(string guidSession, string guidDocument) {
            return base.Channel.GetSelloAsync(guidSession, guidDocument);
        }
        
        public string GetOriginalString(string guidSession, string guidDocument, Fix33.fiscal.MetadataType documentType) {
            return base.Channel.GetOriginalString(guidSession, guidDocument, documentType);
        }
        
        public System.Threading.Tasks.Task<string> GetOriginalStringAsync(string guidSession, string guidDocument, Fix33.fiscal.MetadataType documentType) {
            return base.Channel.GetOriginalStringAsync(guidSession, guidDocument, documentType);
        }
        
        public Fix33.fiscal.TimbreFiscalDigital GetTimbre(string guidSession, string guidDocument) {
            return base.Channel.GetTimbre(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.TimbreFiscalDigital> GetTimbreAsync(string guidSession, string guidDocument) {
            return base.Channel.GetTimbreAsync(guidSession, guidDocument);
        }
        
        public Fix33.fiscal.ValidationDocument GetValidationDocument(string guidSession, string guidDocument) {
            return base.Channel.GetValidationDocument(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.ValidationDocument> GetValidationDocumentAsync(string guidSession, string guidDocument) {
            return base.Channel.GetValidationDocumentAsync(guidSession, guidDocument);
        }
        
        public bool HasValidationDocument(string guidSession, string guidDocument) {
            return base.Channel.HasValidationDocument(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<bool> HasValidationDocumentAsync(string guidSession, string guidDocument) {
            return base.Channel.HasValidationDocumentAsync(guidSession, guidDocument);
        }
        
        public void LockCertificate(string guidSession, string guidCertificate, bool lockDocument) {
            base.Channel.LockCertificate(guidSession, guidCertificate, lockDocument);
        }
        
        public System.Threading.Tasks.Task LockCertificateAsync(string guidSession, string guidCertificate, bool lockDocument) {
            return base.Channel.LockCertificateAsync(guidSession, guidCertificate, lockDocument);
        }
        
        public Fix33.fiscal.InformationList getStatusMetadataInfo(string NameList) {
            return base.Channel.getStatusMetadataInfo(NameList);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.InformationList> getStatusMetadataInfoAsync(string NameList) {
            return base.Channel.getStatusMetadataInfoAsync(NameList);
        }
        
        public void startDownloadList(string NameList) {
            base.Channel.startDownloadList(NameList);
        }
        
        public System.Threading.Tasks.Task startDownloadListAsync(string NameList) {
            return base.Channel.startDownloadListAsync(NameList);
        }
        
        public string SetDocuments(string guidSession, string objectPath) {
            return base.Channel.SetDocuments(guidSession, objectPath);
        }
        
        public System.Threading.Tasks.Task<string> SetDocumentsAsync(string guidSession, string objectPath) {
            return base.Channel.SetDocumentsAsync(guidSession, objectPath);
        }
        
        public string SetDocumentsIssued(string guidSession, string objectPath) {
            return base.Channel.SetDocumentsIssued(guidSession, objectPath);
        }
        
        public System.Threading.Tasks.Task<string> SetDocumentsIssuedAsync(string guidSession, string objectPath) {
            return base.Channel.SetDocumentsIssuedAsync(guidSession, objectPath);
        }
        
        public string SetDocumentsWithStatus(string guidSession, string objectPath, string metadataStatus) {
            return base.Channel.SetDocumentsWithStatus(guidSession, objectPath, metadataStatus);
        }
        
        public System.Threading.Tasks.Task<string> SetDocumentsWithStatusAsync(string guidSession, string objectPath, string metadataStatus) {
            return base.Channel.SetDocumentsWithStatusAsync(guidSession, objectPath, metadataStatus);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.SetDocument_XMLResponse Fix33.fiscal.IStampService.SetDocument_XML(Fix33.fiscal.SetDocument_XMLRequest request) {
            return base.Channel.SetDocument_XML(request);
        }
        
        public Fix33.fiscal.ValidationDocument[] SetDocument_XML(string guidSession, Fix33.fiscal.UploadDocument document) {
            Fix33.fiscal.SetDocument_XMLRequest inValue = new Fix33.fiscal.SetDocument_XMLRequest();
            inValue.guidSession = guidSession;
            inValue.document = document;
            Fix33.fiscal.SetDocument_XMLResponse retVal = ((Fix33.fiscal.IStampService)(this)).SetDocument_XML(inValue);
            return retVal.SetDocument_XMLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocument_XMLResponse> Fix33.fiscal.IStampService.SetDocument_XMLAsync(Fix33.fiscal.SetDocument_XMLRequest request) {
            return base.Channel.SetDocument_XMLAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.SetDocument_XMLResponse> SetDocument_XMLAsync(string guidSession, Fix33.fiscal.UploadDocument document) {
            Fix33.fiscal.SetDocument_XMLRequest inValue = new Fix33.fiscal.SetDocument_XMLRequest();
            inValue.guidSession = guidSession;
            inValue.document = document;
            return ((Fix33.fiscal.IStampService)(this)).SetDocument_XMLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessResponse Fix33.fiscal.IStampService.SetDocument_XML_SetMetadataChargingProcess(Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest request) {
            return base.Channel.SetDocument_XML_SetMetadataChargingProcess(request);
        }
        
        public Fix33.fiscal.ValidationDocument[] SetDocument_XML_SetMetadataChargingProcess(string guidSession, Fix33.fiscal.UploadDocument document, Fix33.fiscal.MetadataChargingProcess metaData) {
            Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest inValue = new Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest();
            inValue.guidSession = guidSession;
            inValue.document = document;
            inValue.metaData = metaData;
            Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessResponse retVal = ((Fix33.fiscal.IStampService)(this)).SetDocument_XML_SetMetadataChargingProcess(inValue);
            return retVal.SetDocument_XML_SetMetadataChargingProcessResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessResponse> Fix33.fiscal.IStampService.SetDocument_XML_SetMetadataChargingProcessAsync(Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest request) {
            return base.Channel.SetDocument_XML_SetMetadataChargingProcessAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessResponse> SetDocument_XML_SetMetadataChargingProcessAsync(string guidSession, Fix33.fiscal.UploadDocument document, Fix33.fiscal.MetadataChargingProcess metaData) {
            Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest inValue = new Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest();
            inValue.guidSession = guidSession;
            inValue.document = document;
            inValue.metaData = metaData;
            return ((Fix33.fiscal.IStampService)(this)).SetDocument_XML_SetMetadataChargingProcessAsync(inValue);
        }
        
        public string SetDocuments_web(string guidSession, string objectPath, int isIssued, Fix33.fiscal.MetadataChargingProcess metaData) {
            return base.Channel.SetDocuments_web(guidSession, objectPath, isIssued, metaData);
        }
        
        public System.Threading.Tasks.Task<string> SetDocuments_webAsync(string guidSession, string objectPath, int isIssued, Fix33.fiscal.MetadataChargingProcess metaData) {
            return base.Channel.SetDocuments_webAsync(guidSession, objectPath, isIssued, metaData);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.SetDocuments_outResponse Fix33.fiscal.IStampService.SetDocuments_out(Fix33.fiscal.SetDocuments_outRequest request) {
            return base.Channel.SetDocuments_out(request);
        }
        
        public Fix33.fiscal.ValidationDocument[] SetDocuments_out(string guid) {
            Fix33.fiscal.SetDocuments_outRequest inValue = new Fix33.fiscal.SetDocuments_outRequest();
            inValue.guid = guid;
            Fix33.fiscal.SetDocuments_outResponse retVal = ((Fix33.fiscal.IStampService)(this)).SetDocuments_out(inValue);
            return retVal.SetDocuments_outResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocuments_outResponse> Fix33.fiscal.IStampService.SetDocuments_outAsync(Fix33.fiscal.SetDocuments_outRequest request) {
            return base.Channel.SetDocuments_outAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.SetDocuments_outResponse> SetDocuments_outAsync(string guid) {
            Fix33.fiscal.SetDocuments_outRequest inValue = new Fix33.fiscal.SetDocuments_outRequest();
            inValue.guid = guid;
            return ((Fix33.fiscal.IStampService)(this)).SetDocuments_outAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.SetDocumentsMetadataStreaming_outResponse Fix33.fiscal.IStampService.SetDocumentsMetadataStreaming_out(Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest request) {
            return base.Channel.SetDocumentsMetadataStreaming_out(request);
        }
        
        public Fix33.fiscal.ValidationDocument[] SetDocumentsMetadataStreaming_out(string guid) {
            Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest inValue = new Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest();
            inValue.guid = guid;
            Fix33.fiscal.SetDocumentsMetadataStreaming_outResponse retVal = ((Fix33.fiscal.IStampService)(this)).SetDocumentsMetadataStreaming_out(inValue);
            return retVal.SetDocumentsMetadataStreaming_outResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocumentsMetadataStreaming_outResponse> Fix33.fiscal.IStampService.SetDocumentsMetadataStreaming_outAsync(Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest request) {
            return base.Channel.SetDocumentsMetadataStreaming_outAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.SetDocumentsMetadataStreaming_outResponse> SetDocumentsMetadataStreaming_outAsync(string guid) {
            Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest inValue = new Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest();
            inValue.guid = guid;
            return ((Fix33.fiscal.IStampService)(this)).SetDocumentsMetadataStreaming_outAsync(inValue);
        }
        
        public string SetDocumentsMetadataStreaming(System.IO.Stream stream) {
            return base.Channel.SetDocumentsMetadataStreaming(stream);
        }
        
        public System.Threading.Tasks.Task<string> SetDocumentsMetadataStreamingAsync(System.IO.Stream stream) {
            return base.Channel.SetDocumentsMetadataStreamingAsync(stream);
        }
        
        public bool ValidateCertificatePassword(string guidSession, string guidCertificate, string password, string rfc) {
            return base.Channel.ValidateCertificatePassword(guidSession, guidCertificate, password, rfc);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateCertificatePasswordAsync(string guidSession, string guidCertificate, string password, string rfc) {
            return base.Channel.ValidateCertificatePasswordAsync(guidSession, guidCertificate, password, rfc);
        }
        
        public bool ValidateCertificatePasswordBase(string guidSession, string guidCertificate, string password, string rfc) {
            return base.Channel.ValidateCertificatePasswordBase(guidSession, guidCertificate, password, rfc);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateCertificatePasswordBaseAsync(string guidSession, string guidCertificate, string password, string rfc) {
            return base.Channel.ValidateCertificatePasswordBaseAsync(guidSession, guidCertificate, password, rfc);
        }
        
        public Fix33.fiscalDocStyle.ValidationResult ValidateReceptionComprobante(string XmlComprobanteBase64, string RFC) {
            return base.Channel.ValidateReceptionComprobante(XmlComprobanteBase64, RFC);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationResult> ValidateReceptionComprobanteAsync(string XmlComprobanteBase64, string RFC) {
            return base.Channel.ValidateReceptionComprobanteAsync(XmlComprobanteBase64, RFC);
        }
        
        public Fix33.fiscalDocStyle.ValidationResult ValidateReceptionComprobanteIssued(string XmlComprobanteBase64, string RFC) {
            return base.Channel.ValidateReceptionComprobanteIssued(XmlComprobanteBase64, RFC);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationResult> ValidateReceptionComprobanteIssuedAsync(string XmlComprobanteBase64, string RFC) {
            return base.Channel.ValidateReceptionComprobanteIssuedAsync(XmlComprobanteBase64, RFC);
        }
        
        public Fix33.fiscalDocStyle.ValidationResult ValidateReceptionComprobanteWithoutValidation(string XmlComprobanteBase64, string RFC) {
            return base.Channel.ValidateReceptionComprobanteWithoutValidation(XmlComprobanteBase64, RFC);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationResult> ValidateReceptionComprobanteWithoutValidationAsync(string XmlComprobanteBase64, string RFC) {
            return base.Channel.ValidateReceptionComprobanteWithoutValidationAsync(XmlComprobanteBase64, RFC);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.GetDocFieldsUniqueInPeriodResponse Fix33.fiscal.IStampService.GetDocFieldsUniqueInPeriod(Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest request) {
            return base.Channel.GetDocFieldsUniqueInPeriod(request);
        }
        
        public Fix33.fiscal.MetadataField[] GetDocFieldsUniqueInPeriod(string guidSession, string[] fieldList, string rfc, string fromDate, string toDate) {
            Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest inValue = new Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest();
            inValue.guidSession = guidSession;
            inValue.fieldList = fieldList;
            inValue.rfc = rfc;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            Fix33.fiscal.GetDocFieldsUniqueInPeriodResponse retVal = ((Fix33.fiscal.IStampService)(this)).GetDocFieldsUniqueInPeriod(inValue);
            return retVal.GetDocFieldsUniqueInPeriodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.GetDocFieldsUniqueInPeriodResponse> Fix33.fiscal.IStampService.GetDocFieldsUniqueInPeriodAsync(Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest request) {
            return base.Channel.GetDocFieldsUniqueInPeriodAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.GetDocFieldsUniqueInPeriodResponse> GetDocFieldsUniqueInPeriodAsync(string guidSession, string[] fieldList, string rfc, string fromDate, string toDate) {
            Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest inValue = new Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest();
            inValue.guidSession = guidSession;
            inValue.fieldList = fieldList;
            inValue.rfc = rfc;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            return ((Fix33.fiscal.IStampService)(this)).GetDocFieldsUniqueInPeriodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.GetDocFieldsInPeriodResponse Fix33.fiscal.IStampService.GetDocFieldsInPeriod(Fix33.fiscal.GetDocFieldsInPeriodRequest request) {
            return base.Channel.GetDocFieldsInPeriod(request);
        }
        
        public string[] GetDocFieldsInPeriod(string guidSession, string fieldName, string rfc, string fromDate, string toDate, int fromDoc, int toDoc) {
            Fix33.fiscal.GetDocFieldsInPeriodRequest inValue = new Fix33.fiscal.GetDocFieldsInPeriodRequest();
            inValue.guidSession = guidSession;
            inValue.fieldName = fieldName;
            inValue.rfc = rfc;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            inValue.fromDoc = fromDoc;
            inValue.toDoc = toDoc;
            Fix33.fiscal.GetDocFieldsInPeriodResponse retVal = ((Fix33.fiscal.IStampService)(this)).GetDocFieldsInPeriod(inValue);
            return retVal.GetDocFieldsInPeriodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.GetDocFieldsInPeriodResponse> Fix33.fiscal.IStampService.GetDocFieldsInPeriodAsync(Fix33.fiscal.GetDocFieldsInPeriodRequest request) {
            return base.Channel.GetDocFieldsInPeriodAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.GetDocFieldsInPeriodResponse> GetDocFieldsInPeriodAsync(string guidSession, string fieldName, string rfc, string fromDate, string toDate, int fromDoc, int toDoc) {
            Fix33.fiscal.GetDocFieldsInPeriodRequest inValue = new Fix33.fiscal.GetDocFieldsInPeriodRequest();
            inValue.guidSession = guidSession;
            inValue.fieldName = fieldName;
            inValue.rfc = rfc;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            inValue.fromDoc = fromDoc;
            inValue.toDoc = toDoc;
            return ((Fix33.fiscal.IStampService)(this)).GetDocFieldsInPeriodAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscal.DocumentsExistResponse Fix33.fiscal.IStampService.DocumentsExist(Fix33.fiscal.DocumentsExistRequest request) {
            return base.Channel.DocumentsExist(request);
        }
        
        public string[] DocumentsExist(string guidSession, string[] uuidList) {
            Fix33.fiscal.DocumentsExistRequest inValue = new Fix33.fiscal.DocumentsExistRequest();
            inValue.guidSession = guidSession;
            inValue.uuidList = uuidList;
            Fix33.fiscal.DocumentsExistResponse retVal = ((Fix33.fiscal.IStampService)(this)).DocumentsExist(inValue);
            return retVal.DocumentsExistResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscal.DocumentsExistResponse> Fix33.fiscal.IStampService.DocumentsExistAsync(Fix33.fiscal.DocumentsExistRequest request) {
            return base.Channel.DocumentsExistAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscal.DocumentsExistResponse> DocumentsExistAsync(string guidSession, string[] uuidList) {
            Fix33.fiscal.DocumentsExistRequest inValue = new Fix33.fiscal.DocumentsExistRequest();
            inValue.guidSession = guidSession;
            inValue.uuidList = uuidList;
            return ((Fix33.fiscal.IStampService)(this)).DocumentsExistAsync(inValue);
        }
    }
}
