// Stand-in for PrinterExtensionLibrary, the managed library over Windows' printer-extension API (see README).
namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaOption
    {
        bool Selected { get; }

        string DisplayName { get; }

        string Name { get; }

        string XmlNamespace { get; }
    }
}
