/*
 * Opens and holds one Bluetooth RFCOMM connection to a paired device chosen by MAC address, then
 * writes raw bytes over it and reads back a single ASCII reply. Initialize must succeed before
 * SendData, because SendData uses the socket that Initialize creates and connects. Close releases
 * that socket and clears the connection flag, and a later Initialize replaces it with a new one.
 * Each failed check in Initialize throws an exception whose message comes from the resource
 * service, with the address put in place of the @deviceMac placeholder.
 */
using Android.Bluetooth;
using zaltelin.Fiscalization.Abstractions.Interfaces;
using Java.Util;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;
using System;
using System.Text;

namespace MobileHandel.Droid.Utils
{
    public class BluetoothComunicationService : IBluetoothComunicationService, ICommunicationService, IDisposable
    {
        #region Variables
        private BluetoothSocket bluetoothSocket;
        private BluetoothDevice bluetoothDevice;
        private BluetoothAdapter bluetoothAdapter;
        private static readonly UUID uuid = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");
        private readonly IResourceService resourceService;
        /// <summary>
        /// Cached flag that only a successful Initialize sets and Close clears; CheckConnectStatus
        /// asks the live socket instead.
        /// </summary>
        private bool isConnected = false;

        public bool IsConnected => isConnected;
        #endregion

        public BluetoothComunicationService(IResourceService resourceService)
        {
            this.resourceService = resourceService;
        }

        /// <summary>
        /// Checks run in this order: address format, adapter enabled, device lookup, membership in
        /// the bonded set, socket creation. Only then does Connect block until the link is up or
        /// throws. A failure never returns false; it throws, so true is the only non-throwing
        /// result.
        /// </summary>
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

            // The device must already be paired; an empty bonded set and an address missing from
            // it both give the same no_bluetooth_devices message.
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

        /// <summary>
        /// The socket reference is cleared last, so a second Close, or a Dispose afterwards,
        /// returns at the null check.
        /// </summary>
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
        /// Polls every 200 ms. actualTimeout enters the loop as 6000, 5800 … 0, so there are up to
        /// 31 checks and about 6.2 s of sleeping before an empty string comes back. The first chunk
        /// that arrives, up to 1024 bytes, is decoded as ASCII and returned at once. No terminator
        /// is awaited, so bytes that arrive later stay in the stream.
        /// </summary>
        public string SendData(byte[] data)
        {

            var actualTimeout = 6000;

            ArgumentNullException.ThrowIfNull(data, "Brak danych do wysłania");

            bluetoothSocket.OutputStream.Write(data, 0, data.Length);
            var inputStream = bluetoothSocket.InputStream;

            while (actualTimeout >= 0)
            {
                actualTimeout -= 200;
                if (!inputStream.IsDataAvailable())
                {
                    System.Threading.Thread.Sleep(200);
                    continue;
                }
                byte[] buffer = new byte[1024];
                int length = inputStream.Read(buffer, 0, buffer.Length);
                return Encoding.ASCII.GetString(buffer, 0, length);
            }

            return string.Empty;
        }
        public bool CheckConnectStatus()
        {
            return bluetoothSocket != null && bluetoothSocket.IsConnected;
        }

        /// <summary>
        /// Disposes the streams before the socket; returns early when no socket was created or
        /// Close already cleared it.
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
