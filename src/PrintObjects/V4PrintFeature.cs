/*
 * Wraps one library print schema feature for the application. Names and the display name read
 * straight through. SelectedOption converts between the library's option objects and the two
 * option wrappers in both directions. V4PrintCapabilities.GetOptions reaches the raw feature
 * through PrintSchemaFeature.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using LFPDriverUI.Services;
using LFPDriverUI.Services.Log.Interfaces;
using PrinterExtensionLibrary;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintFeature : IPrintFeature
    {
        private IPrintSchemaCapabilities m_capabilities;
        private IPrintSchemaFeature m_feature;

        public V4PrintFeature(IPrintSchemaFeature feature, IPrintSchemaCapabilities capabilities)
        {
            m_feature = feature;
            m_capabilities = capabilities;
        }

        #region IPrintDisplayableElement Members

        public string DisplayName
        {
            get { return m_feature.DisplayName; }
        }

        #endregion

        #region IPrintSchemaElement Members

        public string Name
        {
            get { return m_feature.Name; }
        }

        public string XmlNamespace
        {
            get { return m_feature.XmlNamespace; }
        }

        #endregion

        public IPrintOption SelectedOption
        {
            get { return ConvertPrintSchemaOption(m_feature.SelectedOption); }
            set
            {
                // Only the two wrapper types from this namespace are accepted; each is unwrapped
                // to its library option through Option.
                if (value is V4PrintOption)
                {
                    m_feature.SelectedOption = (value as V4PrintOption).Option;
                }
                else if (value is V4PrintPageMediaSizeOption)
                {
                    m_feature.SelectedOption = (value as V4PrintPageMediaSizeOption).Option;
                }
                else
                {
                    // Any other IPrintOption implementation leaves the feature's selection as it
                    // was and only logs a warning that names its type.
                    ILogger logger = ServiceLocator.GetService<ILogger>();
                    logger.WriteWarning("Unknown V4 IPrintOption for " + value.GetType().Name + ". The selected option will not be changed");
                }
            }
        }

        public IPrintSchemaFeature PrintSchemaFeature
        {
            get { return m_feature; }
        }

        #region Private Methods

        private IPrintOption ConvertPrintSchemaOption(IPrintSchemaOption inputOption)
        {
            IPrintOption outputOption = new V4PrintOption(inputOption);

            // The getter passes m_feature.SelectedOption as inputOption, so this check and the
            // wrapped value both come from the feature's selection. A media size selection
            // therefore comes back as V4PrintPageMediaSizeOption.
            if (m_feature.SelectedOption is IPrintSchemaPageMediaSizeOption)
            {
                outputOption = new V4PrintPageMediaSizeOption(inputOption);
            }

            return outputOption;
        }

        #endregion
    }
}
