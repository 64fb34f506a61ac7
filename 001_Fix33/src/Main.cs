/*
 * Finds CFDI 3.3 XML files in a chosen folder and uses them to repair matching entries in the
 * digital storage index. Form1_Load builds Common, which supplies the service endpoint, checks the
 * component version, reads indexPath and fills the company combos. btn_Search_Click then lets
 * detect33 fill XMLs with UUID-to-file pairs. btn_Process_Click logs in, binds the session to the
 * selected index GUID and searches each UUID, keeping results whose Fecha is unset. It locates
 * each stored <GuidDocument>.xml and lets fixComprobante33 swap in the downloaded Comprobante and
 * rewrite Hash, then saves the feedback text as a log and opens it.
 */
using Fix33.configuration;
using Fix33.sacisecurity;
using Fix33.sessions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Fix33
{
    public partial class Main : Form
    {
        /// <summary>
        /// Set by btn_Process_Click; its guid identifies the session to setObSession and to every
        /// SearchDocumentDSL call.
        /// </summary>
        Fix33.sacisecurity.Session secureSesion;
        /// <summary>
        /// UUID to file path, filled by detect33 and cleared on every search; because keys are
        /// unique, only the first file seen for a UUID is kept.
        /// </summary>
        private Dictionary<string, string> XMLs = new Dictionary<string, string>();
        
        /// <summary>
        /// Created in Form1_Load; its endpoint is the base address that every service client on
        /// this form appends a path to.
        /// </summary>
        Common com;

        private readonly string separador1 = "==================================================================================\n";
        private readonly string separador2 = "----------------------------------------------------------------------------------\n";
        /// <summary>
        /// Root of the storage index read at load; btn_Process_Click appends "\" plus the index
        /// GUID and searches below it recursively.
        /// </summary>
        private string indexPath = string.Empty;

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The outer try covers Common and the version check, and a failure there exits the
        /// application. The inner catch swallows failures while reading configuration and listing
        /// storages, which leaves the combos unbound and indexPath empty.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                com = new Common();

                // Acceso a SACI y Configuraciones
                SaciReferences.SecurityService.SecurityServicesClient securityClient = new SaciReferences.SecurityService.SecurityServicesClient();
                Uri serviceAddress = new Uri(com.endpoint + "/sacisecurity");
                securityClient.Endpoint.Address = new EndpointAddress(serviceAddress);
                Fix33.saci.SaciServicesClient gclient = new Fix33.saci.SaciServicesClient();
                serviceAddress = new Uri(com.endpoint + "/saci");
                gclient.Endpoint.Address = new EndpointAddress(serviceAddress);
                if (gclient.GetApplicationInfo().version.CompareTo("3.1.0.0") < 0) { MessageBox.Show("La version de Componentes debe de ser igual o mayor a la 3.1.0"); Close(); }

                try
                {
                    SaciReferences.ConfigurationServices.ConfigurationClient cClient = new SaciReferences.ConfigurationServices.ConfigurationClient();
                    indexPath = (string)cClient.GetValue("DigitalStorage", "AppSettings", "indexLocationPath");
                    
                    //saci digital storage client
                    SaciReferences.DigitalStorageServices.DigitalStorageClient dsl = new SaciReferences.DigitalStorageServices.DigitalStorageClient();

                    serviceAddress = new Uri(com.endpoint + "/digitalstorage");
                    dsl.Endpoint.Address = new EndpointAddress(serviceAddress);


                    SaciReferences.DigitalStorageServices.StorageBasicInfo[] infos = dsl.GetListStorageInfo("");
                    // Both combos bind the same array, so they share one position in the form's
                    // BindingContext. cb_Empresas shows aliasIndex and yields guidIndex, while the
                    // hidden cb_RFCs yields the RFC of the same row.
                    cb_Empresas.DataSource = infos;
                    cb_Empresas.DisplayMember = "aliasIndex";
                    cb_Empresas.ValueMember = "guidIndex";

                    cb_RFCs.DataSource = infos;
                    cb_RFCs.DisplayMember = "guidIndex";
                    cb_RFCs.ValueMember = "RFC";
                    // The first row's RFC is read at load; with no rows SelectedValue is null,
                    // ToString throws and the inner catch swallows it.
                    tb_RFCempresa.Text = cb_RFCs.SelectedValue.ToString();

                    tb_IndexGUID.Text = cb_Empresas.SelectedValue.ToString();
                }
                catch (Exception)
                {               
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: Revise que Saci se encuentre instalado en el equipo. Excepcion: " + ex.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// If the dialog is cancelled the text box keeps its previous path, and detect33 rescans
        /// that path into the freshly cleared XMLs.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Show the FolderBrowserDialog.
            rtb_Feedback.Text = "";
            XMLs.Clear();
            fbd_XMLDescargados.SelectedPath = "C:\\DescargasXMLenlinea\\";

               
            if (fbd_XMLDescargados.ShowDialog() == DialogResult.OK)
            {
                tb_XMLDescargados.Text = fbd_XMLDescargados.SelectedPath;
            }
            detect33();
        }

        /// <summary>
        /// tb_IndexGUID is what btn_Process_Click sends as idEmpresa and uses as the index
        /// subfolder.
        /// </summary>
        private void cb_Empresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_IndexGUID.Text = cb_Empresas.SelectedValue.ToString();                     
        }

        /// <summary>
        /// Only *.xml files directly in the folder are scanned, not subfolders. A missing or empty
        /// path lands in the outer catch, and the return value is always false.
        /// </summary>
        private bool detect33()
        {
            try
            {
                String ruta = tb_XMLDescargados.Text;
                String extension = "*.xml";
                String[] files = Directory.GetFiles(ruta, extension);
                String uuid = "";
                rtb_Feedback.Text += "CFDI versión 3.3 encontrados: \n";
                foreach (String file in files)
                {
                    uuid = getXMLUUID(file);
                    if (uuid != "")
                    {
                        try
                        {
                            // Add throws ArgumentException for a UUID already present, so a second
                            // file with the same UUID is reported and skipped.
                            XMLs.Add(uuid, file);
                            rtb_Feedback.Text += uuid + "\n";
                        }
                        catch (ArgumentException e) 
                        {
                            rtb_Feedback.Text += "Error: " + e.Message + " UUID: " + uuid + "\n";
                        }
                    }   
                }
            }
            catch (Exception e)
            {
                rtb_Feedback.Text += "Error: " + e.Message + "\n";
            }
            return false;
        }

        /// <summary>
        /// Returns the TimbreFiscalDigital UUID when the root's version is exactly "3.3", and ""
        /// otherwise. A file that fails to parse is reported (without a newline) and also yields
        /// "".
        /// </summary>
        private string getXMLUUID(String XMLPath)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(XMLPath);
                // The union matches a root attribute named either "version" or "Version", and the
                // first match in document order wins.
                XmlNode Versionattr = xmlDoc.DocumentElement.SelectSingleNode("./@version | @Version");
                if (Versionattr != null)
                {
                    if (Versionattr.Value == "3.3")
                    {
                        // local-name() ignores prefixes, so Complemento/TimbreFiscalDigital match
                        // whatever namespaces the file declares, with no namespace manager.
                        XmlNode timbreFiscDigital = xmlDoc.DocumentElement.SelectSingleNode("./*[local-name()='Complemento']/*[local-name()='TimbreFiscalDigital']");
                        if (timbreFiscDigital != null)
                        {
                            XmlAttribute UUIDattr = (XmlAttribute)timbreFiscDigital.SelectSingleNode("./@UUID");
                            if (UUIDattr != null)
                            {

                                return UUIDattr.Value;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                rtb_Feedback.Text += "Error: " + e.Message;
            }            
            return "";
        }

        private void btn_Cancelar_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btn_Process_Click(object sender, EventArgs e)
        {

            try
            {
                System.Type SaciCORE_Type = Common.getTypeFromCLSID(new Guid("9E5E5FB2-219D-4ee7-AB27-E4DBED8E123E"));
                System.Type SaciCORE_Interface = SaciCORE_Type.GetInterface("IConfigurationManagement");
                object gListService = Activator.CreateInstance(SaciCORE_Type);
                // The AddViewer user and password are read through the same COM/reflection route
                // as Common's constructor, including its "saci/" replacement.
                string user = ((string)SaciCORE_Interface.InvokeMember("GetValueToString", System.Reflection.BindingFlags.InvokeMethod, null, gListService, new[] { "ConfigurationClient", "AddViewer", "AppUser" })).Replace("saci/", "saci");
                string pass = ((string)SaciCORE_Interface.InvokeMember("GetValueToString", System.Reflection.BindingFlags.InvokeMethod, null, gListService, new[] { "ConfigurationClient", "AddViewer", "AppUserPswd" })).Replace("saci/", "saci");

                secureSesion = com.createSecuritySession(user, pass, Fix33.sacisecurity.Type.SACI);

                Dictionary<String, String> datos = new Dictionary<String, String>();

                // These keys are exactly the ones setObSession reads; rfc is sent empty.
                datos.Add("sessionGuid", secureSesion.guid);
                datos.Add("idEmpresa", tb_IndexGUID.Text);
                datos.Add("rfc", "");
                // This must happen before the searches: setObSession stores the company on the
                // session whose guid SearchDocumentDSL receives.
                com.setObSession(datos);

                rtb_Feedback.Text += "\n\n";
                rtb_Feedback.Text += "Utileria ADD Reconstruye CFDI ver 33\n";
                rtb_Feedback.Text += "Fecha y hora de inicio: " + DateTime.Now.ToString("g") +"\n";
                rtb_Feedback.Text += "Empresa ADD:" + cb_Empresas.Text + "\n";
                rtb_Feedback.Text += "RFC:" + tb_RFCempresa.Text + "\n";
                rtb_Feedback.Text += separador1;
                rtb_Feedback.Text += "Detalle del proceso\n";
                rtb_Feedback.Text += "UUID\n";
                rtb_Feedback.Text += separador2; 
                SaciReferences.DigitalStorageServices.DigitalStorageClient dsl = new SaciReferences.DigitalStorageServices.DigitalStorageClient();

                Uri SaciExplorer = new Uri(com.endpoint + "/digitalstorage");
                dsl.Endpoint.Address = new EndpointAddress(SaciExplorer);


                Dictionary<string, string> docs = new Dictionary<string, string>();

                foreach (KeyValuePair<string, string> doc in XMLs)
                {
                    // For a UUID such as ABC the condition is "uuid:ABC*", quotes included.
                    string condition = "\"uuid:" + doc.Key + "*\"";

                    //query and parse
                    var searchResults = JsonConvert.DeserializeObject(dsl.SearchDocumentDSL(secureSesion.guid, condition, 0, 50, "fecha", true, SaciReferences.DigitalStorageServices.SortFieldType.ftString, SaciReferences.DigitalStorageServices.ViewType.vtManaged).PVResultsJSON);
                    // The JSON is flattened into key:value tokens by stripping quotes, brackets,
                    // braces, spaces and line breaks, then splitting on commas. For example,
                    // {"UUID":"A","Fecha":"x"} becomes "UUID:A" and "Fecha:x". When several
                    // results are returned, repeated keys keep only the first record's values.
                    string[] arrayResult = searchResults.ToString().Replace("\"", "").Replace("\n", "").Replace("\r", "").Replace("[", "").Replace("{", "").Replace("}", "").Replace(" ", "").Replace("]", "").Trim().Split(',');
                    Dictionary<string, string> result = getindexedDictionary(arrayResult);
                    // More than 10 parsed keys are required before Fecha, UUID and GuidDocument
                    // are read. If one of them is still absent, the indexer throws and the outer
                    // catch ends the whole run.
                    if (result.Count > 10)
                    {
                        // Only entries whose Fecha is DateTime.MinValue in round-trip form are
                        // treated as incomplete and queued for repair.
                        if (result["Fecha"].Equals("0001-01-01T00:00:00"))
                        {
                            docs.Add(result["UUID"], result["GuidDocument"]);
                        }
                    }
                }
                dsl.Close();

                foreach (KeyValuePair<string, string> doc in docs)
                {
                    // Looks recursively for <GuidDocument>.xml under the index folder and uses the
                    // first match. A UUID with no file is skipped without a feedback line.
                    string[] arrayFiles = Directory.GetFiles(indexPath + "\\" + tb_IndexGUID.Text, doc.Value + ".xml", SearchOption.AllDirectories);
                    if (arrayFiles.Count() > 0)
                    {
                        // The downloaded file is looked up by the UUID the search returned, so it
                        // must equal the XMLs key exactly.
                        if (fixComprobante33(arrayFiles[0], XMLs[doc.Key]))
                        {
                            rtb_Feedback.Text += "Corregido: " + doc.Key + "\n";                                
                        }
                        else
                        {
                            rtb_Feedback.Text += "Error: " + doc.Key + "\n";
                        }
                    }
                }

                rtb_Feedback.Text += separador1;
                rtb_Feedback.Text += "Fecha y hora de fin: " + DateTime.Now.ToString("g") + "\n";
                // The name comes from DateTime.Now.ToString() in the current culture, with colons,
                // slashes and "p. m." removed; it is written to the working directory.
                string pathLog = "bitacoraComprobantes33 "+DateTime.Now.ToString().Replace(":", "").Replace("p. m.", "").Replace("/", "").Trim() + ".txt";
                System.IO.File.WriteAllLines(pathLog, rtb_Feedback.Text.Split('\n'));
                System.Diagnostics.Process.Start("notepad.exe", pathLog);
            }
            catch (Exception ex)
            {
                rtb_Feedback.Text += "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Each token is split at its first colon, so "Fecha:0001-01-01T00:00:00" gives key "Fecha"
        /// and value "0001-01-01T00:00:00", keeping the later colons. A token without a colon makes
        /// Substring(0, -1) throw, and a repeated key makes Add throw; both are skipped, so the
        /// first occurrence wins.
        /// </summary>
        private Dictionary<string, string> getindexedDictionary(string[] datosIndexados)
        {
            Dictionary<string, string> CFDI = new Dictionary<string, string>();
            string key;
            string value;
            foreach (string item in datosIndexados)
            {
                try
                {
                    key = item.Substring(0, item.IndexOf(':'));
                    value = item.Substring((item.IndexOf(':') + 1), (item.Length - item.IndexOf(':') -1));
                    CFDI.Add(key, value);
                }
                catch 
                {
                    
                }
            }

            return CFDI;
        }

        /// <summary>
        /// Replaces the first child of Metadata/Document/Document in the stored file with the
        /// downloaded Comprobante, resets the root's Hash, and saves over the stored file. Any
        /// exception, such as a missing Hash attribute or node, is reported and returns false.
        /// </summary>
        private bool fixComprobante33(string pathBrokenFile, string pathGoodFile)
        {
            try
            {
                XmlDocument brokenFile = new XmlDocument();
                XmlDocument goodFile = new XmlDocument();

                brokenFile.Load(pathBrokenFile);
                goodFile.Load(pathGoodFile);

                XmlAttribute hashAttr = (XmlAttribute)brokenFile.DocumentElement.SelectSingleNode("./@Hash");

                XmlNode documentNode = brokenFile.SelectSingleNode("/*[local-name()='Metadata']/*[local-name()='Document']/*[local-name()='Document']");

                //remove old node
                documentNode.RemoveChild(documentNode.FirstChild);

                //append node
                XmlNode goodFileComprobante = documentNode.OwnerDocument.ImportNode(goodFile.SelectSingleNode("/*[local-name()='Comprobante']"), true);
                // ImportNode gives the copied Comprobante to brokenFile's document; without it
                // AppendChild would throw for a node from another document.
                documentNode.AppendChild(goodFileComprobante);

                //generate hash
                string ComprobanteString = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + goodFileComprobante.OuterXml;
                // The hash covers the UTF-8 declaration text followed by the Comprobante's
                // OuterXml, so any change to that prefix or to the serialization changes the
                // stored value.
                hashAttr.Value = getHashFromString(ComprobanteString);
                
                //Save the modified file.
                brokenFile.Save(pathBrokenFile);
                return true;

            }
            catch (Exception ex)
            {
                rtb_Feedback.Text += "Error: " + ex.Message;
                return false;
            }
            

        }

        /// <summary>
        /// UTF-8 bytes are Base64-encoded, and SHA-1 is taken over the UTF-8 bytes of that Base64
        /// text, not over the raw document. The 20-byte digest returns as 28 Base64 characters.
        /// </summary>
        private String getHashFromString(String document)
        {
            String strCadOriginal = "";
            UTF8Encoding myEncoding = new UTF8Encoding();
            System.Security.Cryptography.HashAlgorithm SHAHasher = new System.Security.Cryptography.SHA1CryptoServiceProvider();
            strCadOriginal = System.Convert.ToBase64String(myEncoding.GetBytes(document));
            return System.Convert.ToBase64String(SHAHasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strCadOriginal)));
        }

        private void cb_RFCs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forces the hidden combo onto the visible combo's row before the RFC is read, so
            // tb_RFCempresa matches the selected company.
            cb_RFCs.SelectedIndex = cb_Empresas.SelectedIndex;
            tb_RFCempresa.Text = cb_RFCs.SelectedValue.ToString();
        }


    }
}
