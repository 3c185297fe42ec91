// Stand-in for PrinterExtensionLibrary (see README).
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
