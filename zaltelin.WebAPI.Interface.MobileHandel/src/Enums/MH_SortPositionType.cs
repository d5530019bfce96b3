/*
 * Three orderings for document positions, numbered 0 to 2, each with a Polish Description label.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_SortPositionType
    {
        [Description("Sortuj według dodania pozycji ")]
        OrderByAdding,
        [Description("Sortuj według kolejności towaru")]
        OrderByProduct,
        [Description("Sortuj według kolejności kategorii i towaru")]
        OrderByCategoryAndProduct
    }
}
