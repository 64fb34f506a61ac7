namespace Fix33.fiscal {
    using Fix33.fiscalDocStyle;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="fiscal.IStampService")]
    public interface IStampService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/Stamping", ReplyAction="http://tempuri.org/IStampService/StampingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Stamping(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/Stamping", ReplyAction="http://tempuri.org/IStampService/StampingResponse")]
        System.Threading.Tasks.Task<string> StampingAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/StampingBase", ReplyAction="http://tempuri.org/IStampService/StampingBaseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingBase(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/StampingBase", ReplyAction="http://tempuri.org/IStampService/StampingBaseResponse")]
        System.Threading.Tasks.Task<string> StampingBaseAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/StampingBaseComercial", ReplyAction="http://tempuri.org/IStampService/StampingBaseComercialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingBaseComercial(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/StampingBaseComercial", ReplyAction="http://tempuri.org/IStampService/StampingBaseComercialResponse")]
        System.Threading.Tasks.Task<string> StampingBaseComercialAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo, AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/Issue", ReplyAction="http://tempuri.org/IStampService/IssueResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Issue(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/Issue", ReplyAction="http://tempuri.org/IStampService/IssueResponse")]
        System.Threading.Tasks.Task<string> IssueAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/IssueBase", ReplyAction="http://tempuri.org/IStampService/IssueBaseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string IssueBase(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/IssueBase", ReplyAction="http://tempuri.org/IStampService/IssueBaseResponse")]
        System.Threading.Tasks.Task<string> IssueBaseAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante1 comprobante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/CancelStamping", ReplyAction="http://tempuri.org/IStampService/CancelStampingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CancelStamping(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/CancelStamping", ReplyAction="http://tempuri.org/IStampService/CancelStampingResponse")]
        System.Threading.Tasks.Task<string> CancelStampingAsync(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/CancelStampingBase", ReplyAction="http://tempuri.org/IStampService/CancelStampingBaseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CancelStampingBase(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/CancelStampingBase", ReplyAction="http://tempuri.org/IStampService/CancelStampingBaseResponse")]
        System.Threading.Tasks.Task<string> CancelStampingBaseAsync(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetProgressSetDocuments", ReplyAction="http://tempuri.org/IStampService/GetProgressSetDocumentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.QueueProgress GetProgressSetDocuments(string guidSession, string guidQueue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetProgressSetDocuments", ReplyAction="http://tempuri.org/IStampService/GetProgressSetDocumentsResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.QueueProgress> GetProgressSetDocumentsAsync(string guidSession, string guidQueue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetCurrenPactDateTime", ReplyAction="http://tempuri.org/IStampService/GetCurrenPactDateTimeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetCurrenPactDateTime(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetCurrenPactDateTime", ReplyAction="http://tempuri.org/IStampService/GetCurrenPactDateTimeResponse")]
        System.Threading.Tasks.Task<System.DateTime> GetCurrenPactDateTimeAsync(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetSello", ReplyAction="http://tempuri.org/IStampService/GetSelloResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetSello(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetSello", ReplyAction="http://tempuri.org/IStampService/GetSelloResponse")]
        System.Threading.Tasks.Task<string> GetSelloAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetOriginalString", ReplyAction="http://tempuri.org/IStampService/GetOriginalStringResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetOriginalString(string guidSession, string guidDocument, Fix33.fiscal.MetadataType documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetOriginalString", ReplyAction="http://tempuri.org/IStampService/GetOriginalStringResponse")]
        System.Threading.Tasks.Task<string> GetOriginalStringAsync(string guidSession, string guidDocument, Fix33.fiscal.MetadataType documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetTimbre", ReplyAction="http://tempuri.org/IStampService/GetTimbreResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.TimbreFiscalDigital GetTimbre(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetTimbre", ReplyAction="http://tempuri.org/IStampService/GetTimbreResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.TimbreFiscalDigital> GetTimbreAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetValidationDocument", ReplyAction="http://tempuri.org/IStampService/GetValidationDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.ValidationDocument GetValidationDocument(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetValidationDocument", ReplyAction="http://tempuri.org/IStampService/GetValidationDocumentResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.ValidationDocument> GetValidationDocumentAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/HasValidationDocument", ReplyAction="http://tempuri.org/IStampService/HasValidationDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool HasValidationDocument(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/HasValidationDocument", ReplyAction="http://tempuri.org/IStampService/HasValidationDocumentResponse")]
        System.Threading.Tasks.Task<bool> HasValidationDocumentAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/LockCertificate", ReplyAction="http://tempuri.org/IStampService/LockCertificateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void LockCertificate(string guidSession, string guidCertificate, bool lockDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/LockCertificate", ReplyAction="http://tempuri.org/IStampService/LockCertificateResponse")]
        System.Threading.Tasks.Task LockCertificateAsync(string guidSession, string guidCertificate, bool lockDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/getStatusMetadataInfo", ReplyAction="http://tempuri.org/IStampService/getStatusMetadataInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.InformationList getStatusMetadataInfo(string NameList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/getStatusMetadataInfo", ReplyAction="http://tempuri.org/IStampService/getStatusMetadataInfoResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.InformationList> getStatusMetadataInfoAsync(string NameList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/startDownloadList", ReplyAction="http://tempuri.org/IStampService/startDownloadListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void startDownloadList(string NameList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/startDownloadList", ReplyAction="http://tempuri.org/IStampService/startDownloadListResponse")]
        System.Threading.Tasks.Task startDownloadListAsync(string NameList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocuments", ReplyAction="http://tempuri.org/IStampService/SetDocumentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetDocuments(string guidSession, string objectPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocuments", ReplyAction="http://tempuri.org/IStampService/SetDocumentsResponse")]
        System.Threading.Tasks.Task<string> SetDocumentsAsync(string guidSession, string objectPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsIssued", ReplyAction="http://tempuri.org/IStampService/SetDocumentsIssuedResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetDocumentsIssued(string guidSession, string objectPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsIssued", ReplyAction="http://tempuri.org/IStampService/SetDocumentsIssuedResponse")]
        System.Threading.Tasks.Task<string> SetDocumentsIssuedAsync(string guidSession, string objectPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsWithStatus", ReplyAction="http://tempuri.org/IStampService/SetDocumentsWithStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetDocumentsWithStatus(string guidSession, string objectPath, string metadataStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsWithStatus", ReplyAction="http://tempuri.org/IStampService/SetDocumentsWithStatusResponse")]
        System.Threading.Tasks.Task<string> SetDocumentsWithStatusAsync(string guidSession, string objectPath, string metadataStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocument_XML", ReplyAction="http://tempuri.org/IStampService/SetDocument_XMLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.SetDocument_XMLResponse SetDocument_XML(Fix33.fiscal.SetDocument_XMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocument_XML", ReplyAction="http://tempuri.org/IStampService/SetDocument_XMLResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocument_XMLResponse> SetDocument_XMLAsync(Fix33.fiscal.SetDocument_XMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocument_XML_SetMetadataChargingProcess", ReplyAction="http://tempuri.org/IStampService/SetDocument_XML_SetMetadataChargingProcessResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessResponse SetDocument_XML_SetMetadataChargingProcess(Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocument_XML_SetMetadataChargingProcess", ReplyAction="http://tempuri.org/IStampService/SetDocument_XML_SetMetadataChargingProcessResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessResponse> SetDocument_XML_SetMetadataChargingProcessAsync(Fix33.fiscal.SetDocument_XML_SetMetadataChargingProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocuments_web", ReplyAction="http://tempuri.org/IStampService/SetDocuments_webResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetDocuments_web(string guidSession, string objectPath, int isIssued, Fix33.fiscal.MetadataChargingProcess metaData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocuments_web", ReplyAction="http://tempuri.org/IStampService/SetDocuments_webResponse")]
        System.Threading.Tasks.Task<string> SetDocuments_webAsync(string guidSession, string objectPath, int isIssued, Fix33.fiscal.MetadataChargingProcess metaData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocuments_out", ReplyAction="http://tempuri.org/IStampService/SetDocuments_outResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.SetDocuments_outResponse SetDocuments_out(Fix33.fiscal.SetDocuments_outRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocuments_out", ReplyAction="http://tempuri.org/IStampService/SetDocuments_outResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocuments_outResponse> SetDocuments_outAsync(Fix33.fiscal.SetDocuments_outRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsMetadataStreaming_out", ReplyAction="http://tempuri.org/IStampService/SetDocumentsMetadataStreaming_outResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.SetDocumentsMetadataStreaming_outResponse SetDocumentsMetadataStreaming_out(Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsMetadataStreaming_out", ReplyAction="http://tempuri.org/IStampService/SetDocumentsMetadataStreaming_outResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.SetDocumentsMetadataStreaming_outResponse> SetDocumentsMetadataStreaming_outAsync(Fix33.fiscal.SetDocumentsMetadataStreaming_outRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsMetadataStreaming", ReplyAction="http://tempuri.org/IStampService/SetDocumentsMetadataStreamingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SetDocumentsMetadataStreaming(System.IO.Stream stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/SetDocumentsMetadataStreaming", ReplyAction="http://tempuri.org/IStampService/SetDocumentsMetadataStreamingResponse")]
        System.Threading.Tasks.Task<string> SetDocumentsMetadataStreamingAsync(System.IO.Stream stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateCertificatePassword", ReplyAction="http://tempuri.org/IStampService/ValidateCertificatePasswordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ValidateCertificatePassword(string guidSession, string guidCertificate, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateCertificatePassword", ReplyAction="http://tempuri.org/IStampService/ValidateCertificatePasswordResponse")]
        System.Threading.Tasks.Task<bool> ValidateCertificatePasswordAsync(string guidSession, string guidCertificate, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateCertificatePasswordBase", ReplyAction="http://tempuri.org/IStampService/ValidateCertificatePasswordBaseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ValidateCertificatePasswordBase(string guidSession, string guidCertificate, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateCertificatePasswordBase", ReplyAction="http://tempuri.org/IStampService/ValidateCertificatePasswordBaseResponse")]
        System.Threading.Tasks.Task<bool> ValidateCertificatePasswordBaseAsync(string guidSession, string guidCertificate, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateReceptionComprobante", ReplyAction="http://tempuri.org/IStampService/ValidateReceptionComprobanteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscalDocStyle.ValidationResult ValidateReceptionComprobante(string XmlComprobanteBase64, string RFC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateReceptionComprobante", ReplyAction="http://tempuri.org/IStampService/ValidateReceptionComprobanteResponse")]
        System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationResult> ValidateReceptionComprobanteAsync(string XmlComprobanteBase64, string RFC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateReceptionComprobanteIssued", ReplyAction="http://tempuri.org/IStampService/ValidateReceptionComprobanteIssuedResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscalDocStyle.ValidationResult ValidateReceptionComprobanteIssued(string XmlComprobanteBase64, string RFC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateReceptionComprobanteIssued", ReplyAction="http://tempuri.org/IStampService/ValidateReceptionComprobanteIssuedResponse")]
        System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationResult> ValidateReceptionComprobanteIssuedAsync(string XmlComprobanteBase64, string RFC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateReceptionComprobanteWithoutValidation", ReplyAction="http://tempuri.org/IStampService/ValidateReceptionComprobanteWithoutValidationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscalDocStyle.ValidationResult ValidateReceptionComprobanteWithoutValidation(string XmlComprobanteBase64, string RFC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/ValidateReceptionComprobanteWithoutValidation", ReplyAction="http://tempuri.org/IStampService/ValidateReceptionComprobanteWithoutValidationResponse")]
        System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationResult> ValidateReceptionComprobanteWithoutValidationAsync(string XmlComprobanteBase64, string RFC);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetDocFieldsUniqueInPeriod", ReplyAction="http://tempuri.org/IStampService/GetDocFieldsUniqueInPeriodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.GetDocFieldsUniqueInPeriodResponse GetDocFieldsUniqueInPeriod(Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetDocFieldsUniqueInPeriod", ReplyAction="http://tempuri.org/IStampService/GetDocFieldsUniqueInPeriodResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.GetDocFieldsUniqueInPeriodResponse> GetDocFieldsUniqueInPeriodAsync(Fix33.fiscal.GetDocFieldsUniqueInPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetDocFieldsInPeriod", ReplyAction="http://tempuri.org/IStampService/GetDocFieldsInPeriodResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.GetDocFieldsInPeriodResponse GetDocFieldsInPeriod(Fix33.fiscal.GetDocFieldsInPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/GetDocFieldsInPeriod", ReplyAction="http://tempuri.org/IStampService/GetDocFieldsInPeriodResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.GetDocFieldsInPeriodResponse> GetDocFieldsInPeriodAsync(Fix33.fiscal.GetDocFieldsInPeriodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/DocumentsExist", ReplyAction="http://tempuri.org/IStampService/DocumentsExistResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Fix33.fiscal.DocumentsExistResponse DocumentsExist(Fix33.fiscal.DocumentsExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampService/DocumentsExist", ReplyAction="http://tempuri.org/IStampService/DocumentsExistResponse")]
        System.Threading.Tasks.Task<Fix33.fiscal.DocumentsExistResponse> DocumentsExistAsync(Fix33.fiscal.DocumentsExistRequest request);
    }
}
