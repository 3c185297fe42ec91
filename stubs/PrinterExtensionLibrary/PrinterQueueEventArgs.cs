// Stand-in for PrinterExtensionLibrary (see README).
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
