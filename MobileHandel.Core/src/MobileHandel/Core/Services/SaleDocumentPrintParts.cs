/*
 * Conversion works in two stages. The document's data becomes the general printers' models, and
 * those become the Lantevan models. Each step copies field by field with no calculation.
 * OrderService calls the settings, buyer and position builders first and then converts their
 * output.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using Newtonsoft.Json;
using Lantevan = zaltelin.Mobile.Printers.Lantevan.Core.Models;
using Printers = zaltelin.Printers.Core.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// What a printed order and a printed invoice share: the seller, the buyer and the positions,
    /// made into the printers' models, and those again into the Lantevan printers' models (a
    /// contractor also for the KP and the warehouse-out).
    /// </summary>
    internal static class SaleDocumentPrintParts
    {
        /// <summary>
        /// The overload taking IPreferencesService passes this the Company read from CompanyJson. A
        /// null CompanyJson, or JSON that reads as null, gives a blank Company and so a seller with
        /// empty fields.
        /// </summary>
        public static Printers.CompanyModel Company(Company company)
            => new Printers.CompanyModel { Name = company.Name, Address = company.Address, PostCode = company.PostCode, City = company.City, NIP = company.NIP, BdoNumber = company.BdoNumber };

        /// <summary>The seller the settings synchronization keeps (CompanyJson), for the order's, the invoice's and the KP's printouts.</summary>
        public static Printers.CompanyModel Company(IPreferencesService preferences)
            => Company(JsonConvert.DeserializeObject<Company>(preferences.CompanyJson ?? string.Empty) ?? new Company());

        /// <summary>
        /// Only the name and NIP are filled; a null customer still gives a model with both null.
        /// Street, postcode and city stay unset and reach the Lantevan model that way.
        /// </summary>
        public static Printers.ContractorModel Contractor(Buyer customer) => new Printers.ContractorModel { Name = customer?.Name, NIP = customer?.Nip };

        /// <summary>
        /// The name falls back from PositionName to ProductName. Without a product VAT code the
        /// rate is formatted, so 23 gives "23%", 5.5 gives "5.5%" and 8.00 gives "8%".
        /// </summary>
        public static List<Printers.PositionModel> Positions(IEnumerable<BaseDocumentItemModel> positions) => positions.Select(p => new Printers.PositionModel
        {
            Product = new Printers.ProductModel { Name = p.PositionName ?? p.ProductName, Vat = p.Vat, VatCode = p.Product?.VatCode ?? $"{p.Vat:0.##}%" },
            Quantity = p.Quantity,
            Unit = p.Unit,
            NetPrice = p.PriceNet,
            GrossPrice = p.PriceGross,
            NetValue = p.ValueNet,
            VatValue = p.ValueVat,
            GrossValue = p.ValueGross
        }).ToList();

        /// <summary>
        /// A one-to-one copy of the seller into the Lantevan model.
        /// </summary>
        public static Lantevan.Models.CompanyModel Company(Printers.CompanyModel company)
            => new Lantevan.Models.CompanyModel { Name = company.Name, Address = company.Address, PostCode = company.PostCode, City = company.City, NIP = company.NIP, BdoNumber = company.BdoNumber };

        /// <summary>
        /// Fields the first stage left unset carry through as they are.
        /// </summary>
        public static Lantevan.ContractorModel Contractor(Printers.ContractorModel contractor)
            => new Lantevan.ContractorModel { Name = contractor.Name, Street = contractor.Street, PostCode = contractor.PostCode, City = contractor.City, NIP = contractor.NIP };

        /// <summary>
        /// T is the Lantevan position type the document needs; the order printout uses its
        /// OrderPosition.
        /// </summary>
        public static List<T> Positions<T>(IEnumerable<Printers.PositionModel> positions) where T : Lantevan.Models.DocumentPosition, new() => positions.Select(p => new T
        {
            // Positions above always fills Product, so its output converts here as it is.
            Product = new Lantevan.Models.ProductModel { Name = p.Product.Name, Vat = p.Product.Vat, VatCode = p.Product.VatCode },
            Quantity = p.Quantity,
            Unit = p.Unit,
            NetPrice = p.NetPrice,
            GrossPrice = p.GrossPrice,
            NetValue = p.NetValue,
            VatValue = p.VatValue,
            GrossValue = p.GrossValue
        }).ToList();
    }
}
