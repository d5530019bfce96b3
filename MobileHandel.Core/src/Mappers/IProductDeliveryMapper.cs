/*
 * Maps MHProductDelivery into ProductDelivery, turns that into ProductDeliveryItem,
 * ReciptProductDeliveryItem or InvoiceProductDeliveryItem, and turns each item kind into an
 * MHDeliveryReservation.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
    public interface IProductDeliveryMapper
	{
		List<ProductDeliveryItem> Map(List<ProductDelivery> list);
		ProductDeliveryItem Map(ProductDelivery delivery);
		List<ProductDelivery> Map(List<MHProductDelivery> productDeliveries);
		ProductDelivery Map(MHProductDelivery model);
		List<MHDeliveryReservation> Map(List<ProductDeliveryItem> productDeliveries);
		MHDeliveryReservation Map(ProductDeliveryItem position);
		/// <summary>
		/// MapRecipt and MapInvoice take the same parameter types as a Map but return different
		/// types, and since C# cannot overload on return type alone, they need distinct names.
		/// </summary>
		List<ReciptProductDeliveryItem> MapRecipt(List<ProductDelivery> list);
		ReciptProductDeliveryItem MapRecipt(ProductDelivery delivery);
		List<MHDeliveryReservation> MapRecipt(List<ReciptProductDeliveryItem> productDeliveries);
		MHDeliveryReservation MapRecipt(ReciptProductDeliveryItem position);
		List<InvoiceProductDeliveryItem> MapInvoice(List<ProductDelivery> list);
		InvoiceProductDeliveryItem MapInvoice(ProductDelivery delivery);
		/// <summary>
		/// These overloads share the MapRecipt name but take InvoiceProductDeliveryItem, so the
		/// argument type selects them.
		/// </summary>
		List<MHDeliveryReservation> MapRecipt(List<InvoiceProductDeliveryItem> productDeliveries);
		MHDeliveryReservation MapRecipt(InvoiceProductDeliveryItem position);
	}
}
