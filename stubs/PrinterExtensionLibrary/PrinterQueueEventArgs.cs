// Stand-in for PrinterExtensionLibrary, the managed library over Windows' printer-extension API (see README).
using System;

namespace PrinterExtensionLibrary
{
    public class PrinterQueueEventArgs : EventArgs
    {
        public PrinterQueueEventArgs(string response, int statusHResult)
        {
            Response = response;
            StatusHResult = statusHResult;
        }

        public string Response { get; }

        public int StatusHResult { get; }
    }
}
