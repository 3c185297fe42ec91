/*
 * Exposes a library capabilities document through the application's capability interfaces. Lookups
 * by name, by name and namespace, or by key name all go through ConvertPrintSchemaFeature. It
 * returns null for a missing feature and otherwise a V4PrintFeature bound to these same
 * capabilities. GetOptions unwraps such a feature to query its options, then wraps each option
 * again.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;
using System.Collections.Generic;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintCapabilities : IPrintCapabilities
    {
        private IPrintSchemaCapabilities m_printerCapabilities;

        public V4PrintCapabilities(IPrintSchemaCapabilities printerExtCapabilities)
        {
            m_printerCapabilities = printerExtCapabilities;
        }

        #region IPrintCapabilities Members

        public IPrintFeature GetFeature(string featureName)
        {
            IPrintSchemaFeature feature = m_printerCapabilities.GetFeature(featureName);
            return ConvertPrintSchemaFeature(feature);
        }

        public IPrintFeature GetFeature(string featureName, string xmlNamespace)
        {
            IPrintSchemaFeature feature = m_printerCapabilities.GetFeature(featureName, xmlNamespace);
            return ConvertPrintSchemaFeature(feature);
        }

        public IPrintFeature GetFeatureByKeyName(string keyName)
        {
            IPrintSchemaFeature feature = m_printerCapabilities.GetFeatureByKeyName(keyName);
            return ConvertPrintSchemaFeature(feature);
        }

        public IEnumerable<IPrintOption> GetOptions(IPrintFeature feature)
        {
            // The feature must be a V4PrintFeature, because the library call needs the raw
            // PrintSchemaFeature that it exposes.
            IEnumerable<IPrintSchemaOption> options = m_printerCapabilities.GetOptions((feature as V4PrintFeature).PrintSchemaFeature);
            List<IPrintOption> convertedOptions = new List<IPrintOption>();

            foreach (IPrintSchemaOption schemaOption in options)
            {
                IPrintOption printOption = new V4PrintOption(schemaOption);

                // Media size options are wrapped again so callers can test for
                // IPrintPageMediaSizeOption and read width and height in microns; all other
                // options stay plain V4PrintOption. The list keeps the library's order, and an
                // empty option set gives an empty list.
                if (schemaOption is IPrintSchemaPageMediaSizeOption)
                {
                    printOption = new V4PrintPageMediaSizeOption(schemaOption);
                }
                convertedOptions.Add(printOption);
            }

            return convertedOptions;
        }

        #endregion

        #region Private Methods

        private IPrintFeature ConvertPrintSchemaFeature(IPrintSchemaFeature feature)
        {
            return (feature == null) ? null : new V4PrintFeature(feature, m_printerCapabilities);
        }

        #endregion
    }
}
