// Stand-in for PrinterExtensionLibrary (see README).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// A psf:Feature of a ticket or of the capabilities, with the ticket's feature of the same
    /// name, which tells the selected option.
    /// </summary>
    public class PrintSchemaFeature : IPrintSchemaFeature
    {
        private readonly XElement m_feature;
        private readonly XElement m_ticketFeature;

        internal PrintSchemaFeature(XElement feature, XElement ticketFeature)
        {
            m_feature = feature;
            m_ticketFeature = ticketFeature;
        }

        public string DisplayName
        {
            get { return PrintSchema.GetValue(m_feature, "Property", PrintSchema.Psk + "DisplayName") ?? Name; }
        }

        public string Name
        {
            get { return PrintSchema.NameOf(m_feature).LocalName; }
        }

        public string XmlNamespace
        {
            get { return PrintSchema.NameOf(m_feature).NamespaceName; }
        }

        /// <summary>
        /// Setting it on a ticket's feature puts a copy of the option into the ticket's XML.
        /// </summary>
        public IPrintSchemaOption SelectedOption
        {
            get { return Options.FirstOrDefault(option => option.Selected); }
            set { m_ticketFeature.Element(PrintSchema.Psf + "Option").ReplaceWith(new XElement(((PrintSchemaOption)value).Element)); }
        }

        internal IEnumerable<IPrintSchemaOption> Options
        {
            get { return m_feature.Elements(PrintSchema.Psf + "Option").Select(option => PrintSchema.CreateOption(option, IsSelected(option))).ToList(); }
        }

        private bool IsSelected(XElement option)
        {
            return m_ticketFeature != null && m_ticketFeature.Elements(PrintSchema.Psf + "Option").Any(selected => PrintSchema.NameOf(selected) == PrintSchema.NameOf(option));
        }
    }
}
