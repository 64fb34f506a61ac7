/*
 * Checks that the Main form's detect33 lists the UUIDs of version 3.3 files in a folder and
 * reports a repeated one. The test fills a temporary folder, sets tb_XMLDescargados, invokes
 * detect33 and splits rtb_Feedback into lines. Field and Call are shared with the jobs tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Fix33.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Reads a non-public instance field by name; with a wrong name GetField returns null and
        /// the GetValue call throws.
        /// </summary>
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a non-public instance method; any exception it throws arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        internal static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static string Cfdi(string version, string uuid)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" Version=\"" + version + "\" Fecha=\"2018-03-01T10:00:00\" Total=\"116.00\">" +
                "<cfdi:Complemento><tfd:TimbreFiscalDigital Version=\"1.1\" UUID=\"" + uuid + "\" /></cfdi:Complemento></cfdi:Comprobante>";
        }

        [Fact]
        public void Buscar_lists_the_uuids_of_cfdi33_files_and_reports_a_repeated_one()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fix33-f3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.xml"), Cfdi("3.3", "11111111-AAAA-4AAA-8AAA-000000000001"));
            File.WriteAllText(Path.Combine(folder, "b.xml"), Cfdi("3.3", "22222222-BBBB-4BBB-8BBB-000000000002"));
            // Version 3.2, so its UUID must not appear in the list.
            File.WriteAllText(Path.Combine(folder, "c.xml"), Cfdi("3.2", "33333333-CCCC-4CCC-8CCC-000000000003"));
            // Repeats a.xml's UUID.
            File.WriteAllText(Path.Combine(folder, "d.xml"), Cfdi("3.3", "11111111-AAAA-4AAA-8AAA-000000000001"));

            using (Main form = new Main())
            {
                Field<TextBox>(form, "tb_XMLDescargados").Text = folder;
                Call(form, "detect33");
                string[] lines = Field<RichTextBox>(form, "rtb_Feedback").Text.Split('\n');

                Assert.Contains("11111111-AAAA-4AAA-8AAA-000000000001", lines);
                Assert.Contains("22222222-BBBB-4BBB-8BBB-000000000002", lines);
                Assert.DoesNotContain(lines, l => l.Contains("33333333"));
                // The repeat gets exactly one Error: line, while the UUID still has its own plain
                // line.
                Assert.Single(lines, l => l.StartsWith("Error:") && l.Contains("11111111-AAAA-4AAA-8AAA-000000000001"));
            }
            Directory.Delete(folder, true);
        }
    }
}
