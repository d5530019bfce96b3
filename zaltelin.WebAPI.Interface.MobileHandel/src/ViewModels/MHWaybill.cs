/*
 * Tied to a calendar by CalendarId, the waybill carries its number, date, status, driver, notes,
 * loading location, linked order ids and its positions.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Nagłówek wz. Zleconego przesynchronizowana z aplikacji
    /// </summary>
    public class MHWaybill
    {
        public int Id { get; set; }

        public string Number { get; set; }

        public DateTime Date { get; set; }

        public int CalendarId { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// Notes
        /// </summary>
        public string Notes { get; set; }

        public string DriverName { get; set; }

        #region lokalizacja rozładunku
        /// <summary>
        /// All loading fields are nullable, so a waybill may name a contractor, a warehouse, a task
        /// delivery address or none of them; LoadingType is a plain int code.
        /// </summary>
        public int? LoadingType { get; set; }

        public int? LoadingContractorId { get; set; }

        public int? LoadingWarehouseId { get; set; }

        public int? LoadingTaskDeliveryAddressId { get; set; }
        #endregion

        public List<int> LinkedOrderIds { get; set; }

        public List<MHWaybillPosition> Positions { get; set; }
    }
}
