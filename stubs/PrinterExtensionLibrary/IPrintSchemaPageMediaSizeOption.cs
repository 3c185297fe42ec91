// Stand-in for PrinterExtensionLibrary (see README).
namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaPageMediaSizeOption : IPrintSchemaOption
    {
        uint WidthInMicrons { get; }

        uint HeightInMicrons { get; }
    }
}
