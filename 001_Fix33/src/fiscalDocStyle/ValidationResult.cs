namespace Fix33.fiscalDocStyle {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ValidationResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string rFCIssuerField;
        
        private string dateIssueField;
        
        private string serialField;
        
        private string numberField;
        
        private ValidationItemResult[] validationItemResultField;
        
        private bool isValidField;
        
        private bool isDuplicatedField;
        
        private string duplicatedFieldField;
        
        private string duplicatedValueField;
        
        private string duplicatedGuidField;
        
        private MetadataType documentTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("Number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ValidationItemResult", Namespace="", Order=4)]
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
        public MetadataType documentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("documentType");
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
}
