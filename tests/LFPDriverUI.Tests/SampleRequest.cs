using DGTExternal.DGTPrinterDriverIDs;
using LFPDriverUI.Model.Infrastructure;
using PrinterExtensionLibrary;
using System;

namespace LFPDriverUI.Tests
{
    /// <summary>
    /// Raises the stand-in manager's driver event as the app's start does, and hands on its
    /// arguments.
    /// </summary>
    internal static class SampleRequest
    {
        internal static PrinterExtensionEventArgs Raise()
        {
            ServicesInitialization.InitializeBasicServices();
            PrinterExtensionEventArgs raised = null;
            var manager = new PrinterExtensionManager();
            manager.OnDriverEvent += (sender, eventArgs) => raised = eventArgs;
            manager.EnableEvents(Guid.Parse(DgtPrinterDriverIDs.PrinterDriverIDs[0]));
            return raised;
        }
    }
}
