/// <summary>
/// Device operating state reported in DeviceMainStatus, from ready to awaiting input.
/// </summary>
public enum DeviceStatus
{
    Ready = 0,
    InMenu = 1,
    WaitingForKey = 2,
    WaitingForUser = 3
}
