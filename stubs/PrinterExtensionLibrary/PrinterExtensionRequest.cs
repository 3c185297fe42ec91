// Stand-in for PrinterExtensionLibrary (see README).
namespace PrinterExtensionLibrary
{
    /// <summary>
    /// The spooler's request, which the app ends by completing or cancelling it; it keeps which
    /// one happened.
    /// </summary>
    public class PrinterExtensionRequest
    {
        public bool IsCompleted { get; private set; }

        public bool IsCancelled { get; private set; }

        public int CancelHResult { get; private set; }

        public string CancelDescription { get; private set; }

        public void Complete()
        {
            IsCompleted = true;
        }

        public void Cancel(int hresult, string description)
        {
            IsCancelled = true;
            CancelHResult = hresult;
            CancelDescription = description;
        }
    }
}
