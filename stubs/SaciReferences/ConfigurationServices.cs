// Stand-in for the installed SACI components' client library (SaciReferences), written from this program's calls.
namespace SaciReferences.ConfigurationServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ConfigurationServices.IConfiguration")]
    public interface IConfiguration {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValue", ReplyAction="http://tempuri.org/IConfiguration/GetValueResponse")]
        object GetValue(string componentName, string sectionName, string keyName);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConfigurationClient : System.ServiceModel.ClientBase<SaciReferences.ConfigurationServices.IConfiguration>, SaciReferences.ConfigurationServices.IConfiguration {
        
        public ConfigurationClient() {
        }
        
        public ConfigurationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConfigurationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public object GetValue(string componentName, string sectionName, string keyName) {
            return base.Channel.GetValue(componentName, sectionName, keyName);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="entry", Namespace="http://schemas.datacontract.org/2004/07/SaciEntities.Configuration")]
    [System.SerializableAttribute()]
    public class entry : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
