using zaltelin.Fiscalization.Thermal.Core.Models;

namespace zaltelin.Fiscalization.Thermal.Core.Interfaces
{
    /// <summary>
    /// Device-level operations built on the command and communication services.
    /// </summary>
    public interface IFiscalizationService
    {

        /// <summary>
        /// Rozpoczynamy połączenie
        /// </summary>
        /// <param name="deviceMac"></param>
        void OpenComunication(string deviceMac);

        /// <summary>
        /// Inicjalizacja połączenie
        /// </summary>
        void OpenConnection();

        /// <summary>
        /// Zakończenie połączenia
        /// </summary>
        void CloseConnection();

        /// <summary>
        /// Pobieramy ostatni błąd
        /// </summary>
        void GetError();

        /// <summary>
        /// Pobranie danych tekstu i liczby dokumentu
        /// </summary>
        string GetLastDocumentNumber();

        /// <summary>
        /// Pobranie danych PTU
        /// </summary>
        Dictionary<Char, String> GetPtu();

        /// <summary>
        /// Tworzymy paragon
        /// </summary>
        string PrintReceipt(Receipt receipt);
        /// <summary>
        /// Invoice counterpart of PrintReceipt, returning a string the same way.
        /// </summary>
        string PrintInvoice(Invoice invoice);
    }
}
