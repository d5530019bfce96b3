namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// The platform's own dialogs; no caller in the core asks it for one yet.
    /// </summary>
    public interface ICustomDialogService
    {
    }
}
