// Stand-in for the installed SACI components' client library (SaciReferences), written from this program's calls.
namespace SaciReferences.DigitalStorageServices {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StorageBasicInfo", Namespace="http://schemas.datacontract.org/2004/07/SaciEntities.DigitalStorage")]
    [System.SerializableAttribute()]
    public class StorageBasicInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aliasIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string guidIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RFCField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string aliasIndex {
            get {
                return this.aliasIndexField;
            }
            set {
                if ((object.ReferenceEquals(this.aliasIndexField, value) != true)) {
                    this.aliasIndexField = value;
                    this.RaisePropertyChanged("aliasIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string guidIndex {
            get {
                return this.guidIndexField;
            }
            set {
                if ((object.ReferenceEquals(this.guidIndexField, value) != true)) {
                    this.guidIndexField = value;
                    this.RaisePropertyChanged("guidIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RFC {
            get {
                return this.RFCField;
            }
            set {
                if ((object.ReferenceEquals(this.RFCField, value) != true)) {
                    this.RFCField = value;
                    this.RaisePropertyChanged("RFC");
                }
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PVResultHeader", Namespace="http://schemas.datacontract.org/2004/07/SaciEntities.DigitalStorage")]
    [System.SerializableAttribute()]
    public class PVResultHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PVResultsJSONField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PVResultsJSON {
            get {
                return this.PVResultsJSONField;
            }
            set {
                if ((object.ReferenceEquals(this.PVResultsJSONField, value) != true)) {
                    this.PVResultsJSONField = value;
                    this.RaisePropertyChanged("PVResultsJSON");
                }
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SortFieldType", Namespace="http://schemas.datacontract.org/2004/07/SaciEntities.DigitalStorage")]
    public enum SortFieldType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ftString = 0,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewType", Namespace="http://schemas.datacontract.org/2004/07/SaciEntities.DigitalStorage")]
    public enum ViewType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        vtManaged = 0,
    }
}
