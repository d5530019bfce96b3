/*
 * Callback for print results. Both methods are awaitable and receive the document list, and only
 * OnFailure also gets a message.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using zaltelin.Printers.Core.Interfaces;


namespace MobileHandel.Core.Interfaces
{
    public interface IPrintStatusListener
    {
        Task OnSuccess<T>(List<T> model) where T : IPrintableDocument;
        Task OnFailure<T>(List<T> model, string msg) where T : IPrintableDocument;
    }
}
