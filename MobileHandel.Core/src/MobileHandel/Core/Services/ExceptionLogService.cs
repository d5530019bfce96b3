/*
 * Sends the exception logs stored on the device to the server one at a time. Each log is mapped to
 * the repository's form and removed from local storage only once the server accepts it.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;

namespace MobileHandel.Core.Services
{
    /// <summary>Sends the exception logs kept on the device; each one the server took is removed.</summary>
    public class ExceptionLogService : IExceptionLogService
    {
        private readonly IExceptionLogDataAdapter exceptionLogDataAdapter;
        private readonly IMobileHandelLogsRepository logsRepository;
        private readonly ILogMapper logMapper;

        public ExceptionLogService(IExceptionLogDataAdapter exceptionLogDataAdapter, IMobileHandelLogsRepository logsRepository, ILogMapper logMapper)
        {
            this.exceptionLogDataAdapter = exceptionLogDataAdapter;
            this.logsRepository = logsRepository;
            this.logMapper = logMapper;
        }

        public void SendLogs()
        {
            // A null Model is treated as an empty list, so nothing is sent.
            foreach (var log in exceptionLogDataAdapter.GetAll().Model ?? new())
            {
                // A log the server refuses stays stored and is tried again on the next SendLogs
                // call.
                if (logsRepository.AddNewExceptionLog(logMapper.Map(log)).IsSucceed)
                    exceptionLogDataAdapter.RemoveExceptionLog(log.Id);
            }
        }
    }
}
