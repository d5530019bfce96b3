using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// The platform's own dialogs; its interface asks for none yet.
    /// </summary>
    public class CustomDialogService : ICustomDialogService
    {
    }
}
