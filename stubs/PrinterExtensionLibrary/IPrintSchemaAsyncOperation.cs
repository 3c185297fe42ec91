// Stand-in for PrinterExtensionLibrary, the managed library over Windows' printer-extension API (see README).
using System;

namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaAsyncOperation
    {
        event EventHandler<PrintSchemaAsyncOperationEventArgs> Completed;

        void Start();
    }
}
