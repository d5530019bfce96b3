/// <summary>
/// Identifies which payment terminal kind filled TerminalPaymentDetails.
/// </summary>
public enum TerminalType
{
    EService = 0,
    Adyen = 1
}
