namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// One option of a print feature.
    /// </summary>
    public interface IPrintOption : IPrintDisplayableElement, IPrintSchemaElement
    {
        bool Selected { get; }

        PrintConstrainedSetting Constrained { get; set; }
    }
}
