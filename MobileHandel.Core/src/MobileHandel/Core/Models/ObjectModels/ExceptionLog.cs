namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>An error kept on the device until it is sent to the server.</summary>
    public class ExceptionLog : BaseModel
    {
        public ExceptionLog()
        {
        }

        public ExceptionLog(int userId, string message, string stackTrace)
        {
            UserId = userId;
            Message = message;
            StackTrace = stackTrace;
            Date = DateTime.Now;
        }

        public int UserId { get; set; }

        public string Message { get; set; }

        public string StackTrace { get; set; }

        public DateTime Date { get; set; }

        /// <summary>Where the error was caught.</summary>
        public string Tag { get; set; }
    }
}
