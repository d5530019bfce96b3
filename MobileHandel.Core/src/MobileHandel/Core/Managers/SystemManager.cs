namespace MobileHandel.Core.Managers
{
    /// <summary>
    /// Holder of system-wide members; those the callers use are added with them.
    /// </summary>
    public static class SystemManager
    {
    }
}
