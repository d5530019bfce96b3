/*
 * Result codes for payment operations, where zero means success and every failure is negative,
 * each carrying a Polish message that GetDescription returns for display.
 */
using System.ComponentModel;

namespace zaltelin.Mobile.Payments.eService.Core.Enums;

public enum RESULT_CODES
{
    [Description("Tranzakcja zakończona pomyślnie.")]
    ECR_SUCCESS = 0,
    [Description("Tranzakcja zakończona niepomyślnie.")]
    ECR_FAILED = -1,
    [Description("Nieprawidłowy identyfikator tranzakcji.")]
    ECR_TRANSACTIONID_INVALID = -2,
    [Description("Nie odnaleziono identyfikatora tranzakcji, spróbuj ponownie.")]
    ECR_TRANSACTION_NOT_FOUND = -3,
    [Description("Tranzakcja została odrzucona.")]
    ECR_TRANSACTION_DECLINE = -4,
    [Description("Tranzakcja została już anulowana.")]
    ECR_TRANSACTION_ALREADY_VOIDED = -5,
    [Description("Błędne dane, sprawdź przesyłane dane.")]
    ECR_PARAMETER_INVALID = -6,
    [Description("Błąd, użytkownik jest niezalogowany.")]
    ECR_UNAUTHORIZED = -7,
    [Description("Błąd, operacja jest niedozwolona.")]
    ECR_NOT_ALLOWED = -8,
    [Description("Input from user is needed in GP tom.")]
    ECR_WRONG_STATUS = -9
}
