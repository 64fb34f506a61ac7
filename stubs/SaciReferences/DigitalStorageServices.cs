// Stand-in for the installed SACI components' client library (SaciReferences), written from this program's calls.
namespace SaciReferences.DigitalStorageServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DigitalStorageServices.IDigitalStorage")]
    public interface IDigitalStorage {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorage/GetListStorageInfo", ReplyAction="http://tempuri.org/IDigitalStorage/GetListStorageInfoResponse")]
        SaciReferences.DigitalStorageServices.StorageBasicInfo[] GetListStorageInfo(string guidSession);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDigitalStorage/SearchDocumentDSL", ReplyAction="http://tempuri.org/IDigitalStorage/SearchDocumentDSLResponse")]
        SaciReferences.DigitalStorageServices.PVResultHeader SearchDocumentDSL(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, SaciReferences.DigitalStorageServices.SortFieldType sortFieldType, SaciReferences.DigitalStorageServices.ViewType viewType);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DigitalStorageClient : System.ServiceModel.ClientBase<SaciReferences.DigitalStorageServices.IDigitalStorage>, SaciReferences.DigitalStorageServices.IDigitalStorage {
        
        public DigitalStorageClient() {
        }
        
        public DigitalStorageClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DigitalStorageClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DigitalStorageClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DigitalStorageClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SaciReferences.DigitalStorageServices.StorageBasicInfo[] GetListStorageInfo(string guidSession) {
            return base.Channel.GetListStorageInfo(guidSession);
        }
        
        public SaciReferences.DigitalStorageServices.PVResultHeader SearchDocumentDSL(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, SaciReferences.DigitalStorageServices.SortFieldType sortFieldType, SaciReferences.DigitalStorageServices.ViewType viewType) {
            return base.Channel.SearchDocumentDSL(guidSession, keyword, from, to, sortkeyword, sortAsc, sortFieldType, viewType);
        }
    }
}
