/*
 * A named category with a sort order; nothing here sorts by it.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class ProductCategory : BaseModel
    {
        public string Name { get; set; }

        public int SortOrder { get; set; }
    }
}
