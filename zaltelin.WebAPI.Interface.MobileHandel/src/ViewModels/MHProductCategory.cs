/*
 * Product category with an id, a name and a non-nullable sort order.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHProductCategory
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SortOrder { get; set; }
    }
}
