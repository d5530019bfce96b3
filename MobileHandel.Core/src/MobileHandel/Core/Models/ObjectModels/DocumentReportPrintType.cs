/*
 * Stored Realm record keyed by the inherited Id, with no own fields.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class DocumentReportPrintType : BaseModel
    {
    }
}
