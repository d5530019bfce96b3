/*
 * Runs a Bluetooth scanner session on its own Java thread. Connect picks the paired device by
 * address and creates an RFCOMM socket; starting the thread then makes Run connect that socket and
 * keep reading. Each chunk read is turned into text, stripped of one trailing carriage return and
 * passed to the IOnBluetoothScan listener, which also hears about connect start, success, failure,
 * disconnection and scan errors. Cancel stops the session from outside by clearing isWorking and
 * device, cancelling the pending read and closing the socket. An I/O error before the socket
 * connected counts as a connect failure, and after it as a disconnection.
 */
using Android.Bluetooth;
using Java.IO;
using Java.Util;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using System;
using System.Linq;
using System.Threading;
using Exception = System.Exception;
using IOException = Java.IO.IOException;
using String = Java.Lang.String;
using Thread = Java.Lang.Thread;

namespace MobileHandel.Droid.Utils
{
    public class BluetoothScannerThread : Thread
    {
        private readonly ILogService logService;
        private readonly IOnBluetoothScan bluetoothScan;
        private readonly IResourceService resourceService;

        private static readonly UUID uuid = UUID.FromString("00001101-0000-1000-8000-00805f9b34fb");
        /// <summary>
        /// Loop flag: set at the start of Run and cleared only by Cancel. HandleConnectFailure
        /// notifies the listener only while it is still true.
        /// </summary>
        private bool isWorking;
        /// <summary>
        /// Created once per instance and never recreated. Once Cancel triggers it, it stays
        /// cancelled, and HandleConnectFailure stops logging exceptions from then on.
        /// </summary>
        private readonly CancellationTokenSource cancellationToken = new();
        private string TAG => nameof(BluetoothScannerThread);
        private BluetoothSocket socket;
        private BluetoothDevice device;

        public BluetoothScannerThread(ILogService logService, IOnBluetoothScan bluetoothScan, IResourceService resourceService)
        {
            this.logService = logService;
            this.bluetoothScan = bluetoothScan;
            this.resourceService = resourceService;
        }

        public BluetoothDevice Device => device;
        /// <summary>
        /// Cancel clears device, so this turns false as soon as Cancel runs, even before the socket
        /// has closed.
        /// </summary>
        public bool IsConnected => device != null && socket?.IsConnected == true;

