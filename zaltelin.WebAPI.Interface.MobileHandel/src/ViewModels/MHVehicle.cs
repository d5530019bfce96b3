/*
 * Describes a vehicle by id, code, name and registration number, and carries its warehouse both as
 * an id and as a code and name.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Pojazd.
    /// </summary>
    public class MHVehicle
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string RegistrationNumber { get; set; }
        /// <summary>
        /// Magazyn pojazdu
        /// </summary>
        public int WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
    }
}
