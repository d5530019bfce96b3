/// <summary>
/// Seven VAT rate slots, A to G, paired with VatRate by GetVatRatesList.
/// </summary>
public enum PTU
{
    A = 0,
    B = 1,
    C = 2,
    D = 3,
    E = 4,
    F = 5,
    G = 6
}
