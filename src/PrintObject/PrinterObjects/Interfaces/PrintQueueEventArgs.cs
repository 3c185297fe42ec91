/*
 * Carries a bidi answer to OnBidiResponseReceived handlers; the response and its status are fixed
 * at construction and read-only after.
 */
using System;

namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// The response to a bidi query, and its HRESULT.
    /// </summary>
    public class PrintQueueEventArgs : EventArgs
    {
        private readonly string m_response;
        private readonly int m_statusHResult;

        public PrintQueueEventArgs(string response, int statusHResult)
        {
            m_response = response;
            m_statusHResult = statusHResult;
        }

        public string Response
        {
            get { return m_response; }
        }

        /// <summary>
        /// A negative HRESULT marks a failed query, whatever Response holds.
        /// </summary>
        public int StatusHResult
        {
            get { return m_statusHResult; }
        }
    }
}
