namespace Fix33.sessions {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="sessions.ISessionServices")]
    public interface ISessionServices {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISessionServices/SetValueObSession", ReplyAction="http://tempuri.org/ISessionServices/SetValueObSessionResponse")]
        void SetValueObSession(Fix33.sessions.Session session, string key, Fix33.sessions.ObSession value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISessionServices/SetValueObSession", ReplyAction="http://tempuri.org/ISessionServices/SetValueObSessionResponse")]
        System.Threading.Tasks.Task SetValueObSessionAsync(Fix33.sessions.Session session, string key, Fix33.sessions.ObSession value);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SessionServicesClient : System.ServiceModel.ClientBase<Fix33.sessions.ISessionServices>, Fix33.sessions.ISessionServices {
        
        public SessionServicesClient() {
        }
        
        public SessionServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SessionServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SessionServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SessionServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SetValueObSession(Fix33.sessions.Session session, string key, Fix33.sessions.ObSession value) {
            base.Channel.SetValueObSession(session, key, value);
        }
        
        public System.Threading.Tasks.Task SetValueObSessionAsync(Fix33.sessions.Session session, string key, Fix33.sessions.ObSession value) {
            return base.Channel.SetValueObSessionAsync(session, key, value);
        }
    }
}
