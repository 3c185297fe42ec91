namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// A page media size option, with the size of the media.
    /// </summary>
    public interface IPrintPageMediaSizeOption : IPrintOption
    {
        uint HeightInMicrons { get; }

        uint WidthInMicrons { get; }
    }
}
