/*
 * Carries a goods-issue document to a print service: the warehouse code and name, the contractor,
 * the issued positions, and the issuing person's name and surname.
 */
using System;
using System.Collections.Generic;
using zaltelin.Printers.Core.Interfaces;

namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// A goods-issue document (WZ): warehouse, recipient and the quantities issued.
    /// </summary>
    public class WarehouseDocumentPrintModel : IPrintableDocument
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string HeaderText { get; set; }
        public DateTime IssuedDate { get; set; }
        public DateTime OperationDate { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public ContractorModel Contractor { get; set; }
        public List<PositionModel> Positions { get; set; }
        /// <summary>
        /// Name and surname are kept as two fields, just as IssuedByName and IssuedBySurname are on
        /// the cash receipt model.
        /// </summary>
        public string IssuePersonName { get; set; }
        public string IssuePersonSurname { get; set; }
    }
}
