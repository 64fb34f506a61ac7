namespace Fix33.fiscal {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MetadataField : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fieldNameField;
        
        private string fieldValueField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string FieldName {
            get {
                return this.fieldNameField;
            }
            set {
                this.fieldNameField = value;
                this.RaisePropertyChanged("FieldName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string FieldValue {
            get {
                return this.fieldValueField;
            }
            set {
                this.fieldValueField = value;
                this.RaisePropertyChanged("FieldValue");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MetadataChargingProcess : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenciaField;
        
        private string observacionesField;
        
        private string responsableField;
        
        private string procesoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
                this.RaisePropertyChanged("Referencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string Observaciones {
            get {
                return this.observacionesField;
            }
            set {
                this.observacionesField = value;
                this.RaisePropertyChanged("Observaciones");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string Responsable {
            get {
                return this.responsableField;
            }
            set {
                this.responsableField = value;
                this.RaisePropertyChanged("Responsable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string Proceso {
            get {
                return this.procesoField;
            }
            set {
                this.procesoField = value;
                this.RaisePropertyChanged("Proceso");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UploadDocument : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileDecompressedField;
        
        private string fileNameField;
        
        private MetadataType typeField;
        
        private byte[] fileCompressedField;
        
        private string guidDocumentField;
        
        private UploadDocumentStatus statusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string fileDecompressed {
            get {
                return this.fileDecompressedField;
            }
            set {
                this.fileDecompressedField = value;
                this.RaisePropertyChanged("fileDecompressed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("fileName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public MetadataType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public byte[] fileCompressed {
            get {
                return this.fileCompressedField;
            }
            set {
                this.fileCompressedField = value;
                this.RaisePropertyChanged("fileCompressed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string guidDocument {
            get {
                return this.guidDocumentField;
            }
            set {
                this.guidDocumentField = value;
                this.RaisePropertyChanged("guidDocument");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public UploadDocumentStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExtensionDataObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InformationList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string statusIndexField;
        
        private string indexNameField;
        
        private string indexAliasField;
        
        private System.DateTime timeStampField;
        
        private string infomationUpdateField;
        
        private System.DateTime dateLasRecordField;
        
        private long totalRowsField;
        
        private long porcentAutoDownloadField;
        
        private long sizeFileField;
        
        private ExtensionDataObject extensionDataField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string StatusIndex {
            get {
                return this.statusIndexField;
            }
            set {
                this.statusIndexField = value;
                this.RaisePropertyChanged("StatusIndex");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string IndexName {
            get {
                return this.indexNameField;
            }
            set {
                this.indexNameField = value;
                this.RaisePropertyChanged("IndexName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string IndexAlias {
            get {
                return this.indexAliasField;
            }
            set {
                this.indexAliasField = value;
                this.RaisePropertyChanged("IndexAlias");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string InfomationUpdate {
            get {
                return this.infomationUpdateField;
            }
            set {
                this.infomationUpdateField = value;
                this.RaisePropertyChanged("InfomationUpdate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public System.DateTime DateLasRecord {
            get {
                return this.dateLasRecordField;
            }
            set {
                this.dateLasRecordField = value;
                this.RaisePropertyChanged("DateLasRecord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public long TotalRows {
            get {
                return this.totalRowsField;
            }
            set {
                this.totalRowsField = value;
                this.RaisePropertyChanged("TotalRows");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public long PorcentAutoDownload {
            get {
                return this.porcentAutoDownloadField;
            }
            set {
                this.porcentAutoDownloadField = value;
                this.RaisePropertyChanged("PorcentAutoDownload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public long SizeFile {
            get {
                return this.sizeFileField;
            }
            set {
                this.sizeFileField = value;
                this.RaisePropertyChanged("SizeFile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
                this.RaisePropertyChanged("ExtensionData");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidationResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ValidationItemResult[] validationItemResultField;
        
        private bool isValidField;
        
        private bool isDuplicatedField;
        
        private string duplicatedFieldField;
        
        private string duplicatedValueField;
        
        private string duplicatedGuidField;
        
        private MetadataType documentTypeField;

        [System.Xml.Serialization.XmlElementAttribute("ValidationItemResult", Namespace="", Order=4)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public ValidationItemResult[] ValidationItemResult {
            get {
                return this.validationItemResultField;
            }
            set {
                this.validationItemResultField = value;
                this.RaisePropertyChanged("ValidationItemResult");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public bool IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
                this.RaisePropertyChanged("IsValid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public bool IsDuplicated {
            get {
                return this.isDuplicatedField;
            }
            set {
                this.isDuplicatedField = value;
                this.RaisePropertyChanged("IsDuplicated");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string DuplicatedField {
            get {
                return this.duplicatedFieldField;
            }
            set {
                this.duplicatedFieldField = value;
                this.RaisePropertyChanged("DuplicatedField");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string DuplicatedValue {
            get {
                return this.duplicatedValueField;
            }
            set {
                this.duplicatedValueField = value;
                this.RaisePropertyChanged("DuplicatedValue");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string DuplicatedGuid {
            get {
                return this.duplicatedGuidField;
            }
            set {
                this.duplicatedGuidField = value;
                this.RaisePropertyChanged("DuplicatedGuid");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public MetadataType documentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("documentType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string RFCIssuer {
            get {
                return this.rFCIssuerField;
            }
            set {
                this.rFCIssuerField = value;
                this.RaisePropertyChanged("RFCIssuer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string DateIssue {
            get {
                return this.dateIssueField;
            }
            set {
                this.dateIssueField = value;
                this.RaisePropertyChanged("DateIssue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string Serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
                this.RaisePropertyChanged("Serial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }
        
        private string rFCIssuerField;
        
        private string dateIssueField;
        
        private string serialField;
        
        private string numberField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidationItemResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeValidationField;
        
        private string descriptionValidationField;
        
        private TypeValidationResult validationResultField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string codeValidation {
            get {
                return this.codeValidationField;
            }
            set {
                this.codeValidationField = value;
                this.RaisePropertyChanged("codeValidation");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public string descriptionValidation {
            get {
                return this.descriptionValidationField;
            }
            set {
                this.descriptionValidationField = value;
                this.RaisePropertyChanged("descriptionValidation");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        public TypeValidationResult validationResult {
            get {
                return this.validationResultField;
            }
            set {
                this.validationResultField = value;
                this.RaisePropertyChanged("validationResult");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
