/*
 * Gives each test its own temporary folder, made on construction and deleted recursively on
 * Dispose, and builds CFDI document text wrapped in a Metadata envelope for the tests to index.
 */
using System;
using System.IO;

namespace Indexer.Tests
{
    /// <summary>
    /// A temporary base folder for indexes, deleted on Dispose, and the stored CFDI documents the tests index.
    /// </summary>
    public sealed class TestStorage : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format (32 hex digits, no hyphens) makes the folder name unique for each
        /// instance.
        /// </summary>
        public readonly string BasePath = Path.Combine(Path.GetTempPath(), "indexer-tests-" + Guid.NewGuid().ToString("N"));

        public TestStorage()
        {
            Directory.CreateDirectory(BasePath);
        }

        /// <summary>
        /// A stored CFDI document: the Metadata envelope with a Comprobante of the given version, one element a line.
        /// </summary>
        public static string Cfdi(string guidDocument, string uuid, string rfc = "AAA010101AAA", string fecha = "2018-05-10T12:30:00", string total = "116.00", string version = "3.3", string serie = "A")
        {
            // Only the exact string "3.3" selects capitalised attribute names and
            // TipoDeComprobante "I"; any other version, such as "3.2", gets lowercase names and
            // "ingreso".
            bool v33 = version == "3.3";
            // Hash is "h" plus the first eight characters of uuid, so a uuid shorter than eight
            // characters throws ArgumentOutOfRangeException.
            return "<Metadata Type=\"CFDI\" GuidDocument=\"" + guidDocument + "\" Hash=\"h" + uuid.Substring(0, 8) + "\" Status=\"1\" TimeStamp=\"2018-05-10T12:30:00.0000000-06:00\">\n" +
                "<Document>\n<Document>\n" +
                "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" " + (v33 ? "Version" : "version") + "=\"" + version + "\" " + (v33 ? "Serie" : "serie") + "=\"" + serie + "\" " + (v33 ? "Folio" : "folio") + "=\"17\" " + (v33 ? "Fecha" : "fecha") + "=\"" + fecha + "\" SubTotal=\"100.00\" " + (v33 ? "Total" : "total") + "=\"" + total + "\" " + (v33 ? "TipoDeComprobante=\"I\"" : "tipoDeComprobante=\"ingreso\"") + ">\n" +
                "<cfdi:Emisor " + (v33 ? "Rfc" : "rfc") + "=\"" + rfc + "\" " + (v33 ? "Nombre" : "nombre") + "=\"Empresa Emisora\" />\n" +
                "<cfdi:Receptor " + (v33 ? "Rfc" : "rfc") + "=\"XEXX010101000\" " + (v33 ? "Nombre" : "nombre") + "=\"Cliente Receptor\" />\n" +
                "<cfdi:Complemento>\n<tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" UUID=\"" + uuid + "\" />\n</cfdi:Complemento>\n" +
                "</cfdi:Comprobante>\n</Document>\n</Document>\n</Metadata>";
        }

        public void Dispose()
        {
            // IO and access errors are swallowed so cleanup never fails a test, which can leave
            // the folder on disk.
            try { Directory.Delete(BasePath, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
