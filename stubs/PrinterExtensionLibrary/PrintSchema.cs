// Stand-in for PrinterExtensionLibrary (see README).
using System.Linq;
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// Reads Print Schema XML: names such as "psk:PageMediaSize" resolve against the prefixes in
    /// scope of the element that holds them.
    /// </summary>
    internal static class PrintSchema
    {
        internal static readonly XNamespace Psf = "http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework";
        internal static readonly XNamespace Psk = "http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords";

        internal static XName ResolveName(XElement scope, string keyName)
        {
            int colon = keyName.IndexOf(':');
            return scope.GetNamespaceOfPrefix(keyName.Substring(0, colon)) + keyName.Substring(colon + 1);
        }

        internal static XName NameOf(XElement element)
        {
            return ResolveName(element, (string)element.Attribute("name"));
        }

        internal static XElement FindFeature(XDocument document, XName name)
        {
            return document.Descendants(Psf + "Feature").FirstOrDefault(feature => NameOf(feature) == name);
        }

        /// <summary>
        /// The value of the element's Property or ScoredProperty of that name, or null.
        /// </summary>
        internal static string GetValue(XElement element, string propertyKind, XName name)
        {
            XElement property = element.Elements(Psf + propertyKind).FirstOrDefault(candidate => NameOf(candidate) == name);
            return property == null ? null : (string)property.Element(Psf + "Value");
        }

        internal static PrintSchemaOption CreateOption(XElement option, bool selected)
        {
            return NameOf(option.Parent) == Psk + "PageMediaSize" ? new PrintSchemaPageMediaSizeOption(option, selected) : new PrintSchemaOption(option, selected);
        }
    }
}
