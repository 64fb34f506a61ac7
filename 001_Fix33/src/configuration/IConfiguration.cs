namespace Fix33.configuration
{
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="configuration.IConfiguration")]
    public interface IConfiguration
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/Load", ReplyAction="http://tempuri.org/IConfiguration/LoadResponse")]
        void Load(string componentName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/Load", ReplyAction="http://tempuri.org/IConfiguration/LoadResponse")]
        System.Threading.Tasks.Task LoadAsync(string componentName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValues", ReplyAction="http://tempuri.org/IConfiguration/GetValuesResponse")]
        System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry> GetValues(string componentName, string sectionName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValues", ReplyAction="http://tempuri.org/IConfiguration/GetValuesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry>> GetValuesAsync(string componentName, string sectionName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValueToString", ReplyAction="http://tempuri.org/IConfiguration/GetValueToStringResponse")]
        string GetValueToString(string componentName, string sectionName, string keyName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValueToString", ReplyAction="http://tempuri.org/IConfiguration/GetValueToStringResponse")]
        System.Threading.Tasks.Task<string> GetValueToStringAsync(string componentName, string sectionName, string keyName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValue", ReplyAction="http://tempuri.org/IConfiguration/GetValueResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SaciReferences.ConfigurationServices.entry))]
        object GetValue(string componentName, string sectionName, string keyName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValue", ReplyAction="http://tempuri.org/IConfiguration/GetValueResponse")]
        System.Threading.Tasks.Task<object> GetValueAsync(string componentName, string sectionName, string keyName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/Write", ReplyAction="http://tempuri.org/IConfiguration/WriteResponse")]
        void Write(string componentName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/Write", ReplyAction="http://tempuri.org/IConfiguration/WriteResponse")]
        System.Threading.Tasks.Task WriteAsync(string componentName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/SetValues", ReplyAction="http://tempuri.org/IConfiguration/SetValuesResponse")]
        void SetValues(string componentName, string sectionName, System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry> values);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/SetValues", ReplyAction="http://tempuri.org/IConfiguration/SetValuesResponse")]
        System.Threading.Tasks.Task SetValuesAsync(string componentName, string sectionName, System.Collections.Generic.Dictionary<string, SaciReferences.ConfigurationServices.entry> values);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/Reload", ReplyAction="http://tempuri.org/IConfiguration/ReloadResponse")]
        void Reload(string componentName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/Reload", ReplyAction="http://tempuri.org/IConfiguration/ReloadResponse")]
        System.Threading.Tasks.Task ReloadAsync(string componentName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValidSections", ReplyAction="http://tempuri.org/IConfiguration/GetValidSectionsResponse")]
        string[] GetValidSections();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetValidSections", ReplyAction="http://tempuri.org/IConfiguration/GetValidSectionsResponse")]
        System.Threading.Tasks.Task<string[]> GetValidSectionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetEntryValue", ReplyAction="http://tempuri.org/IConfiguration/GetEntryValueResponse")]
        SaciReferences.ConfigurationServices.entry GetEntryValue(string componentName, string sectionName, string keyName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfiguration/GetEntryValue", ReplyAction="http://tempuri.org/IConfiguration/GetEntryValueResponse")]
        System.Threading.Tasks.Task<SaciReferences.ConfigurationServices.entry> GetEntryValueAsync(string componentName, string sectionName, string keyName);
    }
}
