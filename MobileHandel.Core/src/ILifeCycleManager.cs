/*
 * Exposes one call that closes the application.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface ILifeCycleManager
    {
        void CloseApp();
    }
}
