namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// A print feature and the option selected for it.
    /// </summary>
    public interface IPrintFeature : IPrintDisplayableElement, IPrintSchemaElement
    {
        IPrintOption SelectedOption { get; set; }
    }
}
