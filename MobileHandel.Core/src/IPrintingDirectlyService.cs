/*
 * Prints straight to a printer addressed by MAC address. Initialize returns a bool and Close is
 * synchronous. Each send method reports its outcome through the IPrintStatusListener it is given.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using zaltelin.Printers.Core.Interfaces;

namespace MobileHandel.Core.Interfaces
{
    public interface IPrintingDirectlyService
    {
        bool Initialize(string macAddress);
        void Close();

        /// <summary>
        /// Takes the printer MAC address on every call, as well as the address given to Initialize.
        /// </summary>
        Task SendDocumentToPrinter<T>(
            T model,
            string printerMacAddress,
            IPrintStatusListener printStatusListener) where T : IPrintableDocument;
        
        Task SendDocumentsToPrinter<T>(
            List<T> models,
            string printerMacAddress,
            IPrintStatusListener printStatusListener) where T : IPrintableDocument;
    }
}
