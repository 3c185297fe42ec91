// Stand-in for PrinterExtensionLibrary (see README).
using System.Collections.Generic;
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// The printer's capabilities, seen from the ticket that they were asked for.
    /// </summary>
    public class PrintSchemaCapabilities : IPrintSchemaCapabilities
    {
        private readonly XDocument m_document;
        private readonly PrintSchemaTicket m_ticket;

        internal PrintSchemaCapabilities(XDocument document, PrintSchemaTicket ticket)
        {
            m_document = document;
            m_ticket = ticket;
        }

        public IPrintSchemaFeature GetFeature(string featureName)
        {
            return GetFeature(PrintSchema.Psk + featureName);
        }

        public IPrintSchemaFeature GetFeature(string featureName, string xmlNamespace)
        {
            return GetFeature(XNamespace.Get(xmlNamespace) + featureName);
        }

        public IPrintSchemaFeature GetFeatureByKeyName(string keyName)
        {
            return GetFeature(PrintSchema.ResolveName(m_document.Root, keyName));
        }

        /// <summary>
        /// Lists the options of the capabilities' feature of that name, whether the feature given
        /// is the ticket's or the capabilities' own.
        /// </summary>
        public IEnumerable<IPrintSchemaOption> GetOptions(IPrintSchemaFeature feature)
        {
            return ((PrintSchemaFeature)GetFeature(feature.Name, feature.XmlNamespace)).Options;
        }

        private IPrintSchemaFeature GetFeature(XName name)
        {
            XElement feature = PrintSchema.FindFeature(m_document, name);
            return feature == null ? null : new PrintSchemaFeature(feature, PrintSchema.FindFeature(m_ticket.Document, name));
        }
    }
}
