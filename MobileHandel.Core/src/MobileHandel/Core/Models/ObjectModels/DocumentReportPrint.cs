namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A printout template of the back office, by its id and name.</summary>
    public class DocumentReportPrint : BaseModel
    {
        public string Name { get; set; }
    }
}
