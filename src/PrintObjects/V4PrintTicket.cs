/*
 * Wraps a library print schema ticket for the application. Feature lookups return V4PrintFeature
 * objects or null. Validation and commit return V4PrintAsyncOperation wrappers whose Completed
 * event delivers the resulting ticket. The raw XML is reachable through the read and write
 * streams; DesktopContext caches one instance and loads TicketAsXDocument from GetReadStream.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;
using System.IO;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintTicket : IPrintTicket
    {
        private IPrintSchemaTicket m_ticket;

        public V4PrintTicket(IPrintSchemaTicket ticket)
        {
            m_ticket = ticket;
        }

        #region IPrintTicket Members

        public uint JobCopiesAllDocuments
        {
            get { return m_ticket.JobCopiesAllDocuments; }
            set { m_ticket.JobCopiesAllDocuments = value; }
        }

        /// <summary>
        /// Commits from a raw library ticket; the overload further down accepts this class's own
        /// wrapper instead.
        /// </summary>
        public IPrintAsyncOperation CommitAsync(IPrintSchemaTicket printTicketCommit)
        {
            return new V4PrintAsyncOperation(m_ticket.CommitAsync(printTicketCommit));
        }

        public IPrintCapabilities GetCapabilities()
        {
            return new V4PrintCapabilities(m_ticket.GetCapabilities());
        }

        public IPrintFeature GetFeature(string featureName)
        {
            IPrintSchemaFeature feature = m_ticket.GetFeature(featureName);
            return ConvertPrintSchemaFeature(feature);
        }

        public IPrintFeature GetFeature(string featureName, string xmlNamespace)
        {
            IPrintSchemaFeature feature = m_ticket.GetFeature(featureName, xmlNamespace);
            return ConvertPrintSchemaFeature(feature);
        }

        public IPrintFeature GetFeatureByKeyName(string keyName)
        {
            IPrintSchemaFeature feature = m_ticket.GetFeatureByKeyName(keyName);
            return ConvertPrintSchemaFeature(feature);
        }

        public Stream GetReadStream()
        {
            return m_ticket.GetReadStream();
        }

        public Stream GetWriteStream()
        {
            return m_ticket.GetWriteStream();
        }

        public void NotifyXmlChanged()
        {
            m_ticket.NotifyXmlChanged();
        }

        public IPrintAsyncOperation ValidateAsync()
        {
            return new V4PrintAsyncOperation(m_ticket.ValidateAsync());
        }

        public IPrintAsyncOperation CommitAsync(IPrintTicket printTicketCommit)
        {
            V4PrintTicket originalTicket = printTicketCommit as V4PrintTicket;
            // Reads the private field of the other instance, which C# allows within the same
            // class, so the argument must be a V4PrintTicket rather than any other IPrintTicket.
            return new V4PrintAsyncOperation(m_ticket.CommitAsync(originalTicket.m_ticket));
        }

        #endregion

        #region Private Methods

        private IPrintFeature ConvertPrintSchemaFeature(IPrintSchemaFeature feature)
        {
            // Capabilities are fetched from the ticket again for each feature converted, and a
            // missing feature gives null instead of a wrapper.
            return (feature == null) ? null : new V4PrintFeature(feature, m_ticket.GetCapabilities());
        }

        #endregion
    }
}
