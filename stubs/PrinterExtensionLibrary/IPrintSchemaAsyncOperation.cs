// Stand-in for PrinterExtensionLibrary (see README).
using System;

namespace PrinterExtensionLibrary
{
    public interface IPrintSchemaAsyncOperation
    {
        event EventHandler<PrintSchemaAsyncOperationEventArgs> Completed;

        void Start();
    }
}
