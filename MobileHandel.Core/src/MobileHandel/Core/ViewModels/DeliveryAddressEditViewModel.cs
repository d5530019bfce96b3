/*
 * Prepare copies the parts of the passed address into editable properties. SaveCommand checks the
 * required parts, then builds a new DeliveryAddress from the trimmed values while keeping the
 * original's identifying ids. It composes FullAddress, inserts the address through the address
 * data adapter, starts the main background workers and closes with the saved address.
 * BackButtonCommand closes with null, which DeliveryAddressesViewModel takes to mean nothing
 * changed and so skips reloading its list.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels
{
    /// <summary>
    /// A contractor's delivery address added or changed: its name and parts; saved, it waits to be
    /// sent and the background workers are started to send it. Closes with the saved address, or
    /// null when left unsaved.
    /// </summary>
    public class DeliveryAddressEditViewModel : BaseViewModel, IMvxViewModel<DeliveryAddress, DeliveryAddress>, IMvxViewModelResult<DeliveryAddress>
    {
        private readonly IAddressDataAdapter addressDataAdapter;
        /// <summary>
        /// Save keeps this address's Id, HMId, ContractorId and ActionGuid, so the saved record
        /// replaces or extends the same address rather than starting a new identity.
        /// </summary>
        private DeliveryAddress address;

        public DeliveryAddressEditViewModel(IAddressDataAdapter addressDataAdapter)
        {
            this.addressDataAdapter = addressDataAdapter;
        }

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public string Name { get; set; }
        public string Street { get; set; }
        public string House { get; set; }
        public string Apartment { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string Province { get; set; }

        /// <summary>
        /// The cast to DeliveryAddress selects the Close overload that carries a result, so the
        /// caller receives null.
        /// </summary>
        public IMvxAsyncCommand BackButtonCommand => new MvxAsyncCommand(() => NavigationService.Close(this, (DeliveryAddress)null));

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);

        /// <summary>The address to change, or a new one carrying only its contractor.</summary>
        public void Prepare(DeliveryAddress parameter)
        {
            // The parameter must not be null. AddCommand in DeliveryAddressesViewModel passes one
            // with only ContractorId set, so every editable part starts out null.
            address = parameter;
            (Name, Street, House, Apartment, PostCode, City, Province) = (address.Name, address.Street, address.House, address.Apartment, address.PostCode, address.City, address.Province);
        }

        private async Task Save()
        {
            // Name, Street, PostCode and City are required. House, Apartment and Province may be
            // empty, which is why they are trimmed with ?. below.
            if (string.IsNullOrWhiteSpace(Name) || string.IsNullOrWhiteSpace(Street) || string.IsNullOrWhiteSpace(PostCode) || string.IsNullOrWhiteSpace(City))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("deliveryAddressIncomplete"));
                return;
            }
            // A fresh object is built instead of changing the passed address, so the caller's
            // instance is left untouched when the insert fails. The New status marks the address
            // as waiting to be sent.
            var saved = new DeliveryAddress
            {
                Id = address.Id, HMId = address.HMId, ContractorId = address.ContractorId, ActionGuid = address.ActionGuid,
                Name = Name.Trim(), Street = Street.Trim(), House = House?.Trim(), Apartment = Apartment?.Trim(), PostCode = PostCode.Trim(), City = City.Trim(), Province = Province?.Trim(),
                AddressSendStatus = ContractorSendStatus.New
            };
            // Street "Main", House "5" and an empty Apartment give "Main 5, 11-111 Town";
            // Apartment "3" gives "Main 5/3, 11-111 Town". The Trim drops the trailing space when
            // House is null.
            saved.FullAddress = $"{saved.Street} {saved.House}{(string.IsNullOrEmpty(saved.Apartment) ? "" : "/" + saved.Apartment)}".Trim() + $", {saved.PostCode} {saved.City}";
            var state = addressDataAdapter.InsertDeliveryAddress(saved);
            // On failure the adapter's message is shown and the editor stays open with the user's
            // input.
            if (!state.IsCorrect)
            {
                await DialogService.MessageDialogAsync(state.Message);
                return;
            }
            // The workers are started only after the address is stored, so the new record is there
            // for them to send.
            Mvx.IoCProvider.Resolve<IBackgroundWorkManager>().StartMainWorkers();
            await NavigationService.Close(this, saved);
        }
    }
}
