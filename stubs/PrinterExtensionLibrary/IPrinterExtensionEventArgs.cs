// Stand-in for PrinterExtensionLibrary (see README).
namespace PrinterExtensionLibrary
{
    /// <summary>
    /// What the spooler hands the app for one request.
    /// </summary>
    public interface IPrinterExtensionEventArgs
    {
        IPrintSchemaTicket Ticket { get; }

        IPrinterPropertyBag UserProperties { get; }

        IPrinterPropertyBag DriverProperties { get; }

        IPrinterQueue Queue { get; }

        PrinterExtensionRequest Request { get; }
    }
}