        /// <summary>
        /// Connect must have set socket first; with no socket, Run reports a connect failure at
        /// once. socket.Connect blocks until the link is up or throws. The read loop runs until
        /// Cancel clears isWorking or a read throws.
        /// </summary>
        public override async void Run()
        {
            base.Run();
            var didConnect = false;
            try
            {
                isWorking = true;
                bluetoothScan?.OnConnectStart();

                if (socket == null)
                {
                    HandleConnectFailure();
                    return;
                }

                socket.Connect();

                bluetoothScan?.OnConnectSuccess();
                // Set only after Connect returns, so the catch blocks can tell a failed connection
                // from a dropped one.
                didConnect = true;

                var buffer = new byte[1024];
                while (isWorking)
                {
                    if (socket?.InputStream != null)
                    {
                        var bytes = await socket.InputStream.ReadAsync(buffer, cancellationToken.Token);
                        // Decodes only the bytes read on this pass, using the Java String
                        // constructor and so the platform default charset.
                        var scannedText = new String(buffer, 0, bytes);
                        if (scannedText == null) continue;

                        var value = scannedText.ToString();
                        // Drops one trailing '\r' only, so a scan sent as "ABC\r" reaches
                        // OnScanSuccess as "ABC".
                        if (scannedText.CharAt(scannedText.Length() - 1) == '\r') value = value.Remove(value.Length - 1);

                        bluetoothScan?.OnScanSuccess(value);
                    }
                }
                socket?.Close();
            }
            catch (System.IO.IOException w)
            {
                if (didConnect) HandleDisconnection();
                else HandleConnectFailure(w);
            }
            catch (Java.IO.IOException x)
            {
                if (didConnect) HandleDisconnection();
                else HandleConnectFailure(x);
            }
            catch (Java.Lang.Exception z)
            {
                // Any other Java or .NET exception is reported as a scan failure with a generic
                // localized message, whether or not the socket had connected.
                HandleScanFailure(z);
            }
            catch (Exception y)
            {
                HandleScanFailure(y);
            }
        }
        /// <summary>
        /// The token is cancelled and the socket closed only when the socket reports connected;
        /// otherwise only the flags change. Errors while closing are logged and not rethrown.
        /// </summary>
        public void Cancel()
        {
            try
            {
                isWorking = false;
                device = null;
                if (socket?.IsConnected == true)
                {
                    cancellationToken.Cancel();
                    socket.Close();
                }
            }
            catch (IOException x)
            {
                logService.AddException(x, TAG);
            }
            catch (Exception z)
            {
                logService.AddException(z, TAG);
            }
        }
        /// <summary>
        /// Prepares the connection but does not open it. It stores the bonded device with the
        /// matching address and creates the socket that Run later connects. Returns (true, empty)
        /// on success and false with a localized message for each failed precondition. An exception
        /// clears device and returns the exception's message.
        /// </summary>
        public (bool Success, string Message) Connect(BluetoothMobileDevice device)
        {
            (bool Success, string Message) result;

            try
            {
                if (device == null)
                {
                    result = (false, resourceService.GetString("bluetoothDeviceNotSelected"));
                    return result;
                }

                BluetoothManager bluetoothManager = Platform.AppContext.GetSystemService(Android.Content.Context.BluetoothService) as BluetoothManager;

                if (bluetoothManager?.Adapter?.IsEnabled != true)
                {
                    result = (false, resourceService.GetString("bluetooth_is_off"));
                    return result;
                }

                // Only bonded devices are searched, so an unpaired address leads to
                // deviceIsNotPaired.
                this.device = bluetoothManager.Adapter.BondedDevices?.FirstOrDefault(x => x.Address == device.Address);

                if (this.device == null)
                {
                    result = (false, resourceService.GetString("deviceIsNotPaired"));
                    return result;
                }

                socket = this.device.CreateRfcommSocketToServiceRecord(uuid);

                result = (true, string.Empty);
            }
            catch (Java.IO.IOException ex)
            {
                logService.AddException(ex, TAG);
                this.device = null;
                result = (false, ex.Message ?? string.Empty);
            }
            catch (Exception ex)
            {
                logService.AddException(ex, TAG);
                this.device = null;
                result = (false, ex.Message);
            }

            return result;
        }
        private void HandleScanFailure(Exception exception)
        {
            logService.AddException(exception, TAG);
            bluetoothScan?.OnScanFailure(resourceService.GetString("unexpectedError"));
            Cancel();
        }
        /// <summary>
        /// Logging is skipped when there is no exception, after cancellation, or when the message
        /// contains "read return: -1". The listener is told only while isWorking is true and the
        /// socket is not connected, so a failure that follows Cancel stays silent. The text joins
        /// two localized strings around the device name, which is empty if device was already
        /// cleared. Cancel runs in every case.
        /// </summary>
        private void HandleConnectFailure(Exception exception = null)
        {
            if (exception != null 
                && !cancellationToken.IsCancellationRequested
                && !(exception.Message ?? string.Empty).Contains("read return: -1"))
            {
                logService.AddException(exception, TAG);
            }

            if (isWorking && socket?.IsConnected != true)
            {
                bluetoothScan?.OnConnectFailure(resourceService.GetString("bluetoothDeviceConnectionFailure") + device?.Name + ". " + resourceService.GetString("checkDeviceBluetoothModuleStatus"));
            }

            Cancel();
        }
        /// <summary>
        /// Cancel runs before OnDisconnected, so the listener already sees IsConnected as false and
        /// Device as null.
        /// </summary>
        private void HandleDisconnection()
        {
            Cancel();
            bluetoothScan?.OnDisconnected();
        }
    }
}
