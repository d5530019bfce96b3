/*
 * Declares building an MHLogFile from raw text and an MHMobileExceptionLog from an ExceptionLog.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface ILogMapper
	{
		MHLogFile Map(string text);
		MHMobileExceptionLog Map(ExceptionLog log);
	}
}
