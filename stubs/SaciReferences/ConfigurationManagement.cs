// Stand-in for the installed SACI configuration component (COM, CLSID 9E5E5FB2-219D-4ee7-AB27-E4DBED8E123E):
// answers from the settings file, the one SACI_SETTINGS names or else saci-settings.xml beside this assembly.
namespace SaciReferences.ConfigurationManagement {
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public interface IConfigurationManagement {
        
        string GetValueToString(string component, string section, string key);
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("9E5E5FB2-219D-4ee7-AB27-E4DBED8E123E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConfigurationManagement : IConfigurationManagement {
        
        public static string SettingsPath {
            get {
                return System.Environment.GetEnvironmentVariable("SACI_SETTINGS") ?? System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(ConfigurationManagement).Assembly.Location), "saci-settings.xml");
            }
        }
        
        public string GetValueToString(string component, string section, string key) {
            return Get(SettingsPath, component, section, key);
        }
        
        /// <summary>
        /// Throws when the file or the key is missing, as the component does when it is not installed.
        /// </summary>
        public static string Get(string settingsPath, string component, string section, string key) {
            System.Xml.XmlDocument settings = new System.Xml.XmlDocument();
            settings.Load(settingsPath);
            System.Xml.XmlNode value = settings.SelectSingleNode(string.Format("/settings/component[@name='{0}']/section[@name='{1}']/key[@name='{2}']/@value", component, section, key));
            if (value == null) {
                throw new System.Collections.Generic.KeyNotFoundException(component + "/" + section + "/" + key + " is not in " + settingsPath);
            }
            return value.Value;
        }
    }
}
