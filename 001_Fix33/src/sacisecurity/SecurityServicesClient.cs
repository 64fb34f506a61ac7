namespace Fix33.sacisecurity {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="sacisecurity.ISecurityServices")]
    public interface ISecurityServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISecurityServices/Login", ReplyAction="http://tempuri.org/ISecurityServices/LoginResponse")]
        Fix33.sacisecurity.Session Login(Fix33.sacisecurity.Session session);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISecurityServices/Login", ReplyAction="http://tempuri.org/ISecurityServices/LoginResponse")]
        System.Threading.Tasks.Task<Fix33.sacisecurity.Session> LoginAsync(Fix33.sacisecurity.Session session);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SecurityServicesClient : System.ServiceModel.ClientBase<Fix33.sacisecurity.ISecurityServices>, Fix33.sacisecurity.ISecurityServices {
        
        public SecurityServicesClient() {
        }
        
        public SecurityServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SecurityServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Fix33.sacisecurity.Session Login(Fix33.sacisecurity.Session session) {
            return base.Channel.Login(session);
        }
        
        public System.Threading.Tasks.Task<Fix33.sacisecurity.Session> LoginAsync(Fix33.sacisecurity.Session session) {
            return base.Channel.LoginAsync(session);
        }
    }
}
