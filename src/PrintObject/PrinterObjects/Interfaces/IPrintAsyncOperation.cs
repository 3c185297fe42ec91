using System;

namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// Work on a print ticket that ends by raising Completed.
    /// </summary>
    public interface IPrintAsyncOperation
    {
        event EventHandler<PrintAsyncOperationEventArgs> Completed;

        void Start();
    }
}
