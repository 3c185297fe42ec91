// Stand-in for PrinterExtensionLibrary (see README).
using System.Xml.Linq;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// A psk:PageMediaSize option, whose size is read from its scored properties.
    /// </summary>
    public class PrintSchemaPageMediaSizeOption : PrintSchemaOption, IPrintSchemaPageMediaSizeOption
    {
        internal PrintSchemaPageMediaSizeOption(XElement option, bool selected) : base(option, selected)
        {
        }

        public uint WidthInMicrons
        {
            get { return uint.Parse(PrintSchema.GetValue(Element, "ScoredProperty", PrintSchema.Psk + "MediaSizeWidth")); }
        }

        public uint HeightInMicrons
        {
            get { return uint.Parse(PrintSchema.GetValue(Element, "ScoredProperty", PrintSchema.Psk + "MediaSizeHeight")); }
        }
    }
}
