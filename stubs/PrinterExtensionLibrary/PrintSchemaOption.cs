// Stand-in for PrinterExtensionLibrary (see README).
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// A psf:Option of a ticket or of the capabilities.
    /// </summary>
    public class PrintSchemaOption : IPrintSchemaOption
    {
        internal PrintSchemaOption(XElement option, bool selected)
        {
            Element = option;
            Selected = selected;
        }

        public bool Selected { get; }

        public string DisplayName
        {
            get { return PrintSchema.GetValue(Element, "Property", PrintSchema.Psk + "DisplayName") ?? Name; }
        }

        public string Name
        {
            get { return PrintSchema.NameOf(Element).LocalName; }
        }

        public string XmlNamespace
        {
            get { return PrintSchema.NameOf(Element).NamespaceName; }
        }

        internal XElement Element { get; }
    }
}
