// Stand-in for PrinterExtensionLibrary (see README).
using System.IO;

namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaTicket
    {
        uint JobCopiesAllDocuments { get; set; }

        IPrintSchemaAsyncOperation CommitAsync(IPrintSchemaTicket printTicketCommit);

        IPrintSchemaCapabilities GetCapabilities();

        IPrintSchemaFeature GetFeature(string featureName);

        IPrintSchemaFeature GetFeature(string featureName, string xmlNamespace);

        IPrintSchemaFeature GetFeatureByKeyName(string keyName);

        Stream GetReadStream();

        Stream GetWriteStream();

        void NotifyXmlChanged();

        IPrintSchemaAsyncOperation ValidateAsync();
    }
}
