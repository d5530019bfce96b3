namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Route plan service of the week plan screen; its members come with the jobs that call them.
    /// </summary>
    public interface ICalendarService
    {
    }
}
