/// <summary>
/// Confirmed or rejected state carried by CardConfirmation.Type.
/// </summary>
public enum ConfirmationType
{
    Confirmed = 0x3a,
    Rejected = 0x3b,
}
