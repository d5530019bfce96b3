namespace MobileHandel.Core.Models
{
    /// <summary>
    /// The adapter's state, numbered as Android's BluetoothAdapter state extra gives it.
    /// </summary>
    public enum BluetoothState
    {
        Off = 10,
        TurningOn = 11,
        On = 12,
        TurningOff = 13
    }
}
