/// <summary>
/// Printing mechanism states returned by GetMechanismStatus; the numbering has no value 4.
/// </summary>
public enum MechanismStatus
{
    OK = 0,
    LeverOpened = 1,
    CannotAccess = 2,
    CoverOpened = 3,
    NoPaper = 5,
    TemperatureOrPowerError = 6,
    NoPower = 7,
    CutterError = 8,
    PowerSupplyError = 9,
    CurrerCoverOpened = 10
}
