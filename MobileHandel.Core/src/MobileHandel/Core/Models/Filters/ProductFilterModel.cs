namespace MobileHandel.Core.Models.Filters
{
    /// <summary>The product list's filter: parts of the code and name; IsEdited tells that the filter screen changed it.</summary>
    public class ProductFilterModel : BaseModel
    {
        public bool IsEdited { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
