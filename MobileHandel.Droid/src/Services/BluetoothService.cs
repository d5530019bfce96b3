/*
 * Wraps the Android Bluetooth adapter for discovery, bonding and enabling, and turns broadcast
 * receiver callbacks into events. The adapter is looked up lazily from the system service. Most
 * members return false or an empty list when the adapter is missing or switched off, rather than
 * throwing. Initialize registers the receiver that calls the On methods, so no found-device,
 * discovery, bond or state events arrive before it runs. Dispose unregisters that receiver and
 * cancels any running discovery.
 */
namespace MobileHandel.Droid.Services
{
	using System.Security.AccessControl;
	using Android;
	using Android.Bluetooth;
	using Android.Content;
	using Android.Locations;
	using Android.OS;
	using Android.Util;
	using AndroidX.Core.Location;
	using zaltelin.WebAPI.Interface.MobileHandel;
	using Microsoft.Maui.ApplicationModel;
	using MobileHandel.Core.Enums;
	using MobileHandel.Core.Interfaces;
	using MobileHandel.Core.Models;
	using MobileHandel.Droid.BroadcastReceivers;
	using MobileHandel.Droid.Interfaces;

	public class BluetoothService : IBluetoothService, IDisposable, IOnBluetoothDeviceFound
	{
		private readonly ILogService logService;
		private readonly IResourceService resourceService;

		private bool isRegistered;
		private BluetoothBroadcastReceiver? bbr;
		private BluetoothAdapter? _bluetoothAdapter;

		private bool disposedValue;

		public BluetoothService(ILogService logService, IResourceService resourceService)
        {
			this.logService = logService;
			this.resourceService = resourceService;
		}

		/// <summary>
		/// Because ??= stores whatever the lookup returns, a null result leads to a new query of
		/// the system service on the next access, while a found adapter is reused.
		/// </summary>
		private BluetoothAdapter? BluetoothAdapter => _bluetoothAdapter ??= (Platform.AppContext.GetSystemService("bluetooth") as global::Android.Bluetooth.BluetoothManager)?.Adapter;

		public event EventHandler<BluetoothMobileDevice>? FoundDevice;
		public event EventHandler? DiscoveryStarted;
		public event EventHandler? DiscoveryFinished;
		public event EventHandler<BluetoothMobileDevice>? BoundChanged;
		public event EventHandler<BluetoothState>? StateChanged;

		public bool IsDiscovering => BluetoothAdapter?.IsDiscovering ?? false;
		public bool IsEnabled => BluetoothAdapter?.IsEnabled ?? false;
		/// <summary>
		/// Builds a fresh list on every read, copying only the name and address of each device, and
		/// returns an empty list when the adapter is missing or off.
		/// </summary>
		public List<BluetoothMobileDevice> BondedDevices
		{
			get
			{
				if (!CheckBluetoothON())
				{
					return new List<BluetoothMobileDevice>();
				}

				var devices = BluetoothAdapter?.BondedDevices?.ToList();

				if (devices is null)
				{
					return new List<BluetoothMobileDevice>();
				}

				var retValue = new List<BluetoothMobileDevice>();

				foreach (var device in devices)
				{
					retValue.Add(new()
					{
						Name = device.Name,
						Address = device.Address
					});
				}

				return retValue;
			}
		}

		public void Initialize()
		{
			// Registers at most one receiver and gives it this service as its callback target.
			// After Dispose clears bbr and isRegistered, a later call registers a new receiver.
			if (bbr is null || !isRegistered)
			{
				bbr = new BluetoothBroadcastReceiver(this);

				Platform.AppContext.RegisterReceiver(bbr, bbr.BluetoothFilter);

				isRegistered = true;
			}
		}

		/// <summary>
		/// Returns false for a null device, for one that is already bonded, or for an address the
		/// adapter cannot resolve. Otherwise it returns Android's CreateBond result, which reports
		/// whether bonding began rather than how it ended.
		/// </summary>
		public bool CreateBond(BluetoothMobileDevice device)
		{
			if (device is null)
			{
				return false;
			}

			var d = BluetoothAdapter?.BondedDevices?.FirstOrDefault(x => x.Address == device.Address);

			if (d is not null)
			{
				return false;
			}

			var adapter = BluetoothAdapter?.GetRemoteDevice(device.Address);

			if (adapter is null)
			{
				return false;
			}

			return adapter.CreateBond();
		}

