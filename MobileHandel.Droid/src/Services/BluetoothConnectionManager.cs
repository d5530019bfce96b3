/*
 * Shares one Bluetooth scanner connection among several callers, each identified by an optional
 * tag, and relays the scanner thread's callbacks as events. Connect checks the address,
 * permission, adapter state and pairing. It then either adds the caller to the live connection for
 * the same device, or tears down the old thread and opens a new one. The connections set records
 * which address and tag pairs hold the link, and Disconnect cancels the thread only once that set
 * is empty.
 */
namespace MobileHandel.Droid.Services
{
	using zaltelin.Mobile.Core.ExtensionMethods;
	using global::Android.Bluetooth;
	using global::Android.Util;
	using MobileHandel.Core.Enums;
	using MobileHandel.Core.Interfaces;
	using MobileHandel.Core.Models;
	using MobileHandel.Droid.Utils;

	public class BluetoothConnectionManager : IBluetoothConnectionManager, IOnBluetoothScan, IDisposable
	{
		private readonly ILogService logService;
		private readonly IBluetoothService bluetoothService;
		private readonly IDevicePermissionService devicePermissionService;
		private readonly IResourceService resourceService;

		BluetoothScannerThread? connectThread;

		private bool disposedValue;

		private string TAG => nameof(BluetoothConnectionManager);

		public event EventHandler? ConnectStart;
		public event EventHandler? ConnectSuccess;
		public event EventHandler? Disconnected;
		public event EventHandler<string>? ConnectFailure;
		public event EventHandler<string>? ScanSuccess;
		public event EventHandler<string>? ScanFailure;

		public bool IsAnyConnected => connectThread?.IsConnected ?? false;

		/// <summary>
		/// Each pair is one caller's claim on the single connectThread. Because a set of value
		/// tuples is used, the same address and tag pair is never stored twice.
		/// </summary>
		private readonly HashSet<(string macAddress, string? tag)> connections = new();

		public BluetoothConnectionManager(
			ILogService logService,
			IBluetoothService bluetoothService,
			IDevicePermissionService devicePermissionService,
			IResourceService resourceService)
		{
			this.logService = logService;
			this.bluetoothService = bluetoothService;
			this.devicePermissionService = devicePermissionService;
			this.resourceService = resourceService;
		}

		public async Task<(bool isSuccess, string message)> Connect(string? macAddress, string? tag = null, bool askForPermission = true)
		{
			try
			{
				if (string.IsNullOrEmpty(macAddress))
				{
					return (false, resourceService.GetString("bluetoothDeviceNotSelected"));
				}

				// When permission is missing and askForPermission is false, the failed check is
				// returned unchanged; otherwise the result of the request decides.
				var permission = await devicePermissionService.IsBluetoothConnectScanPermission();

				if (!permission.isSuccess)
				{
					if (askForPermission)
					{
						permission = await devicePermissionService.RequestBluetoothConnectScanPermissionAsync(showUserMessageBox: false);
					}

					if (!permission.isSuccess)
					{
						return permission;
					}
				}

				if (!bluetoothService.IsEnabled)
				{
					return (false, resourceService.GetString("bluetooth_is_off"));
				}

				var device = bluetoothService.BondedDevices.FirstOrDefault(x => x.Address == macAddress);

				if (device is null)
				{
					return (false, resourceService.GetString("deviceIsNotPaired"));
				}

				// When this device is already connected, a new tag joins without reconnecting, and
				// ConnectStart and ConnectSuccess are raised so that caller sees the usual events.
				// A tag that is already present gets success with no events.
				if (connectThread is not null && connectThread.IsConnected && connectThread.Device?.Address == macAddress)
				{
					if (!connections.Any(x => x.macAddress == macAddress && x.tag == tag))
					{
						OnConnectStart();
						connections.Add(new(macAddress, tag));
						OnConnectSuccess();
					}

					return (true, string.Empty);
				}

				// Clearing the set first leaves it empty, so Disconnect with no tag reaches its
				// empty check and cancels the old thread for the other device.
				if (connectThread is not null)
				{
					connections.Clear();
					this.Disconnect();
				}

				// The manager is passed as the callback target, so the thread's results come back
				// through the On methods below and leave as events. The connection is opened
				// before the thread starts, and if it fails no pair is added.
				connectThread = new BluetoothScannerThread(logService, this, resourceService);
				var threadConnectionResult = connectThread.Connect(device);

				if (!threadConnectionResult.Success)
				{
					return (false, threadConnectionResult.Message);
				}

				connectThread.Start();
				connections.Add(new(macAddress, tag));

				return (true, string.Empty);
			}
			catch (Exception ex)
			{
				logService.AddException(ex, TAG);

				return (false, resourceService.GetString("unexpectedError"));
			}
		}

		public void Disconnect(string? tag = null)
		{
			try
			{
				if (connectThread is null)
				{
					connections.Clear();

					return;
				}

				// With tag null, only untagged pairs are removed. Example: with pairs (A, "x") and
				// (A, null), Disconnect("x") leaves (A, null) so the thread stays, and a later
				// Disconnect() empties the set and cancels it.
				connections.RemoveWhere(x => x.tag == tag);

				if (connections.IsNullOrEmpty())
				{
					connectThread.Cancel();
					connectThread = null;
				}
			}
			catch (Exception ex)
			{
				logService.AddException(ex, TAG);
			}
		}

		public bool IsConnected(string? tag)
		{
			// Both a live thread and a registered pair for this tag are required, so a tag that
			// was never connected reports false even while the link is up.
			return this.IsAnyConnected && connections.Any(x => x.tag == tag);
		}

		public void OnConnectStart()
		{
			ConnectStart?.Invoke(this, EventArgs.Empty);
		}

		public void OnConnectSuccess()
		{
			ConnectSuccess?.Invoke(this, EventArgs.Empty);
		}

		public void OnConnectFailure(string message)
		{
			ConnectFailure?.Invoke(this, message);
		}

		public void OnScanSuccess(string scannedText)
		{
			ScanSuccess?.Invoke(this, scannedText);
		}

		public void OnScanFailure(string message)
		{
			ScanFailure?.Invoke(this, message);
		}

		public void OnDisconnected()
		{
			Disconnected?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Disposing runs Disconnect with no tag, and disposedValue keeps repeated calls from
		/// acting twice. Errors are logged and not rethrown.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			try
			{
				if (!disposedValue)
				{
					if (disposing)
					{
						Disconnect();
					}

					disposedValue = true;
				}
			}
			catch (Exception ex)
			{
				logService?.AddException(ex);
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
		}
	}
}
