/// <summary>
/// Kind of Payment document, using the same 0x3a and 0x3b codes as ConfirmationType.
/// </summary>
public enum PaymentType
{
    KP = 0x3a,
    KW = 0x3b,
}
