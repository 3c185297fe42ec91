// Stand-in for PrinterExtensionLibrary (see README).
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// A print ticket held as Print Schema XML, with the capabilities of its printer.
    /// </summary>
    public class PrintSchemaTicket : IPrintSchemaTicket
    {
        /// <summary>
        /// E_INVALIDARG: the ticket selects an option that the capabilities do not list.
        /// </summary>
        private const int InvalidTicketHResult = unchecked((int)0x80070057);

        private readonly XDocument m_capabilities;
        private MemoryStream m_written;

        internal PrintSchemaTicket(XDocument document, XDocument capabilities)
        {
            Document = document;
            m_capabilities = capabilities;
        }

        public uint JobCopiesAllDocuments
        {
            get { return (uint)CopiesValue; }
            set { CopiesValue.Value = value.ToString(); }
        }

        internal XDocument Document { get; private set; }

        private XElement CopiesValue
        {
            get { return Document.Root.Elements(PrintSchema.Psf + "ParameterInit").First(parameter => PrintSchema.NameOf(parameter) == PrintSchema.Psk + "JobCopiesAllDocuments").Element(PrintSchema.Psf + "Value"); }
        }

        /// <summary>
        /// Takes the other ticket's settings.
        /// </summary>
        public IPrintSchemaAsyncOperation CommitAsync(IPrintSchemaTicket printTicketCommit)
        {
            // In this stub the copy runs inside Start and always reports 0, while the library's
            // commit finishes asynchronously and can report a failing HRESULT.
            return new PrintSchemaAsyncOperation(this, () =>
            {
                Document = new XDocument(((PrintSchemaTicket)printTicketCommit).Document);
                return 0;
            });
        }

        public IPrintSchemaCapabilities GetCapabilities()
        {
            return new PrintSchemaCapabilities(m_capabilities, this);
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
            return GetFeature(PrintSchema.ResolveName(Document.Root, keyName));
        }

        public Stream GetReadStream()
        {
            var stream = new MemoryStream();
            Document.Save(stream);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// What is written here becomes the ticket at NotifyXmlChanged.
        /// </summary>
        public Stream GetWriteStream()
        {
            return m_written = new MemoryStream();
        }

        public void NotifyXmlChanged()
        {
            Document = XDocument.Load(new MemoryStream(m_written.ToArray()));
        }

        /// <summary>
        /// Checks a copy of the ticket: every option it selects must be listed in the capabilities.
        /// </summary>
        public IPrintSchemaAsyncOperation ValidateAsync()
        {
            var copy = new PrintSchemaTicket(new XDocument(Document), m_capabilities);
            // This stub only checks that each selected option is listed in the capabilities, while
            // the library has the printer driver validate the ticket.
            return new PrintSchemaAsyncOperation(copy, () =>
            {
                bool valid = copy.Document.Descendants(PrintSchema.Psf + "Option").All(option =>
                {
                    XElement feature = PrintSchema.FindFeature(m_capabilities, PrintSchema.NameOf(option.Parent));
                    return feature != null && feature.Elements(PrintSchema.Psf + "Option").Any(offered => PrintSchema.NameOf(offered) == PrintSchema.NameOf(option));
                });
                return valid ? 0 : InvalidTicketHResult;
            });
        }

        private IPrintSchemaFeature GetFeature(XName name)
        {
            XElement feature = PrintSchema.FindFeature(Document, name);
            return feature == null ? null : new PrintSchemaFeature(feature, feature);
        }
    }
}
