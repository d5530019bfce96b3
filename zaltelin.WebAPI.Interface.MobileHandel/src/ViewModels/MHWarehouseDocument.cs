/*
 * Warehouse document header with code, issue and operation dates, the issuing person's names,
 * warehouse code and name, the recipient contractor and its positions; it carries no validation.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHWarehouseDocument
    {
        public int Id { get; set; }
        public string DocumentCode { get; set; }
        public DateTime IssuedDate { get; set; }
        public DateTime OperationDate { get; set; }
        public string IssuePersonName { get; set; }
        public string IssuePersonSurname { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// Odbiorca
        /// </summary>
        public MHContractor Recipient { get; set; }
        public List<MHWarehouseDocumentPosition> Positions { get; set; }
    }
}
