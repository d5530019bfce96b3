/*
 * Runs the same Bluetooth connection lifecycle as the generic service, but SendData reads a reply
 * that may span several reads and treats an ETX byte from the ElzabSTX flags as its end.
 * Initialize opens the socket to a paired device by MAC address and must succeed before SendData;
 * Close tears the socket down and clears the flag. Send failures are logged through the log
 * service and come back as null rather than being thrown. Initialize failures still throw
 * localized exceptions.
 */
using Android.Bluetooth;
using zaltelin.Fiscalization.ElzabSTX.Interface;
using zaltelin.Fiscalization.ElzabSTX.Utils;
using Java.Util;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;
using System;
using System.Text;
using System.Threading;

namespace MobileHandel.Droid.Utils
{
    public class BluetoothElzabComunicationService : IBluetoothElzabComunicationService, IElzabSTXCommunicationService, IDisposable
    {
        #region Variables
        private BluetoothSocket bluetoothSocket;
        private BluetoothDevice bluetoothDevice;
        private BluetoothAdapter bluetoothAdapter;
        private static readonly UUID uuid = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
        private readonly IResourceService resourceService;
        private readonly ILogService logService;
        private bool isConnected = false;

        public bool IsConnected => isConnected;
        #endregion

        public BluetoothElzabComunicationService(IResourceService resourceService, ILogService logService)
        {
            this.resourceService = resourceService;
            this.logService = logService;
        }

        public bool Initialize(string deviceMac)
        {
            var bluetoothManager = Platform.AppContext.GetSystemService(Android.Content.Context.BluetoothService) as BluetoothManager;
            bluetoothAdapter = bluetoothManager.Adapter;

            if (!BluetoothAdapter.CheckBluetoothAddress(deviceMac))
            {
                throw new Exception(resourceService.GetString("incorrectDeviceMac").Replace("@deviceMac", deviceMac));
            }

            if (!bluetoothAdapter.IsEnabled)
            {
                throw new Exception(resourceService.GetString("bluetooth_is_off"));
            }

            var pairedDevices = bluetoothAdapter.BondedDevices;

            bluetoothDevice = bluetoothAdapter.GetRemoteDevice(deviceMac);

            if (bluetoothDevice == null)
            {
                throw new ArgumentNullException(resourceService.GetString("remoteDeviceNotFound").Replace("@deviceMac", deviceMac));
            }

            // Only bonded devices are accepted; an empty bonded set and an unknown address give
            // the same message.
            if (pairedDevices.Count == 0 || !pairedDevices.Contains(bluetoothDevice))
            {
                throw new Exception(resourceService.GetString("no_bluetooth_devices"));
            }


            bluetoothSocket = bluetoothDevice.CreateInsecureRfcommSocketToServiceRecord(uuid);

            if (bluetoothSocket == null)
            {
                throw new ArgumentNullException(resourceService.GetString("connectedFailed").Replace("@deviceMac", deviceMac));
            }

            bluetoothSocket.Connect();

            if (bluetoothSocket.IsConnected)
            {
                isConnected = true;
                return true;
            }

            throw new ArgumentNullException(resourceService.GetString("connectedFailed").Replace("@deviceMac", deviceMac));
        }

        public void Close()
        {
            if (bluetoothSocket == null) return;

            bluetoothSocket.Close();
            bluetoothSocket.InputStream.Close();
            bluetoothSocket.OutputStream.Close();
            bluetoothSocket.InputStream.Dispose();
            bluetoothSocket.OutputStream.Dispose();
            bluetoothSocket.Dispose();
            bluetoothSocket = null;

            isConnected = false;
        }

        /// <summary>
        /// Writes the whole frame, then waits a fixed 500 ms before the first read so the device
        /// can start answering. Returns null when the stream cannot be read or when any exception
        /// occurs, after logging it. Otherwise it returns the ASCII text of every chunk read,
        /// whether or not the last one ended in ETX.
        /// </summary>
        public string SendData(byte[] data)
        {
            try
            {
                ArgumentNullException.ThrowIfNull(data, "Brak danych do wysłania");

                bluetoothSocket.OutputStream.Write(data, 0, data.Length);
                var inputStream = bluetoothSocket.InputStream;

                Thread.Sleep(500);

                if (!inputStream.CanRead)
                    return null;

                var buffer = new byte[1024];
                var byteAnswer = new StringBuilder();

                int readBytes = 0;

                // Keeps reading while bytes are pending or the last chunk did not end in ETX; if
                // no data arrives during a 1 s wait readBytes is reset to 0 and the loop exits.
                do
                {
                    if (!inputStream.IsDataAvailable())
                    {
                        Thread.Sleep(1000);
                        readBytes = 0;
                        continue;
                    }
                    // Only the last byte of this chunk is compared with ETX, so an ETX in the
                    // middle of a chunk does not end the read. Example: a reply arriving as 1024
                    // bytes and then 30 bytes ending in ETX keeps the loop going after the first
                    // pass; the second pass appends the rest, and the condition then fails.
                    readBytes = inputStream.Read(buffer, 0, buffer.Length);
                    byteAnswer.Append(Encoding.ASCII.GetString(buffer, 0, readBytes));

                } while (inputStream.IsDataAvailable() || ((readBytes > 0) && (buffer[readBytes - 1] != ConstFlags.ETX)));

                return byteAnswer.ToString();

            }
            catch (Exception ex)
            {
                // Any failure lands here, including a NullReferenceException when Initialize never
                // created the socket, and the caller receives null.
                logService.AddException(ex, "defaultTag");
            }
            return null;
        }
        public bool CheckConnectStatus()
        {
            return bluetoothSocket != null && bluetoothSocket.IsConnected;
        }

        /// <summary>
        /// Disposes the streams before the socket; returns early when no socket exists or Close
        /// already cleared it.
        /// </summary>
        public void Dispose()
        {
            if (bluetoothSocket == null) return;
            bluetoothSocket.InputStream.Dispose();
            bluetoothSocket.OutputStream.Dispose();
            bluetoothSocket.Dispose();
        }
    }
}
