/*
 * Declares a disposable connection contract exposing link state and two send operations.
 */
using System;

namespace zaltelin.Fiscalization.NovitusOnline.Interface
{
	public interface INovitusCommunicationsService : IDisposable
	{
		bool IsConnected { get; }

		string SendData(byte[] data);
		byte[] SendByte(byte data);
	}
}
