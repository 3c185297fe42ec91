/*
 * Wraps a library printer queue. The handle and name read straight through, and GetProperties
 * returns the queue's property bag as a V4DriverProperties. SendBidiQuery only sends the query.
 * The answer arrives later on OnBidiResponseReceived, together with its status HRESULT.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;
using System;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintQueue : IPrintQueue
    {
        private IPrinterQueue m_queue;

        public V4PrintQueue(IPrinterQueue queue)
        {
            m_queue = queue;

            // A null queue gets no subscription, so OnBidiResponseReceived never fires for it.
            if (m_queue != null)
            {
                m_queue.OnBidiResponseReceived += ChainedEvent;
            }
        }

        #region IPrintQueue Members

        public event EventHandler<PrintQueueEventArgs> OnBidiResponseReceived;

        public IntPtr Handle
        {
            get { return m_queue.Handle; }
        }

        public string Name
        {
            get { return m_queue.Name; }
        }

        public IPrintPropertyBag GetProperties()
        {
            return new V4DriverProperties(m_queue.GetProperties());
        }

        public void SendBidiQuery(string bidiQuery)
        {
            m_queue.SendBidiQuery(bidiQuery);
        }

        #endregion

        #region Private Methods

        private void ChainedEvent(object sender, PrinterQueueEventArgs eventArgs)
        {
            OnBidiResponseReceived?.Invoke(sender, new PrintQueueEventArgs(eventArgs.Response, eventArgs.StatusHResult));
        }

        #endregion
    }
}
