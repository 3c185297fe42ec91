/*
 * Turns a library asynchronous print schema operation into the application's IPrintAsyncOperation.
 * The constructor hooks the library's completion event and Start launches the wrapped operation.
 * On completion the resulting ticket is wrapped in a V4PrintTicket and raised again with the
 * status HRESULT.
 */
using LFPDriverUI.PrintObject.PrinterObjects.Interfaces;
using PrinterExtensionLibrary;
using System;

namespace LFPDriverUI.PrintObjects
{
    public class V4PrintAsyncOperation : IPrintAsyncOperation
    {
        private IPrintSchemaAsyncOperation m_asyncOperation;

        public V4PrintAsyncOperation(IPrintSchemaAsyncOperation asyncOperation)
        {
            m_asyncOperation = asyncOperation;
            // Hooked in the constructor, before Start can be called, so the wrapper is listening
            // before the operation begins.
            m_asyncOperation.Completed += ChainedEvent;
        }

        #region IPrintAsyncOperation Members

        public event EventHandler<PrintAsyncOperationEventArgs> Completed;

        public void Start()
        {
            m_asyncOperation.Start();
        }

        #endregion

        #region Private Methods

        private void ChainedEvent(object sender, PrintSchemaAsyncOperationEventArgs eventArgs)
        {
            V4PrintTicket ticket = new V4PrintTicket(eventArgs.Ticket);
            Completed?.Invoke(sender, new PrintAsyncOperationEventArgs(ticket, eventArgs.StatusHResult));
        }

        #endregion
    }
}
