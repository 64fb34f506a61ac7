// Stand-in for the installed SACI components' client library (SaciReferences), written from this program's calls.
namespace SaciReferences.SecurityService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SecurityService.ISecurityServices")]
    public interface ISecurityServices {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SecurityServicesClient : System.ServiceModel.ClientBase<SaciReferences.SecurityService.ISecurityServices>, SaciReferences.SecurityService.ISecurityServices {
        
        public SecurityServicesClient() {
        }
    }
}
