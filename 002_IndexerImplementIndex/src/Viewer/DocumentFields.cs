/*
 * Turns the XML text of one stored document into a list of FilterField entries, each pairing an
 * index field name with a value read from a tag attribute. GetFilterTerms reads the Metadata Type
 * attribute through GetDocumentType, adds the common metadata fields when that type is known, then
 * adds the fields of that document type. Every lookup scans the raw text with regular expressions
 * rather than an XML parser and takes the first matching tag. A lookup that finds nothing or fails
 * returns null, and most of them are added to the list as null. Dates become tick counts and FLOAT
 * values are rewritten with the invariant culture.
 */
using Indexer.Implement.Index.Metadata;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace Indexer.Implement.Index.Viewer
{
    /// <summary>
    /// Only GetFilterTerms is an instance method; every helper is static and no instance state is
    /// kept between calls.
    /// </summary>
    class DocumentFields
    {
        #region Atributos de nombre en los campos del metadata
        /// <summary>
        /// Serves both as the index field name and as the switch key that makes GetXMLMultipleValue
        /// build DocumentReference JSON.
        /// </summary>
        private const string kDocumentReferences = "DocumentReferences";
        #endregion

        /// <summary>
        /// Returns entries in a fixed order, common metadata first and then the type block, and
        /// most lookups add an entry even when it is null. GetXMLValues and the NumOrden/NumTramite
        /// fallbacks add nothing for a missing value, and the payroll and payment blocks are
        /// skipped whole when their marker attribute is absent. A null xml makes every lookup fail,
        /// so the result is the five nulls of the UNDEFINED case.
        /// </summary>
        public List<FilterField> GetFilterTerms(string xml)
        {
            List<FilterField> result = new List<FilterField>();

            DocumentType documentType = GetDocumentType(xml);
            // UNDEFINED means the Metadata Type attribute was missing or named no DocumentType
            // member; those documents skip this block and get only the fallback fields of the
            // UNDEFINED case.
            if (documentType != DocumentType.UNDEFINED)
            {
                //Información con Metadata
                result.Add(GetXMLValue("Metadata", "Type", "type", xml, Type.STRING));
                result.Add(GetXMLValue("Metadata", "Hash", "hash", xml, Type.STRING));
                result.Add(GetXMLValue("Metadata", "Status", "status", xml, Type.STRING));
                result.Add(GetXMLValue("Metadata", "GuidDocument", "guid", xml, Type.STRING));
                // One entry per DocumentRef tag that has a quoted Guid, all named guidReference;
                // three references give three entries and none gives no entry, not a null.
                GetXMLValues("DocumentRef", "Guid", "guidReference", xml, ref result);
                GetXMLValues("DocumentRef", "ApplicationType", "appTypeReference", xml, ref result);
                // Packs every DocumentRef tag into one JSON array value. The trailing space
                // requires whitespace after the tag name, and with no matching tags the value is
                // "[]" rather than null.
                result.Add(GetXMLMultipleValue("DocumentRef ", kDocumentReferences, xml,kDocumentReferences));
                result.Add(GetXMLValue("MetadataEstatusApp", "Value", "appStatus", xml, Type.STRING));
                result.Add(GetXMLValue("UserResponsibleApp", "Value", "usuarioresponsable", xml, Type.STRING));
                result.Add(GetXMLValue("ReferenceApp", "Value", "referencia", xml, Type.STRING));
                result.Add(GetXMLValue("NotesApp", "Value", "observaciones", xml, Type.STRING));
                // The quoted T is literal, FFFFFFF accepts up to seven fraction digits and zzz
                // requires an offset such as -06:00.
                result.Add(GetXMLValueDate("Metadata", "TimeStamp", "timeStamp", xml, "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFzzz"));
                result.Add(GetXMLValue("ProcessApp", "Value", "proceso", xml, Type.STRING));
            }

            // Shared by the accounting cases for the NumOrden/NumTramite fallback; each of them
            // assigns it before reading it.
            FilterField filter = null;
            //Información dependiendo de cada documento
            switch (documentType)
            {
                case DocumentType.RETENCIONES:
                     // Names pass forceSortable true and RFCs false; this class only records the
                     // flag on each FilterField.
                     result.Add(GetXMLValue("Emisor", "RFCEmisor", "emisor rfc", xml, Field.Index.ANALYZED, false));
                     result.Add(GetXMLValue("Emisor", "NomDenRazSocE", "emisor nombre", xml, Field.Index.ANALYZED, true));
                     result.Add(GetXMLValue("Nacional", "RFCRecep", "receptor rfc", xml, Field.Index.ANALYZED, false));
                     result.Add(GetXMLValue("Nacional", "NomDenRazSocR", "receptor nombre", xml, Field.Index.ANALYZED, true));
                     // A trailing space in a node name such as "Retenciones " makes the pattern
                     // require whitespace after the tag name, so a longer tag name starting with
                     // the same letters is not taken.
                     result.Add(GetXMLValueDate("Retenciones ", "FechaExp", "fecha", xml, "yyyy-MM-ddTHH:mm:sszzz"));
                     result.Add(GetXMLValue("Retenciones ", "FolioInt", "folioStr", xml, Type.STRING));
                     result.Add(GetXMLValue("Totales ", "montoTotRet", "total", xml, Type.FLOAT));
                     result.Add(GetXMLValue("TimbreFiscalDigital", "UUID", "uuid", xml, Type.STRING));
                     result.Add(GetXMLValue("NoPaymentStatusApp", "Value", "appNoPaymentStatus", xml, Type.STRING));
                     result.Add(GetXMLValue("ValidationStatus ", "Value", "estado validacion", xml, Type.STRING));
                     result.Add(GetXMLValue("AdditionalRetenciones", "ClaveDescripcion", "ClaveDescripcion", xml, Field.Index.ANALYZED, true));
                    break;
                case DocumentType.DPIVA:
                    // Period and year stay strings here, while the payroll Period and Year further
                    // down are FLOAT.
                    result.Add(GetXMLValue("DPIVA", "Periodo", "Mes", xml, Type.STRING));
                    result.Add(GetXMLValue("DPIVA", "Ejercicio", "Anio", xml, Type.STRING));
                    // This format has no offset, so any text after the seconds fails ParseExact
                    // and the field is null.
                    result.Add(GetXMLValueDate("AdditionalDoctoDigital", "EmisionDate", "EmisionDate", xml, "yyyy-MM-ddTHH:mm:ss"));
                    result.Add(GetXMLValue("AdditionalDoctoDigital", "OperationNum", "noOperacion", xml, Type.STRING));
                    result.Add(GetXMLValue("AdditionalDoctoDigital", "PdfAcknowledgmentGuid", "GuidAcusePDF", xml, Type.STRING));
                    result.Add(GetXMLValue("AdditionalDoctoDigital", "XmlAcknowledgmentGuid", "GuidAcuseXML", xml, Type.STRING));
                    result.Add(GetXMLValue("AdditionalDoctoDigital", "PeriodDesc", "periodoDesc", xml, Type.STRING));
                    result.Add(GetXMLValue("AdditionalDoctoDigital", "FileName", "FileName", xml, Type.STRING));
                    result.Add(GetXMLValue("ValidationStatus ", "Value", "estado validacion", xml, Type.STRING));
                    break;
                case DocumentType.CFDI:
                case DocumentType.CFD:
                    // CFDI and CFD share one branch; the Comprobante version decides between
                    // lowercase attribute names and the capitalized ones used when the version is
                    // exactly "3.3".
                    FilterField version =null;
                    string versioncfdi = "";
                    try
                    {
                        // The lowercase spelling is tried first and the capitalized one only when
                        // that finds nothing.
                        version = GetXMLValue("Comprobante", "version", "", xml, Type.STRING);
                        if (version == null)
                        {
                            version = GetXMLValue("Comprobante", "Version", "", xml, Type.STRING);
                        }
                        if (version != null)
                        {
                            versioncfdi = version.value;
                        }
                        else
                        {
                            // With neither attribute this break leaves the switch, so the document
                            // keeps only the common metadata.
                            break;
                        }
                    }
                    catch { }


                    // Any value other than exactly "3.3" takes the lowercase names below.
                    if (versioncfdi != "3.3")
                    { 

                        result.Add(GetXMLValue("Emisor", "rfc", "emisor rfc", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("Emisor", "nombre", "emisor nombre", xml, Field.Index.ANALYZED, true));
                        result.Add(GetXMLValue("Receptor", "rfc", "receptor rfc", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("Receptor", "nombre", "receptor nombre", xml, Field.Index.ANALYZED, true));
                        result.Add(GetXMLValueDate("Comprobante ", "fecha", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                        // folio is read as FLOAT, so "007" is stored as "7" and a folio containing
                        // letters gives null.
                        result.Add(GetXMLValue("Comprobante ", "folio", "folio", xml, Type.FLOAT));
                        result.Add(GetXMLValue("Comprobante ", "total", "total", xml, Type.FLOAT));
                        result.Add(GetXMLValue("Comprobante ", "serie", "serie", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("Comprobante ", "tipoDeComprobante", "tipocomprobante", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("TimbreFiscalDigital", "UUID", "uuid", xml, Type.STRING));
                        result.Add(GetXMLValue("NoPaymentStatusApp", "Value", "appNoPaymentStatus", xml, Type.STRING));
                        result.Add(GetXMLValue("ValidationStatus ", "Value", "estado validacion", xml, Type.STRING));
                        result.Add(GetXMLValue("SourceFile ", "Value", "archivo origen", xml, Field.Index.ANALYZED, false));
                    }
                    else
                    {

                        result.Add(GetXMLValue("Emisor", "Rfc", "emisor rfc", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("Emisor", "Nombre", "emisor nombre", xml, Field.Index.ANALYZED, true));
                        result.Add(GetXMLValue("Receptor", "Rfc", "receptor rfc", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("Receptor", "Nombre", "receptor nombre", xml, Field.Index.ANALYZED, true));
                        result.Add(GetXMLValueDate("Comprobante ", "Fecha", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                        result.Add(GetXMLValue("Comprobante ", "Folio", "folio", xml, Type.FLOAT));
                        // Total needs whitespace before it here so the match cannot land inside
                        // SubTotal; the lowercase total above needs no such guard because matching
                        // is case-sensitive and subTotal has a capital T.
                        result.Add(GetXMLValueSpaceBefore("Comprobante ", "Total", "total", xml, Field.Index.ANALYZED, Type.FLOAT, false)); 
                        result.Add(GetXMLValue("Comprobante ", "Serie", "serie", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("Comprobante ", "TipoDeComprobante", "tipocomprobante", xml, Field.Index.ANALYZED, false));
                        result.Add(GetXMLValue("TimbreFiscalDigital", "UUID", "uuid", xml, Type.STRING));
                        result.Add(GetXMLValue("NoPaymentStatusApp", "Value", "appNoPaymentStatus", xml, Type.STRING));
                        result.Add(GetXMLValue("ValidationStatus ", "Value", "estado validacion", xml, Type.STRING));
                        result.Add(GetXMLValue("SourceFile ", "Value", "archivo origen", xml, Field.Index.ANALYZED, false));
                    }

                    //Añadir metadatos que son solo para Nomina, si viene el valor de NumEmpleado''
                    FilterField getNumEmpleado = GetXMLValue("Nomina", "NumEmpleado", "Nom NumEmpleado", xml, Type.STRING);
                    // A NumEmpleado attribute marks the voucher as payroll; without it no Nom
                    // field is added, not even as null.
                    if (getNumEmpleado != null)
                    {
                        result.Add(getNumEmpleado);
                        // A payroll node without a Version attribute returns null here and takes
                        // the older payroll form below.
                        if (GetXMLValue("Nomina ", "Version", "", xml, Type.STRING)?.value == "1.2")
                        {
                            result.Add(GetXMLValue("Nomina ", "TotalImpuestosRetenidos", "Nom Retencion", xml, Type.FLOAT));
                        }
                        else
                        {
                            // Any other payroll version reads the lowercase attribute from the
                            // first Impuestos tag in the document that is followed by whitespace.
                            result.Add(GetXMLValue("Impuestos ", "totalImpuestosRetenidos", "Nom Retencion", xml, Type.FLOAT));
                        }
                        result.Add(GetXMLValue("Nomina", "RegistroPatronal", "Nom RegistroPatronal", xml, Type.STRING));
                        result.Add(GetXMLValue("Nomina", "PeriodicidadPago", "Nom PeriodicidadPago", xml, Type.STRING));
                        result.Add(GetXMLValue("Nomina", "Departamento", "Nom Departamento", xml, Type.STRING));
                        result.Add(GetXMLValue("Nomina", "NumSeguridadSocial", "Nom NumSeguridadSocial", xml, Type.STRING));
                        // FechaPago is date-only, so a value with a time part fails ParseExact and
                        // the entry is null.
                        result.Add(GetXMLValueDate("Nomina", "FechaPago", "Nom FechaPago", xml, "yyyy-MM-dd"));
                        // Same casing split on versioncfdi as the voucher fields above.
                        if (versioncfdi != "3.3")
                        {
                            result.Add(GetXMLValue("Comprobante ", "subTotal", "Nom SubTotal", xml, Type.FLOAT));
                            result.Add(GetXMLValue("Comprobante ", "descuento", "Nom Descuento", xml, Type.FLOAT));
                        }
                        else
                        {
                            result.Add(GetXMLValue("Comprobante ", "SubTotal", "Nom SubTotal", xml, Type.FLOAT));
                            result.Add(GetXMLValue("Comprobante ", "Descuento", "Nom Descuento", xml, Type.FLOAT));
                        }
                        // Period dates here include a time part; Period, Year and TotalPayroll are
                        // numbers while SalaryType stays text.
                        result.Add(GetXMLValueDate("AdditionalNominas", "StartPeriodDate", "Nom FechaInicialPago", xml, "yyyy-MM-ddTHH:mm:ss"));
                        result.Add(GetXMLValueDate("AdditionalNominas", "EndPeriodDate", "Nom FechaFinalPago", xml, "yyyy-MM-ddTHH:mm:ss"));
                        result.Add(GetXMLValue("AdditionalNominas", "Period", "Nom Periodo", xml, Type.FLOAT));
                        result.Add(GetXMLValue("AdditionalNominas", "Year", "Nom Ejercicio", xml, Type.FLOAT));
                        result.Add(GetXMLValue("AdditionalNominas", "TotalPayroll", "Nom NetoRecibo", xml, Type.FLOAT));
                        result.Add(GetXMLValue("AdditionalNominas", "SalaryType", "NomTipoSalario", xml, Type.STRING));
                    }

                    //Añadir metadatos que son solo para Complemento de Pago, si viene el valor de FormaDePagoP
                    FilterField getFormaDePago = GetXMLValue("Pago", "FormaDePagoP", "formadepagop", xml, Type.STRING);
                    // FormaDePagoP marks a payment complement. The lookup above, without a
                    // trailing space, can match any tag name starting with Pago; the ones below
                    // need whitespace after Pago, so a Pagos tag is skipped.
                    if (getFormaDePago != null)
                    {
                        result.Add(getFormaDePago);
                        result.Add(GetXMLValue("Pago ", "NumOperacion", "numoperacion", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "RfcEmisorCtaOrd", "rfcemisorctaord", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "CtaOrdenante", "ctaordenante", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "RfcEmisorCtaBen", "rfcemisorctaben", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "CtaBeneficiario", "ctabeneficiario", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "MonedaP", "monedap", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "FormaDePagoP", "formadepagop", xml, Type.STRING));
                        result.Add(GetXMLValue("Pago ", "TipoCambioP", "tipocambiop", xml, Type.STRING));
                    }
                    break;
                case DocumentType.POLIZAS:
                case DocumentType.POLIZAS13:
                    // Each pair of cases runs the same lookups.
                    result.Add(GetXMLValue("Polizas", "RFC", "rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("Polizas", "Mes", "Mes", xml, Type.STRING));
                    result.Add(GetXMLValue("Polizas", "Anio", "Anio", xml, Type.STRING));
                    filter = null;
                    // NumOrden wins; NumTramite is read only when NumOrden is missing, and both
                    // use the name NumOrdenTramite, so at most one entry is added and none is
                    // null.
                    filter = GetXMLValue("Polizas", "NumOrden", "NumOrdenTramite", xml, Type.STRING);
                    if(filter != null && filter.value.Length > 0)
                    {
                        result.Add(filter);
                    }
                    else
                    {
                        filter = GetXMLValue("Polizas", "NumTramite", "NumOrdenTramite", xml, Type.STRING);
                        if (filter != null && filter.value.Length > 0)
                        {
                            result.Add(filter);
                        }
                    }
                    result.Add(GetXMLValue("Polizas", "TipoSolicitud", "TipoSolicitud", xml, Type.STRING));
                    // EmisionDate is indexed twice, under its own name and under fecha, the name
                    // the CFDI and Retenciones branches give their dates.
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "EmisionDate", xml, "yyyy-MM-ddTHH:mm:ss"));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                    break;
                case DocumentType.BALANZA:
                case DocumentType.BALANZA13:
                    result.Add(GetXMLValue("Balanza", "RFC", "rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("Balanza", "Mes", "Mes", xml, Type.STRING));
                    result.Add(GetXMLValue("Balanza", "Anio", "Anio", xml, Type.STRING));
                    result.Add(GetXMLValue("Balanza", "TipoEnvio", "TipoEnvio", xml, Type.STRING));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "EmisionDate", xml, "yyyy-MM-ddTHH:mm:ss"));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                    break;
                case DocumentType.CATALOGOCUENTAS:
                case DocumentType.CATALOGOCUENTAS13:
                    result.Add(GetXMLValue("Catalogo", "RFC", "rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("Catalogo", "Mes", "Mes", xml, Type.STRING));
                    result.Add(GetXMLValue("Catalogo", "Anio", "Anio", xml, Type.STRING));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "EmisionDate", xml, "yyyy-MM-ddTHH:mm:ss"));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                    break;
                case DocumentType.AUXILIARCTAS:
                case DocumentType.AUXILIARCTAS13:
                    result.Add(GetXMLValue("AuxiliarCtas", "RFC", "rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("AuxiliarCtas", "Mes", "Mes", xml, Type.STRING));
                    result.Add(GetXMLValue("AuxiliarCtas", "Anio", "Anio", xml, Type.STRING));
                    result.Add(GetXMLValue("AuxiliarCtas", "TipoSolicitud", "TipoSolicitud", xml, Type.STRING));
                    // Same NumOrden-then-NumTramite fallback as the Polizas case.
                    filter = GetXMLValue("AuxiliarCtas", "NumOrden", "NumOrdenTramite", xml, Type.STRING);
                    if (filter != null && filter.value.Length > 0)
                    {
                        result.Add(filter);
                    }
                    else
                    {
                        filter = GetXMLValue("AuxiliarCtas", "NumTramite", "NumOrdenTramite", xml, Type.STRING);
                        if (filter != null && filter.value.Length > 0)
                        {
                            result.Add(filter);
                        }
                    }
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "EmisionDate", xml, "yyyy-MM-ddTHH:mm:ss"));
                    break;
                case DocumentType.AUXILIARFOLIOS:
                case DocumentType.AUXILIARFOLIOS13:
                    result.Add(GetXMLValue("RepAuxFol", "RFC", "rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("RepAuxFol", "Mes", "Mes", xml, Type.STRING));
                    result.Add(GetXMLValue("RepAuxFol", "Anio", "Anio", xml, Type.STRING));
                    result.Add(GetXMLValue("RepAuxFol", "TipoSolicitud", "TipoSolicitud", xml, Type.STRING));
                    filter = GetXMLValue("RepAuxFol", "NumOrden", "NumOrdenTramite", xml, Type.STRING);
                    if (filter != null && filter.value.Length > 0)
                    {
                        result.Add(filter);
                    }
                    else
                    {
                        filter = GetXMLValue("RepAuxFol", "NumTramite", "NumOrdenTramite", xml, Type.STRING);
                        if (filter != null && filter.value.Length > 0)
                        {
                            result.Add(filter);
                        }
                    }
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "EmisionDate", xml, "yyyy-MM-ddTHH:mm:ss"));
                    result.Add(GetXMLValueDate("AdditionalAccounting", "EmisionDate", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                    break;
                case DocumentType.CERTIFICATE:
                    // Certificates add only the serial number, on top of the common metadata.
                    result.Add(GetXMLValue("CertificadoPublico", "SerialNumber", "SerialNumber", xml, Type.STRING));
                    break;
                case DocumentType.UNDEFINED:
                    // Reached when the Metadata Type is missing or unknown; only issuer, receiver
                    // and Comprobante date are tried, with the lowercase names.
                    result.Add(GetXMLValue("Emisor", "rfc", "emisor rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("Emisor", "nombre", "emisor nombre", xml, Field.Index.ANALYZED, true));
                    result.Add(GetXMLValue("Receptor", "rfc", "receptor rfc", xml, Type.STRING));
                    result.Add(GetXMLValue("Receptor", "nombre", "receptor nombre", xml, Field.Index.ANALYZED, true));
                    result.Add(GetXMLValueDate("Comprobante ", "fecha", "fecha", xml, "yyyy-MM-ddTHH:mm:ss"));
                    break;
                case DocumentType.OTHER:
                    // Reads the Type attribute of the Document tag as documentType, plus the
                    // source file name.
                    result.Add(GetXMLValue("Document", "Type", "documentType", xml, Type.STRING));
                    result.Add(GetXMLValue("SourceFile ", "Value", "archivo origen", xml, Field.Index.ANALYZED, false));
                    break;
                // Any DocumentType member not listed above adds nothing beyond the common
                // metadata.
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Parses the Metadata Type attribute case-insensitively, so "cfdi" gives CFDI. A missing
        /// tag makes the lookup null and its .value throws; that and a name matching no member are
        /// caught and give UNDEFINED. A digit string parses to that number whether or not a member
        /// has it, and then reaches the default case.
        /// </summary>
        private static DocumentType GetDocumentType(string xml)
        {
            DocumentType documentType = DocumentType.UNDEFINED;
            try
            {
                string sDocument = GetXMLValue("Metadata", "Type", "type", xml, Type.STRING).value;

                if(sDocument != null)
                documentType = (DocumentType)Enum.Parse(typeof(DocumentType), sDocument, true);
            }
            catch (Exception ex)
            {
                //Hasta el momento no hacemos nada con esta exepcion, no porque no queramos, sino porque si esta mal el xml preferimos que nunca lo intente parsear
            }
            return documentType;
        }

        /// <summary>
        /// Reads the attribute as text and replaces the value with DateTime.Ticks as a decimal
        /// string: 0001-01-02T00:00:00 becomes "864000000000", one day of 100 ns ticks. The null
        /// provider means the current culture supplies the time separator that each colon in the
        /// format stands for. When the format has zzz, the result is converted to the machine's
        /// local time before Ticks is read, so the stored number depends on its time zone.
        /// </summary>
        private static FilterField GetXMLValueDate(string node, string attribute, string name, string xml, string fromat = "yyyy-MM-ddTHH:mm:ss")
        {
            FilterField filter = DocumentFields.GetXMLValue(node, attribute, name, xml, Type.STRING);

            try
            {
                string strFecha = String.Empty;

                // A null filter throws here; the catch turns that, and any format mismatch, into a
                // null result.
                strFecha = filter.value.Replace("\"", "");
                DateTime date = DateTime.ParseExact(strFecha, fromat, null);
                filter.value = date.Ticks.ToString();
            }
            catch (Exception ex)
            {
                //Hasta el momento no hacemos nada con esta exepcion, por que no sabemos que hacer todavía
                filter = null;
            }
            return filter;
        }

        /// <summary>
        /// Text-field overload with an explicit index option; the type is always STRING.
        /// </summary>
        private static FilterField GetXMLValue(string node, string attribute, string name, string xml, Field.Index indexAnalyzed, bool forceSortable = false)
        {
            return DocumentFields.GetXMLValue(node, attribute, name, xml, indexAnalyzed, Type.STRING, forceSortable);
        }

        /// <summary>
        /// Keeps the ANALYZED default and lets the caller pick FLOAT and forceSortable.
        /// </summary>
        private static FilterField GetXMLValue(string node, string attribute, string name, string xml, Type type, bool forceSortable = false)
        {
            return DocumentFields.GetXMLValue(node, attribute, name, xml, Field.Index.ANALYZED, type, forceSortable);
        }

        /// <summary>
        /// Calls passing only a type bind here rather than to the overload above, since C# prefers
        /// the candidate needing no default arguments; both give the same result.
        /// </summary>
        private static FilterField GetXMLValue(string node, string attribute, string name, string xml, Type type = Type.STRING)
        {
            return DocumentFields.GetXMLValue(node, attribute, name, xml, Field.Index.ANALYZED, type, false);
        }

        /// <summary>
        /// Finds the first "&lt;", optional namespace prefix and node in the text and takes the
        /// rest of that line, so on a one-line document the attribute search also covers later
        /// tags. Node and attribute are matched as plain case-sensitive text with no boundary
        /// before the attribute. Only quoted values count: Total="250.00" gives the span "250.00"
        /// with its quotes, which are then removed.
        /// </summary>
        private static FilterField GetXMLValue(string node, string attribute, string name, string xml, Field.Index indexAnalyzed, Type type, bool forceSortable = false)
        {
            string result = string.Empty;
            FilterField filter = null;

            try
            {
                Match getNode = Regex.Match(xml, "<(\\w*:)?" + node + ".*");
                Match getAttribute = Regex.Match(getNode.Value, attribute + "\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))");
                result = Regex.Match(getAttribute.Value, "\".*").Value;
                result = result.Replace("\"", "");
                switch (type)
                {
                    // For example "100.50" becomes "100.5", and "1,250.00" becomes "1250" because
                    // the thousands separator is accepted.
                    case Type.FLOAT:
                        // FLOAT values are parsed and rewritten with the invariant culture, the
                        // dot decimal of the XML, so an unparsable number makes the whole field null.
                        result = double.Parse(result, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        type = Type.FLOAT;
                        break;
                    default:
                        // Every non-FLOAT type is stored as STRING, so only these two types leave
                        // this method.
                        type = Type.STRING;
                        break;
                }


                // An empty value, from a missing tag or attribute, an unquoted value or empty
                // quotes, gives null rather than an empty field.
                if(result.Length>0)
                { 
                    filter = new FilterField(node, attribute, name, result, type,indexAnalyzed);
                    // Set after construction because no constructor takes it.
                    filter.forceSortable = forceSortable;
                }
            }
            catch (Exception ex)
            {
            }
            return filter;
        }

        /// <summary>
        /// Same steps as the main GetXMLValue, except the attribute must follow whitespace, so
        /// Total cannot match inside SubTotal; the leading whitespace in the match is dropped by
        /// the quote step.
        /// </summary>
        private static FilterField GetXMLValueSpaceBefore(string node, string attribute, string name, string xml, Field.Index indexAnalyzed, Type type, bool forceSortable = false)
        {
            string result = string.Empty;
            FilterField filter = null;

            try
            {
                Match getNode = Regex.Match(xml, "<(\\w*:)?" + node + ".*");
                Match getAttribute = Regex.Match(getNode.Value, "\\s+" + attribute + "\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))");
                result = Regex.Match(getAttribute.Value, "\".*").Value;
                result = result.Replace("\"", "");
                switch (type)
                {
                    case Type.FLOAT:
                        result = double.Parse(result, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        type = Type.FLOAT;
                        break;
                    default:
                        type = Type.STRING;
                        break;
                }

                
                if (result.Length > 0)
                {
                    filter = new FilterField(node, attribute, name, result, type,indexAnalyzed);
                    filter.forceSortable = forceSortable;
                }
            }
            catch (Exception ex)
            {
            }
            return filter;
        }

        /// <summary>
        /// Unlike GetXMLValue, the tag must have no namespace prefix and every occurrence is
        /// visited. The pattern keeps taking characters while neither "/&gt;" nor the closing tag
        /// comes next, so each match stays inside one tag: &lt;DocumentRef Guid="a"
        /// /&gt;&lt;DocumentRef Guid="b" /&gt; gives two matches, ending after "a" and after "b".
        /// Each non-empty quoted value is appended to result directly; an exception stops the loop
        /// but keeps what was already added.
        /// </summary>
        private static void GetXMLValues(string node, string attribute, string name, string xml, ref List<FilterField> result)
        {
            string strResult = string.Empty;
            FilterField filter = null;

            try
            {
                MatchCollection getNodes = Regex.Matches(xml, "<" + node + "(.(?!(/>|</" + node + ">)))*");
                foreach (Match getNode in getNodes)
                {
                    Match getAttribute = Regex.Match(getNode.Value, attribute + "\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))");
                    strResult = Regex.Match(getAttribute.Value, "\".*").Value;
                    strResult = strResult.Replace("\"", "");
                    if (strResult.Length > 0)
                    {
                        // Entries use the constructor without a type, so they are always STRING
                        // and ANALYZED and never forceSortable.
                        filter = new FilterField(node, attribute, name, strResult, Field.Index.ANALYZED);
                        result.Add(filter);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same quoted-value extraction as GetXMLValue on an existing match; returns an empty
        /// string for a missing or unquoted attribute and catches nothing.
        /// </summary>
        private static string GetNodeValue(Match node, string atribute)
        {
            string result = string.Empty;

            Match getAttribute = Regex.Match(node.Value, atribute + "\\s*=\\s*(?:\"(?<1>[^\"]*)\"|(?<1>\\S+))");
            result = Regex.Match(getAttribute.Value, "\".*").Value;
            result = result.Replace("\"", "");
            return result;
        }

        /// <summary>
        /// Uses the GetXMLValues pattern to find every tag and, for kDocumentReferences, builds one
        /// DocumentReference per tag from its Guid, AggregationType, ApplicationType and Comment
        /// attributes, leaving absent ones unset. The list becomes compact JSON in one field with
        /// attribute "value", even when empty. Any other ObjectsType yields a field with an empty
        /// value.
        /// </summary>
        private static FilterField GetXMLMultipleValue(string node, string name, string xml, string ObjectsType)
        {
            string strResult = string.Empty;
            FilterField filter = null;
            String json = string.Empty;

            try
            {
                MatchCollection getNode = Regex.Matches(xml, "<" + node + "(.(?!(/>|</" + node + ">)))*");
                switch (ObjectsType)
                {
                    case kDocumentReferences:

                        List<DocumentReference> docRefence = new List<DocumentReference>();
                        foreach (Match item in getNode)
                        {
                            DocumentReference newDocRefence = new DocumentReference();
                            strResult = GetNodeValue(item, "Guid");
                            if (strResult.Length > 0)
                            {
                                newDocRefence.Guid = strResult;
                            }

                            strResult = GetNodeValue(item, "AggregationType");
                            if (strResult.Length > 0)
                            {
                                // Enum.Parse is case-sensitive here, unlike GetDocumentType; one
                                // unknown value throws and the whole result becomes null.
                                newDocRefence.AggregationType = (DocumentRefAggregationType)Enum.Parse(typeof(DocumentRefAggregationType), strResult);
                            }

                            strResult = GetNodeValue(item, "ApplicationType");
                            if (strResult.Length > 0)
                            {
                                newDocRefence.ApplicationType = (DocumentRefApplicationType)Enum.Parse(typeof(DocumentRefApplicationType), strResult);
                            }

                            strResult = GetNodeValue(item, "Comment");
                            if (strResult.Length > 0)
                            {
                                newDocRefence.Comment = strResult;
                            }
                            docRefence.Add(newDocRefence);
                        }
                        json = JsonConvert.SerializeObject(docRefence, Formatting.None);
                        break;
                    default:
                        break;
                }

                filter = new FilterField(node, "value", name, json, Field.Index.ANALYZED);
                return filter;
            }
            catch (Exception ex)
            {
                filter=  null;
            }
            return filter;
        }
    }
}
