namespace LFPDriverUI.PrintObject.PrinterObjects.Interfaces
{
    /// <summary>
    /// A Print Schema element, known by its name and XML namespace.
    /// </summary>
    public interface IPrintSchemaElement
    {
        string Name { get; }

        string XmlNamespace { get; }
    }
}
