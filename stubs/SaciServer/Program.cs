// Stand-in for the installed SACI services (saci, sacisecurity, sessions, configuration, digitalstorage): hosts them
// with WCF on 127.0.0.1 at the settings file's endpoint, answering from the settings, the sessions it keeps and the
// storage's indexes, whose work it hands to Indexer.Implement.Index (part 002).
using Fix33.saci;
using Fix33.sacisecurity;
using Fix33.sessions;
using Indexer.Implement.Index;
using Indexer.Implement.Index.Viewer;
using Newtonsoft.Json.Linq;
using SaciReferences.ConfigurationManagement;
using SaciReferences.ConfigurationServices;
using SaciReferences.DigitalStorageServices;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace SaciServer
{
    public class Program
    {
        /// <summary>
        /// The settings file is the first argument, else the one SACI_SETTINGS names, else the copy beside the exe.
        /// Runs until Enter, or for ever when there is no console input.
        /// </summary>
        static void Main(string[] args)
        {
            using (Start(args.Length > 0 ? args[0] : ConfigurationManagement.SettingsPath))
            {
                Console.WriteLine("SaciServer listening; Enter stops it.");
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// Opens one host per service, each with its own full base address (Mono serves only so); Dispose closes them.
        /// </summary>
        public static IDisposable Start(string settingsPath)
        {
            Services services = new Services(settingsPath);
            string endpoint = services.Setting("ConfigurationClient", "SaciClient", "SaciEndPoint").TrimEnd('/');
            Hosts hosts = new Hosts();
            hosts.Open(services, typeof(ISaciServices), endpoint + "/saci");
            hosts.Open(services, typeof(ISecurityServices), endpoint + "/sacisecurity");
            hosts.Open(services, typeof(ISessionServices), endpoint + "/sessions");
            hosts.Open(services, typeof(IConfiguration), endpoint + "/configuration");
            hosts.Open(services, typeof(IDigitalStorage), endpoint + "/digitalstorage");
            return hosts;
        }

        class Hosts : List<ServiceHost>, IDisposable
        {
            public void Open(object services, System.Type contract, string address)
            {
                ServiceHost host = new ServiceHost(services, new Uri(address));
                Add(host);
                host.AddServiceEndpoint(contract, new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact, MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max }, "");
                host.Open();
            }

            public void Dispose()
            {
                foreach (ServiceHost host in this)
                {
                    host.Abort();
                }
            }
        }
    }

    /// <summary>
    /// The services on the program's own contracts. Sessions live in memory: a guid per sign-in, with the ObSession
    /// (the company) the program sets on it.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class Services : ISaciServices, ISecurityServices, ISessionServices, IConfiguration, IDigitalStorage
    {
        readonly string settingsPath;
        readonly ConcurrentDictionary<string, ObSession> sessions = new ConcurrentDictionary<string, ObSession>();

        public Services(string settingsPath)
        {
            this.settingsPath = settingsPath;
        }

        public string Setting(string component, string section, string key)
        {
            return ConfigurationManagement.Get(settingsPath, component, section, key);
        }

        string IndexPath
        {
            get { return Setting("DigitalStorage", "AppSettings", "indexLocationPath"); }
        }

        public ApplicationInfo GetApplicationInfo()
        {
            return new ApplicationInfo { version = Setting("Saci", "Application", "Version") };
        }

        public Task<ApplicationInfo> GetApplicationInfoAsync()
        {
            return Task.FromResult(GetApplicationInfo());
        }

        public Fix33.sacisecurity.Session Login(Fix33.sacisecurity.Session session)
        {
            if (session.user == null || session.user.name != Setting("ConfigurationClient", "AddViewer", "AppUser") || session.user.password != Setting("ConfigurationClient", "AddViewer", "AppUserPswd"))
            {
                throw new FaultException("Usuario o contraseña incorrectos");
            }
            session.guid = Guid.NewGuid().ToString();
            session.timeStamp = DateTime.Now;
            session.user.password = null;
            sessions[session.guid] = null;
            return session;
        }

        public Task<Fix33.sacisecurity.Session> LoginAsync(Fix33.sacisecurity.Session session)
        {
            return Task.FromResult(Login(session));
        }

        public void SetValueObSession(Fix33.sessions.Session session, string key, ObSession value)
        {
            if (session == null || session.guid == null || !sessions.ContainsKey(session.guid))
            {
                throw new FaultException("Sesion no valida");
            }
            sessions[session.guid] = value;
        }

        public Task SetValueObSessionAsync(Fix33.sessions.Session session, string key, ObSession value)
        {
            SetValueObSession(session, key, value);
            return Task.FromResult(0);
        }

        public object GetValue(string componentName, string sectionName, string keyName)
        {
            return Setting(componentName, sectionName, keyName);
        }

        /// <summary>
        /// One entry per company index under the index folder (the register is none): its name, its metadata alias and
        /// the text of its company member's tag.
        /// </summary>
        public StorageBasicInfo[] GetListStorageInfo(string guidSession)
        {
            return new IndexInfoDAO(IndexPath).GetInfo().ListIndexDirectory.Where(index => index.name != IndexManager.NAME).Select(index => new StorageBasicInfo
            {
                guidIndex = index.name,
                aliasIndex = index.metadata?.alias,
                RFC = (index.securityMembers ?? new List<IndexSecurityMember>()).SelectMany(member => member.member.MemberTags).Where(tag => tag.type == MemberTagType.COMPANY_NAME).Select(tag => tag.text).FirstOrDefault()
            }).ToArray();
        }

        /// <summary>
        /// Searches the index of the session's company, hits from..to-1 sorted as asked (ftString, the only sort type,
        /// is a string sort). PVResultsJSON holds one object per hit: its stored fields plus the view names UUID,
        /// GuidDocument and Fecha (fecha is stored as ticks).
        /// </summary>
        public PVResultHeader SearchDocumentDSL(string guidSession, string keyword, int from, int to, string sortkeyword, bool sortAsc, SortFieldType sortFieldType, ViewType viewType)
        {
            ObSession obSession;
            if (guidSession == null || !sessions.TryGetValue(guidSession, out obSession) || obSession == null)
            {
                throw new FaultException("Sesion sin empresa");
            }
            JArray hits = new JArray();
            foreach (string row in new IndexSearchDAO(IndexPath, obSession.IdCompany).Search(keyword, sortkeyword, !sortAsc, null, new Paging(from, to), Lucene.Net.Search.SortField.STRING, true).rows)
            {
                JObject hit = new JObject();
                foreach (JToken term in JArray.Parse(row).Where(term => term["Value"].Type != JTokenType.Null))
                {
                    hit[(string)term["Name"]] = term["Value"];
                }
                if (hit["uuid"] != null) hit["UUID"] = hit["uuid"];
                if (hit["guid"] != null) hit["GuidDocument"] = hit["guid"];
                if (hit["fecha"] != null) hit["Fecha"] = new DateTime(long.Parse((string)hit["fecha"])).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                hits.Add(hit);
            }
            return new PVResultHeader { PVResultsJSON = hits.ToString(Newtonsoft.Json.Formatting.None) };
        }
    }
}
