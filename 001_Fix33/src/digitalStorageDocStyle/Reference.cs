namespace Fix33.digitalStorageDocStyle {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class IndexSecurityMember : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string indexField;
        
        private Member memberField;
        
        private ApplicationType applicationField;
        
        private bool readField;
        
        private bool writeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
                this.RaisePropertyChanged("index");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Member member {
            get {
                return this.memberField;
            }
            set {
                this.memberField = value;
                this.RaisePropertyChanged("member");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ApplicationType application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
                this.RaisePropertyChanged("application");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
                this.RaisePropertyChanged("read");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool write {
            get {
                return this.writeField;
            }
            set {
                this.writeField = value;
                this.RaisePropertyChanged("write");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Member : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string guidField;
        
        private MemberTag[] memberTagsField;
        
        private MemberType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("guid");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public MemberTag[] MemberTags {
            get {
                return this.memberTagsField;
            }
            set {
                this.memberTagsField = value;
                this.RaisePropertyChanged("MemberTags");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MemberType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2046.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MemberTag : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MemberTagType typeField;
        
        private string textField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MemberTagType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("text");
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
