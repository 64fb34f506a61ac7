namespace Fix33.fiscalDocStyle {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="fiscalDocStyle.IStampServiceDocStyle")]
    public interface IStampServiceDocStyle {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingByString", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingByStringResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingByString(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingByString", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingByStringResponse")]
        System.Threading.Tasks.Task<string> StampingByStringAsync(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampDocument", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampDocument(string xmlParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampDocument", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampDocumentResponse")]
        System.Threading.Tasks.Task<string> StampDocumentAsync(string xmlParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetTimbreItems", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetTimbreItemsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetTimbreItems(string xmlParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetTimbreItems", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetTimbreItemsResponse")]
        System.Threading.Tasks.Task<string> GetTimbreItemsAsync(string xmlParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByString", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByStringResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAditionalByString(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByString", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByStringResponse")]
        System.Threading.Tasks.Task<string> StampingAditionalByStringAsync(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByString2", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByString2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAditionalByString2(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas2 strValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByString2", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAditionalByString2Response")]
        System.Threading.Tasks.Task<string> StampingAditionalByString2Async(string guidSession, string guidCertificate, string password, string guidDocument, string strComprobante, bool isDemo, AdditionalNominas2 strValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccounting", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAccounting(string guidSession, string guidCertificate, string password, string guidDocument, PolizasSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccounting", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingResponse")]
        System.Threading.Tasks.Task<string> StampingAccountingAsync(string guidSession, string guidCertificate, string password, string guidDocument, PolizasSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccountingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingBriefAccounting(string guidSession, string guidCertificate, string password, string guidDocument, BalanzaSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccountingResponse")]
        System.Threading.Tasks.Task<string> StampingBriefAccountingAsync(string guidSession, string guidCertificate, string password, string guidDocument, BalanzaSACI comprobanteSACI, bool isDemo, AdditionalAccounting additionalAccounting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalogResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAccountingCatalog(string guidSession, string guidCertificate, string password, string guidDocument, CatalogoSACI comprobante, bool isDemo, AdditionalAccounting additionalAccounting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalogResponse")]
        System.Threading.Tasks.Task<string> StampingAccountingCatalogAsync(string guidSession, string guidCertificate, string password, string guidDocument, CatalogoSACI comprobante, bool isDemo, AdditionalAccounting additionalAccounting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingRetenciones", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingRetencionesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingRetenciones(string guidSession, string guidCertificate, string password, string guidDocument, RetencionesSACI comprobanteSACI, bool isDemo, string xmlComplemento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingRetenciones", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingRetencionesResponse")]
        System.Threading.Tasks.Task<string> StampingRetencionesAsync(string guidSession, string guidCertificate, string password, string guidDocument, RetencionesSACI comprobanteSACI, bool isDemo, string xmlComplemento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_1", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_1Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAccounting_1_1(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    PolizasSACI_1_1 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccounting_1_1FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_1", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_1Response")]
        System.Threading.Tasks.Task<string> StampingAccounting_1_1Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    PolizasSACI_1_1 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccounting_1_1FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_3Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAccounting_1_3(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    PolizasSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccounting_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccounting_1_3Response")]
        System.Threading.Tasks.Task<string> StampingAccounting_1_3Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    PolizasSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccounting_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_1", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_1Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingBriefAccounting_1_1(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    BalanzaSACI_1_1 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingBriefAccounting_1_1FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_1", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_1Response")]
        System.Threading.Tasks.Task<string> StampingBriefAccounting_1_1Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    BalanzaSACI_1_1 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingBriefAccounting_1_1FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_3Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingBriefAccounting_1_3(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    BalanzaSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingBriefAccounting_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingBriefAccounting_1_3Response")]
        System.Threading.Tasks.Task<string> StampingBriefAccounting_1_3Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    BalanzaSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingBriefAccounting_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_1", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_1Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAccountingCatalog_1_1(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    CatalogoSACI_1_1 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccountingCatalog_1_1FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_1", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_1Response")]
        System.Threading.Tasks.Task<string> StampingAccountingCatalog_1_1Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    CatalogoSACI_1_1 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccountingCatalog_1_1FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_3Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAccountingCatalog_1_3(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    CatalogoSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccountingCatalog_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAccountingCatalog_1_3Response")]
        System.Threading.Tasks.Task<string> StampingAccountingCatalog_1_3Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    CatalogoSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAccountingCatalog_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtas", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtasResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAuxiliarCtas(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    AuxiliarCtasSACI comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarCtasFinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtas", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtasResponse")]
        System.Threading.Tasks.Task<string> StampingAuxiliarCtasAsync(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    AuxiliarCtasSACI comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarCtasFinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtas_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtas_1_3Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAuxiliarCtas_1_3(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    AuxiliarCtasSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarCtas_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtas_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarCtas_1_3Response")]
        System.Threading.Tasks.Task<string> StampingAuxiliarCtas_1_3Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    AuxiliarCtasSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarCtas_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFolios", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFoliosResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAuxiliarFolios(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    RepAuxFolSACI comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarFoliosFinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFolios", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFoliosResponse")]
        System.Threading.Tasks.Task<string> StampingAuxiliarFoliosAsync(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    RepAuxFolSACI comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarFoliosFinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFolios_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFolios_1_3Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingAuxiliarFolios_1_3(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    RepAuxFolSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarFolios_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFolios_1_3", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingAuxiliarFolios_1_3Response")]
        System.Threading.Tasks.Task<string> StampingAuxiliarFolios_1_3Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    RepAuxFolSACI_1_3 comprobanteSACI, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    StampingAuxiliarFolios_1_3FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/SendDoctoDigitalStream", ReplyAction="http://tempuri.org/IStampServiceDocStyle/SendDoctoDigitalStreamResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string SendDoctoDigitalStream(System.IO.Stream stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/SendDoctoDigitalStream", ReplyAction="http://tempuri.org/IStampServiceDocStyle/SendDoctoDigitalStreamResponse")]
        System.Threading.Tasks.Task<string> SendDoctoDigitalStreamAsync(System.IO.Stream stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigital_1_0", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigital_1_0Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StampingDoctoDigital_1_0(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    string guidFileStream, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    MetadataType documentType, 
                    StampingDoctoDigital_1_0FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigital_1_0", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigital_1_0Response")]
        System.Threading.Tasks.Task<string> StampingDoctoDigital_1_0Async(
                    string guidSession, 
                    string guidCertificate, 
                    string password, 
                    string guidDocument, 
                    string guidFileStream, 
                    bool isDemo, 
                    AdditionalAccounting additionalAccounting, 
                    MetadataType documentType, 
                    StampingDoctoDigital_1_0FinalStatus finalStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/Stamping", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Stamping(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/Stamping", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingResponse")]
        System.Threading.Tasks.Task<string> StampingAsync(string guidSession, string guidCertificate, string password, string guidDocument, Comprobante comprobante, bool isDemo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTime", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTimeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetCurrenPactDateTime(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTime", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTimeResponse")]
        System.Threading.Tasks.Task<System.DateTime> GetCurrenPactDateTimeAsync(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTimeRetenciones", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTimeRetencionesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.DateTime GetCurrenPactDateTimeRetenciones(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTimeRetenciones", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetCurrenPactDateTimeRetencionesResponse")]
        System.Threading.Tasks.Task<System.DateTime> GetCurrenPactDateTimeRetencionesAsync(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetTimbre", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetTimbreResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TimbreFiscalDigital GetTimbre(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetTimbre", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetTimbreResponse")]
        System.Threading.Tasks.Task<TimbreFiscalDigital> GetTimbreAsync(string guidSession, string guidDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/RelateSessionWorker", ReplyAction="http://tempuri.org/IStampServiceDocStyle/RelateSessionWorkerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RelateSessionWorker();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/RelateSessionWorker", ReplyAction="http://tempuri.org/IStampServiceDocStyle/RelateSessionWorkerResponse")]
        System.Threading.Tasks.Task RelateSessionWorkerAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetOriginalString", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetOriginalStringResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetOriginalString(string guidSession, string guidDocument, MetadataType documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetOriginalString", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetOriginalStringResponse")]
        System.Threading.Tasks.Task<string> GetOriginalStringAsync(string guidSession, string guidDocument, MetadataType documentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/ValidateCertificatePassword", ReplyAction="http://tempuri.org/IStampServiceDocStyle/ValidateCertificatePasswordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ValidateCertificatePassword(string guidSession, string guidCertificate, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/ValidateCertificatePassword", ReplyAction="http://tempuri.org/IStampServiceDocStyle/ValidateCertificatePasswordResponse")]
        System.Threading.Tasks.Task<bool> ValidateCertificatePasswordAsync(string guidSession, string guidCertificate, string password, string rfc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/CancelStamping", ReplyAction="http://tempuri.org/IStampServiceDocStyle/CancelStampingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CancelStamping(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/CancelStamping", ReplyAction="http://tempuri.org/IStampServiceDocStyle/CancelStampingResponse")]
        System.Threading.Tasks.Task<string> CancelStampingAsync(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigital", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigitalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StampingDoctoDigitalResponse StampingDoctoDigital(StampingDoctoDigitalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigital", ReplyAction="http://tempuri.org/IStampServiceDocStyle/StampingDoctoDigitalResponse")]
        System.Threading.Tasks.Task<StampingDoctoDigitalResponse> StampingDoctoDigitalAsync(StampingDoctoDigitalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/RemoveDocQueue", ReplyAction="http://tempuri.org/IStampServiceDocStyle/RemoveDocQueueResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DoctoDigitalStatusRemove[] RemoveDocQueue(string sessionGuid, string[] guidsDoctos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/RemoveDocQueue", ReplyAction="http://tempuri.org/IStampServiceDocStyle/RemoveDocQueueResponse")]
        System.Threading.Tasks.Task<DoctoDigitalStatusRemove[]> RemoveDocQueueAsync(string sessionGuid, string[] guidsDoctos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetDoctoDigitalStatusList", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetDoctoDigitalStatusListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DoctoDigitalStatusResult[] GetDoctoDigitalStatusList(string sessionGuid, string rfc, DoctoDigitalStatusParameters[] parametersList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetDoctoDigitalStatusList", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetDoctoDigitalStatusListResponse")]
        System.Threading.Tasks.Task<DoctoDigitalStatusResult[]> GetDoctoDigitalStatusListAsync(string sessionGuid, string rfc, DoctoDigitalStatusParameters[] parametersList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/CancelStampingRetencion", ReplyAction="http://tempuri.org/IStampServiceDocStyle/CancelStampingRetencionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResultadoCancelacion CancelStampingRetencion(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/CancelStampingRetencion", ReplyAction="http://tempuri.org/IStampServiceDocStyle/CancelStampingRetencionResponse")]
        System.Threading.Tasks.Task<ResultadoCancelacion> CancelStampingRetencionAsync(string guidSession, string guidCertificate, string password, Cancelacion cancelacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/CancelStampingDocument", ReplyAction="http://tempuri.org/IStampServiceDocStyle/CancelStampingDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string CancelStampingDocument(string CancelDocumentParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/CancelStampingDocument", ReplyAction="http://tempuri.org/IStampServiceDocStyle/CancelStampingDocumentResponse")]
        System.Threading.Tasks.Task<string> CancelStampingDocumentAsync(string CancelDocumentParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/SeguimientoCancelacionRetencion", ReplyAction="http://tempuri.org/IStampServiceDocStyle/SeguimientoCancelacionRetencionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResultadoConsultaFolio SeguimientoCancelacionRetencion(string rfc, string Folio, string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/SeguimientoCancelacionRetencion", ReplyAction="http://tempuri.org/IStampServiceDocStyle/SeguimientoCancelacionRetencionResponse")]
        System.Threading.Tasks.Task<ResultadoConsultaFolio> SeguimientoCancelacionRetencionAsync(string rfc, string Folio, string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/SetDocument_XML_SetMetadataChargingProcess", ReplyAction="http://tempuri.org/IStampServiceDocStyle/SetDocument_XML_SetMetadataChargingProcessResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ValidationDocument[] SetDocument_XML_SetMetadataChargingProcess(
                    string guidSession, 
                    UploadDocument document, 
                    MetadataChargingProcess metaData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/SetDocument_XML_SetMetadataChargingProcess", ReplyAction="http://tempuri.org/IStampServiceDocStyle/SetDocument_XML_SetMetadataChargingProcessResponse")]
        System.Threading.Tasks.Task<ValidationDocument[]> SetDocument_XML_SetMetadataChargingProcessAsync(
                    string guidSession, 
                    UploadDocument document, 
                    MetadataChargingProcess metaData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/updateXML", ReplyAction="http://tempuri.org/IStampServiceDocStyle/updateXMLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool updateXML(string xpath, string attributeValue, string attributeName, string docguid, string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/updateXML", ReplyAction="http://tempuri.org/IStampServiceDocStyle/updateXMLResponse")]
        System.Threading.Tasks.Task<bool> updateXMLAsync(string xpath, string attributeValue, string attributeName, string docguid, string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/AdditionalServices", ReplyAction="http://tempuri.org/IStampServiceDocStyle/AdditionalServicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string AdditionalServices(string documentParams, string requestServiceParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/AdditionalServices", ReplyAction="http://tempuri.org/IStampServiceDocStyle/AdditionalServicesResponse")]
        System.Threading.Tasks.Task<string> AdditionalServicesAsync(string documentParams, string requestServiceParams);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetUrlCaptcha", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetUrlCaptchaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetUrlCaptcha(string urlRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IStampServiceDocStyle/GetUrlCaptcha", ReplyAction="http://tempuri.org/IStampServiceDocStyle/GetUrlCaptchaResponse")]
        System.Threading.Tasks.Task<string> GetUrlCaptchaAsync(string urlRequest);
    }
}
