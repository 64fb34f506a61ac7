namespace Fix33.configuration
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConfigurationClient : System.ServiceModel.ClientBase<Fix33.configuration.IConfiguration>, Fix33.configuration.IConfiguration {
        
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
        
        public void Load(string componentName) {
            base.Channel.Load(componentName);
        }
        
        public System.Threading.Tasks.Task LoadAsync(string componentName) {
            return base.Channel.LoadAsync(componentName);
        }
        
        public System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry> GetValues(string componentName, string sectionName) {
            return base.Channel.GetValues(componentName, sectionName);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry>> GetValuesAsync(string componentName, string sectionName) {
            return base.Channel.GetValuesAsync(componentName, sectionName);
        }
        
        public string GetValueToString(string componentName, string sectionName, string keyName) {
            return base.Channel.GetValueToString(componentName, sectionName, keyName);
        }
        
        public System.Threading.Tasks.Task<string> GetValueToStringAsync(string componentName, string sectionName, string keyName) {
            return base.Channel.GetValueToStringAsync(componentName, sectionName, keyName);
        }
        
        public object GetValue(string componentName, string sectionName, string keyName) {
            return base.Channel.GetValue(componentName, sectionName, keyName);
        }
        
        public System.Threading.Tasks.Task<object> GetValueAsync(string componentName, string sectionName, string keyName) {
            return base.Channel.GetValueAsync(componentName, sectionName, keyName);
        }
        
        public void Write(string componentName) {
            base.Channel.Write(componentName);
        }
        
        public System.Threading.Tasks.Task WriteAsync(string componentName) {
            return base.Channel.WriteAsync(componentName);
        }
        
        public void SetValues(string componentName, string sectionName, System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry> values) {
            base.Channel.SetValues(componentName, sectionName, values);
        }
        
        public System.Threading.Tasks.Task SetValuesAsync(string componentName, string sectionName, System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry> values) {
            return base.Channel.SetValuesAsync(componentName, sectionName, values);
        }
        
        public void Reload(string componentName) {
            base.Channel.Reload(componentName);
        }
        
        public System.Threading.Tasks.Task ReloadAsync(string componentName) {
            return base.Channel.ReloadAsync(componentName);
        }
        
        public string[] GetValidSections() {
            return base.Channel.GetValidSections();
        }
        
        public System.Threading.Tasks.Task<string[]> GetValidSectionsAsync() {
            return base.Channel.GetValidSectionsAsync();
        }
        
        public SaciReferences.ConfigurationServices.entry GetEntryValue(string componentName, string sectionName, string keyName) {
            return base.Channel.GetEntryValue(componentName, sectionName, keyName);
        }
        
        public System.Threading.Tasks.Task<SaciReferences.ConfigurationServices.entry> GetEntryValueAsync(string componentName, string sectionName, string keyName) {
            return base.Channel.GetEntryValueAsync(componentName, sectionName, keyName);
        }
    }
}
