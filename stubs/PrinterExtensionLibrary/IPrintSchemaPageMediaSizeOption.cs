// Stand-in for PrinterExtensionLibrary, the managed library over Windows' printer-extension API (see README).
namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaPageMediaSizeOption : IPrintSchemaOption
    {
        uint WidthInMicrons { get; }

        uint HeightInMicrons { get; }
    }
}
