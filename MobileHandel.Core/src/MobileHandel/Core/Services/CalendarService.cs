using MobileHandel.Core.Interfaces;

namespace MobileHandel.Core.Services
{
    /// <summary>The week plan's calendar service; its interface names no operation yet.</summary>
    public class CalendarService : ICalendarService
    {
    }
}
