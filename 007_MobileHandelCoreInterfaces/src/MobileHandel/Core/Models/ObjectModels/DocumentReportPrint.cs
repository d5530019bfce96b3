namespace MobileHandel.Core.Models.ObjectModels
{
    public class DocumentReportPrint : BaseModel
    {
    }
}
