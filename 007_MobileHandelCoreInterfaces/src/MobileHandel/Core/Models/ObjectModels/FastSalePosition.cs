namespace MobileHandel.Core.Models.ObjectModels
{
    public class FastSalePosition : BaseDocumentItemModel
    {
    }
}
