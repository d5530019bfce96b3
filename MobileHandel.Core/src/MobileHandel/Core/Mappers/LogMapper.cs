using System.Runtime.InteropServices;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Logs for the web API. An exception log carries the device as the .NET runtime knows it (it
    /// has no maker's name, so the system's description stands for it): the system's version, the
    /// machine's name as the model, and the core's major version as the app's version.
    /// </summary>
    public class LogMapper : ILogMapper
    {
        private readonly ILogService logService;

        public LogMapper(ILogService logService)
        {
            this.logService = logService;
        }

        public MHLogFile Map(string text) => new MHLogFile { Name = logService.GetLogFileName(), Message = text, LogDate = DateTime.Now };

        public MHMobileExceptionLog Map(ExceptionLog log)
        {
            if (log == null)
                return null;
            return new MHMobileExceptionLog
            {
                UserId = log.UserId,
                Message = log.Message,
                StackTrace = log.StackTrace,
                Date = log.Date,
                AppVersion = typeof(App).Assembly.GetName().Version.Major,
                AndroidVersion = Environment.OSVersion.VersionString,
                DeviceManufacturer = RuntimeInformation.OSDescription,
                DeviceModel = Environment.MachineName
            };
        }
    }
}
