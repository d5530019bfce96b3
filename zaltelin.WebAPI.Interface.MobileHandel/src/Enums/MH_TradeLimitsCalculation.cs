/*
 * Lists which documents count against a trade limit, numbered 0 to 8 in order, each with a Polish
 * name. Two aliases share NotUsed's value and Polish name.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_TradeLimitsCalculation
    {
        /// <summary>
        /// Value 0 has three names: NotUsed, NoLimitCalculation and None. When several names share
        /// a value, .NET does not fix which one ToString returns, but the Polish name is the same
        /// for all three.
        /// </summary>
        [EnumPolishName("Limity kupieckie nie są wykorzystywane")]
        NotUsed,

        /// <summary>
        /// Values 1 to 5 pair invoices and orders. 1 and 2 count unpaid invoices, with 2 limited to
        /// overdue ones. 3 counts orders without related invoices. 4 and 5 combine the two.
        /// </summary>
        [EnumPolishName("Faktur sprzedaży (niezapłacone)")]
        UnpaidInvoices,

        [EnumPolishName("Faktur sprzedaży (niezapłacone, które są przeterminowane)")]        
        UnpaidExpiredInvoices,

        [EnumPolishName("Zamówień obcych (wystawionych i bez powiązanych faktur)")]        
        OrderWithoutRelatedInvoices,

        [EnumPolishName("Zamówień obcych i faktur sprzedaży (wystawione, niezapłacone)")]
        OrdersAndUnpaidInvoices,

        [EnumPolishName("Zamówień obcych i faktur sprzedaży (wystawione, niezapłacone, które są przeterminowane)")]
        OrdersAndUnpaidExpiredInvoices,

        /// <summary>
        /// Values 6 to 8 repeat 3 to 5, but only for orders that have a certain status.
        /// </summary>
        [EnumPolishName("Zamówień obcych ze statusem mh Status 1 (wystawionych i bez powiązanych faktur)")]
        OrderWithStatusWithoutRelatedInvoices,

        [EnumPolishName("Zamówień obcych ze statusem mh Status 1 i faktur sprzedaży (wystawione, niezapłacone)")]
        OrdersWithStatusAndUnpaidInvoices,

        [EnumPolishName("Zamówień obcych ze statusem mh Status 1 i faktur sprzedaży (wystawione, niezapłacone, które są przeterminowane)")]
        OrdersWithStatusAndUnpaidExpiredInvoices,
        // The name the app's screens read NotUsed under.
        [EnumPolishName("Limity kupieckie nie są wykorzystywane")]
        NoLimitCalculation = NotUsed,
        // The name the day view reads NotUsed under.
        [EnumPolishName("Limity kupieckie nie są wykorzystywane")]
        None = NotUsed
    }
}
