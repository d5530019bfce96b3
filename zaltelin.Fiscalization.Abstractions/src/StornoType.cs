/// <summary>
/// Optional per-line storno flag for ReceiptLine; null leaves it unset.
/// </summary>
public enum StornoType
{
    Without = 0,
    With = 1
}
