/*
 * Hides the on-screen keyboard and reports whether it is visible.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IKeyboardService
    {
        void Hide();
        bool IsVisible();
    }
}
