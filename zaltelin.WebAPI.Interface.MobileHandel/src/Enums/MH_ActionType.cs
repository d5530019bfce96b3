/*
 * Numbers action kinds from 1 to 23 and gives each a Polish label through either EnumPolishName or
 * Description; both are DescriptionAttribute text, so one lookup reads either kind.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// No member is 0, so default(MH_ActionType) matches no named action.
    /// </summary>
    public enum MH_ActionType
    {
        [EnumPolishName("Złożenie zamówienia")]
        SubmitAnOrder = 1,
        [EnumPolishName("Akcja merchandisingowa")]
        MarketingCampaign = 2,
        [EnumPolishName("Telefoniczne złożenie zamówienia")]
        SubmitAnOrderCall = 3,
        [EnumPolishName("Zamknięcie dnia trasówki")]
        CloseDay = 4,
        [EnumPolishName("Otwarcie dnia")]
        OpenMainDay = 5,
        [EnumPolishName("Zamknięcie dnia")]
        CloseMainDay = 6,
        [EnumPolishName("Otwarcie wizyty")]
        OpenVisit = 7,
        [EnumPolishName("Zamknięcie wizyty")]
        CloseVisit = 8,
        [EnumPolishName("Płatność")]
        Payment = 9,

        [Description("Paragon")]
        Recipt = 10,
        [Description("Faktura")]
        Invoice = 11,
        [Description("Dodanie odbiorcy")]
        RecipientSaveNew = 12,
        [Description("Edycja kontrahenta")]
        ContractorUpdate = 13,
        [Description("Dodanie nabywcy")]
        BuyerSaveNew = 14,
        [Description("Dodanie adresu dostawy")]
        DeliveryAddressSaveNew = 15,
        [Description("Edycja adresu dostawy")]
        DeliveryAddressUpdate = 16,

        /// <summary>
        /// OpenCalendarDay and BrandDanDayOpen share the value 17 with OpenDay but carry no
        /// attribute, so a label lookup finds text only on OpenDay's field; ToString for 17 may
        /// return any of the three names, so compare values, not names.
        /// </summary>
        [Description("Otwarcie dnia trasówki")]
        OpenDay = 17,
        /// <summary>The route (calendar) day's opening under the name the app's day view gives it.</summary>
        OpenCalendarDay = OpenDay,
        // The visit opens the route day under this name.
        BrandDanDayOpen = OpenDay,

        [Description("Szybka sprzedaż")]
        FastSale = 18,

        [Description("Załadunek wewnętrzny")]
        OnSiteBulkLoading = 19,
        [Description("Załadunek zewnętrzny")]
        OffSiteBulkLoading = 20,
        [Description("Rozładunek")]
        Unloading = 21,
        [Description("Szybki rozładunek")]
        QuickUnloading = 22,
        [Description("Rozładunek z zamówienia")]
        OrderUnloading = 23,
    }
}
