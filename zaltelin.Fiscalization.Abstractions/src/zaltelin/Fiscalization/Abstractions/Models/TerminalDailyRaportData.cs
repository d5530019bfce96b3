/*
 * Terminal daily report content passed to TerminalDailyReport. Besides the first and last
 * transaction numbers and a summary caption, it repeats one pattern per category (sales, refunds,
 * completions, their voids, totals and pre-authorizations): a caption text, an int count and a
 * decimal amount. Nothing is computed or validated, so TotalQuantity and TotalValue are whatever
 * the caller sets, not sums of the other groups.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class TerminalDailyRaportData
    {
        /// <summary>
        /// Transaction numbers are kept as text, exactly as supplied.
        /// </summary>
        public string NumberOfFirstTransaction { get; set; }
        public string NumberOfLastTransaction { get; set; }

        public string SummaryText { get; set; }

        public string SalesText { get; set; }
        public int SalesQuantity { get; set; }
        public decimal SalesValue { get; set; }

        public string SalesVoidsText { get; set; }
        public int SalesVoidsQuantity { get; set; }
        public decimal SalesVoidsValue { get; set; }

        public string RefundsText { get; set; }
        public int RefundsQuantity { get; set; }
        public decimal RefundsValue { get; set; }

        public string RefundsVoidsText { get; set; }
        public int RefundsVoidsQuantity { get; set; }
        public decimal RefundsVoidsValue { get; set; }

        public string CompletionsText { get; set; }
        public int CompletionsQuantity { get; set; }
        public decimal CompletionsValue { get; set; }

        public string CompletionsVoidsText { get; set; }
        public int CompletionsVoidsQuantity { get; set; }
        public decimal CompletionsVoidsValue { get; set; }

        public string TotalText { get; set; }
        public int TotalQuantity { get; set; }
        public decimal TotalValue { get; set; }

        /// <summary>
        /// The three pre-authorization groups follow the same text, quantity and value pattern.
        /// </summary>
        public string PreAuthText { get; set; }
        public int PreAuthQuantity { get; set; }
        public decimal PreAuthValue { get; set; }

        public string IncPreAuthText { get; set; }
        public int IncPreAuthQuantity { get; set; }
        public decimal IncPreAuthValue { get; set; }

        public string PreAuthVoidText { get; set; }
        public int PreAuthVoidQuantity { get; set; }
        public decimal PreAuthVoidValue { get; set; }
    }
}
