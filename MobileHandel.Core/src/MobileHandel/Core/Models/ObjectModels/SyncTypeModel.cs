using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A synchronization type: the steps (parameters) that run together. The back office's types
    /// keep its ids; the app's built-in ones are kept under negative ids, one per kind.
    /// </summary>
    public class SyncTypeModel : BaseModel
    {
        public string Code { get; set; }

        public int UserId { get; set; }

        public ObjectStatus Status { get; set; }

        public SynchronizationTypes SyncType { get; set; }

        public bool IsBuiltIn => SyncType != SynchronizationTypes.User;

        /// <summary>The contractor a contractor-scoped type runs for.</summary>
        public int ContractorId { get; set; }

        public List<SyncParameterModel> Parameters { get; set; } = new List<SyncParameterModel>();
    }
}
