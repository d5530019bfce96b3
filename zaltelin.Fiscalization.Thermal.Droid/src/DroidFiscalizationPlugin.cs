/*
 * Registers the commands, communication and fiscalization services as lazily built singletons, and
 * implements communication over a Bluetooth RFCOMM socket. OpenComunication must run first: it
 * validates the adapter and address and creates an unconnected socket. SendCommand and ReadData
 * then connect on demand and share that socket, and Close shuts it. Both directions convert text
 * with MazoviaEncoding.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using zaltelin.Fiscalization.Thermal.Core.Exceptions;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.Thermal.Core.Interfaces;
using zaltelin.Fiscalization.Thermal.Core.Services;
using Java.Util;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin;

namespace zaltelin.Fiscalization.Thermal.Droid
{
    [MvxPlugin]
    public class DroidFiscalizationPlugin : IMvxPlugin
    {
        public void Load(IMvxIoCProvider provider)
        {
            // Each service is built on first resolution and that same instance is returned
            // afterwards, so every user of the communication service shares one socket.
            provider.LazyConstructAndRegisterSingleton<ICommandsService, ThermalCommandsService>();
            provider.LazyConstructAndRegisterSingleton<ICommunictionService, BluettothCommunictionService>();
            provider.LazyConstructAndRegisterSingleton<IFiscalizationService, FiscalizationService>();
        }
    }
    public class BluettothCommunictionService : ICommunictionService
    {
        /// <summary>
        /// Fixed service UUID passed to CreateRfcommSocketToServiceRecord when the socket is
        /// created.
        /// </summary>
        private static readonly UUID uuid = UUID.FromString("00001101-0000-1000-8000-00805f9b34fb") ?? throw new NullReferenceException();
        /// <summary>
        /// Stored only so connection exceptions can name the device.
        /// </summary>
        private string deviceMac;
        private readonly Encoding encoding;
        private BluetoothSocket bluetoothSocket;
        private BluetoothDevice bluetoothDevice;
        private BluetoothAdapter bluetoothAdapter;

        public BluettothCommunictionService()
        {
            encoding = new MazoviaEncoding();
            var bluettothService = Platform.AppContext.GetSystemService(Android.Content.Context.BluetoothService) as Android.Bluetooth.BluetoothManager;
            bluetoothAdapter = bluettothService?.Adapter;
        }
        public void OpenComunication(string deviceMac)
        {
            var bluettothService = Platform.AppContext.GetSystemService(Android.Content.Context.BluetoothService) as Android.Bluetooth.BluetoothManager;
            bluetoothAdapter = bluettothService?.Adapter;

            // Checks run in this order: missing adapter, malformed address, adapter switched off.
            // The address is stored only after all three pass.
            if (bluetoothAdapter == null)
            {
                throw new NullReferenceException();
            }

            if (!BluetoothAdapter.CheckBluetoothAddress(deviceMac))
            {
                throw new IncorrectDeviceMacException(deviceMac);
            }

            if (!bluetoothAdapter.IsEnabled)
            {
                throw new BluetoothOfflineException();
            }

            this.deviceMac = deviceMac;

            bluetoothDevice = bluetoothAdapter.GetRemoteDevice(deviceMac);

            if (bluetoothDevice == null)
            {
                throw new CannotFindDeviceException(deviceMac);
            }

            // The socket is not connected yet. Connect opens the link, or the first SendCommand or
            // ReadData does.
            bluetoothSocket = bluetoothDevice.CreateRfcommSocketToServiceRecord(uuid);

            if (bluetoothSocket == null)
            {
                throw new CannotOpenConnectionException(deviceMac);
            }
        }
        public void Connect()
        {
            // With no socket, or an already connected one, this returns without doing anything, so
            // repeated calls have no effect.
            if (bluetoothSocket == null || bluetoothSocket.IsConnected)
            {
                return;
            }

            try
            {
                bluetoothSocket.Connect();
            }
            catch
            {
                // Any failure from the platform connect becomes CannotOpenConnectionException with
                // the stored address, and the original exception is dropped.
                throw new CannotOpenConnectionException(deviceMac);
            }

            if (!bluetoothSocket.IsConnected)
            {
                throw new CannotOpenConnectionException(deviceMac);
            }
        }
        public void Close()
        {
            if (bluetoothSocket == null)
            {
                return;
            }

            // The socket is closed even when not connected (after a failed connect or a dropped
            // link), then the streams and socket are disposed.
            bluetoothSocket.Close();

            bluetoothSocket.InputStream?.Dispose();
            bluetoothSocket.OutputStream?.Dispose();

            bluetoothSocket.Dispose();
        }
        public void SendCommand(string command)
        {
            if (bluetoothSocket == null)
            {
                throw new NullReferenceException();
            }

            if (!bluetoothSocket.IsConnected)
            {
                // Connects here if needed, so callers may skip Connect.
                Connect();
            }

            var outStream = bluetoothSocket.OutputStream;

            byte[] buffer = encoding.GetBytes(command);
            // If the platform gives no output stream, nothing is written and no error is raised.
            outStream?.Write(buffer, 0, buffer.Length);
        }
        public string ReadData()
        {
            if (bluetoothSocket == null)
            {
                throw new NullReferenceException();
            }

            // Polling budget in milliseconds. Each pass subtracts 200, and the loop runs while the
            // budget is zero or more. The checks at 6000 down to 0 make 31 checks and up to about
            // 6.2 seconds of sleep before null is returned.
            var timeout = 6000;

            if (!bluetoothSocket.IsConnected)
            {
                Connect();
            }

            var inStream = bluetoothSocket.InputStream;

            if (inStream == null)
            {
                return null;
            }

            while (timeout >= 0)
            {
                timeout -= 200;
                if (!inStream.IsDataAvailable())
                {
                    Thread.Sleep(200);
                    continue;
                }

                byte[] buffer = new byte[1024];
                // Returns after this single Read, so the result holds at most 1024 bytes.
                // Take(read) drops the unused tail of the buffer.
                int read = inStream.Read(buffer, 0, buffer.Length);

                return encoding.GetString(buffer.Take(read).ToArray());
            }

            return null;
        }
    }
}
