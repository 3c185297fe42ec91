namespace LFPDriverUI.Services.Log.Interfaces
{
    /// <summary>
    /// Writes the application's log.
    /// </summary>
    public interface ILogger
    {
        void WriteWarning(string message);
    }
}
