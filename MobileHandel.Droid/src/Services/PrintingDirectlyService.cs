/*
 * Sends printable documents straight to a paired Bluetooth printer over an RFCOMM socket that the
 * class keeps open between calls. Initialize must run first: it checks the address, the adapter
 * state and the pairing, then connects and stores the socket and device in fields. The send
 * methods return without doing anything while that socket is null. Each send turns every supported
 * model into bytes with a matching print service, writes them to the socket's output stream, waits
 * in proportion to the document's size, and reports the result through the caller's
 * IPrintStatusListener. Close releases the socket and its streams.
 */
using Android.Bluetooth;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.Printers.Core.Interfaces;
using zaltelin.Printers.Core.Models;
using zaltelin.Printers.EscPos.Services;
using Java.Util;
using MobileHandel.Core;
using MobileHandel.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace MobileHandel.Droid.Services
{
    public class PrintingDirectlyService : IPrintingDirectlyService
    {
        private readonly IResourceService resourceService;
        private readonly IPreferencesService preferencesService;
        private readonly ILogService logService;
        private readonly IDialogService dialogService;
        /// <summary>
        /// Set by Initialize and shared by both send methods and Close; null until Initialize gets
        /// as far as creating the socket.
        /// </summary>
        private Android.Bluetooth.BluetoothSocket bluetoothSocket = null;
        /// <summary>
        /// Used to check the pairing and, after an I/O failure, to append the printer's name to the
        /// failure message.
        /// </summary>
        private Android.Bluetooth.BluetoothDevice bluetoothDevice = null;
        /// <summary>
        /// Service record UUID passed to CreateInsecureRfcommSocketToServiceRecord; a new UUID
        /// object is parsed on each read.
        /// </summary>
        static UUID uuid => UUID.FromString("00001101-0000-1000-8000-00805f9b34fb");
        /// <summary>
        /// Looked up from the system BluetoothManager on every access, so it reflects the current
        /// adapter; it is null when there is no Bluetooth service or adapter.
        /// </summary>
        private static BluetoothAdapter BluetoothAdapter => (Microsoft.Maui.ApplicationModel.Platform.AppContext.GetSystemService(Android.Content.Context.BluetoothService) as BluetoothManager)?.Adapter;


        public PrintingDirectlyService(IResourceService resourceService, IPreferencesService preferencesService, ILogService logService, IDialogService dialogService)
        {
            this.resourceService = resourceService;
            this.preferencesService = preferencesService;
            this.logService = logService;
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Runs its checks in a fixed order (adapter, address format, adapter enabled, device,
        /// pairing, socket, connection) and throws at the first one that fails. It therefore
        /// returns true on success and never returns false.
        /// </summary>
        public bool Initialize(string deviceMac)
        {
            if (BluetoothAdapter == null)
            {
                throw new ArgumentNullException("BluetoothAdapter");
            }

            // Rejects malformed addresses before any lookup. The message template has its
            // @deviceMac placeholder replaced by the given value.
            if (!Android.Bluetooth.BluetoothAdapter.CheckBluetoothAddress(deviceMac))
            {
                throw new Exception(this.resourceService.GetString("incorrectDeviceMac").Replace("@deviceMac", deviceMac));
            }

            if (!BluetoothAdapter.IsEnabled)
            {
                throw new Exception(this.resourceService.GetString("bluetooth_is_off"));
            }

            // The paired set is read before the device lookup so the two can be compared below.
            // GetRemoteDevice builds a device object for any well-formed address, whether it is
            // paired or not.
            var pairedDevices = BluetoothAdapter.BondedDevices;
            bluetoothDevice = BluetoothAdapter.GetRemoteDevice(deviceMac);

            if (bluetoothDevice == null)
            {
                throw new ArgumentNullException(this.resourceService.GetString("remoteDeviceNotFound").Replace("@deviceMac", deviceMac));
            }

            // Only printers already paired with the phone are accepted. Pairing is not started
            // here.
            if (pairedDevices == null || pairedDevices.Count == 0 || !pairedDevices.Contains(bluetoothDevice))
            {
                throw new Exception(this.resourceService.GetString("no_bluetooth_devices"));
            }

            bluetoothSocket = bluetoothDevice.CreateInsecureRfcommSocketToServiceRecord(uuid);

            if (bluetoothSocket == null)
            {
                throw new ArgumentNullException(this.resourceService.GetString("connectedFailed").Replace("@deviceMac", deviceMac));
            }

            // Connect blocks the calling thread until the link is up or throws
            // Java.IO.IOException. That exception is not caught here and reaches the caller.
            bluetoothSocket.Connect();

            if (bluetoothSocket.IsConnected)
            {
                return true;
            }

            throw new ArgumentNullException(this.resourceService.GetString("connectedFailed").Replace("@deviceMac", deviceMac));
        }

        public void Close()
        {
            // Returns at once when Initialize never created a socket.
            if (bluetoothSocket == null)
            {
                return;
            }

            // The socket and streams are closed, then disposed, also after a failed or dropped
            // connection.
            bluetoothSocket.Close();
            bluetoothSocket.InputStream?.Close();
            bluetoothSocket.OutputStream?.Close();

            bluetoothSocket.InputStream?.Dispose();
            bluetoothSocket.OutputStream?.Dispose();
            bluetoothSocket.Dispose();
        }

        /// <summary>
        /// Prints a single document by wrapping it in a one-item list, so the same loop and the
        /// same listener calls as the batch method apply.
        /// </summary>
        public async Task SendDocumentToPrinter<T>(T model, string printerMacAddress, IPrintStatusListener printStatusListener) where T : IPrintableDocument
        {
            // Returns with no listener callback when there is nothing to print or Initialize has
            // not created a socket.
            if (model == null || bluetoothSocket == null)
            {
                return;
            }

            var models = new List<T> { model };

            try
            {
                // Reconnects a socket that has dropped. A failed reconnect throws
                // Java.IO.IOException into the first catch.
                if (!bluetoothSocket.IsConnected)
                {
                    bluetoothSocket.Connect();
                }

                // Example: a PrinterWidth of 80 gives 47.2, which is floored to 47 and handed to
                // whichever print service is used below.
                int printerWidth = (int)Math.Floor(preferencesService.PrinterWidth * 0.59);

                var outputStream = bluetoothSocket.OutputStream;
                var inputStream = bluetoothSocket.InputStream;

                // Reports failure through the listener with the same models instead of throwing.
                if (outputStream == null)
                {
                    await printStatusListener.OnFailure(models, resourceService.GetString("problemWithDataDownload"));
                    return;
                }

                // Each model type has its own print service. An item that matches none of the four
                // types writes nothing but is still included in the OnSuccess call.
                foreach (var item in models)
                {
                    if (item is CashRegisterDocumentModel)
                    {
                        var documentPrinter = new ReceiptPrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as CashRegisterDocumentModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        // Waits 400 ms per invoice on the receipt before the next item or the
                        // success report (3 invoices wait 1200 ms). When the list is null or empty
                        // it waits a flat 400 ms.
                        if ((item as CashRegisterDocumentModel)?.InvoicesList?.Count > 0)
                        {
                            await Task.Delay((item as CashRegisterDocumentModel).InvoicesList.Count * 400);
                        }
                        else
                        {
                            await Task.Delay(400);
                        }
                    }

                    if (item is InvoiceFullModel)
                    {
                        var documentPrinter = new InvoicePrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as InvoiceFullModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        // A null Positions list makes the product null and ?? turns it into 0, so
                        // there is no wait; 5 positions wait 2000 ms.
                        await Task.Delay((item as InvoiceFullModel)?.Positions?.Count * 400 ?? 0);
                    }

                    if (item is OrderModel)
                    {
                        var documentPrinter = new OrderPrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as OrderModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        await Task.Delay((item as OrderModel)?.Positions?.Count * 400 ?? 0);
                    }

                    if (item is WarehouseDocumentPrintModel)
                    {
                        var documentPrinter = new WarehouseDocumentPrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as WarehouseDocumentPrintModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        await Task.Delay((item as WarehouseDocumentPrintModel)?.Positions?.Count * 400 ?? 0);
                    }
                }

                // Reached only after every write and wait has finished without an exception.
                await printStatusListener.OnSuccess(models);
                outputStream = null;
            }
            catch (Java.IO.IOException ioe)
            {
                // The catch order matters: Java.IO.IOException derives from Java.Lang.Exception,
                // which derives from System.Exception, so the most specific handler must come
                // first. On an I/O error the device name is appended to the message and the socket
                // is closed.
                await printStatusListener.OnFailure(models, resourceService.GetString("bluetoothDeviceConnectionFailure") + bluetoothDevice?.Name);

                try
                {
                    bluetoothSocket?.Close();
                }
                catch (Java.IO.IOException closeException)
                {
                    // A failure while closing is only logged, so the method still completes
                    // normally.
                    logService.AddException(closeException, "PrintingDirectlyService_SendDocumentToPrinter");
                }
            }
            catch (Java.Lang.Exception jle)
            {
                // Other Java exceptions are reported with a generic message and logged, and the
                // socket is left as it is.
                await printStatusListener.OnFailure(models, resourceService.GetString("unexpectedError"));
                logService.AddException(jle, "PrintingDirectlyService_SendDocumentToPrinter");
            }
            catch (Exception ex)
            {
                // Managed exceptions, for example from the print services, are handled the same
                // way.
                await printStatusListener.OnFailure(models, resourceService.GetString("unexpectedError"));
                logService.AddException(ex, "PrintingDirectlyService_SendDocumentToPrinter");
            }
        }

        /// <summary>
        /// Same steps as SendDocumentToPrinter, but all models go over one connection in list
        /// order. The listener gets the whole list once: on success, or at the first failure, which
        /// stops the remaining items.
        /// </summary>
        public async Task SendDocumentsToPrinter<T>(List<T> models, string printerMacAddress, IPrintStatusListener printStatusListener) where T : IPrintableDocument
        {
            // IsNullOrEmpty covers both a null and an empty list, and in either case nothing is
            // reported to the listener.
            if (models.IsNullOrEmpty() || bluetoothSocket == null)
            {
                return;
            }

            try
            {
                if (!bluetoothSocket.IsConnected)
                {
                    bluetoothSocket.Connect();
                }

                // Computed once and shared by every document in the batch; 58 gives 34.22, floored
                // to 34.
                int printerWidth = (int)Math.Floor(preferencesService.PrinterWidth * 0.59);

                var outputStream = bluetoothSocket.OutputStream;
                var inputStream = bluetoothSocket.InputStream;

                if (outputStream == null)
                {
                    await printStatusListener.OnFailure(models, resourceService.GetString("problemWithDataDownload"));
                    return;
                }

                foreach (var item in models)
                {
                    if (item is CashRegisterDocumentModel)
                    {
                        var documentPrinter = new ReceiptPrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as CashRegisterDocumentModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        // Each receipt adds its own wait, so two receipts with 2 and 4 invoices
                        // wait 800 ms and then 1600 ms, in sequence.
                        if ((item as CashRegisterDocumentModel)?.InvoicesList?.Count > 0)
                        {
                            await Task.Delay((item as CashRegisterDocumentModel).InvoicesList.Count * 400);
                        }
                        else
                        {
                            await Task.Delay(400);
                        }
                    }

                    if (item is InvoiceFullModel)
                    {
                        var documentPrinter = new InvoicePrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as InvoiceFullModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        await Task.Delay((item as InvoiceFullModel)?.Positions?.Count * 400 ?? 0);
                    }

                    if (item is OrderModel)
                    {
                        var documentPrinter = new OrderPrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as OrderModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        // Waits accumulate across the batch: orders with 3 and 5 positions wait
                        // 1200 ms plus 2000 ms.
                        await Task.Delay((item as OrderModel)?.Positions?.Count * 400 ?? 0);
                    }

                    if (item is WarehouseDocumentPrintModel)
                    {
                        var documentPrinter = new WarehouseDocumentPrintService(preferencesService.PrinterMobileEncoding, printerWidth: printerWidth);
                        documentPrinter.LoadDocumentInBytes(item as WarehouseDocumentPrintModel);
                        var documentInBytes = documentPrinter.DocumentInBytes;
                        outputStream.Write(documentInBytes, 0, documentInBytes.Length);

                        await Task.Delay((item as WarehouseDocumentPrintModel)?.Positions?.Count * 400 ?? 0);
                    }
                }

                // The whole list is reported together; there is no callback per document.
                await printStatusListener.OnSuccess(models);
                outputStream = null;
            }
            catch (Java.IO.IOException ioe)
            {
                // OnFailure receives the full list even when some documents were already written
                // before the error.
                await printStatusListener.OnFailure(models, resourceService.GetString("bluetoothDeviceConnectionFailure") + bluetoothDevice?.Name);

                try
                {
                    bluetoothSocket?.Close();
                }
                catch (Java.IO.IOException closeException)
                {
                    logService.AddException(closeException, "PrintingDirectlyService_SendDocumentToPrinter");
                }
            }
            catch (Java.Lang.Exception jle)
            {
                // A Java exception that is not an I/O error reaches this handler, which leaves the
                // socket open for the next call.
                await printStatusListener.OnFailure(models, resourceService.GetString("unexpectedError"));
                logService.AddException(jle, "PrintingDirectlyService_SendDocumentToPrinter");
            }
            catch (Exception ex)
            {
                await printStatusListener.OnFailure(models, resourceService.GetString("unexpectedError"));
                logService.AddException(ex, "PrintingDirectlyService_SendDocumentToPrinter");
            }
        }
    }
}
