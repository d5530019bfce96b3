/*
 * Posts exception logs and log files as JSON bodies to the MobileHandelLogs controller, blocking
 * until the reply arrives.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Repositories
{
    public class MobileHandelLogsRepository : WebApiRepository, IMobileHandelLogsRepository
    {
        public MobileHandelLogsRepository(IHttpResponseService httpResponseService, IPreferencesService preferencesService) : base(httpResponseService, preferencesService) { }

        public ResponseResult<MHMobileExceptionLog> AddNewExceptionLog(MHMobileExceptionLog value) => Post<MHMobileExceptionLog>(value);
        /// <summary>
        /// Unlike AddNewExceptionLog, whose reply is read back as a log model, this reply is read
        /// as a boolean.
        /// </summary>
        public ResponseResult<bool> SendLogs(MHLogFile value) => Post<bool>(value);
    }
}
