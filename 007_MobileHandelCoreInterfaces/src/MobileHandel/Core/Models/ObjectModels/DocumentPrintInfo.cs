namespace MobileHandel.Core.Models.ObjectModels
{
    public class DocumentPrintInfo : BaseModel
    {
    }
}
