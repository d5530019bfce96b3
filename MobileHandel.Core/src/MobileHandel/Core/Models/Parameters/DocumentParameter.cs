namespace MobileHandel.Core.Models.Parameters
{
    /// <summary>A stored document, by its id.</summary>
    public class DocumentParameter
    {
        public int DocumentId { get; set; }
    }
}
