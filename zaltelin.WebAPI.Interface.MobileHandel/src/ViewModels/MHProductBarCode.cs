/*
 * Maps a bar code to a unit of measure of one product, with the UnitConverter factor and the unit
 * kind for that unit.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHProductBarCode
    {
        public int Id { get; set; }

        public int ProductId { get; set; }

        public string UnitName { get; set; }

        public string BarCode { get; set; }

        public decimal UnitConverter { get; set; }

        public Enums.MH_UnitOfMeasureType UnitKind { get; set; }
    }
}
