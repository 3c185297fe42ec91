// Stand-in for PrinterExtensionLibrary (see README).
using System;

namespace PrinterExtensionLibrary
{
    public interface IPrinterQueue
    {
        event EventHandler<PrinterQueueEventArgs> OnBidiResponseReceived;

        IntPtr Handle { get; }

        string Name { get; }

        IPrinterPropertyBag GetProperties();

        void SendBidiQuery(string bidiQuery);
    }
}
