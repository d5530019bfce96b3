namespace zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;

/// <summary>
/// Marks a document that the Lantevan printer service can lay out; the service picks the layout
/// by the document's runtime type.
/// </summary>
public interface IPrintableDocument
{
}
