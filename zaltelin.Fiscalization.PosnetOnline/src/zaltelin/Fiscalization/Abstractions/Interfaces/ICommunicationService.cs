/*
 * Contract for a disposable channel that sends raw bytes and returns a string reply.
 */
using System;

namespace zaltelin.Fiscalization.Abstractions.Interfaces
{
    public interface ICommunicationService : IDisposable
    {
        string SendData(byte[] data);

        bool IsConnected { get; }
    }
}
