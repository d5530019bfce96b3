/*
 * Data for a return confirmation printed by PrintReturnConfirmation: contractor details, fiscal
 * receipt and ERP document numbers, reason, sale date, refund method and returned items. Items
 * starts as an empty list but is settable, so it can be replaced. Each item stores Value beside
 * Quantity and Price, and nothing here computes or checks it.
 */
using System;
using System.Collections.Generic;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class ReturnPrintModel
    {
        public string ContractorName { get; set; }
        public string ContractorNip { get; set; }
        public string ContractorAddress { get; set; }

        public string FiscalReceiptNumber { get; set; }
        public string ErpDocumentNumber { get; set; }

        public string ReturnReason { get; set; }

        public DateTime SaleDate { get; set; }

        public ReturnPaymentMethod ReturnMethod { get; set; }

        public IList<ReturnPrintItem> Items { get; set; } = new List<ReturnPrintItem>();

        public class ReturnPrintItem
        {
            public string Code { get; set; }
            public decimal Quantity { get; set; }
            public decimal Price { get; set; }
            public decimal Value { get; set; }
        }

        public enum ReturnPaymentMethod
        {
            Cash,
            Card
        }
    }
}
