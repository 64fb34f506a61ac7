namespace Fix33.saci {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="saci.ISaciServices")]
    public interface ISaciServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaciServices/GetApplicationInfo", ReplyAction="http://tempuri.org/ISaciServices/GetApplicationInfoResponse")]
        Fix33.saci.ApplicationInfo GetApplicationInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISaciServices/GetApplicationInfo", ReplyAction="http://tempuri.org/ISaciServices/GetApplicationInfoResponse")]
        System.Threading.Tasks.Task<Fix33.saci.ApplicationInfo> GetApplicationInfoAsync();
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaciServicesClient : System.ServiceModel.ClientBase<Fix33.saci.ISaciServices>, Fix33.saci.ISaciServices {
        
        public SaciServicesClient() {
        }
        
        public SaciServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SaciServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SaciServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SaciServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Fix33.saci.ApplicationInfo GetApplicationInfo() {
            return base.Channel.GetApplicationInfo();
        }
        
        public System.Threading.Tasks.Task<Fix33.saci.ApplicationInfo> GetApplicationInfoAsync() {
            return base.Channel.GetApplicationInfoAsync();
        }
    }
}
