/*
 * Declares a contract for models that check themselves and return an OperationState.
 */
namespace MobileHandel.Core.Models.RealmModels
{
    public interface IModel
    {
        OperationState Verify();
    }
}
