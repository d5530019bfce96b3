using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;

namespace MobileHandel.Core.Interfaces.Repositories
{
    /// <summary>
    /// Both calls are synchronous. SendLogs reports its outcome as a bool inside the
    /// ResponseResult.
    /// </summary>
    public interface IMobileHandelLogsRepository
    {
        /// <summary>
        /// Add new exception log in MobileHandel WebApi 
        /// </summary>
        ResponseResult<MHMobileExceptionLog> AddNewExceptionLog(MHMobileExceptionLog value);
        
        /// <summary>
        /// Add new log file in MobileHandel WebApi
        /// </summary>
        ResponseResult<bool> SendLogs(MHLogFile value);
    }
}
