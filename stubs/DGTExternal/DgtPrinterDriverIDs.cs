// Stand-in for DGTExternal, the table of the V4 printer driver IDs that the app serves (see README).
// Its one entry stands for the driver's own ID.
namespace DGTExternal.DGTPrinterDriverIDs
{
    public static class DgtPrinterDriverIDs
    {
        public static readonly string[] PrinterDriverIDs = { "3f4b2c1e-8d6a-4e57-9b0c-2a7d5e1f6c84" };
    }
}
