/*
 * Messenger message telling listeners that a stored contractor changed.
 */
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class ContractorUpdateMessage : MvxMessage
    {
        /// <summary>
        /// With this constructor ContractorId stays at the int default, 0.
        /// </summary>
        public ContractorUpdateMessage(object sender) : base(sender)
        {
        }

        public ContractorUpdateMessage(object sender, int contractorId) : base(sender)
        {
            ContractorId = contractorId;
        }

        /// <summary>The contractor whose stored record changed.</summary>
        public int ContractorId { get; }
    }
}
