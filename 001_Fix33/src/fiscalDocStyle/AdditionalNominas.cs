namespace Fix33.fiscalDocStyle {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AdditionalNominas : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime startPeriodDateField;
        
        private System.DateTime endPeriodDateField;
        
        private int periodField;
        
        private int yearField;
        
        private double totalPayrollField;
        
        private string salaryTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartPeriodDate {
            get {
                return this.startPeriodDateField;
            }
            set {
                this.startPeriodDateField = value;
                this.RaisePropertyChanged("StartPeriodDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EndPeriodDate {
            get {
                return this.endPeriodDateField;
            }
            set {
                this.endPeriodDateField = value;
                this.RaisePropertyChanged("EndPeriodDate");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
                this.RaisePropertyChanged("Period");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
                this.RaisePropertyChanged("Year");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double TotalPayroll {
            get {
                return this.totalPayrollField;
            }
            set {
                this.totalPayrollField = value;
                this.RaisePropertyChanged("TotalPayroll");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SalaryType {
            get {
                return this.salaryTypeField;
            }
            set {
                this.salaryTypeField = value;
                this.RaisePropertyChanged("SalaryType");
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
