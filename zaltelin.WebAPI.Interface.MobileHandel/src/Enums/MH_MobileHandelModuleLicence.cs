/*
 * Licensed modules: main operations (0), generating foreign orders, downloading sales documents,
 * and generating cash documents (3), each with a Polish description.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_MobileHandelModuleLicence
    {
        [Description("Podstawowe operacje")]
        Main,
        [Description("Generowanie zamówień obcych")]
        GenerateForeignOrders,
        [Description("Pobieranie dokumentów sprzedaży")]
        GettingSalesDocuments,
        [Description("Generowanie dokumentów pieniężnych")]
        GenerateCashDocuments
    }
}
