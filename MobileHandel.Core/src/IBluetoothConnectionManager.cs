namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// One Bluetooth scanner shared by callers that each connect and disconnect under their own tag.
    /// </summary>
    public interface IBluetoothConnectionManager
    {
    }
}
