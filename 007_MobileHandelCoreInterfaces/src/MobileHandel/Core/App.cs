using MobileHandel.Core.DataAdapters;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Mappers;
using MobileHandel.Core.Services;
using MobileHandel.Core.ViewModels.Scheduler;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core
{
    /// <summary>
    /// The app's core: registers the core services (each built on first use) and opens with the
    /// week plan.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            var ioc = Mvx.IoCProvider;
            ioc.LazyConstructAndRegisterSingleton<ICalendarDataAdapter, CalendarDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ITaskDataAdapter, TaskDataAdapter>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarMapper, CalendarMapper>();
            ioc.LazyConstructAndRegisterSingleton<ICalendarService, CalendarService>();

            RegisterAppStart<CalendarWeekViewModel>();
        }
    }
}
