using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>One step of a synchronization type, with when it last ran successfully.</summary>
    public class SyncParameterModel
    {
        public int SynchronizationTypeId { get; set; }

        public SynchronizationParameters Type { get; set; }

        public SynchronizationParameterType ParameterType { get; set; }

        public DateTime? LastSyncDate { get; set; }
    }
}
