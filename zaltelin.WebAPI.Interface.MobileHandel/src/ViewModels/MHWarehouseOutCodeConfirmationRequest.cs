/*
 * Request carrying an order's positions, a confirmation contact and code, and flags for calendar
 * orders and for bypassing confirmation.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHWarehouseOutCodeConfirmationRequest
    {
        public Guid? ConfirmationGuid { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// Positions is not initialised, so it stays null unless set.
        /// </summary>
        public List<MHWarehouseDocumentPosition> Positions { get; set; }
        public MHContactPerson ConfirmationContact { get; set; }
        public string ConfirmationCode { get; set; }
        public bool FromCalendarOrder { get; set; }
        public bool BypassConfirmation { get; set; }
    }
}
