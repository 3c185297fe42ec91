using System.Collections.Generic;

namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// The features and options that the printer offers; a feature that is not there is null.
    /// </summary>
    public interface IPrintCapabilities
    {
        /// <summary>
        /// Gets a feature of the Print Schema keywords namespace.
        /// </summary>
        IPrintFeature GetFeature(string featureName);

        IPrintFeature GetFeature(string featureName, string xmlNamespace);

        /// <summary>
        /// Gets a feature by its prefixed name, such as "psk:PageMediaSize".
        /// </summary>
        IPrintFeature GetFeatureByKeyName(string keyName);

        IEnumerable<IPrintOption> GetOptions(IPrintFeature feature);
    }
}
