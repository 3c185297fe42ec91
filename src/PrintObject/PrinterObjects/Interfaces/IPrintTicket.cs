using System.IO;

namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// The print ticket: the settings of a print job.
    /// </summary>
    public interface IPrintTicket
    {
        uint JobCopiesAllDocuments { get; set; }

        IPrintAsyncOperation CommitAsync(IPrintTicket printTicketCommit);

        IPrintCapabilities GetCapabilities();

        /// <summary>
        /// Gets a feature of the Print Schema keywords namespace.
        /// </summary>
        IPrintFeature GetFeature(string featureName);

        IPrintFeature GetFeature(string featureName, string xmlNamespace);

        /// <summary>
        /// Gets a feature by its prefixed name, such as "psk:PageMediaSize".
        /// </summary>
        IPrintFeature GetFeatureByKeyName(string keyName);

        Stream GetReadStream();

        /// <summary>
        /// Gets a stream for new ticket XML, which is taken in by NotifyXmlChanged.
        /// </summary>
        Stream GetWriteStream();

        void NotifyXmlChanged();

        IPrintAsyncOperation ValidateAsync();
    }
}
