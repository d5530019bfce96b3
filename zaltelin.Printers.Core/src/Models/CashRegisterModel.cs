using System;

namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// The cash register entry behind a cash receipt: its internal number and date.
    /// </summary>
    public class CashRegisterModel
    {
        public string NumberCode { get; set; }
        public DateTime Date { get; set; }
    }
}
