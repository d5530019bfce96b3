/*
 * Discount descriptions, each with a Polish Description attribute text. The numbers 0–16 are
 * consecutive. NewReciptLine and NewInvoiceLine in ThermalCommandsService send them by casting
 * ReceiptLine.DiscountDesc to int, so renumbering a member changes the code put into the command.
 * userDefined goes with ReceiptLine.DiscountCustomDesc, the free text passed beside it.
 */
using zaltelin.Fiscalization.Thermal.Core.ExtensionMethods;
using System.ComponentModel;

namespace zaltelin.Fiscalization.Thermal.Core.Helpers
{
    public enum DiscountDescriptionEnum
    {
        [Description("brak opisu")]
        none = 0,
        [Description("specjalny")]
        special = 1,
        [Description("okolicznościowy")]
        occasional = 2,
        [Description("okazja")]
        opportunity = 3,
        [Description("świąteczny")]
        festive = 4,
        [Description("stały klient")]
        regularCustomer = 5,
        [Description("jubileuszowy")]
        jubilee = 6,
        [Description("urodzinowy")]
        birthday = 7,
        [Description("dla pracownika")]
        forEmployee = 8,
        [Description("promocja")]
        promotion = 9,
        [Description("nagroda")]
        prize = 10,
        [Description("wyprzedaż")]
        sale = 11,
        [Description("przecena")]
        discount = 12,
        [Description("sezonowy")]
        seasonal = 13,
        [Description("nocny")]
        night = 14,
        [Description("obsługa")]
        service = 15,
        [Description("definiowany przez użytkownika")]
        userDefined = 16,
    }
}
