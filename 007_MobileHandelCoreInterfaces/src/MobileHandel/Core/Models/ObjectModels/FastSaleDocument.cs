namespace MobileHandel.Core.Models.ObjectModels
{
    public class FastSaleDocument : BaseDocumentModel
    {
    }
}
