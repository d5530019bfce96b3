/*
 * Connects to a paired device over Bluetooth RFCOMM by MAC address and exchanges frames with it,
 * reading each reply until a chunk ends with the NovitusOnline ENDChar flag. SendData returns the
 * reply as ASCII text, and SendByte sends one byte and returns the raw reply bytes. Both rely on
 * Initialize having created and connected the socket. Read or write failures are logged and come
 * back as null, while Initialize throws localized exceptions. Close and Dispose both clear the
 * socket field and the connection flag.
 */
using Android.Bluetooth;
using zaltelin.Fiscalization.NovitusOnline.Interface;
using zaltelin.Fiscalization.NovitusOnline.Utils;
using Java.Util;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace MobileHandel.Droid.Utils
{
    public class BluetoothNovitusComunicationService : IBluetoothNovitusComunicationService, INovitusCommunicationsService, IDisposable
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

        public BluetoothNovitusComunicationService(IResourceService resourceService, ILogService logService)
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

            // Only a device already in the bonded set may be used.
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
        /// Writes the frame, waits 500 ms, then collects chunks. Unlike the Elzab loop, readBytes
        /// is not reset when no data is pending. After a chunk that does not end in ENDChar, the
        /// loop keeps sleeping 1 s per pass until more data ends with ENDChar or a read throws. If
        /// nothing arrives at all, readBytes stays 0, so a single 1 s wait is followed by an empty
        /// string.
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

                do
                {
                    if (!inputStream.IsDataAvailable())
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    readBytes = inputStream.Read(buffer, 0, buffer.Length);
                    byteAnswer.Append(Encoding.ASCII.GetString(buffer, 0, readBytes));

                } while (inputStream.IsDataAvailable() || ((readBytes > 0) && (buffer[readBytes - 1] != ConstFlags.ENDChar)));

                return byteAnswer.ToString();

            }
            catch (Exception ex)
            {
                // Any exception, including a missing socket, is logged and turned into a null
                // result.
                logService.AddException(ex, "defaultTag");
            }
            return null;
        }
        public bool CheckConnectStatus()
        {
            return bluetoothSocket != null && bluetoothSocket.IsConnected;
        }

        /// <summary>
        /// Also clears the field and the flag, so a repeated Dispose, or a Close afterwards,
        /// returns at the null check.
        /// </summary>
        public void Dispose()
        {
            if (bluetoothSocket == null) return;

            bluetoothSocket.InputStream.Dispose();
            bluetoothSocket.OutputStream.Dispose();
            bluetoothSocket.Dispose();
            bluetoothSocket = null;
            isConnected = false;
        }

        /// <summary>
        /// Uses the same write, wait and poll cycle as SendData, but for a single byte. It collects
        /// the raw reply bytes instead of ASCII text, so every byte value in the answer is kept
        /// exactly as received.
        /// </summary>
        public byte[] SendByte(byte data)
        {
            try
            {
                ArgumentNullException.ThrowIfNull(data, "Brak danych do wysłania");

                bluetoothSocket.OutputStream.WriteByte(data);

                var inputStream = bluetoothSocket.InputStream;

                Thread.Sleep(500);

                if (!inputStream.CanRead)
                    return null;

                var buffer = new byte[1024];
                var byteAnswer = new List<byte>();

                int readBytes = 0;

                do
                {
                    if (!inputStream.IsDataAvailable())
                    {
                        Thread.Sleep(1000);
                        continue;
                    }
                    readBytes = inputStream.Read(buffer, 0, buffer.Length);
                    // The ArraySegment limits the copy to the bytes read on this pass, because the
                    // buffer is reused on the next one.
                    byteAnswer.AddRange(new ArraySegment<byte>(buffer, 0, readBytes));

                } while (inputStream.IsDataAvailable() || ((readBytes > 0) && (buffer[readBytes - 1] != ConstFlags.ENDChar)));

                return byteAnswer.ToArray();

            }
            catch (Exception ex)
            {
                logService.AddException(ex, "defaultTag");
            }
            return null;
        }
    }
}
