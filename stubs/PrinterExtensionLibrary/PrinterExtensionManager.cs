// Stand-in for PrinterExtensionLibrary (see README).
using System;

namespace PrinterExtensionLibrary
{
    /// <summary>
    /// Registers for the events of a printer driver. Where the spooler raises OnDriverEvent each
    /// time a user opens the printer's preferences, this stand-in raises it once, from
    /// EnableEvents, for its sample printer.
    /// </summary>
    public class PrinterExtensionManager
    {
        public event EventHandler<PrinterExtensionEventArgs> OnDriverEvent;

        public void EnableEvents(Guid printerDriverId)
        {
            OnDriverEvent?.Invoke(this, SamplePrinter.CreateEventArgs());
        }

        /// <summary>
        /// The stand-in raises its event only from EnableEvents, so nothing is left to stop.
        /// </summary>
        public void DisableEvents()
        {
        }
    }
}
