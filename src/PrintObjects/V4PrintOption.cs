/*
 * Wraps a single library print schema option so its selection flag, names and namespace read
 * straight through. The raw option stays reachable through Option, which V4PrintFeature's
 * SelectedOption setter uses.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintOption : IPrintOption
    {
        private IPrintSchemaOption m_option;

        public V4PrintOption(IPrintSchemaOption option)
        {
            m_option = option;
        }

        #region IPrintOption Members

        public bool Selected
        {
            get { return m_option.Selected; }
        }

        /// <summary>
        /// Not backed by the library option: it holds whatever a caller last assigned and starts at
        /// the enum's default value.
        /// </summary>
        public PrintConstrainedSetting Constrained { get; set; }

        #endregion

        #region IPrintDisplayableElement Members

        /// <summary>
        /// Gets the localized display name.
        /// </summary>
        /// <value>
        /// The localized display name.
        /// </value>
        public string DisplayName
        {
            get { return m_option.DisplayName; }
        }

        #endregion

        #region IPrintSchemaElement Members

        /// <summary>
        /// Gets the property name.
        /// </summary>
        /// <value>
        /// The property name.
        /// </value>
        public string Name
        {
            get { return m_option.Name; }
        }

        public string XmlNamespace
        {
            get { return m_option.XmlNamespace; }
        }

        #endregion

        /// <summary>
        /// V4PrintFeature unwraps this to hand the raw option back to the library when the
        /// selection changes.
        /// </summary>
        public IPrintSchemaOption Option
        {
            get { return m_option; }
        }
    }
}
