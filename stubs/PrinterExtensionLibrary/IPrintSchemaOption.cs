// Stand-in for PrinterExtensionLibrary (see README).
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
