/*
 * An address record that holds only its full text, as one string.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class TaskDeliveryAddress : BaseModel
    {
        public string FullAddress { get; set; }
    }
}
