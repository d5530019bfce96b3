namespace MobileHandel.Core.Models.Parameters
{
    public class UnloadingDocumentParameter
    {
    }
}
