// Stand-in for PrinterExtensionLibrary, the managed library over Windows' printer-extension API (see README).
namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaFeature
    {
        string DisplayName { get; }

        string Name { get; }

        string XmlNamespace { get; }

        IPrintSchemaOption SelectedOption { get; set; }
    }
}
