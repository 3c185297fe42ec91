// Stand-in for PrinterExtensionLibrary (see README).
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
