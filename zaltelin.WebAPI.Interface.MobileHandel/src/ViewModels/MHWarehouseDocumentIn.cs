using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Warehouse receipt document registered on the device, with contractor, positions, GPS reading
    /// and confirmation.
    /// </summary>
    public class MHWarehouseDocumentIn
    {
        public int Id { get; set; }
        public Guid HMGuid { get; set; }
        /// <summary>
        /// Kod dokumentu
        /// </summary>
        public string DocumentCode { get; set; }

        /// <summary>
        /// Identyfikator magazynu
        /// </summary>
        public int WarehouseId { get; set; }

        /// <summary>
        /// Identyfikator kontrahenta
        /// </summary>
        public int ContractorId { get; set; }

        /// <summary>
        /// Kontrahent
        /// </summary>
        public MHContractor Contractor { get; set; }
        public List<MHWarehouseDocumentInPosition> Positions { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public DateTime OperationDate { get; set; }
        /// <summary>
        /// Null when the document is not tied to a task; TaskId is used to determine the related
        /// orders.
        /// </summary>
        public int? TaskId { get; set; }

        /// <summary>
        /// Data wystawienia
        /// </summary>
        public DateTime IssuedDate { get; set; }

        /// <summary>
        /// Współrzędna GPS szerokość geograficzna
        /// </summary>
        public decimal GPSLatitude { get; set; }

        /// <summary>
        /// Współrzędna GPS długość geograficzna
        /// </summary>
        public decimal GPSLongitude { get; set; }

        /// <summary>
        /// Precyzja GPS w metrach
        /// </summary>
        public decimal GPSAccuracy { get; set; }

        /// <summary>
        /// Data pobrania współrzędnych GPS
        /// </summary>
        public DateTime GPSUpdateDate { get; set; }

        /// <summary>
        /// Kontakt potwierdzający
        /// </summary>
        public MHContactPerson ConfirmationContact { get; set; }

        /// <summary>
        /// Kod
        /// </summary>
        public string ConfirmationCode { get; set; }

        /// <summary>
        /// Obsolete - używaj wydań zamówień i listów przewozowych; TaskId jest używane do wyznaczania zamówień
        /// </summary>
        [Obsolete("OrderHMFId jest przestarzałe. Używaj TaskId i powiązań listu przewozowego do wyznaczania zamówień.")]
        public int? OrderHMFId { get; set; }
    }
}
