using System;

namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// The print queue, and the bidi queries that go through it to the device.
    /// </summary>
    public interface IPrintQueue
    {
        event EventHandler<PrintQueueEventArgs> OnBidiResponseReceived;

        IntPtr Handle { get; }

        string Name { get; }

        IPrintPropertyBag GetProperties();

        /// <summary>
        /// Sends a bidi query; the answer comes through OnBidiResponseReceived.
        /// </summary>
        void SendBidiQuery(string bidiQuery);
    }
}
