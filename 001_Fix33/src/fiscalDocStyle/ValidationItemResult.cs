namespace Fix33.fiscalDocStyle {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ValidationItemResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeValidationField;
        
        private string descriptionValidationField;
        
        private TypeValidationResult validationResultField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
