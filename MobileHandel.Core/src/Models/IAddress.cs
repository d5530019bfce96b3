/*
 * Declares settable string parts of an address: city, post code, street, house, apartment and
 * province. Every implementing model therefore exposes one common address shape.
 */
namespace MobileHandel.Core.Interfaces.Models
{
    public interface IAddress
    {
        string City { get; set; }
        string PostCode { get; set; }
        string Street { get; set; }
        string House { get; set; }
        string Apartment { get; set; }
        string Province { get; set; }
    }
}
