// Stand-in for PrinterExtensionLibrary (see README).
using System;
using System.Collections.Generic;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// A queue whose device answers the bidi queries that it holds a response for, and answers
    /// HRESULT_FROM_WIN32(ERROR_NOT_FOUND) to any other.
    /// </summary>
    public class PrinterQueue : IPrinterQueue
    {
        private const int NotFoundHResult = unchecked((int)0x80070490);

        private readonly IPrinterPropertyBag m_properties;
        private readonly Dictionary<string, string> m_bidiResponses;

        public PrinterQueue(string name, IPrinterPropertyBag properties, Dictionary<string, string> bidiResponses)
        {
            Name = name;
            m_properties = properties;
            m_bidiResponses = bidiResponses;
        }

        public event EventHandler<PrinterQueueEventArgs> OnBidiResponseReceived;

        /// <summary>
        /// The stand-in has no spooler handle.
        /// </summary>
        public IntPtr Handle
        {
            get { return IntPtr.Zero; }
        }

        public string Name { get; }

        public IPrinterPropertyBag GetProperties()
        {
            return m_properties;
        }

        public void SendBidiQuery(string bidiQuery)
        {
            string response;
            bool found = m_bidiResponses.TryGetValue(bidiQuery, out response);
            OnBidiResponseReceived?.Invoke(this, new PrinterQueueEventArgs(response, found ? 0 : NotFoundHResult));
        }
    }
}
