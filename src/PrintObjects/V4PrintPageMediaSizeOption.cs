/*
 * Gives a page media size option the same pass-through members as V4PrintOption and adds its
 * height and width in microns. V4PrintCapabilities.GetOptions and V4PrintFeature create it when
 * the library option implements the media size interface.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintPageMediaSizeOption : IPrintPageMediaSizeOption
    {
        private IPrintSchemaPageMediaSizeOption m_option;

        public V4PrintPageMediaSizeOption(IPrintSchemaOption option)
        {
            // The cast yields null for any option that is not a media size option, and every
            // member reads through m_option, so callers must pass a media size option.
            m_option = option as IPrintSchemaPageMediaSizeOption;
        }

        #region IPrintPageMediaSizeOption Members

        public uint HeightInMicrons
        {
            get { return m_option.HeightInMicrons; }
        }

        public uint WidthInMicrons
        {
            get { return m_option.WidthInMicrons; }
        }

        #endregion

        #region IPrintOption Members

        public bool Selected
        {
            get { return m_option.Selected; }
        }

        /// <summary>
        /// Held locally rather than read from the library option; it keeps its default until a
        /// caller sets it.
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

        public IPrintSchemaOption Option
        {
            get { return m_option; }
        }
    }
}
