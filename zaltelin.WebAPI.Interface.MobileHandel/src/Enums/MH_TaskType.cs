/*
 * Lists the task kinds, numbered 0 to 20 by their position. Each member carries a Polish
 * Description and an EnumColor of three numbers, and no two members share the same triple.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// The values come from declaration order, so inserting a member before Unloading renumbers
    /// every member after it. Appending at the end keeps the existing values.
    /// </summary>
    public enum MH_TaskType
    {
        /// <summary>
        /// None is 0, so it is also the default value of the enum. Its color is the only one where
        /// all three numbers are equal and low (64).
        /// </summary>
        [Description("Nieokreślony"), EnumColor(64, 64, 64)]
        None,
        [Description("Wizyta"), EnumColor(255, 0, 0)]
        Visit,
        [Description("Telefon"), EnumColor(0, 255, 0)]
        Call,
        [Description("Mail"), EnumColor(0, 0, 255)]
        Mail,
        [Description("Prezentacja"), EnumColor(255, 255, 0)]
        Presentation,
        [Description("Wysłanie oferty"), EnumColor(255, 0, 255)]
        OfferSend,
        [Description("Zamówienie"), EnumColor(0, 255, 255)]
        Order,
        [Description("Akcja merchandisingowa"), EnumColor(128, 0, 0)]
        Merchandising,
        [Description("Płatność"), EnumColor(0, 128, 0)]
        Payments,
        [Description("Paragon"), EnumColor(0, 0, 128)]
        Receipt,
        [Description("Faktura"), EnumColor(128, 128, 0)]
        Invoice,
        [Description("Dodanie kontrahenta"), EnumColor(128, 0, 128)]
        AddContractor,
        [Description("Przygotowanie raportu"), EnumColor(0, 128, 128)]
        Raport,
        /// <summary>
        /// Colors from here on use mid values such as 128 and 100, once the combinations of 0, 128
        /// and 255 run out.
        /// </summary>
        [Description("Zamknięcie okresu spraw"), EnumColor(255, 128, 0)]
        End,
        [Description("Wprowadzenie danych"), EnumColor(255, 128, 100)]
        InData,
        [Description("Obsługa rozliczeń"), EnumColor(100, 128, 0)]
        Settlements,
        [Description("Inne"), EnumColor(192, 192, 192)]
        Other,
        /// <summary>
        /// The last four members share 55 as their first number. The three loading kinds share 90
        /// as their second, and their third number steps by 40 (65, 105, 145).
        /// </summary>
        [Description("Realizacja zamówienia"), EnumColor(55, 192, 65)]
        OrderFulfillment,
        [Description("Załadunek wewnętrzny"), EnumColor(55, 90, 65)]
        OnSiteBulkLoading,
        [Description("Załadunek zewnętrzny"), EnumColor(55, 90, 105)]
        OffSiteBulkLoading,
        [Description("Rozładunek"), EnumColor(55, 90, 145)]
        Unloading,
    }
}
