/*
 * Listens for Android Bluetooth broadcasts and forwards them to an IOnBluetoothDeviceFound
 * listener as plain callbacks. The listener constructor builds the intent filter, which a caller
 * reads through BluetoothFilter to register the receiver. OnReceive then maps each action to one
 * listener method and turns BluetoothDevice extras into BluetoothMobileDevice models that carry
 * only the name and address. Exceptions during handling go to a lazily resolved ILogService
 * instead of propagating.
 */
using Android.Bluetooth;
using Android.Content;
using Java.Lang;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using MobileHandel.Droid.Interfaces;
using MvvmCross;
using System;

namespace MobileHandel.Droid.BroadcastReceivers
{
    [BroadcastReceiver]
    public class BluetoothBroadcastReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Null when the receiver is built with the parameterless constructor, in which case
        /// OnReceive ignores every broadcast.
        /// </summary>
        private readonly IOnBluetoothDeviceFound listener;
        /// <summary>
        /// Holds the same five actions that OnReceive switches on, and stays null with the
        /// parameterless constructor.
        /// </summary>
        readonly IntentFilter intentFilter;
        private ILogService _logService;

        public IntentFilter BluetoothFilter
        {
            get => intentFilter;
        }

        private ILogService LogService
        {
            // Resolved from the MvvmCross container on first use, so logging is only looked up
            // when an exception actually occurs.
            get => _logService ?? (_logService = Mvx.IoCProvider.Resolve<ILogService>());
        }

        public BluetoothBroadcastReceiver()
        {

        }

        public BluetoothBroadcastReceiver(IOnBluetoothDeviceFound listener)
        {
            this.listener = listener;

            intentFilter = new IntentFilter();
            intentFilter.AddAction(BluetoothDevice.ActionFound); //pronađen bluetooth uređaj
            intentFilter.AddAction(BluetoothDevice.ActionBondStateChanged);
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryStarted);//početak pretrage
            intentFilter.AddAction(BluetoothAdapter.ActionDiscoveryFinished);//završetak pretrage
            intentFilter.AddAction(BluetoothAdapter.ActionStateChanged);
        }

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                if (listener == null) 
                {
                    return;
                }

                string action = intent.Action;

                switch (action)
                {
                    case BluetoothDevice.ActionFound:

                        BluetoothDevice device = null;

                        // Android 13 (API 33) adds a typed GetParcelableExtra overload, and older
                        // versions fall back to the untyped call.
                        if (OperatingSystem.IsAndroidVersionAtLeast(33))
                        {
                            device = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice, Class.FromType(typeof(BluetoothDevice))) as BluetoothDevice;
                        }
                        else
                        {
                            device = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
                        }

                        // Skips the broadcast when the device came back null or has an empty name,
                        // so unnamed devices never reach the listener.
                        if (!string.IsNullOrEmpty(device?.Name) == false)
                        {
                            break;
                        }

                        listener.OnBluetoothDeviceFound(new BluetoothMobileDevice
                        {
                            Name = device.Name,
                            Address = device.Address
                        });

                        break;

                    case BluetoothAdapter.ActionDiscoveryStarted:

                        listener.OnDiscoveryStarted();

                        break;

                    case BluetoothAdapter.ActionDiscoveryFinished:

                        listener.OnDiscoveryFinished();

                        break;

                    case BluetoothDevice.ActionBondStateChanged:

                        // A missing extra defaults to Bond.None, which the check below then drops.
                        var boundState = intent.GetIntExtra(BluetoothDevice.ExtraBondState, (int)Bond.None);

                        // Only a finished bond is reported, and the Bonding and None transitions
                        // are ignored.
                        if (boundState != (int)Bond.Bonded)
                        {
                            break;
                        }

                        BluetoothDevice d = null;

                        if (OperatingSystem.IsAndroidVersionAtLeast(33))
                        {
                            d = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice, Class.FromType(typeof(BluetoothDevice))) as BluetoothDevice;
                        }
                        else
                        {
                            d = intent.GetParcelableExtra(BluetoothDevice.ExtraDevice) as BluetoothDevice;
                        }

                        if (d == null)
                        {
                            break;
                        }

                        listener.OnChangeBound(new BluetoothMobileDevice
                        {
                            Name = d.Name,
                            Address = d.Address
                        });

                        break;

                    case BluetoothAdapter.ActionStateChanged:

                        // -1 marks a missing extra because valid adapter states are non-negative.
                        // Returning here has the same effect as break.
                        var state = intent.GetIntExtra(BluetoothAdapter.ExtraState, -1);

                        if (state == -1)
                        {
                            return;
                        }

                        var adapterState = (BluetoothState)state;

                        listener.OnStateChanged(adapterState);

                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The error is logged under this receiver's name and swallowed, so a bad broadcast
                // does not escape OnReceive.
                LogService.AddException(ex, "BluetoothBroadcastReceiver");
            }

        }
    }
}
