namespace MobileHandel.Core.Models.Filters
{
    public class DocumentsArchiveSummary
    {
    }
}
