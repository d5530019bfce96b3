using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Aktualny stan potwierdzenia dokumentu kodem bezpieczeństwa.
    /// </summary>
    public class MHDocumentCodeConfirmationStatus
    {
        /// <summary>
        /// Identyfikator rekordu potwierdzenia. Brak wartości oznacza dokument, dla którego nie utworzono jeszcze przebiegu potwierdzenia.
        /// </summary>
        public int? ConfirmationId { get; set; }

        /// <summary>
        /// Identyfikator GUID rekordu potwierdzenia.
        /// </summary>
        public Guid? ConfirmationGuid { get; set; }

        /// <summary>
        /// Skrócony status potwierdzenia dokumentu.
        /// </summary>
        public MH_DocumentCodeConfirmationStatus Status { get; set; }

        /// <summary>
        /// Kanały zastosowane dla bieżącego potwierdzenia.
        /// </summary>
        public MH_DocumentCodeConfirmationChannel SendChannels { get; set; }

        /// <summary>
        /// Informacja, czy SMS został wysłany.
        /// </summary>
        public bool SmsSent { get; set; }

        /// <summary>
        /// Informacja, czy email został wysłany.
        /// </summary>
        public bool EmailSent { get; set; }

        /// <summary>
        /// Stan dostarczenia SMS do kontaktu.
        /// </summary>
        public MH_DocumentCodeConfirmationChannelStatus SmsDeliveryStatus { get; set; }

        /// <summary>
        /// Stan dostarczenia emaila do kontaktu.
        /// </summary>
        public MH_DocumentCodeConfirmationChannelStatus EmailDeliveryStatus { get; set; }

        /// <summary>
        /// Szczegółowy komunikat dostarczenia SMS.
        /// </summary>
        public string SmsDeliveryMessage { get; set; }

        /// <summary>
        /// Szczegółowy komunikat dostarczenia emaila.
        /// </summary>
        public string EmailDeliveryMessage { get; set; }

        /// <summary>
        /// Data i godzina wysłania.
        /// </summary>
        public DateTime? SentAt { get; set; }

        /// <summary>
        /// Data i godzina wygaśnięcia potwierdzenia.
        /// </summary>
        public DateTime? ExpiresAt { get; set; }

        /// <summary>
        /// Data i godzina potwierdzenia dokumentu kodem.
        /// </summary>
        public DateTime? ConfirmedAt { get; set; }

        /// <summary>
        /// Data i godzina unieważnienia potwierdzenia.
        /// </summary>
        public DateTime? InvalidatedAt { get; set; }

        /// <summary>
        /// Powód unieważnienia.
        /// </summary>
        public string InvalidatedReason { get; set; }

        /// <summary>
        /// Kontakt, do którego wysłano code security.
        /// </summary>
        public MHContactPerson Contact { get; set; }

        /// <summary>
        /// Polityka confirmation id zastosowana dla potwierdzenia.
        /// </summary>
        public MHDocumentCodeConfirmationPolicy Policy { get; set; }

        /// <summary>
        /// Następna akcja wynikająca ze statusu.
        /// </summary>
        public MH_DocumentCodeConfirmationNextAction NextAction { get; set; }
    }

    /// <summary>
    ///Polityka potwierdzania dokumentu kodem bezpieczeństwa.
    /// </summary>
    public class MHDocumentCodeConfirmationPolicy
    {
        /// <summary>
        /// Informacja, czy dokument wymaga potwierdzenia kodem.
        /// </summary>
        public bool IsConfirmationRequired { get; set; }

        /// <summary>
        /// Informacja, czy potwierdzenie jest dostępne w handlu merchant.
        /// </summary>
        public bool IsAvailableOnline { get; set; }

        /// <summary>
        /// Informacja, czy potwierdzenie można wykonać bez ręcznego wpisania PIN-u.
        /// </summary>
        public bool CanConfirmWithoutPin { get; set; }

        /// <summary>
        /// Kanały wysyłki kodu.
        /// </summary>
        public MH_DocumentCodeConfirmationChannel SendChannels { get; set; }

        /// <summary>
        /// Czas ważności code security w minutach.
        /// </summary>
        public int LifetimeMinutes { get; set; }

        /// <summary>
        /// Identyfikator PDF raportu wysyłanego do kontaktu.
        /// </summary>
        public int? PdfReportId { get; set; }

        /// <summary>
        /// Szablon SMS code security.
        /// </summary>
        public string SmsTemplate { get; set; }

        /// <summary>
        /// Szablon email code security.
        /// </summary>
        public string EmailTemplate { get; set; }

        /// <summary>
        /// Informacja, czy polityka została nadpisana dla pojedynczego dokumentu.
        /// </summary>
        public bool IsOverridden { get; set; }
    }

    /// <summary>
    /// Polityka confirmation code do użytku przy wystawianiu zamówienia.
    /// </summary>
    public class MHOrderCodeConfirmationPolicy
    {
        /// <summary>
        /// Identyfikator schematu dokumentu.
        /// </summary>
        public int SchemaDocumentTypeId { get; set; }

        /// <summary>
        /// Polityka potwierdzania dokumentu kodem bezpieczeństwa
        /// </summary>
        public MHDocumentCodeConfirmationPolicy Policy { get; set; }
    }

    /// <summary>
    /// Wynik operacji potwierdzenia zamówienia.
    /// </summary>
    public class MHDocumentCodeConfirmationResult
    {
        /// <summary>
        /// When Succeed is false, ErrorCode and Message describe the failure. Status may still
        /// carry the current confirmation state.
        /// </summary>
        public bool Succeed { get; set; }
        public string ErrorCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// This is the confirmation state after the operation, in the same shape the document
        /// returns in ConfirmationStatus.
        /// </summary>
        public MHDocumentCodeConfirmationStatus Status { get; set; }
    }
}
