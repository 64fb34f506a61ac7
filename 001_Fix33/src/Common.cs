using System;
using System.Collections.Generic;
using System.ServiceModel;

using Fix33.configuration;

using System.Xml;
using System.IO;
using Fix33.saci;

using System.ServiceModel.Channels;
using Fix33.sacisecurity;
using Fix33.sessions;

namespace Fix33
{
    /// <summary>
    /// Holds the service base address and builds WCF clients from it. Every client address is
    /// endpoint plus a fixed suffix such as "/sessions".
    /// </summary>
    class Common
    {
        public string endpoint = string.Empty;

        public Common()
        {

            // The endpoint comes from a COM component created by CLSID. Any failure here
            // propagates out of the constructor; Main.Form1_Load catches it and exits.
            System.Type SaciCORE_Type = getTypeFromCLSID(new Guid("9E5E5FB2-219D-4ee7-AB27-E4DBED8E123E"));
            System.Type SaciCORE_Interface = SaciCORE_Type.GetInterface("IConfigurationManagement");
            object gListService = Activator.CreateInstance(SaciCORE_Type);

            // Every "saci/" becomes "saci", so a value ending "...saci/" turns into "...saci".
            // Appending "/sacisecurity" then yields "...saci/sacisecurity" with a single slash.
            this.endpoint = ((string)SaciCORE_Interface.InvokeMember("GetValueToString", System.Reflection.BindingFlags.InvokeMethod, null, gListService, new[] { "ConfigurationClient", "SaciClient", "SaciEndPoint" })).Replace("saci/", "saci");
            
        }

        /// <summary>
        /// The component's class by CLSID; where that gives none with IConfigurationManagement (no COM,
        /// as under Mono), the class App.config's ConfigurationManagementType names.
        /// </summary>
        public static System.Type getTypeFromCLSID(Guid clsid)
        {
            System.Type type = System.Type.GetTypeFromCLSID(clsid);
            return type.GetInterface("IConfigurationManagement") != null ? type : System.Type.GetType(System.Configuration.ConfigurationManager.AppSettings["ConfigurationManagementType"], true);
        }

        /// <summary>
        /// Uses the generated client at its configured default address, not endpoint.
        /// </summary>
        public string getSACIUsrPass()
        {
            
            ConfigurationClient cClient = new ConfigurationClient();
            return cClient.GetValueToString("ConfigurationClient", "AddViewer", "AppUserPswd");

        }

        //configuration methods
        public XmlNode getXmlParamConfig(string testMethod)
        {
            // The file is loaded relative to the working directory on every call. The result is
            // null when no element matches testMethod.
            XmlDocument myFile = new XmlDocument();
            myFile.Load("fiscalDocStyle.xml");
            return myFile.SelectSingleNode("/testParams/" + testMethod);

        }

        /// <summary>
        /// The request carries only application type, user name and password. The returned
        /// session's guid scopes later calls.
        /// </summary>
        public Fix33.sacisecurity.Session createSecuritySession(string user, string pass, Fix33.sacisecurity.Type type)
        {

            SecurityServicesClient securityClient = new SecurityServicesClient();
            Uri sacisecurityAddress = new Uri(endpoint + "/sacisecurity");
            securityClient.Endpoint.Address = new EndpointAddress(sacisecurityAddress);

            //mock info to try the login: this values should be enough to get a valid session
            Fix33.sacisecurity.Session LoginSession = new Fix33.sacisecurity.Session();
            LoginSession.aplication = new Fix33.sacisecurity.Aplication();
            LoginSession.aplication.type = type;
            LoginSession.user = new Fix33.sacisecurity.User();
            LoginSession.user.name = user;
            LoginSession.user.password = pass;

            //login request
            Fix33.sacisecurity.Session session = securityClient.Login(LoginSession);
            securityClient.Close();
            return session;

        }

        /// <summary>
        /// items must hold "sessionGuid", "idEmpresa" and "rfc", or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        public void setObSession(Dictionary<string, string> items)
        {
            
            //the session object is used to identify the company to use in DigitalStorage. The DigitalStorage will get the
            //certificates in the company defined in this Session Object.

            ObSession session = new ObSession();
            session.Guid = items["sessionGuid"];                            //the session GUID is given by SaciSecurity            
            session.IdCompany = items["idEmpresa"];                        //DigitalStorage will fetch the certificates registered in this company
            session.User = "supervisor";                                   //user is used for logging purpouses, we send a convention value for the activity

            Fix33.sessions.SessionServicesClient clientSes = new Fix33.sessions.SessionServicesClient();
            Uri sessionsAddress = new Uri(endpoint + "/sessions");
            clientSes.Endpoint.Address = new EndpointAddress(sessionsAddress);

            // Only the guid tells the service which session receives the ObSession value.
            Fix33.sessions.Session ses = new Fix33.sessions.Session();
            ses.guid = items["sessionGuid"];

            session.ControlTagSaci = new Fix33.sessions.ControlTagSaci();
            session.ControlTagSaci.GuidDSL = items["idEmpresa"];
            session.ControlTagSaci.Rfc = items["rfc"];

            clientSes.SetValueObSession(ses, "ObSession", session);
            clientSes.Close();
        }
        /// <summary>
        /// Only attributes that already exist on the first node matching path are changed; none are
        /// created. A missing node or attribute throws NullReferenceException.
        /// </summary>
        public string changeXmlItemValue(string docto, string path, Dictionary<string, string> valToChange)
        {

            XmlDocument xDoc = new XmlDocument();

            xDoc.LoadXml(docto);
            XmlNode singleItem = xDoc.SelectSingleNode(path);


            foreach (KeyValuePair<string, string> pair in valToChange)
            {
                singleItem.Attributes[pair.Key].Value = pair.Value;
            }
            return xDoc.OuterXml;
        }
        
        //File helpers
        public string fileToString64(string path)
        {
            // The whole file is held in memory. The Base64 text is about 4/3 the byte count, so
            // 300 bytes become 400 characters.
            byte[] file = File.ReadAllBytes(path);
            return Convert.ToBase64String(file);

        }

        public string fileToString(string path)
        {
            return File.ReadAllText(path);
        }

    }
}
