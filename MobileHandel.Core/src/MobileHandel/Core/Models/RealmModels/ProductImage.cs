/*
 * A model that adds only the id of a product to BaseModel.
 */
namespace MobileHandel.Core.Models.RealmModels
{
    public class ProductImage : BaseModel
    {
        public int ProductId { get; set; }
    }
}
