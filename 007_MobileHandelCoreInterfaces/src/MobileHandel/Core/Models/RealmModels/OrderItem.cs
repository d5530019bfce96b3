using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Models.RealmModels
{
    public class OrderItem : BaseDocumentItemModel
    {
    }
}
