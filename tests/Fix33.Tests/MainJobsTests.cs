/*
 * Drives the Main form end to end against services that SaciServer.Program.Start hosts in this
 * process, started once per test, over a storage the constructor builds with the indexing classes.
 * xUnit creates a fresh instance for each test, so every test gets its own temporary root. That
 * root holds the register, two companies, four stored copies in Uno, a folder of good files and a
 * settings file, which SACI_SETTINGS names. Tests in the assembly run one at a time, and these
 * tests change SACI_SETTINGS, PATH and the current directory for the whole process.
 */
using Indexer.Implement.Index;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static Fix33.Tests.MainFormTests;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fix33.Tests
{
    /// <summary>
    /// Listing and choosing a company and Procesar, through the Main form against the stand-in server
    /// (stubs/SaciServer) hosted in this process, on a storage of two companies prepared with part 002,
    /// and the error paths they rest on.
    /// </summary>
    public class MainJobsTests : IDisposable
    {
        /// <summary>
        /// Index guids of the two companies, which GetListStorageInfo returns as guidIndex.
        /// </summary>
        const string Uno = "8f1c2a3e-0b4d-4c6e-9a7f-111111111111", Dos = "8f1c2a3e-0b4d-4c6e-9a7f-222222222222";
        /// <summary>
        /// UUIDs of the four stored copies; the first character of each later supplies the day of
        /// its good file's Fecha.
        /// </summary>
        const string Incomplete1 = "11111111-AAAA-4AAA-8AAA-000000000001", Incomplete2 = "22222222-BBBB-4BBB-8BBB-000000000002";
        /// <summary>
        /// Complete is stored already complete; NoHash is stored incomplete and without a Hash
        /// attribute.
        /// </summary>
        const string Complete = "33333333-CCCC-4CCC-8CCC-000000000003", NoHash = "44444444-DDDD-4DDD-8DDD-000000000004";
        readonly string root = Path.Combine(Path.GetTempPath(), "fix33-jobs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Maps each UUID to the full path of its stored copy; the constructor fills it and the
        /// Procesar tests read it.
        /// </summary>
        readonly Dictionary<string, string> stored = new Dictionary<string, string>();

        string Storage { get { return Path.Combine(root, "storage"); } }
        string Good { get { return Path.Combine(root, "good"); } }

        /// <summary>
        /// With complete false, Total is 0 and Emisor and Receptor are left out, which is how the
        /// incomplete copies differ from the good files.
        /// </summary>
        static string Comprobante(string uuid, string fecha, bool complete)
        {
            return "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" Version=\"3.3\" Serie=\"A\" Folio=\"7\" Fecha=\"" + fecha + "\" SubTotal=\"100.00\" Total=\"" + (complete ? "116.00" : "0") + "\" TipoDeComprobante=\"I\">\n" +
                (complete ? "<cfdi:Emisor Rfc=\"EUN010101AB1\" Nombre=\"Empresa Uno\" />\n<cfdi:Receptor Rfc=\"XEXX010101000\" Nombre=\"Cliente\" />\n" : "") +
                "<cfdi:Complemento>\n<tfd:TimbreFiscalDigital Version=\"1.1\" UUID=\"" + uuid + "\" />\n</cfdi:Complemento>\n</cfdi:Comprobante>";
        }

        /// <summary>
        /// The register, two companies (alias and company member) and in Uno the stored copies: two incomplete ones,
        /// a complete one and an incomplete one without Hash; the good files of all four in a folder.
        /// </summary>
        public MainJobsTests()
        {
            // As Program.Main does: no UI SynchronizationContext, or Mono's WCF client can stall on the form's thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Directory.CreateDirectory(Good);
            StringLock writerLock = new StringLock();
            // The register comes first, under IndexManager.NAME; GetListStorageInfo leaves it out
            // of the company list.
            new IndexDAO(writerLock, Storage).Create(IndexManager.NAME, false);
            foreach (string[] company in new[] { new[] { Uno, "Empresa Uno", "EUN010101AB1" }, new[] { Dos, "Empresa Dos", "EDO020202CD2" } })
            {
                new IndexDAO(writerLock, Storage).Create(company[0]);
                new IndexMetadataDAO(writerLock, Storage).SetMetadataIndex(new IndexMetadata(company[0]) { alias = company[1] });
                // The member's COMPANY_NAME tag is the text that GetListStorageInfo returns as the
                // company's RFC.
                new IndexSecurityDAO(writerLock, Storage).SetSecurityIndex(new IndexSecurityMember { index = company[0], application = ApplicationType.Index, read = true, write = true,
                    member = new Member { guid = Guid.NewGuid().ToString(), type = MemberType.USER, MemberTags = new List<MemberTag> { new MemberTag { type = MemberTagType.COMPANY_NAME, text = company[2] } } } });
            }
            foreach (string uuid in new[] { Incomplete1, Incomplete2, Complete, NoHash })
            {
                // Replaces the first three characters, so 11111111-AAAA-... becomes
                // D0C11111-AAAA-..., giving each copy its own GuidDocument.
                string guidDocument = "D0C" + uuid.Substring(3);
                // Only Complete keeps its real Fecha (its UUID starts with 3, so day 3); the other
                // copies carry the minimum DateTime value.
                string fecha = uuid == Complete ? "2018-03-0" + uuid[0] + "T10:00:00" : "0001-01-01T00:00:00";
                new IndexFileDAO(writerLock, Storage, Uno).IndexFile(guidDocument + ".xml", "<Metadata Type=\"CFDI\" GuidDocument=\"" + guidDocument + "\"" + (uuid == NoHash ? "" : " Hash=\"oldhash\"") +
                    " Status=\"1\" TimeStamp=\"2018-05-10T12:30:00.0000000-06:00\">\n<Document>\n<Document>\n" + Comprobante(uuid, fecha, uuid == Complete) + "\n</Document>\n</Document>\n</Metadata>", false);
                // IndexFile picks the letter folder itself, so the copy is found by name; Single
                // fails unless exactly one file matches.
                stored[uuid] = Directory.GetFiles(Path.Combine(Storage, Uno), guidDocument + ".xml", SearchOption.AllDirectories).Single();
                // Good files are always complete, and their day comes from the UUID's first
                // character.
                File.WriteAllText(Path.Combine(Good, uuid + ".xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + Comprobante(uuid, "2018-03-0" + uuid[0] + "T10:00:00", true));
            }
            // The form finds its settings through SACI_SETTINGS; the wrong-password test points it
            // elsewhere after the form opens.
            Environment.SetEnvironmentVariable("SACI_SETTINGS", Settings());
        }

        /// <summary>
        /// Writes one settings file for each password and version pair, named after both, so
        /// variants sit side by side. The defaults pass the user check in Services.Login and the
        /// form's minimum version of 3.1.0.
        /// </summary>
        string Settings(string password = "Saci2018", string version = "3.1.0.0")
        {
            string path = Path.Combine(root, password + version + ".xml");
            File.WriteAllText(path, "<settings><component name=\"ConfigurationClient\"><section name=\"SaciClient\"><key name=\"SaciEndPoint\" value=\"http://127.0.0.1:8733/saci/\" /></section>" +
                "<section name=\"AddViewer\"><key name=\"AppUser\" value=\"supervisor\" /><key name=\"AppUserPswd\" value=\"" + password + "\" /></section></component>" +
                "<component name=\"DigitalStorage\"><section name=\"AppSettings\"><key name=\"indexLocationPath\" value=\"" + Storage + "\" /></section></component>" +
                "<component name=\"Saci\"><section name=\"Application\"><key name=\"Version\" value=\"" + version + "\" /></section></component></settings>");
            return path;
        }

        /// <summary>
        /// Runs show and returns the text of the MessageBox it opens, closing it (Mono's message form holds it in msgbox_text).
        /// </summary>
        static string MessageOf(Action show)
        {
            string text = null;
            // A Windows Forms timer ticks through the message loop, which the modal MessageBox
            // keeps running, so the tick can find and close the box while show is still blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                show();
            }
            // Null when no box opened while show ran.
            return text;
        }

        /// <summary>
        /// Opens the form and chooses the company, as the user does before Buscar and Procesar.
        /// </summary>
        static Main Open(string alias)
        {
            Main form = new Main();
            // Show comes first; the tests read and change the company list only after it.
            form.Show();
            ComboBox empresas = Field<ComboBox>(form, "cb_Empresas");
            // FindStringExact returns -1 for an unknown alias, which leaves nothing selected.
            empresas.SelectedIndex = empresas.FindStringExact(alias);
            return form;
        }

        [Fact]
        public void Open_lists_the_companies_with_their_index_and_RFC()
        {
            using (SaciServer.Program.Start(Settings()))
            using (Main form = new Main())
            {
                form.Show();
                ComboBox empresas = Field<ComboBox>(form, "cb_Empresas");
                // Sorted before comparing, so the test does not depend on the order in which the
                // companies are listed.
                Assert.Equal(new[] { "Empresa Dos", "Empresa Uno" }, empresas.Items.Cast<object>().Select(empresas.GetItemText).OrderBy(alias => alias));
                // Either company may be the preselected one; the RFC must belong to whichever
                // index is shown.
                Assert.Contains(Field<TextBox>(form, "tb_IndexGUID").Text, new[] { Uno, Dos });
                Assert.Equal(Field<TextBox>(form, "tb_IndexGUID").Text == Uno ? "EUN010101AB1" : "EDO020202CD2", Field<TextBox>(form, "tb_RFCempresa").Text);
            }
        }

        [Theory]
        [InlineData("Empresa Uno", Uno, "EUN010101AB1")]
        [InlineData("Empresa Dos", Dos, "EDO020202CD2")]
        public void Choosing_a_company_shows_its_index_and_RFC(string alias, string index, string rfc)
        {
            using (SaciServer.Program.Start(Settings()))
            using (Main form = Open(alias == "Empresa Uno" ? "Empresa Dos" : "Empresa Uno"))
            {
                ComboBox empresas = Field<ComboBox>(form, "cb_Empresas");
                empresas.SelectedIndex = empresas.FindStringExact(alias);
                Assert.Equal(index, Field<TextBox>(form, "tb_IndexGUID").Text);
                Assert.Equal(rfc, Field<TextBox>(form, "tb_RFCempresa").Text);
            }
        }

        [Fact]
        public void Procesar_corrects_the_incomplete_copies_writes_the_log_and_leaves_the_rest()
        {
            string path = Environment.GetEnvironmentVariable("PATH"), directory = Environment.CurrentDirectory;
            string stubsBin = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(stubsBin, "stubs", "bin", "notepad.exe"))) stubsBin = Path.GetDirectoryName(stubsBin);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubsBin, "stubs", "bin") + Path.PathSeparator + path);
            // The log is expected in the current directory, so that directory is moved to root,
            // where the last assertion looks for bitacoraComprobantes33 *.txt.
            Environment.CurrentDirectory = root;
            // Snapshot of every stored copy, so the test can show the untouched ones keep their
            // exact text.
            Dictionary<string, string> before = stored.ToDictionary(copy => copy.Key, copy => File.ReadAllText(copy.Value));
            try
            {
                using (SaciServer.Program.Start(Settings()))
                using (Main form = Open("Empresa Uno"))
                {
                    Field<TextBox>(form, "tb_XMLDescargados").Text = Good;
                    // Run as Buscar would be, before Procesar.
                    Call(form, "detect33");
                    Field<Button>(form, "btn_Process").PerformClick();
                    string[] lines = Field<RichTextBox>(form, "rtb_Feedback").Text.Split('\n');

                    // Only the two incomplete copies that have a Hash are reported as corrected.
                    Assert.Equal(new[] { "Corregido: " + Incomplete1, "Corregido: " + Incomplete2 }, lines.Where(l => l.StartsWith("Corregido:")).OrderBy(l => l));
                    // NoHash gets one Error: line ending in its UUID, and its copy stays as it
                    // was.
                    Assert.Single(lines, l => l.StartsWith("Error:") && l.EndsWith("Error: " + NoHash));
                    foreach (string uuid in new[] { Incomplete1, Incomplete2 })
                    {
                        XmlDocument copy = new XmlDocument();
                        copy.Load(stored[uuid]);
                        XmlElement comprobante = (XmlElement)copy.SelectSingleNode("/Metadata/Document/Document/*[local-name()='Comprobante']");
                        // The stored Fecha now comes from the good file: day 1 for Incomplete1,
                        // day 2 for Incomplete2.
                        Assert.Equal("2018-03-0" + uuid[0] + "T10:00:00", comprobante.GetAttribute("Fecha"));
                        // The new Hash must equal the form's getHashFromString over an XML
                        // declaration followed directly by the Comprobante's OuterXml.
                        Assert.Equal(Call(form, "getHashFromString", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + comprobante.OuterXml), copy.DocumentElement.GetAttribute("Hash"));
                    }
                    // Complete was already complete, so its copy must keep the same text.
                    Assert.Equal(before[Complete], File.ReadAllText(stored[Complete]));
                    Assert.Equal(before[NoHash], File.ReadAllText(stored[NoHash]));
                    Assert.Contains("Corregido: " + Incomplete1, File.ReadAllText(Directory.GetFiles(root, "bitacoraComprobantes33 *.txt").Single()));
                }
            }
            finally
            {
                Environment.CurrentDirectory = directory;
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void Procesar_with_a_wrong_password_logs_the_error_and_changes_nothing()
        {
            Dictionary<string, string> before = stored.ToDictionary(copy => copy.Key, copy => File.ReadAllText(copy.Value));
            using (SaciServer.Program.Start(Settings()))
            using (Main form = Open("Empresa Uno"))
            {
                // Repointed after the form opened, while the server still checks the original
                // password, so the login the form makes during Procesar is refused.
                Environment.SetEnvironmentVariable("SACI_SETTINGS", Settings("equivocada"));
                Field<TextBox>(form, "tb_XMLDescargados").Text = Good;
                Call(form, "detect33");
                Field<Button>(form, "btn_Process").PerformClick();

                // The message is the text of the FaultException that Login throws.
                Assert.EndsWith("Error: Usuario o contraseña incorrectos", Field<RichTextBox>(form, "rtb_Feedback").Text);
                // No stored copy changes when the login fails.
                Assert.All(stored, copy => Assert.Equal(before[copy.Key], File.ReadAllText(copy.Value)));
            }
        }

        [Theory]
        [InlineData("", "Error: Revise que Saci se encuentre instalado en el equipo. Excepcion: ")]
        [InlineData("3.0.9.0", "La version de Componentes debe de ser igual o mayor a la 3.1.0")]
        public void Open_without_the_components_or_with_an_older_version_says_so_and_closes(string version, string message)
        {
            // An empty version means there is no settings file and no server; otherwise the server
            // runs and reports the older version.
            Environment.SetEnvironmentVariable("SACI_SETTINGS", version == "" ? Path.Combine(root, "missing.xml") : Settings(version: version));
            // C# allows using with a null resource, which then disposes nothing.
            using (version == "" ? null : SaciServer.Program.Start(Settings(version: version)))
            using (Main form = new Main())
            {
                // form.Show is passed as the action, so the message is caught while the form
                // loads.
                Assert.StartsWith(message, MessageOf(form.Show));
                // After the message, the form must not stay shown.
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void Cancelar_closes_the_program()
        {
            bool closed = false;
            // On a thread of its own, so that the quit that Application.Exit posts ends no later test's message loop.
            System.Threading.Thread ui = new System.Threading.Thread(() =>
            {
                using (SaciServer.Program.Start(Settings()))
                using (Main form = new Main())
                {
                    form.Show();
                    Field<Button>(form, "btn_Cancelar").PerformClick();
                    // Read inside the using, before its Dispose runs, so it shows what Cancelar
                    // itself did.
                    closed = form.IsDisposed;
                }
            });
            // Windows Forms controls need a single-threaded apartment thread.
            ui.SetApartmentState(System.Threading.ApartmentState.STA);
            ui.Start();
            ui.Join();

            Assert.True(closed);
        }

        public void Dispose()
        {
            // Clears SACI_SETTINGS so that no later test reads a deleted file.
            Environment.SetEnvironmentVariable("SACI_SETTINGS", null);
            // Delete errors are ignored, so a file still held open does not fail the test.
            try { Directory.Delete(root, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
