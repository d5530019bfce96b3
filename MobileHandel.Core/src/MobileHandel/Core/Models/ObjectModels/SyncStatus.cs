namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// Outcome of one synchronization step: successful until a failed answer or error marks it
    /// otherwise, with the messages of what failed.
    /// </summary>
    public class SyncStatus
    {
        public MobileHandel.Core.Enums.SynchronizationParameters Parameter { get; set; }

        public string Code { get; set; }

        public int Step { get; set; } = 1;

        public int Steps { get; set; } = 1;

        /// <summary>Percent of the step's data read.</summary>
        public int Progress { get; set; }

        public bool IsSuccess { get; set; } = true;

        public bool IsFinished { get; set; }

        public string Message { get; set; }

        public TimeSpan Duration { get; set; }
    }
}
