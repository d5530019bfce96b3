/*
 * Type of BaseActionModel.Customer; adds nothing to BaseContractorModel's fields.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class Buyer : BaseContractorModel
    {
    }
}
