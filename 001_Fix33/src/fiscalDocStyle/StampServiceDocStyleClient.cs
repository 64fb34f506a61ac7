namespace Fix33.fiscalDocStyle {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StampServiceDocStyleClient : System.ServiceModel.ClientBase<Fix33.fiscalDocStyle.IStampServiceDocStyle>, Fix33.fiscalDocStyle.IStampServiceDocStyle {
        
        public StampServiceDocStyleClient() {
        }
        
        public StampServiceDocStyleClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public StampServiceDocStyleClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StampServiceDocStyleClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public StampServiceDocStyleClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string StampingByString(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo) {
            return base.Channel.StampingByString(guidSession, guidCertificate, password, guidDocument, strComprobante, isDemo);
        }
        
        public System.Threading.Tasks.Task<string> StampingByStringAsync(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo) {
            return base.Channel.StampingByStringAsync(guidSession, guidCertificate, password, guidDocument, strComprobante, isDemo);
        }
        
        public string StampDocument(string xmlParams) {
            return base.Channel.StampDocument(xmlParams);
        }
        
        public System.Threading.Tasks.Task<string> StampDocumentAsync(string xmlParams) {
            return base.Channel.StampDocumentAsync(xmlParams);
        }
        
        public string GetTimbreItems(string xmlParams) {
            return base.Channel.GetTimbreItems(xmlParams);
        }
        
        public System.Threading.Tasks.Task<string> GetTimbreItemsAsync(string xmlParams) {
            return base.Channel.GetTimbreItemsAsync(xmlParams);
        }
        
        public string StampingAditionalByString(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas value) {
            return base.Channel.StampingAditionalByString(guidSession, guidCertificate, password, guidDocument, strComprobante, isDemo, value);
        }
        
        public System.Threading.Tasks.Task<string> StampingAditionalByStringAsync(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas value) {
            return base.Channel.StampingAditionalByStringAsync(guidSession, guidCertificate, password, guidDocument, strComprobante, isDemo, value);
        }
        
        public string StampingAditionalByString2(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas2 strValue) {
            return base.Channel.StampingAditionalByString2(guidSession, guidCertificate, password, guidDocument, strComprobante, isDemo, strValue);
        }
        
        public System.Threading.Tasks.Task<string> StampingAditionalByString2Async(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas2 strValue) {
            return base.Channel.StampingAditionalByString2Async(guidSession, guidCertificate, password, guidDocument, strComprobante, isDemo, strValue);
        }
        
        public string StampingAccounting(string guidSession, string guidCertificate, string password, string guidDocument, PolizasSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting) {
            return base.Channel.StampingAccounting(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting);
        }
        
        public System.Threading.Tasks.Task<string> StampingAccountingAsync(string guidSession, string guidCertificate, string password, string guidDocument, PolizasSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting) {
            return base.Channel.StampingAccountingAsync(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting);
        }
        
        public string StampingBriefAccounting(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.BalanzaSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting) {
            return base.Channel.StampingBriefAccounting(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting);
        }
        
        public System.Threading.Tasks.Task<string> StampingBriefAccountingAsync(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.BalanzaSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting) {
            return base.Channel.StampingBriefAccountingAsync(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting);
        }
        
        public string StampingAccountingCatalog(string guidSession, string guidCertificate, string password, string guidDocument, CatalogoSACI comprobante, bool isDemo, AdditionalAccounting additionalAccounting) {
            return base.Channel.StampingAccountingCatalog(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo, additionalAccounting);
        }
        
        public System.Threading.Tasks.Task<string> StampingAccountingCatalogAsync(string guidSession, string guidCertificate, string password, string guidDocument, CatalogoSACI comprobante, bool isDemo, AdditionalAccounting additionalAccounting) {
            return base.Channel.StampingAccountingCatalogAsync(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo, additionalAccounting);
        }
        
        public string StampingRetenciones(string guidSession, string guidCertificate, string password, string guidDocument, RetencionesSACI comprobanteSACI, bool isDemo, string xmlComplemento) {
            return base.Channel.StampingRetenciones(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, xmlComplemento);
        }
        
        public System.Threading.Tasks.Task<string> StampingRetencionesAsync(string guidSession, string guidCertificate, string password, string guidDocument, RetencionesSACI comprobanteSACI, bool isDemo, string xmlComplemento) {
            return base.Channel.StampingRetencionesAsync(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, xmlComplemento);
        }
        
        public string StampingAccounting_1_1(string guidSession, string guidCertificate, string password, string guidDocument, PolizasSACI_1_1 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccounting_1_1FinalStatus finalStatus) {
            return base.Channel.StampingAccounting_1_1(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAccounting_1_1Async(string guidSession, string guidCertificate, string password, string guidDocument, PolizasSACI_1_1 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccounting_1_1FinalStatus finalStatus) {
            return base.Channel.StampingAccounting_1_1Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAccounting_1_3(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.PolizasSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccounting_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAccounting_1_3(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAccounting_1_3Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.PolizasSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccounting_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAccounting_1_3Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingBriefAccounting_1_1(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.BalanzaSACI_1_1 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingBriefAccounting_1_1FinalStatus finalStatus) {
            return base.Channel.StampingBriefAccounting_1_1(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingBriefAccounting_1_1Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.BalanzaSACI_1_1 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingBriefAccounting_1_1FinalStatus finalStatus) {
            return base.Channel.StampingBriefAccounting_1_1Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingBriefAccounting_1_3(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.BalanzaSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingBriefAccounting_1_3FinalStatus finalStatus) {
            return base.Channel.StampingBriefAccounting_1_3(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingBriefAccounting_1_3Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.BalanzaSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingBriefAccounting_1_3FinalStatus finalStatus) {
            return base.Channel.StampingBriefAccounting_1_3Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAccountingCatalog_1_1(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.CatalogoSACI_1_1 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccountingCatalog_1_1FinalStatus finalStatus) {
            return base.Channel.StampingAccountingCatalog_1_1(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAccountingCatalog_1_1Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.CatalogoSACI_1_1 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccountingCatalog_1_1FinalStatus finalStatus) {
            return base.Channel.StampingAccountingCatalog_1_1Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAccountingCatalog_1_3(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.CatalogoSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccountingCatalog_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAccountingCatalog_1_3(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAccountingCatalog_1_3Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.CatalogoSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAccountingCatalog_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAccountingCatalog_1_3Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAuxiliarCtas(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.AuxiliarCtasSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarCtasFinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarCtas(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAuxiliarCtasAsync(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.AuxiliarCtasSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarCtasFinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarCtasAsync(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAuxiliarCtas_1_3(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.AuxiliarCtasSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarCtas_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarCtas_1_3(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAuxiliarCtas_1_3Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.AuxiliarCtasSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarCtas_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarCtas_1_3Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAuxiliarFolios(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.RepAuxFolSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarFoliosFinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarFolios(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAuxiliarFoliosAsync(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.RepAuxFolSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarFoliosFinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarFoliosAsync(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string StampingAuxiliarFolios_1_3(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.RepAuxFolSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarFolios_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarFolios_1_3(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingAuxiliarFolios_1_3Async(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.RepAuxFolSACI_1_3 comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting, StampingAuxiliarFolios_1_3FinalStatus finalStatus) {
            return base.Channel.StampingAuxiliarFolios_1_3Async(guidSession, guidCertificate, password, guidDocument, comprobanteSACI, isDemo, additionalAccounting, finalStatus);
        }
        
        public string SendDoctoDigitalStream(System.IO.Stream stream) {
            return base.Channel.SendDoctoDigitalStream(stream);
        }
        
        public System.Threading.Tasks.Task<string> SendDoctoDigitalStreamAsync(System.IO.Stream stream) {
            return base.Channel.SendDoctoDigitalStreamAsync(stream);
        }
        
        public string StampingDoctoDigital_1_0(string guidSession, string guidCertificate, string password, string guidDocument, string guidFileStream, bool isDemo, AdditionalAccounting additionalAccounting, Fix33.fiscalDocStyle.MetadataType documentType, StampingDoctoDigital_1_0FinalStatus finalStatus) {
            return base.Channel.StampingDoctoDigital_1_0(guidSession, guidCertificate, password, guidDocument, guidFileStream, isDemo, additionalAccounting, documentType, finalStatus);
        }
        
        public System.Threading.Tasks.Task<string> StampingDoctoDigital_1_0Async(string guidSession, string guidCertificate, string password, string guidDocument, string guidFileStream, bool isDemo, AdditionalAccounting additionalAccounting, Fix33.fiscalDocStyle.MetadataType documentType, StampingDoctoDigital_1_0FinalStatus finalStatus) {
            return base.Channel.StampingDoctoDigital_1_0Async(guidSession, guidCertificate, password, guidDocument, guidFileStream, isDemo, additionalAccounting, documentType, finalStatus);
        }
        
        public string Stamping(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.Comprobante comprobante, bool isDemo) {
            return base.Channel.Stamping(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo);
        }
        
        public System.Threading.Tasks.Task<string> StampingAsync(string guidSession, string guidCertificate, string password, string guidDocument, Fix33.fiscalDocStyle.Comprobante comprobante, bool isDemo) {
            return base.Channel.StampingAsync(guidSession, guidCertificate, password, guidDocument, comprobante, isDemo);
        }
        
        public System.DateTime GetCurrenPactDateTime(string guidSession) {
            return base.Channel.GetCurrenPactDateTime(guidSession);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> GetCurrenPactDateTimeAsync(string guidSession) {
            return base.Channel.GetCurrenPactDateTimeAsync(guidSession);
        }
        
        public System.DateTime GetCurrenPactDateTimeRetenciones(string guidSession) {
            return base.Channel.GetCurrenPactDateTimeRetenciones(guidSession);
        }
        
        public System.Threading.Tasks.Task<System.DateTime> GetCurrenPactDateTimeRetencionesAsync(string guidSession) {
            return base.Channel.GetCurrenPactDateTimeRetencionesAsync(guidSession);
        }
        
        public Fix33.fiscalDocStyle.TimbreFiscalDigital GetTimbre(string guidSession, string guidDocument) {
            return base.Channel.GetTimbre(guidSession, guidDocument);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.TimbreFiscalDigital> GetTimbreAsync(string guidSession, string guidDocument) {
            return base.Channel.GetTimbreAsync(guidSession, guidDocument);
        }
        
        public void RelateSessionWorker() {
            base.Channel.RelateSessionWorker();
        }
        
        public System.Threading.Tasks.Task RelateSessionWorkerAsync() {
            return base.Channel.RelateSessionWorkerAsync();
        }
        
        public string GetOriginalString(string guidSession, string guidDocument, Fix33.fiscalDocStyle.MetadataType documentType) {
            return base.Channel.GetOriginalString(guidSession, guidDocument, documentType);
        }
        
        public System.Threading.Tasks.Task<string> GetOriginalStringAsync(string guidSession, string guidDocument, Fix33.fiscalDocStyle.MetadataType documentType) {
            return base.Channel.GetOriginalStringAsync(guidSession, guidDocument, documentType);
        }
        
        public bool ValidateCertificatePassword(string guidSession, string guidCertificate, string password, string rfc) {
            return base.Channel.ValidateCertificatePassword(guidSession, guidCertificate, password, rfc);
        }
        
        public System.Threading.Tasks.Task<bool> ValidateCertificatePasswordAsync(string guidSession, string guidCertificate, string password, string rfc) {
            return base.Channel.ValidateCertificatePasswordAsync(guidSession, guidCertificate, password, rfc);
        }
        
        public string CancelStamping(string guidSession, string guidCertificate, string password, Fix33.fiscalDocStyle.Cancelacion cancelacion) {
            return base.Channel.CancelStamping(guidSession, guidCertificate, password, cancelacion);
        }
        
        public System.Threading.Tasks.Task<string> CancelStampingAsync(string guidSession, string guidCertificate, string password, Fix33.fiscalDocStyle.Cancelacion cancelacion) {
            return base.Channel.CancelStampingAsync(guidSession, guidCertificate, password, cancelacion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Fix33.fiscalDocStyle.StampingDoctoDigitalResponse Fix33.fiscalDocStyle.IStampServiceDocStyle.StampingDoctoDigital(Fix33.fiscalDocStyle.StampingDoctoDigitalRequest request) {
            return base.Channel.StampingDoctoDigital(request);
        }
        
        public string StampingDoctoDigital(string sessionGuid, string rfc, string certificateGuid, string password, string documentGuid, string fileStreamGuid, bool isDemo, Fix33.fiscalDocStyle.MetadataType documentType, StampingDoctoDigitalFinalStatus finalStatus, string appComment, string appKey, string fileName, string[][] extraData) {
            Fix33.fiscalDocStyle.StampingDoctoDigitalRequest inValue = new Fix33.fiscalDocStyle.StampingDoctoDigitalRequest();
            inValue.sessionGuid = sessionGuid;
            inValue.rfc = rfc;
            inValue.certificateGuid = certificateGuid;
            inValue.password = password;
            inValue.documentGuid = documentGuid;
            inValue.fileStreamGuid = fileStreamGuid;
            inValue.isDemo = isDemo;
            inValue.documentType = documentType;
            inValue.finalStatus = finalStatus;
            inValue.appComment = appComment;
            inValue.appKey = appKey;
            inValue.fileName = fileName;
            inValue.extraData = extraData;
            Fix33.fiscalDocStyle.StampingDoctoDigitalResponse retVal = ((Fix33.fiscalDocStyle.IStampServiceDocStyle)(this)).StampingDoctoDigital(inValue);
            return retVal.StampingDoctoDigitalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Fix33.fiscalDocStyle.StampingDoctoDigitalResponse> Fix33.fiscalDocStyle.IStampServiceDocStyle.StampingDoctoDigitalAsync(Fix33.fiscalDocStyle.StampingDoctoDigitalRequest request) {
            return base.Channel.StampingDoctoDigitalAsync(request);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.StampingDoctoDigitalResponse> StampingDoctoDigitalAsync(string sessionGuid, string rfc, string certificateGuid, string password, string documentGuid, string fileStreamGuid, bool isDemo, Fix33.fiscalDocStyle.MetadataType documentType, StampingDoctoDigitalFinalStatus finalStatus, string appComment, string appKey, string fileName, string[][] extraData) {
            Fix33.fiscalDocStyle.StampingDoctoDigitalRequest inValue = new Fix33.fiscalDocStyle.StampingDoctoDigitalRequest();
            inValue.sessionGuid = sessionGuid;
            inValue.rfc = rfc;
            inValue.certificateGuid = certificateGuid;
            inValue.password = password;
            inValue.documentGuid = documentGuid;
            inValue.fileStreamGuid = fileStreamGuid;
            inValue.isDemo = isDemo;
            inValue.documentType = documentType;
            inValue.finalStatus = finalStatus;
            inValue.appComment = appComment;
            inValue.appKey = appKey;
            inValue.fileName = fileName;
            inValue.extraData = extraData;
            return ((Fix33.fiscalDocStyle.IStampServiceDocStyle)(this)).StampingDoctoDigitalAsync(inValue);
        }
        
        public Fix33.fiscalDocStyle.DoctoDigitalStatusRemove[] RemoveDocQueue(string sessionGuid, string[] guidsDoctos) {
            return base.Channel.RemoveDocQueue(sessionGuid, guidsDoctos);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.DoctoDigitalStatusRemove[]> RemoveDocQueueAsync(string sessionGuid, string[] guidsDoctos) {
            return base.Channel.RemoveDocQueueAsync(sessionGuid, guidsDoctos);
        }
        
        public Fix33.fiscalDocStyle.DoctoDigitalStatusResult[] GetDoctoDigitalStatusList(string sessionGuid, string rfc, Fix33.fiscalDocStyle.DoctoDigitalStatusParameters[] parametersList) {
            return base.Channel.GetDoctoDigitalStatusList(sessionGuid, rfc, parametersList);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.DoctoDigitalStatusResult[]> GetDoctoDigitalStatusListAsync(string sessionGuid, string rfc, Fix33.fiscalDocStyle.DoctoDigitalStatusParameters[] parametersList) {
            return base.Channel.GetDoctoDigitalStatusListAsync(sessionGuid, rfc, parametersList);
        }
        
        public Fix33.fiscalDocStyle.ResultadoCancelacion CancelStampingRetencion(string guidSession, string guidCertificate, string password, Fix33.fiscalDocStyle.Cancelacion cancelacion) {
            return base.Channel.CancelStampingRetencion(guidSession, guidCertificate, password, cancelacion);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ResultadoCancelacion> CancelStampingRetencionAsync(string guidSession, string guidCertificate, string password, Fix33.fiscalDocStyle.Cancelacion cancelacion) {
            return base.Channel.CancelStampingRetencionAsync(guidSession, guidCertificate, password, cancelacion);
        }
        
        public string CancelStampingDocument(string CancelDocumentParams) {
            return base.Channel.CancelStampingDocument(CancelDocumentParams);
        }
        
        public System.Threading.Tasks.Task<string> CancelStampingDocumentAsync(string CancelDocumentParams) {
            return base.Channel.CancelStampingDocumentAsync(CancelDocumentParams);
        }
        
        public Fix33.fiscalDocStyle.ResultadoConsultaFolio SeguimientoCancelacionRetencion(string rfc, string Folio, string guidSession) {
            return base.Channel.SeguimientoCancelacionRetencion(rfc, Folio, guidSession);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ResultadoConsultaFolio> SeguimientoCancelacionRetencionAsync(string rfc, string Folio, string guidSession) {
            return base.Channel.SeguimientoCancelacionRetencionAsync(rfc, Folio, guidSession);
        }
        
        public Fix33.fiscalDocStyle.ValidationDocument[] SetDocument_XML_SetMetadataChargingProcess(string guidSession, Fix33.fiscalDocStyle.UploadDocument document, Fix33.fiscalDocStyle.MetadataChargingProcess metaData) {
            return base.Channel.SetDocument_XML_SetMetadataChargingProcess(guidSession, document, metaData);
        }
        
        public System.Threading.Tasks.Task<Fix33.fiscalDocStyle.ValidationDocument[]> SetDocument_XML_SetMetadataChargingProcessAsync(string guidSession, Fix33.fiscalDocStyle.UploadDocument document, Fix33.fiscalDocStyle.MetadataChargingProcess metaData) {
            return base.Channel.SetDocument_XML_SetMetadataChargingProcessAsync(guidSession, document, metaData);
        }
        
        public bool updateXML(string xpath, string attributeValue, string attributeName, string docguid, string guidSession) {
            return base.Channel.updateXML(xpath, attributeValue, attributeName, docguid, guidSession);
        }
        
        public System.Threading.Tasks.Task<bool> updateXMLAsync(string xpath, string attributeValue, string attributeName, string docguid, string guidSession) {
            return base.Channel.updateXMLAsync(xpath, attributeValue, attributeName, docguid, guidSession);
        }
        
        public string AdditionalServices(string documentParams, string requestServiceParams) {
            return base.Channel.AdditionalServices(documentParams, requestServiceParams);
        }
        
        public System.Threading.Tasks.Task<string> AdditionalServicesAsync(string documentParams, string requestServiceParams) {
            return base.Channel.AdditionalServicesAsync(documentParams, requestServiceParams);
        }
        
        public string GetUrlCaptcha(string urlRequest) {
            return base.Channel.GetUrlCaptcha(urlRequest);
        }
        
        public System.Threading.Tasks.Task<string> GetUrlCaptchaAsync(string urlRequest) {
            return base.Channel.GetUrlCaptchaAsync(urlRequest);
        }
    }
}
