namespace zaltelin.Mobile.Printers.Lantevan.Core.Models;

/// <summary>
/// Buyer, recipient or payer as printed: name, tax number and address parts.
/// </summary>
public class ContractorModel
{
    public string Name { get; set; }

    public string NIP { get; set; }

    public string Street { get; set; }

    public string HouseNumber { get; set; }

    public string ApartmentNumber { get; set; }

    public string PostCode { get; set; }

    public string City { get; set; }
}
