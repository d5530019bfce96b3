/*
 * Declares how a search string is built for each document kind and for contractors; an argument
 * typed as BaseDocumentModel at compile time goes to the last overload.
 */
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IDocumentSearchStringMapper
	{
		public string GetSearchString(Invoice invoice);
		public string GetSearchString(Order order);
		public string GetSearchString(Recipt recipt);
		public string GetSearchString(FastSaleDocument document);
		public string GetSearchString(Contractor contractor);
		public string GetSearchString(BaseDocumentModel document);
	}
}
