namespace zaltelin.Printers.Core.Interfaces
{
    /// <summary>
    /// Marks a document model that the print services can turn into printer bytes.
    /// </summary>
    public interface IPrintableDocument
    {
    }
}
