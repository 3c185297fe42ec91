namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// The Print Schema's constraint kinds: what, if anything, keeps an option from being chosen.
    /// </summary>
    public enum PrintConstrainedSetting
    {
        None,
        PrintTicket,
        Admin,
        Device
    }
}
