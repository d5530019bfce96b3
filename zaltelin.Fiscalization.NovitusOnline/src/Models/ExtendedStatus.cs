/*
 * Holds a printer's extended status: the last error, print and receipt numbers, and a four-byte
 * flag block read as named bits.
 */
using System.Collections;

namespace zaltelin.Fiscalization.NovitusOnline.Models
{
    public class ExtendedStatus
    {
        private BitArray bits;

        private byte[] flags;

        public int LastError { get; set; }

        public int LastPrintNumber { get; set; }
        public int LastReceiptNumber { get; set; }
        public byte[] Flags
        {
            get => flags;

            // The bit view is rebuilt on every set, so the flag properties follow the latest
            // bytes. Flags must be set before any flag property is read.
            set
            {
                flags = value;
                bits = new BitArray(value);
            }
        }
        /// <summary>
        /// A flag reads false unless Flags held exactly four bytes. Index n is bit n%8 of byte n/8,
        /// least significant first, so 7 is the top bit of the first byte and 31 the top bit of the
        /// fourth.
        /// </summary>
        public bool ProcessingCommandsDisabled => bits.Count == 32 && bits[7];
        public bool DailyReportInProgress => bits.Count == 32 && bits[6];
        public bool SynchronousElectronicJournalVerificationInProgress => bits.Count == 32 && bits[5];

        public bool AwaitingUserInteraction => bits.Count == 32 && bits[4];

        public bool PrinterInMenu => bits.Count == 32 && bits[3];

        public bool PaperOut => bits.Count == 32 && bits[2];

        public bool PrintingMechanismError => bits.Count == 32 && bits[1];

        public bool PrinterCoverOpen => bits.Count == 32 && bits[0];

        public bool LastCommandFailed => bits.Count == 32 && bits[15];

        public bool TransactionModeActive => bits.Count == 32 && bits[23];

        public bool AdditionalReceiptLinesMode => bits.Count == 32 && bits[22];

        public bool PrintingInProgress => bits.Count == 32 && bits[31];

        public bool PaperRunningLow => bits.Count == 32 && bits[30];
    }

}
