namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// A print element that has a localized name to show to the user.
    /// </summary>
    public interface IPrintDisplayableElement
    {
        string DisplayName { get; }
    }
}
