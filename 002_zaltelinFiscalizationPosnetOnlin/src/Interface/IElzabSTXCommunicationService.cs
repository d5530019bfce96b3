using System;

namespace zaltelin.Fiscalization.ElzabSTX.Interface
{
    /// <summary>
    /// Disposable channel to the device; disposing ends the connection.
    /// </summary>
    public interface IElzabSTXCommunicationService : IDisposable
    {
        /// <summary>
        /// Sends raw bytes and returns the device reply as text.
        /// </summary>
        string SendData(byte[] data);

        bool IsConnected { get; }
    }
}
