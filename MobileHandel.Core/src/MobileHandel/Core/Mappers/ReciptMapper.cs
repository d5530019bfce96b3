/*
 * Converts receipts between the web API and the app. A receipt from the back office becomes a
 * confirmed local receipt, and the injected item mapper converts its positions, with the gross
 * flag taken from its price kind. A receipt from the app is sent with its customer as buyer and
 * with the cash registry read from the preferences service at mapping time. Its positions go out
 * on the side, net or gross, that the receipt is shown in.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Receipts between the web API and the app: one the back office sends back is confirmed; one
    /// the app sends goes with its buyer, the cash registry of the settings, its payment form and
    /// dates, totals and positions.
    /// </summary>
    public class ReciptMapper : IReciptMapper
    {
        private readonly IReciptItemMapper itemMapper;
        private readonly IPreferencesService preferencesService;

        public ReciptMapper(IReciptItemMapper itemMapper, IPreferencesService preferencesService)
        {
            this.itemMapper = itemMapper;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// Null gives null. The number is ReciptNo, or Code when that is null. A payment form is
        /// created only for an id above 0, so id 0 leaves it null. Missing positions give an empty
        /// item list rather than null.
        /// </summary>
        public Recipt Map(MHReciptSynchronization order)
        {
            if (order == null)
                return null;
            var isGross = order.PriceKind == MH_PriceKind.Gross;
            return new Recipt
            {
                HMId = order.Id, HMGuid = order.HMGuid, Number = order.ReciptNo ?? order.Code, IssueDate = order.IssueDate, PaymentDate = order.PaymentDate,
                ContractorId = order.BuyerId, Customer = new Buyer { Id = order.BuyerId, Name = order.BuyerName, Nip = order.BuyerNip }, TaskId = order.TaskId,
                PaymentForm = order.PaymentFormId > 0 ? new PaymentForm { Id = order.PaymentFormId, Name = order.PaymentFormCode } : null,
                ShowGrossPrices = isGross, Comment = order.Note, NetValue = order.NetValue, VatValue = order.VatValue, GrossValue = order.GrossValue,
                Paid = order.SettledAmount, DocumentStatus = DocumentStatus.Confirmed, Items = order.Positions == null ? new() : itemMapper.Map(order.Positions, isGross)
            };
        }

        public List<Recipt> Map(List<MHReciptSynchronization> modelsList) => modelsList?.Select(Map).ToList();

        /// <summary>
        /// Null gives null. The sale date is set to the issue date. With no customer, the buyer
        /// keeps the contractor id but has a null name and NIP. With no payment form, the id sent
        /// is 0. A null item list gives null positions.
        /// </summary>
        public MHRecipt Map(Recipt order)
        {
            if (order == null)
                return null;
            return new MHRecipt
            {
                IssueDate = order.IssueDate, SaleDate = order.IssueDate, PaymentDate = order.PaymentDate,
                Buyer = new SOrderIssueContractor { Id = order.ContractorId, Data = new SOrderIssueContractorData { Name = order.Customer?.Name, NIP = order.Customer?.Nip } },
                PaymentRegistry = new SPaymentRegistryBase { Id = preferencesService.RegistryCash },
                PaymentFormId = order.PaymentForm?.Id ?? 0, PriceKind = order.ShowGrossPrices ? MH_PriceKind.Gross : MH_PriceKind.Net,
                TaskId = order.TaskId, Note = order.Comment, ReciptNip = order.Customer?.Nip, NetSum = order.NetValue, GrossSum = order.GrossValue,
                Positions = itemMapper.Map(order.Items, order.ShowGrossPrices)
            };
        }
    }
}
