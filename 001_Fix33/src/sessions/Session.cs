/*
 * WCF data contract for the sessions service's Session in the SaciEntities.Sessions namespace.
 * Each property setter raises PropertyChanged only when the new value differs from the old one.
 * ExtensionData holds members the contract does not know, so they survive a read-and-resend cycle.
 * Common.setObSession fills only guid before passing an instance to SetValueObSession.
 */
namespace Fix33.sessions {
    using System.Runtime.Serialization;
    using System;

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Session", Namespace="http://schemas.datacontract.org/2004/07/SaciEntities.Sessions")]
    [global::System.SerializableAttribute()]
    public class Session : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// OptionalField lets binary deserialization accept data that lacks this field.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string guidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Aplication aplicationField;

        /// <summary>
        /// timeStamp is the only field here without OptionalField, and its contract is IsRequired,
        /// so it is always sent; unset, it holds DateTime.MinValue.
        /// </summary>
        private System.DateTime timeStampField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private User userField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Collections.Generic.Dictionary<string, object> valuesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// EmitDefaultValue=false leaves a null guid out of the message entirely.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                // Strings are compared by reference, so assigning an equal string held in a
                // different instance still raises the event.
                if ((object.ReferenceEquals(this.guidField, value) != true)) {
                    this.guidField = value;
                    this.RaisePropertyChanged("guid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public Aplication aplication {
            get {
                return this.aplicationField;
            }
            set {
                if ((object.ReferenceEquals(this.aplicationField, value) != true)) {
                    this.aplicationField = value;
                    this.RaisePropertyChanged("aplication");
                }
            }
        }

        /// <summary>
        /// Order fixes element order: guid, having no Order, comes first, then aplication (1),
        /// timeStamp (2), user (3) and values (4).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.DateTime timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                // DateTime is a value, so Equals compares the values and an identical time raises
                // no event.
                if ((this.timeStampField.Equals(value) != true)) {
                    this.timeStampField = value;
                    this.RaisePropertyChanged("timeStamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public User user {
            get {
                return this.userField;
            }
            set {
                if ((object.ReferenceEquals(this.userField, value) != true)) {
                    this.userField = value;
                    this.RaisePropertyChanged("user");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public global::System.Collections.Generic.Dictionary<string, object> values {
            get {
                return this.valuesField;
            }
            set {
                if ((object.ReferenceEquals(this.valuesField, value) != true)) {
                    this.valuesField = value;
                    this.RaisePropertyChanged("values");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
