// Stand-in for PrinterExtensionLibrary, the managed library over Windows' printer-extension API (see README).
using System.Collections.Generic;

namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaCapabilities
    {
        IPrintSchemaFeature GetFeature(string featureName);

        IPrintSchemaFeature GetFeature(string featureName, string xmlNamespace);

        IPrintSchemaFeature GetFeatureByKeyName(string keyName);

        IEnumerable<IPrintSchemaOption> GetOptions(IPrintSchemaFeature feature);
    }
}