		/// <summary>
		/// On older Android versions, location is checked first. When no adapter is found,
		/// Initialize registers the receiver and the adapter property is read again before
		/// reporting that Bluetooth is not supported.
		/// </summary>
		public (bool isSuccess, string message) CanScan()
		{
			if (!this.CheckLocationOnIfNeeded())
			{
				return new ValueTuple<bool, string>(false, resourceService.GetString("needLocationOn"));
			}

			if (this.BluetoothAdapter is null)
			{
				Initialize();

				if (this.BluetoothAdapter is null)
				{
					return new ValueTuple<bool, string>(false, resourceService.GetString("not_supported_bluetooth"));
				}
			}

			return new ValueTuple<bool, string>(true, string.Empty);
		}

		public bool StartScanning()
		{
			var canScan = CanScan();

			if (!canScan.isSuccess)
			{
				return false;
			}

			if (BluetoothAdapter is null)
			{
				return false;
			}

			// Any running discovery is cancelled first, so each call begins a new discovery.
			if (BluetoothAdapter.IsDiscovering)
			{
				BluetoothAdapter.CancelDiscovery();
			}

			return BluetoothAdapter.StartDiscovery();
		}

		public bool CancelScanning()
		{
			if (!CheckBluetoothON())
			{
				return false;
			}

			if (BluetoothAdapter is null)
			{
				return false;
			}

			// Starts as true so that, when no discovery is running, there is nothing to cancel and
			// the call reports success.
			bool canceled = true;

			if (BluetoothAdapter.IsDiscovering)
			{
				canceled = BluetoothAdapter.CancelDiscovery();
			}

			return canceled;
		}

		public void OnBluetoothDeviceFound(BluetoothMobileDevice device)
		{
			FoundDevice?.Invoke(this, device);
		}

		public void OnDiscoveryStarted()
		{
			DiscoveryStarted?.Invoke(this, EventArgs.Empty);
		}

		public void OnDiscoveryFinished()
		{
			DiscoveryFinished?.Invoke(this, EventArgs.Empty);
		}

		public void OnChangeBound(BluetoothMobileDevice device)
		{
			BoundChanged?.Invoke(this, device);
		}

		public void OnStateChanged(BluetoothState state)
		{
			StateChanged?.Invoke(this, state);
		}

		/// <summary>
		/// Shows the system prompt to switch Bluetooth on. The answer goes to the current
		/// activity's result handler, and nothing is shown if there is no current activity.
		/// </summary>
		public void RequestBluetoothEnable()
		{
			Intent enableBtIntent = new Intent(BluetoothAdapter.ActionRequestEnable);
			Platform.CurrentActivity?.StartActivityForResult(enableBtIntent, 701);
		}

		private bool CheckBluetoothON()
		{
			if (BluetoothAdapter == null)
			{
				return false;
			}

			if (!BluetoothAdapter.IsEnabled)
			{
				return false;
			}

			return true;
		}

		private bool CheckLocationOnIfNeeded()
		{
			// From API level 31 the location check is skipped.
			if ((int)Build.VERSION.SdkInt >= 31)
			{
				return true;
			}

			// Below API 31, a missing LocationManager counts as location being off, which makes
			// CanScan fail.
			if (Platform.AppContext?.GetSystemService(Context.LocationService) is not LocationManager locationManager)
			{
				return false;
			}

			return LocationManagerCompat.IsLocationEnabled(locationManager);
		}

		/// <summary>
		/// Only the first call does any work. bbr is cleared even when disposing is false, and
		/// exceptions are logged rather than thrown.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			try
			{
				if (disposedValue)
				{
					return;
				}

				if (disposing)
				{
					if (bbr is not null)
					{
						if (isRegistered)
						{
							Platform.AppContext?.UnregisterReceiver(bbr);
							isRegistered = false;
						}

						bbr.Dispose();
					}

					if (BluetoothAdapter is not null)
					{
						if (BluetoothAdapter.IsDiscovering)
						{
							BluetoothAdapter.CancelDiscovery();
						}
					}
				}

				this.bbr = null;

				disposedValue = true;
			}
			catch (Exception ex)
			{
				logService?.AddException(ex);
			}
		}

		/// <summary>
		/// Because this is an explicit implementation, Dispose can be called only through an
		/// IDisposable reference.
		/// </summary>
		void IDisposable.Dispose()
		{
			this.Dispose(true);
		}
	}
}
